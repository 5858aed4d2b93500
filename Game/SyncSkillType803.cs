/*
 * Runs a synced PvP skill in which the caster blinks through a ring of illusions scattered around
 * a point ahead of it. CalculateStands builds that ring, and Init takes a precomputed point list
 * from SyncPvpData. Init then spawns one illusion effect per point into a static map keyed by
 * caster id and starts the hops after Action - Delay. Jump and Arrive alternate through timers,
 * and each arrival rebuilds the hit collider, plays an explosion and destroys the illusion
 * reached. RealKillSkill releases the caster's locks and immunity and drops its map entry, while
 * errors inside a hop are logged and routed to ForceStopSkill.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Threading;

public class SyncSkillType803 : SkillTypeMany
{
    /// <summary>
    /// Index of the illusion the current hop targets; it also indexes _points.
    /// </summary>
    protected int _nowJumpingIdx;
    /// <summary>
    /// The illusion map is static and shared across all instances. Illusions are keyed by caster id, so one
    /// caster can hold only one active set.
    /// </summary>
    protected static Dictionary<int, EffectShowBase[]> _roleIllusions = new Dictionary<int, EffectShowBase[]>();
    /// <summary>
    /// Only one explosion effect is alive at a time; each new one replaces the last.
    /// </summary>
    private EffectShowBase _explodeEffect;
    /// <summary>
    /// Cast effects saved at Init; KillEffect destroys them after its base call.
    /// </summary>
    protected List<EffectShowBase> _selfEffects = new List<EffectShowBase>();

    protected List<Vector3> _points;

    public SyncSkillType803(int skillId, RoleBase role, RoleBase target) : base(skillId, role, target)
    {
        this._areaTarget = this._role;
    }

    public override void Init()
    {
        if (SyncPvpData.Instance.SkillPointsList == null)
        {
            return;
        }
        //初始化jump点
        string camp = (_role.Camp == Camps.PLAYER) ? GameData.PLAYER_DATA.PlayerUuid : SyncPvpData.Instance.EnemyUuId;
        // Same one-shot key as the stored path, "<camp uuid>_<skill id>", removed after reading.
        _points = SyncPvpData.Instance.SkillPointsList[camp + "_" + this.Id];
        SyncPvpData.Instance.SkillPointsList.Remove(camp + "_" + this.Id);


        // An empty or missing path leaves the skill idle, with no illusions spawned and no hops
        // scheduled.
        if (_points == null || _points.Count == 0)
        {
            return;
        }

        PlayMyEffect();
        if (this._effects != null)
        {
            _selfEffects.AddRange(this._effects);
        }

        _unit_of_skills skill = GameConfig.skills[this.Id];
        int count = (int)skill.other_params[1];
        // One illusion per configured point; this reads _points[0..count-1], so the stored list
        // must hold at least other_params[1] points, as CalculateStands produces.
        EffectShowBase[] effects = new EffectShowBase[count];
        int effectToTargetLoc = GameConfig.skills[this.Id].effect_target[1];
        for (int i = 0; i < count; i++)
        {
            effects[i] = EffectManager.CreateEffect(effectToTargetLoc, null, _points[i]);
        }

        // Overwrites any array already stored for this caster.
        _roleIllusions[_role.Id] = effects;

        // Hops begin Action - Delay seconds after Init.
        new Timer(this.Action - this.Delay, this.StartJump, 1, true);
    }

    public void StartJump()
    {
        PlaySound();

        // All four counters are released together in RealKillSkill.
        this._role.CannotAttack++;
        this._role.CannotMove++;
        this._role.CannotSkill++;
        this._role.ImmuneAllAttack++;

        this._nowJumpingIdx = 0;
        Jump();
    }

    /// <summary>
    /// Returns count points around mock, a spot step units from the caster toward the target.
    /// </summary>
    public static List<Vector3> CalculateStands(int skillId, RoleBase role, RoleBase target)
    {
        if (role == null || target == null)
        {
            return null;
        }

        _unit_of_skills skill = GameConfig.skills[skillId];
        float mRadius = skill.other_params[2];
        float step = skill.other_params[0];

        Vector3 direction = (target.GameView.transform.position - role.GameView.transform.position).normalized;
        Vector3 mock = role.GameView.transform.position + direction * step;

        int count = (int)skill.other_params[1];

        // 位置计算
        List<Vector3> points = new List<Vector3>();
        // The start angle is random in [0, π) radians, and each point turns 2π/count further,
        // clockwise or counter-clockwise at random, so the points circle mock once. Example count
        // 4: one point per 90 degrees.
        float angel = UnityEngine.Random.Range(0f, (float)Math.PI);
        float dAngel = (float)Math.PI * 2 / count;//每次递增多少度
        // 是否顺时针
        int add = UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1;
        dAngel *= add;
        for (int i = 0; i < count; i++)
        {
            // The radius is the square root of a uniform value in [0, mRadius²], which spreads
            // points evenly over the disk's area instead of crowding the center.
            float rand = (float)Math.Sqrt(UnityEngine.Random.Range(0f, (mRadius * mRadius)));
            Vector3 pos = new Vector3((float)Math.Cos(angel) * rand + mock.x, mock.y, (float)Math.Sin(angel) * rand + mock.z);

            NavMeshHit navmh;
            // Each point is snapped to the nearest walkable spot within 10 units, area mask 1.
            NavMesh.SamplePosition(pos, out navmh, 10f, 1);
            points.Add(navmh.position);
            angel += dAngel;
        }
        return points;
    }

    protected void Jump()
    {
        try
        {
            // The hop aims at the illusion's particle position; a missing map entry or index
            // throws and lands in the catch below.
            EffectShowBase ef = _roleIllusions[this._role.Id][this._nowJumpingIdx];
            if (ef == null)
            {
                // A null illusion slot ends the skill at once.
                RealKillSkill();
                return;
            }
            Vector3 position = ef.EffPart.ParticleObject.transform.position;
            _role.GameView.transform.LookAt(position);

            float distance = Vector3.Distance(position, _role.GameView.transform.position);

            float nD = 0.2f;
            PlayerRole spr = _role as PlayerRole;
            // Only PlayerRole casters are pushed, toward the stored point with distance/0.2 as the
            // push value; others only turn.
            if (spr != null)
            {
                Vector3 v = Vector3.Normalize(_points[_nowJumpingIdx] - spr.GameView.transform.position);
                v.y = 0;
                (spr.Controller as SyncPlayerController).AddRepel(_points[_nowJumpingIdx], distance / nD, false);
            }

            new Timer(nD, Arrive, 1, true);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
            //终止
            ForceStopSkill();
        }
    }

    public void NextJump()
    {
        Jump();
    }

    protected void Arrive()
    {
        try
        {
            // A fresh collider per hop, so an enemy can be hit once on each hop.
            KillCollider();
            CreatCollider();

            playExplodeEffect();//爆炸
            RevertModel();

            // The illusion reached is destroyed but stays in the array; the index moves on.
            if (_roleIllusions[this._role.Id] != null && _roleIllusions[this._role.Id][this._nowJumpingIdx] != null)
            {
                _roleIllusions[this._role.Id][this._nowJumpingIdx].Destroy();
            }
            _nowJumpingIdx++;

            // There are 0.15 s between hops; after the last illusion the skill ends 0.2 s later.
            if (_nowJumpingIdx < _roleIllusions[this._role.Id].Length)
            {
                new Timer(0.15f, NextJump, 1, true);
            }
            else
            {
                new Timer(0.2f, this.RealKillSkill, 1, true);
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
            //终止
            ForceStopSkill();
        }
    }

    protected override void TriggerEnter(ObjectBase roleBase)
    {
        // Skips dead objects, the caster, and anything already hit by this hop's collider.
        if (roleBase.isReallyDead)
        {
            return;
        }
        if (this._role == roleBase)
        {
            return;
        }
        if (this._enemieList.Contains(roleBase))
        {
            return;
        }

        // An enemy _target is taken without the _count check below.
        if (this._target == roleBase && this._target.Camp != this._role.Camp)
        {
            this.UpdateTarget(this._target);
            this._enemieList.Add(roleBase);
        }
        else
        {
            if (roleBase.Camp != this._role.Camp)
            {
                // Other enemies stop once _count hits are recorded; a _count of 0 or less means no
                // cap.
                if (this._enemieList.Count >= this._count && this._count > 0)
                {
                    return;
                }

                if (this._areaTarget == this._target)
                {
                    this.UpdateTargetArea(roleBase as RoleBase);
                    this._enemieList.Add(roleBase);
                }
                else
                {
                    this.UpdateOther(roleBase as RoleBase);
                    this._enemieList.Add(roleBase);
                }
            }
        }
    }

    private void RevertModel()
    {
    }

    private void playExplodeEffect()
    {
        if (_explodeEffect != null)
        {
            _explodeEffect.Destroy();
        }
        // Placed at the illusion just reached, using effect_target[0], while effect_target[1] is
        // the illusion itself.
        Vector3 position = _roleIllusions[this._role.Id][this._nowJumpingIdx].EffPart.ParticleObject.transform.position;
        _explodeEffect = EffectManager.CreateEffect(GameConfig.skills[Id].effect_target[0], null, position, null, -2);
    }

    private void KillCollider()
    {
        // Also clears the hit lists so the next collider starts fresh.
        if (this._collider != null)
        {
            this._collider.Destroy();
            this._collider = null;
            this._playList.Clear();
            this._enemieList.Clear();
        }
    }

    private void ForceStopSkill()
    {
        if (this._ended)
        {
            return;
        }

        // ForceStopSkill can be reached from a caught exception partway through the skill.
        // RemoveIllusion runs before RealKillSkill removes the illusion entry, so the remaining
        // illusions are destroyed.
        RevertModel();
        RemoveIllusion();
        RealKillSkill();
    }

    protected void RealKillSkill()
    {
        // Ends in a fixed order: collider, effects, the counters raised in StartJump, the static
        // map entry, then base.KillSkill(true).
        KillCollider();
        KillEffect();

        this._role.CannotAttack--;
        this._role.CannotMove--;
        this._role.CannotSkill--;
        this._role.ImmuneAllAttack--;

        _roleIllusions.Remove(this._role.Id);

        base.KillSkill(true);
    }

    public override void KillEffect()
    {
        // The base call runs first, then the saved copies are destroyed.
        base.KillEffect();
        if (_selfEffects != null)
        {
            if (_selfEffects.Count > 0)
            {
                //进入该方法时 _effects 会被清空
                for (int j = 0; j < _selfEffects.Count; j++)
                {
                    _selfEffects[j].Destroy();
                }
            }
            _selfEffects.Clear();
        }
    }

    protected void RemoveIllusion()
    {
        // Nothing to remove once RealKillSkill has dropped this caster's entry.
        if (!_roleIllusions.ContainsKey(_role.Id))
        {
            return;
        }
        // An exception from Destroy is swallowed so the map entry is still removed and KillEffect
        // still runs.
        try
        {
            foreach (EffectShowBase effect in _roleIllusions[_role.Id])
            {
                effect.Destroy();
            }
        }
        catch (Exception)
        { }

        _roleIllusions.Remove(_role.Id);
        KillEffect();
    }

    /// <summary>
    /// Empty so external KillSkill calls are ignored; RealKillSkill ends the skill through
    /// base.KillSkill.
    /// </summary>
    public override void KillSkill(bool isDie)
    {
        //定时自己更改回来
    }
}
