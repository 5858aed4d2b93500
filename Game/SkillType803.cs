/*
 * Dash-through-illusions skill. Init scatters illusion effects around a point ahead of the caster,
 * and after Action - Delay, StartJump locks the caster's attack, move, skill and immunity counters
 * and starts a chain of jumps. Each Jump pushes the caster to the next illusion over 0.2. Arrive
 * then rebuilds the collider, plays an explosion, destroys that illusion and schedules either the
 * next jump or the finish. Illusions live in the static _roleIllusions map keyed by role id, so
 * every instance for that role shares them. RealKillSkill is the single teardown path and undoes
 * the locks once; exceptions reach it through ForceStopSkill.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillType803 : SkillTypeMany
{
    #region 成员属性
    /// <summary>
    /// Index into the role's illusion array of the jump in progress; StartJump resets it to 0 and
    /// Arrive advances it.
    /// </summary>
    protected int _nowJumpingIdx; // 当前多少个虚影了
    /// <summary>
    /// Only the latest explosion is kept: playExplodeEffect destroys the previous one before
    /// creating the next.
    /// </summary>
    private EffectShowBase _explodeEffect; // 落地爆炸特效

    /// <summary>
    /// Guard so RealKillSkill runs its counter decrements and base.KillSkill at most once per jump
    /// sequence, even when both the normal finish and ForceStopSkill reach it.
    /// </summary>
    private bool _realStopSkill; // 释放技能复位完成
    #endregion

    public SkillType803(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        // Overrides the base choice so that CreatCollider builds an EffectColliderFollow on the
        // caster's view instead of a standing collider at the target.
        _areaTarget = _role;
    }

    #region Public方法
    /// <summary>
    /// Static: one illusion array per role id, shared across instances; Init overwrites any array
    /// already stored for the same role.
    /// </summary>
    protected static Dictionary<int, EffectShowBase[]> _roleIllusions = new Dictionary<int, EffectShowBase[]>(); // 虚影
    /// <summary>
    /// Held per instance. KillEffect destroys and clears only this instance's effects.
    /// </summary>
    protected List<EffectShowBase> _selfEffects = new List<EffectShowBase>();

    public override void Init()
    {
        PlayMyEffect();
        if (_effects != null)
        {
            // Effects started by PlayMyEffect are copied here so that this instance's KillEffect
            // can destroy them.
            _selfEffects.AddRange(_effects);
        }

        List<Vector3> points = new List<Vector3>();
        var skillVO = GameConfig.skills[Id];
        // other_params[0] is how far from the caster, towards the target, the illusion ring is
        // centred; [1] is the illusion count and [2] the ring radius.
        float extendDis = skillVO.other_params[0];
        Vector3 direction = (_target.GameView.transform.position - _role.GameView.transform.position).normalized;
        Vector3 yawPos = _role.GameView.transform.position + (direction * extendDis);
        int times = (int)skillVO.other_params[1];
        CalculateStands(times, skillVO.other_params[2], yawPos, points);
        // Illusions use effect_target[1]; the landing explosion uses effect_target[0].
        EffectShowBase[] effects = new EffectShowBase[times];
        // 创建特效
        int effectId = GameConfig.skills[Id].effect_target[1];
        for (int i = 0; i < times; i++)
        {
            effects[i] = EffectManager.CreateEffect(effectId, null, points[i], null, -2);
        }

        _roleIllusions[_role.Id] = effects;

        _realStopSkill = false;
        // Jumping starts after Action - Delay; until then the illusions are only displayed.
        new Timer(Action - Delay, StartJump);
    }

    /// <summary>
    /// These counters are incremented here and decremented only in RealKillSkill, so every started
    /// sequence has to end there.
    /// </summary>
    public void StartJump()
    {
        PlaySound();
        _realStopSkill = false;
        _role.CannotAttack++;
        _role.CannotMove++;
        _role.CannotSkill++;
        _role.ImmuneAllAttack++;
        _nowJumpingIdx = 0;
        Jump();
    }
    #endregion

    #region 私有Method
    protected virtual void CalculateStands(int times, float width, Vector3 endPos, List<Vector3> points)
    {
        // Points are spread evenly by angle: the start angle is random in [0, π) and the step is
        // 2π/times in a random direction; e.g. times = 4 gives steps of ±π/2, one point per
        // quarter turn.
        float angle = Random.Range(0f, Mathf.PI);
        float everyAngle = (Mathf.PI * 2f) / times;
        int offset = Random.Range(0, 2) == 0 ? -1:1;
        everyAngle *= offset;
        for (int i = 0; i < times; i++)
        {
            // Taking the square root of a uniform value in [0, width²] spreads distances evenly
            // over the disc's area; e.g. width 2 draws from [0, 4], so a draw of 1 gives distance
            // 1.
            float dis = (float)System.Math.Sqrt(Random.Range(0f, width * width));
            Vector3 tem = new Vector3((float)System.Math.Cos(angle) * dis + endPos.x, endPos.y, (float)System.Math.Sin(angle) * dis + endPos.z);
            NavMeshHit navHit;
            // Each point is snapped to the nearest NavMesh position within 10 units in area mask
            // 1.
            NavMesh.SamplePosition(tem, out navHit, 10f, 1);
            points.Add(navHit.position);
            angle += everyAngle;
        }
    }

    protected void Jump()
    {
        try
        {
            // A failed dictionary or array lookup here throws into the catch below, which
            // force-stops the skill.
            var effect = _roleIllusions[_role.Id][_nowJumpingIdx];
            if (effect == null)
            {
                // A missing illusion ends the sequence early through the normal teardown.
                RealKillSkill();
                return;
            }
            Vector3 pos = effect.EffPart.ParticleObject.transform.position;
            _role.GameView.transform.LookAt(pos);
            float dis = Vector3.Distance(pos, _role.GameView.transform.position);
            // Push speed is dis / moveTime, so the distance is covered in 0.2; e.g. an illusion 4
            // away gives speed 20. Arrive is timed to the same 0.2.
            float moveTime = 0.2f;
            
            PlayerRole playerRole = _role as PlayerRole;
            if (playerRole != null)
            {
                // The nav agent radius is zeroed for the dash and restored to 0.7 × Radius by
                // RevertModel on each landing.
                playerRole.NavMeshA.radius = 0;

                var direct = Vector3.Normalize(pos - playerRole.GameView.transform.position);
                // Only the horizontal component is kept for the push.
                direct.y = 0;
                playerRole.Controller.Push(direct * (dis / moveTime), dis);
            }
            MonsterRole monsterRole = _role as MonsterRole;
            if (monsterRole != null)
            {
                monsterRole.NavMeshA.radius = 0;

                var direct = Vector3.Normalize(pos - monsterRole.GameView.transform.position);
                direct.y = 0;
                monsterRole.Controller.Push(direct * (dis / moveTime), dis);
            }

            new Timer(moveTime, Arrive);
        }
        catch (System.Exception e)
        {
            Debug.LogException(e);
            ForceStopSkill();
        }
    }

    public void NextJump()
    {
        Jump();
    }

    protected void Arrive()
    {
        // On each landing the collider is destroyed and recreated, which clears _enemieList and
        // _playList, so enemies already hit can be hit again at the next illusion.
        try
        {
            // 关闭碰撞
            KillCollider();
            // 创建碰撞
            CreatCollider();
            // 创建爆炸特效
            playExplodeEffect();

            // 恢复碰撞
            RevertModel();

            // 摧毁虚影
            if (_roleIllusions[_role.Id] != null && _roleIllusions[_role.Id][_nowJumpingIdx] != null)
            {
                _roleIllusions[_role.Id][_nowJumpingIdx].Destroy();
            }

            // After the last illusion the finish runs 0.2 later; otherwise the next jump starts
            // after 0.15. E.g. with 3 illusions the index goes 1, then 2, then 3, which equals
            // Length, so RealKillSkill is scheduled.
            _nowJumpingIdx++;
            if (_nowJumpingIdx < _roleIllusions[_role.Id].Length)
            {
                new Timer(0.15f, NextJump);
            }
            else
            {
                new Timer(0.2f, RealKillSkill);
            }
        }
        catch (System.Exception e)
        {
            Debug.LogException(e);
            ForceStopSkill();
        }
    }

    /// <summary>
    /// Unlike the base handler, this one ignores allies and does not check _playList. The primary
    /// enemy target gets UpdateTarget with false, and other enemies stop being taken once _count is
    /// reached, when _count is positive.
    /// </summary>
    protected override void TriggerEnter(ObjectBase roleBase)
    {
        if (roleBase.isReallyDead)
        {
            return;
        }
        if (_role == roleBase)
        {
            return;
        }
        if (_enemieList.Contains(roleBase))
        {
            return;
        }
        if (_target == roleBase && _target.Camp != _role.Camp)
        {
            UpdateTarget(_target, false);
            _enemieList.Add(roleBase);
            return;
        }
        if (roleBase.Camp != _role.Camp)
        {
            if (_enemieList.Count >= _count && _count > 0)
            {
                return;
            }
            if (_areaTarget == _target)
            {
                UpdateTargetArea((RoleBase)roleBase);
                _enemieList.Add(roleBase);
            }
            else
            {
                UpdateOther((RoleBase)roleBase);
                _enemieList.Add(roleBase);
            }
        }
    }
    #endregion

    /// <summary>
    /// Restores the nav agent radius that Jump zeroed, setting it to 0.7 times the role's Radius.
    /// </summary>
    private void RevertModel()
    {
        PlayerRole playerRole = _role as PlayerRole;
        if (playerRole != null)
        {
            playerRole.NavMeshA.radius = playerRole.Radius.Value * 0.7f;
        }
        MonsterRole monsterRole = _role as MonsterRole;
        if (monsterRole != null)
        {
            monsterRole.NavMeshA.radius = monsterRole.Radius.Value * 0.7f;
        }
    }

    private void playExplodeEffect()
    {
        if (_explodeEffect != null)
        {
            _explodeEffect.Destroy();
        }
        // The explosion spawns at the illusion for the current _nowJumpingIdx, so Arrive must call
        // this before advancing the index.
        Vector3 pos = _roleIllusions[_role.Id][_nowJumpingIdx].EffPart.ParticleObject.transform.position;
        _explodeEffect = EffectManager.CreateEffect(GameConfig.skills[Id].effect_target[0], null, pos, null, -2);
    }

    private void KillCollider()
    {
        // The hit lists are cleared together with the collider, so each new collider starts with
        // nobody recorded as hit.
        if (_collider != null)
        {
            _collider.Destroy();
            _collider = null;
            _playList.Clear();
            _enemieList.Clear();
        }
    }

    /// <summary>
    /// Recovery after an exception: removes the remaining illusions, runs the one-time teardown,
    /// then restores the nav radius.
    /// </summary>
    private void ForceStopSkill()
    {
        RemoveIllusion();
        RealKillSkill();
        RevertModel();
    }

    protected void RealKillSkill()
    {
        if (_realStopSkill)
        {
            return;
        }
        _realStopSkill = true;

        KillCollider();
        KillEffect();
        _role.CannotAttack--;
        _role.CannotMove--;
        _role.CannotSkill--;
        _role.ImmuneAllAttack--;
        // Drops this role's illusion array, so a later Init for the same role starts fresh.
        _roleIllusions.Remove(_role.Id);

        // The base teardown is reached only here, because this class's own KillSkill override is
        // empty.
        base.KillSkill(true);
    }

    /// <summary>
    /// After the base cleanup, destroys the effects copied from _effects in Init and empties the
    /// list.
    /// </summary>
    public override void KillEffect()
    {
        base.KillEffect();
        if (_selfEffects != null)
        {
            if (_selfEffects.Count > 0)
            {
                for (int i = 0; i < _selfEffects.Count; i++)
                {
                    _selfEffects[i].Destroy();
                }
            }
            _selfEffects.Clear();

        }
    }

    protected void RemoveIllusion()
    {
        if (!_roleIllusions.ContainsKey(_role.Id))
        {
            return;
        }
        try
        {
            // Exceptions thrown while destroying illusions, such as a null entry, are swallowed so
            // that the entry is still removed and KillEffect still runs.
            foreach (var item in _roleIllusions[_role.Id])
            {
                item.Destroy();
            }
        }
        catch (System.Exception)
        {

        }

        _roleIllusions.Remove(_role.Id);
        KillEffect();
    }

    /// <summary>
    /// Calls to this override do nothing; teardown happens only through RealKillSkill.
    /// </summary>
    public override void KillSkill(bool isDie)
    {
    }
}
