/*
 * Holds the runtime state of one cast skill and applies its configured behaviour. The constructor
 * copies flags and timings from the GameConfig.skills entry for the skill id, and almost every
 * method rereads that entry by Id. Init plays the caster's effects and sound, chains a linked
 * skill and applies the self gain. The Update methods apply the other gain tables to the caster or
 * to given roles through Status.ChangeStatusAll. KillSkill marks the skill ended, destroys lasting
 * effects on death and drops the skill's entry from the PvP release record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

/// <summary>
///  技能executor
/// </summary>
public class SkillBase
{
    protected int _id;
    protected RoleBase _role;
    protected RoleBase _target;
    protected bool _active;
    protected bool _ended;
    /// <summary>
    /// Only effects whose configured time is 0 are stored here; KillEffect destroys and clears
    /// them.
    /// </summary>
    protected List<EffectShowBase> _effects = new List<EffectShowBase>();
    /// <summary>
    /// Stays null until set through AttackBackList; HasAttackBack only reports whether it is
    /// non-null.
    /// </summary>
    protected ArrayList _attackBack;
    protected float _skillDelay;
    protected float _action;
    
    protected bool _isOpen;
	protected bool _canBeCut;

    protected bool _ignoreImmuneSkillAttack;
    // 受击CD
    protected float _hitActionCd;
    //被沉默了么
    protected bool _open = true;

    #region Initialization
    /// <summary>
    /// Reads the skills config entry by skillId. can_be_stop is an int flag, and only the value 1
    /// makes the skill interruptible.
    /// </summary>
    public SkillBase(int skillId, RoleBase role, RoleBase target = null)
    {
        _id = skillId;
        _role = role;
        _target = target;
        _unit_of_skills tmpModel = GameConfig.skills[skillId];
        _active = tmpModel.active;
        _skillDelay = tmpModel.delay;

        _action = tmpModel.action;
        _canBeCut = tmpModel.can_be_stop == 1;
        _hitActionCd = tmpModel.behit_act;

        _isOpen = true;
        _ignoreImmuneSkillAttack = tmpModel.ignore_immune_skill;
    }
    
    public SkillBase() { }

    /// <summary>
    /// Effects and sound come first, then the linked skill, then gain_self applied to the caster
    /// with no target; _ended is cleared last.
    /// </summary>
    public virtual void Init() 
    {
        PlayMyEffect();
        PlaySound();
        StartOtherSkill();
        Dictionary<string, BuffVO> skillGain = GameConfig.skills[Id].gain_self;
        if (skillGain != null)
        {
            Status.ChangeStatusAll(skillGain, _role, null, this);
        }
        _ended = false;
    }
    #endregion
    #region SkillControl
    public virtual void StartOtherSkill() 
    {
        _unit_of_skills skill = GameConfig.skills[Id];
        // other_skill of 0 or less means there is no linked skill to start.
        if (skill.other_skill > 0)
        {
            int skillId=0;
            // Takes the first id of the caster whose decimal text starts with other_skill's text.
            // For example, other_skill 12 with SkillIds [31005, 12003] picks 12003.
            foreach (int id in _role.SkillIds)
            {
                if (id.ToString().StartsWith(skill.other_skill.ToString()))
                {
                    skillId = id;
                    break;
                }
            }
            if (skillId > 0)
            {
                // The linked skill is cast only when CanSkill reports it legal, aimed at this
                // skill's target with a zero position.
                if (_role.CanSkill(skillId, _target, new Vector3()) == SkillManager.SKILL_LEGAL)
                {
                    _role.Skill(skillId, _target, new Vector3(), true);
                }
            }
        }
    }
    #endregion

    #region Effect
    public virtual void PlayMyEffect()
    {
        // Effects spawn at the caster's position raised by half its height.
        Vector3 start = _role.GameView.transform.position + new Vector3(0, _role.Height.Value / 2, 0);

        int[] effect = GameConfig.skills[Id].effect;
        if (effect != null && effect.Length > 0)
        {
            for (int i = 0; i < effect.Length; i++)
            { 
                EffectShowBase ef = EffectManager.CreateEffect( effect[i], _role, start, null, -2f );
                // Only effects with configured time 0 are kept, so KillEffect never destroys the
                // others.
                if (GameConfig.effects[effect[i]].time == 0)
                {
                    _effects.Add(ef);
                }
            }
        }
    }
    public virtual void PlayTargetEffect(RoleBase target)
    {
        // The height offset and the base position both come from the target.
        Vector3 end = target.GameView.transform.position + new Vector3(0, target.Height.Value / 2, 0);
        int[] effect = GameConfig.skills[Id].effect_target;
        if (effect != null && effect.Length > 0)
        {
            for (int i = 0; i < effect.Length; i++)
            {
                int effectId = effect[i];
                int type = GameConfig.effects[effectId].type;
                // Only target effects of type 1 or 2 are spawned; every other type is skipped.
                if (type == 1 || type == 2)
                {
                    EffectShowBase ef = EffectManager.CreateEffect(effectId, target, end, null, -2f);
                    if (GameConfig.effects[effect[i]].time == 0)
                    {
                        _effects.Add(ef);
                    }
                    continue;
                }
            }
        }
    }

    #endregion

    #region Sound
    public virtual void PlaySound() 
    {
        string str = GameConfig.skills[Id].sound_attack;
        if (str != null && str.Length > 0)
        {
            SoundManager.GetInstance().PlaySound(GameConfig.skills[Id].sound_attack, false);
        }
    }
    #endregion

    #region AttackBack
    public virtual void KillEffect()
    {
        foreach (EffectShowBase es in _effects)
        {
            es.Destroy();
        }
        _effects.Clear();
    }
    /// <summary>
    /// Ignores target and returns the same list as AttackBackList.
    /// </summary>
    public virtual ArrayList AttackBack(RoleBase target) 
    {
        return _attackBack;
        
    }
    public virtual ArrayList AttackBackList
    {
        get
        {
            return _attackBack;
        }
        set
        {
            _attackBack = value;
        }
    }
    public virtual List<EffectShowBase> Effects
    {
        get
        {
            return _effects;
        }
    }
    public virtual bool HasAttackBack
    {
        get
        {
            if (_attackBack == null)
                return false;
            return true;
        }
    }

    public virtual bool Open
    {
        get { return _open; }
    }
    #endregion

    #region Kill
    /// <summary>
    /// Ends the skill in every case, but destroys stored effects only when isDie is true.
    /// </summary>
    public virtual void KillSkill(bool isDie) 
    {
        ActionEnd();
        if (isDie)
        {
            KillEffect();
        }
        
        string uuid = SyncPvpData.Instance.MatchPlayerUuid(_role);
        // The record key is the int Id joined to the uuid string, so Id 31005 with uuid "ab" gives
        // "31005ab"; nothing is removed when the caster has no uuid.
        if (!string.IsNullOrEmpty(uuid) && SyncPvpData.Instance.ReleasedSkillsDic.ContainsKey(Id + uuid))
        {
            SyncPvpData.Instance.ReleasedSkillsDic.Remove(Id + uuid);
        }
	}

    #endregion

    #region Update
    public virtual void ActionEnd()
    {
        _ended = true;
    }
    public virtual bool Ended
    {
        get { return _ended; }
    }
    public virtual bool Active
    {
        get { return _active; }
    }
    public virtual int Id
    {
        get { return _id; }
    }
    public virtual float Delay
    {
        get { return _skillDelay; }
    }
    public virtual float Action
    {
        get { return _action; }
    }
    public virtual bool IsOpen
    {
        get { return _isOpen; }
        set { _isOpen = value; }
    }
	public virtual bool CanBeCut
	{
		get { return _canBeCut; }
	}
    public virtual RoleBase Target
    {
        get { return _target; }
    }
    public virtual RoleBase Role
    {
        get { return _role; }
    }
    /// <summary>
    /// 受击动作CD
    /// </summary>
    public virtual float HitActionCd
    {
        get { return _hitActionCd; }
    }
    public virtual bool IgnoreImmuneSkillAttack
    {
        get { return _ignoreImmuneSkillAttack; }
    }
    // 当前技能在开启过程中（CD，死亡等）是否生效
    public virtual bool isActive()
    {
        bool state = _isOpen;
        // Only passive skills (_active false) are tested against the thresholds; an active skill
        // just reports _isOpen. Each threshold's sign picks the test: positive means the value
        // must be below it, negative means above its magnitude, zero means no test.
        if (state && !_active)
        {
            int hpRequired = GameConfig.skills[_id].hp;
            float hpPercRequired = GameConfig.skills[_id].hp_perc;
            int mpRequired = GameConfig.skills[_id].mp;
            float mpPercRequired = GameConfig.skills[_id].mp_perc;

            if (hpRequired > 0)
            {
                state = state && (_role.Hp < hpRequired);
            }
            else if (hpRequired < 0)
            {
                // Example: hp of -100 keeps the skill active only while Hp is above 100.
                state = state && (_role.Hp > -hpRequired);
            }

            if (hpPercRequired > 0)
            {
                // Example: hp_perc 0.3 with HpMax 1000 needs Hp under 300.
                state = state && ((float)_role.Hp / _role.HpMax.Value < hpPercRequired);
            }
            else if (hpPercRequired < 0)
            {
                state = state && ((float)_role.Hp / _role.HpMax.Value > -hpPercRequired);
            }

            if (mpRequired > 0)
            {
                state = state && (_role.Mp < mpRequired);
            }
            else if (mpRequired < 0)
            {
                state = state && (_role.Mp > -mpRequired);
            }

            if (mpPercRequired > 0)
            {
                state = state && ((float)_role.Mp / _role.MpMax.Value < mpPercRequired);
            }
            else if (mpPercRequired < 0)
            {
                state = state && ((float)_role.Mp / _role.MpMax.Value > -mpPercRequired);
            }
        }
        return state;
    }
    /// <summary>
    /// 技能效果
    /// </summary>
    public virtual void UpdateMe()
    {
        // Applies the general gain table to the caster with no target.
        Dictionary<string, BuffVO> skillGain = GameConfig.skills[Id].gain;
        if (skillGain != null)
        {
            Status.ChangeStatusAll(skillGain, _role, null, this);
        }
    }
    public virtual void UpdateTarget(RoleBase roleBase, bool palyEffect = true)
    {
        // Target effects play only when a gain_rival table exists and palyEffect is true.
        Dictionary<string, BuffVO> skillGain = GameConfig.skills[Id].gain_rival;
        if (skillGain != null)
        {
            Status.ChangeStatusAll(skillGain, _role, roleBase, this);
            if (palyEffect)
                PlayTargetEffect(roleBase);
        }
    }
    public virtual void UpdateOther(RoleBase roleBase)
    {
        // Same as UpdateTarget but uses gain_rivals and plays no effect.
        Dictionary<string, BuffVO> skillGain = GameConfig.skills[Id].gain_rivals;
        if (skillGain != null)
        {
            Status.ChangeStatusAll(skillGain, _role, roleBase, this);
        }
    }
    public virtual void UpdateTargetArea(RoleBase roleBase)
    {
        // Uses gain_target_rivals with the caster as source.
        Dictionary<string, BuffVO> skillGain = GameConfig.skills[Id].gain_target_rivals;
        if (skillGain != null)
        {
            Status.ChangeStatusAll(skillGain, _role, roleBase, this);
        }
    }
    public virtual void UpdateShare(RoleBase roleBase)
    {
        // Uses gain_share with the caster as source.
        Dictionary<string, BuffVO> skillGain = GameConfig.skills[Id].gain_share;
        if (skillGain != null)
        {
            Status.ChangeStatusAll(skillGain, _role, roleBase, this);
        }
    }
    #endregion
}
