/*
 * Lays a trap at the caster's cast position that fires once in two phases. An outer round collider
 * waits for the first enemy; that enemy destroys it and opens an inner hurt collider that gathers
 * up to _count enemies. The first gathered enemy starts a 0.1 s timer that removes the caster's
 * buff, then another 0.1 s later the explosion applies gain_rivals to each living gathered enemy.
 * isOverTime, set by KillSkill, stops every later step. A static map by role id lets
 * KillAllThisSkill end all live traps.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillType101 : SkillTypeMany
{
    /// <summary>
    /// Keyed by the caster's role id; a new cast by the same role replaces the earlier entry.
    /// </summary>
    static Dictionary<int, SkillType101> _thisSkillsActing = new Dictionary<int, SkillType101>();
    private float _range;
    private float _keepTime;//持续一段时间后消失
    private Timer _dTimer;

    private EffectColliderStand _hurtCollider;
    private Vector3 _effectPos;

    /// <summary>
    /// Buff returned by the self gain; RemoveModelEffect removes and kills it.
    /// </summary>
    private BUFFBase _buff;

    private bool isOverTime=false;

    /// <summary>
    /// The base receives a null target, so _target is always null here.
    /// </summary>
    public SkillType101(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, null)
    {
        _unit_of_skills skill = GameConfig.skills[Id];
        _range = skill.other_params[0];
        _keepTime = skill.keep_time;
        _thisSkillsActing[role.Id]=this;
    }
    #region SkillBase
    public override void Init()
    {
        StartOtherSkill();
        PlaySound();
        Dictionary<string, BuffVO> skillGain = GameConfig.skills[Id].gain_self;
        if (skillGain != null)
        {
            var battleScene = MyScene.GetInstance().NowBattleScene;
            if (battleScene is SyncPvpBattleScene) {
                // Sync PvP scenes apply the gain through SyncPvpStatus by numeric id; other scenes
                // use Status.
                _buff = SyncPvpStatus.ChangeStatusAll(skillGain, _role, null, (uint)Id);
            } else {
                _buff = Status.ChangeStatusAll(skillGain, _role, null, this);
            }
        }
        _ended = false;

        // 效果只需要初始化一下
        _effectPos = _role.GameView.transform.position;
        CreatFirstCollider();
    }

    protected void CreatFirstCollider()
    {
        // With _range of 0 or less no collider is made, so the trap never triggers.
        if (_range > 0)
        {
            // The collider gets twice the configured range, e.g. range 3 gives 6, and lives 0.5
            // less than keep_time.
            float[] rang = { _range * 2 };
            _collider = new EffectColliderStand(
                _effectPos,
                _keepTime-0.5f,
                ColliderType.ROUND,
                _areaTarget.GameView.transform.rotation,
                rang
            );
            _collider.EnterFunc = OnTrigger;
            _collider.ExitFunc = TriggerExit;
            _collider.Start();
        }
    }

    protected void OnTrigger(ObjectBase roleBase)
    {
        if (isOverTime) return;
        if (roleBase.isDead || _collider == null)
            return;
        if (roleBase == _role)
            return;

        if (roleBase.Camp != _role.Camp)
        {
            // Destroying the outer collider here makes only the first enemy open the hurt
            // collider; later calls return early on the null check.
            if (_collider != null)
            {
                _collider.Destroy();
                _collider = null;
            }
            else
            {
                return;
            }

            if (_hurtCollider == null)
            {
                _enemieList.Clear();
                float[] rang;
                rang = new float[] { _radius * 2 };

                _hurtCollider = new EffectColliderStand(
                    _effectPos,
                    _keepTime,
                    ColliderType.ROUND,
                    Quaternion.identity,
                    rang
                );
                _hurtCollider.EnterFunc = TriggerEnter;
                _hurtCollider.ExitFunc = TriggerExit;
                _hurtCollider.Start();
            }
        }
    }

    protected override void TriggerEnter(ObjectBase roleBase)
    {
        if ( roleBase.isDead)
            return;
        if (roleBase == _role)
            return;
        if (_enemieList.IndexOf(roleBase) != -1)
            return;

        if (isOverTime)
        {
            return;
        }

        if (roleBase.Camp != _role.Camp)
        {
            // Enemies join until _count is reached; one more enemy after that destroys the hurt
            // collider.
            if (_enemieList.Count < _count && _count > 0)
            {
                _enemieList.Add(roleBase);
            }
            else
            {
                if (_hurtCollider != null)
                {
                    _hurtCollider.Destroy();
                    _hurtCollider = null;
                }
            }

            // Only the first gathered enemy starts the timer, so later enemies still join before
            // it fires.
            if (_dTimer == null && _count > 0)
            {
                _dTimer = new Timer(0.1f, OnHurtTrigger, 1, true);
            }
        }
    }
    private void OnHurtTrigger()
    {
        if (isOverTime)
        {
            return;
        }

        _dTimer = null;
        RemoveModelEffect();
        if (_hurtCollider != null)
        {
            _hurtCollider.Destroy();
            _hurtCollider = null;
        }
        // This timer is not stored, so KillSkill cannot stop it; the isOverTime check in DoExplode
        // covers that.
        new Timer(0.1f, DoExplode, 1, true);
    }
    private void DoExplode()
    {
        if (isOverTime)
        {
            return;
        }

        int[] tmpEffect = GameConfig.skills[Id].effect_target;
        if (tmpEffect != null && tmpEffect.Length > 0)
        {
            for (int i = 0; i < tmpEffect.Length; i++)
            {
                EffectShowBase es = EffectManager.CreateEffect(tmpEffect[i], null, _effectPos, null, 1f);
            }
        }

        if (_enemieList != null && _enemieList.Count > 0)
        {
            for (int i = 0; i < _enemieList.Count; i++)
            {
                RoleBase roleBase = _enemieList[i] as RoleBase;
                // Dead entries are removed and i is stepped back so the next entry is not skipped.
                if (roleBase.isDead)
                {
                    _enemieList.RemoveAt(i);
                    i--;
                    continue;
                }
                Dictionary<string, BuffVO> skillGain = GameConfig.skills[Id].gain_rivals;
                if (skillGain != null)
                {
                    Status.ChangeStatusAll(skillGain, _role, roleBase, this);
                }
            }
            // Clearing the list makes a second explosion hit no one.
            _enemieList.Clear();
        }
    }
    private void RemoveModelEffect()
    {
        if (_buff != null) 
        {
            _buff.RemoveEffect();
            _buff.KillBuff();
            _buff = null;
        }
    }
    public override void KillSkill(bool isDie)
    {
        // Set before the base call so pending callbacks return as soon as the kill starts.
        isOverTime = true;
        base.KillSkill(isDie);

        if (_dTimer != null)
        {
            // Deactivates the pending hurt timer so OnHurtTrigger does not run.
            _dTimer._active = false;   
        }

        if (_enemieList != null)
        {
            _enemieList.Clear();
        }

        if (_hurtCollider != null)
        {
            _hurtCollider.Destroy();
            _hurtCollider = null;
        }
        RemoveModelEffect();
    }

    #endregion
    public static void KillAllThisSkill()
    {
        foreach(KeyValuePair<int, SkillType101 > skillType101 in _thisSkillsActing)
        {
            // A failing kill is swallowed so the remaining skills still get killed before the map
            // is cleared.
            try
            {
                skillType101.Value.KillSkill(true);
            }
            catch
            {
            }
        }
        _thisSkillsActing.Clear();
    }
}
