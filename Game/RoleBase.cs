/*
 * Holds the combat state of a role and resolves its attacks, skills and incoming damage. Stats are
 * attribute objects, and skills are ID lists, each with a parallel list of last-use times. Buffs
 * write into the immunity counters and into per-buff immunity dictionaries. A normal attack runs
 * NormalAttack, then Hit (at once or when a projectile arrives), then the target's BeNormalDamage,
 * then BeHit, which applies immunities and clamps before handing off to the base class. The skill
 * ID lists must be filled before InitializeBase, InitializeInactiveSkill and InitializeHaloSkill
 * run. InitializeModelInfo must run before anything reads hang points, attack points or the
 * projectile source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 角色基类
/// </summary>
public class RoleBase : ObjectBase
{
    #region 成员变量

    /// <summary>
    /// buff列表
    /// </summary>
    protected List<BUFFBase> _buffs;
    /// <summary>
    /// 该角色拥有的技能
    /// </summary>
    protected List<int> _skillIds;

    /// <summary>
    /// 该角色拥有的技能(不显示图标)
    /// </summary>
    protected List<int> _skillIdsNotShow;

    /// <summary>
    /// 玩家技能最后使用时间
    /// </summary>
    protected List<float> _lastActSkill;
    /// <summary>
    /// 玩家不显示技能最后使用时间
    /// </summary>
    protected List<float> _lastActSkillNotShow;
    /// <summary>
    /// 玩家所有可释放技能最后使用时间
    /// </summary>
    protected float _lastSkillTime;
    /// <summary>
    /// 玩家可释放技能id列表
    /// </summary>
    protected List<int> _activeSkillIds;
    /// <summary>
    /// 玩家不可释放技能列表
    /// </summary>
    protected List<SkillBase> _inactiveSkill;
    /// <summary>
    /// 玩家的反击技能
    /// </summary>
    protected List<SkillBase> _attackBackSkill;
    /// <summary>
    /// 光环技能
    /// </summary>
    protected List<SkillBase> _haloSkill;
    /// <summary>
    /// 被动技能
    /// </summary>
    protected List<SkillDA> _skillDAs;
    /// <summary>
    /// 大招id
    /// </summary>
    protected int _ult;
    /// <summary>
    /// 是否是攻击前摇
    /// </summary>
    protected bool _attActionLock;
    /// <summary>
    /// 飞射源位置
    /// </summary>
    protected Transform _outgoing;

    /// <summary>
    /// Maximum MP is built with 10000 and 0, and _mp below starts at the same 10000, so a new role
    /// begins at full MP.
    /// </summary>
    protected AttributeInt _mpMax = new AttributeInt(10000f, 0f);
    /// <summary>
    /// 当前MP
    /// </summary>
    protected int _mp = 10000;
    /// <summary>
    /// 攻击力
    /// </summary>
    protected AttributeInt _attack = new AttributeInt(100f, 0f);
    /// <summary>
    /// 物理防御
    /// </summary>
    protected AttributeFloat _armor = new AttributeFloat(0f, 0f);
    /// <summary>
    /// 魔法攻击
    /// </summary>  
    protected AttributeInt _magicAttack = new AttributeInt(0f, 0f);
    /// <summary>
    /// 魔法防御
    /// </summary>
    protected AttributeFloat _magicDefence = new AttributeFloat(0f, 0f);
    /// <summary>
    /// 圣炎伤害
    /// </summary>
    protected AttributeInt _holyAttack = new AttributeInt(0f, 0f);
    /// <summary>
    /// 闪避
    /// </summary>
    protected AttributeDOD _dod = new AttributeDOD(0f, 0f);
    /// <summary>
    /// 暴击
    /// </summary>
    protected AttributeDA _da = new AttributeDA(0f, 0f);
    /// <summary>
    /// 暴击率
    /// </summary>
    protected AttributeDOD _dar = new AttributeDOD(0f, 0f);
    /// <summary>
    /// 暴击伤害
    /// </summary>
    protected AttributeDA _dad = new AttributeDA(0f, 0f);
    /// <summary>
    /// 震荡
    /// </summary>
    protected AttributeFloat _yunr = new AttributeFloat(0f, 0f);
    /// <summary>
    /// 震荡时间
    /// </summary>
    protected AttributeFloat _yunt = new AttributeFloat(0f, 0f);
    /// <summary>
    /// 移动速度
    /// </summary>
    protected AttributeMoveSpd _speed = new AttributeMoveSpd(4f, 0f);
    /// <summary>
    /// 攻击速度
    /// </summary>
    protected AttributeAttSpd _attSpeed = new AttributeAttSpd(0f, 0f);
    /// <summary>
    /// 攻击距离
    /// </summary>
    protected AttributeFloat _attRadius = new AttributeFloat(0.3f, 0f);

    /// <summary>
    /// 6s回复效果
    /// </summary>
    protected AttributeFloat _reHp = new AttributeFloat(0f, 0f);

    /// <summary>
    /// 回蓝
    /// </summary>
    protected AttributeFloat _reMp = new AttributeFloat(0f, 0f);
    /// <summary>
    /// 任意掉血回血
    /// </summary>
    protected AttributeFloat _reHp2 = new AttributeFloat(0f, 0f);

    /// <summary>
    /// 战士等级
    /// </summary>
    protected int _level = 1;

    /// <summary>
    /// Uses the same int form as _cannotAttack and _cannotSkill, which treat only zero as allowed.
    /// This class never reads this one itself; it only exposes it through CannotMove.
    /// </summary>
    protected int _cannotMove;
    /// <summary>
    /// 禁止攻击
    /// </summary>
    protected int _cannotAttack;
    /// <summary>
    /// 禁止放技能
    /// </summary>
    protected int _cannotSkill;

    /// <summary>
    /// 抗控
    /// </summary>  
    protected bool _resistControl = false;
    /// <summary>
    /// 不可被击退
    /// </summary>
    protected bool _cannotBePush;
    /// <summary>
    /// 免疫技能伤害值
    /// </summary>
    protected Dictionary<BUFFBase, float> _immuneSkillPercentDict = new Dictionary<BUFFBase, float>();
    /// <summary>
    /// While this is above zero, BeHit blocks magic damage unless the skill sets
    /// IgnoreImmuneSkillAttack. Hit also skips its stun roll against a target whose value is
    /// nonzero.
    /// </summary>
    protected int _immuneSkillAttack = 0;
    /// <summary>
    /// 免疫伤害百分比
    /// </summary>
    protected Dictionary<BUFFBase, float> _immunePercentDict = new Dictionary<BUFFBase, float>();
    /// <summary>
    /// 免疫所有伤害
    /// </summary>
    protected int _immuneAllAttack;
    /// <summary>
    /// BeHit rolls this against UnityEngine.Random.value and blocks the whole hit when the roll is
    /// lower. A value of 0 or below skips the roll.
    /// </summary>
    protected float _immuneAllAttackRate;

    /// <summary>
    /// 免疫技能伤害/免疫物理攻击
    /// </summary>
    protected Dictionary<BUFFBase, float> _immuneAttackPercentDict = new Dictionary<BUFFBase, float>();
    /// <summary>
    /// 免疫物理伤害
    /// </summary>
    protected int _immuneNormalAttack;

    /// <summary>
    /// 玩家的MP变化事件
    /// </summary>
    public GameEvent.PointChangeEvent _mpEvent;
    /// <summary>
    /// 上个释放的技能
    /// </summary> 
    protected SkillBase _lastSkill;
    /// <summary>
    /// 头像
    /// </summary>
    protected string _icon;
    /// <summary>
    /// 公共CD
    /// </summary>
    protected float _skillPublicCd;
    /// <summary>
    /// 角色的CharacterController
    /// </summary>
    protected CharacterController _charController;
    /// <summary>
    /// 弹道
    /// </summary>
    protected int _ballistic;
    /// <summary>
    /// 受击特效
    /// </summary>
    protected int _hitEffect;
    /// <summary>
    /// 刀光
    /// </summary>
    protected EffectShowBase _swordLight;
    /// <summary>
    /// 冲刺特效
    /// </summary>
    protected EffectShowBase _dashEffect;
    /// <summary>
    /// 奔跑特效
    /// </summary>
    protected EffectShowBase _runEffect;
    /// <summary>
    /// Starts true, but InitializeGameObject sets RunEffectActing to false, so a fully built role
    /// begins with the run effect not emitting.
    /// </summary>
    protected bool _running = true;

    /// <summary>
    /// NormalAttack raises this before the sound and before any hit, with damage 0 and NORMAL,
    /// since the outcome is not decided yet.
    /// </summary>
    public event GameEvent.AttackEvent AttackPreFunc;
    /// <summary>
    /// Hit raises this last, with the damage that BeNormalDamage returned and the outcome chosen
    /// (normal, critical, thump or dodge).
    /// </summary>
    public event GameEvent.AttackEvent AttackFunc;
    /// <summary>
    /// Skill raises this after the cooldown is stamped and the flutter word is shown, and before
    /// SkillManager.Release creates the skill.
    /// </summary>
    public event GameEvent.SkillEvent SkillFunc;
    /// <summary>
    /// 受击前触发的事件
    /// </summary>
    public event GameEvent.BeHitPreEvent BeHitPreFunc;

    /// <summary>
    /// 攻击节点列表，(0,1)间的浮点数(不含0,1)，描述动作在何时触发攻击
    /// </summary>
    protected float[] _attackPoints = { 0.5f };
    /// <summary>
    /// 攻击节点总数
    /// </summary>
    protected int _attackPointCount = 1;

    /// <summary>
    /// 需要受击表现(仅作为判断受击动作是否已经播放完毕的依据，如果播放完毕应立即设为false)
    /// </summary>
    protected bool _needBeHitAction;
    /// <summary>
    /// 身体震动时间，震动中需禁止状态切换
    /// </summary>
    protected float _bodyShakeTime = 0f;
    /// <summary>
    /// 挂载点列表
    /// </summary>
    protected Dictionary<string, Transform> _hangTrans;
    #endregion

    /// <summary>
    /// 构造函数
    /// </summary>
    protected RoleBase(int id, Vector3 position, Vector3 eulerAngles)
        : base(id, position, eulerAngles)
    {
        // Every list field is created here, so later Add and IndexOf calls never meet null.
        // _hangTrans is not created here; it is built in InitializeModelInfo, so Weapon and
        // HangTrans need a model to be set first.
        _buffs = new List<BUFFBase>();
        _skillDAs = new List<SkillDA>();
        _skillIds = new List<int>();
        _lastActSkill = new List<float>();
        _activeSkillIds = new List<int>();
        _skillIdsNotShow = new List<int>();
        _lastActSkillNotShow = new List<float>();
        _inactiveSkill = new List<SkillBase>();
        _attackBackSkill = new List<SkillBase>();
        _haloSkill = new List<SkillBase>();
    }

    /// <summary>
    /// Any index at or past Count yields -1 instead of throwing. For example, a role with three
    /// skills returns -1 for index 3. The index must not be negative.
    /// </summary>
    public int GetSkillIdByIndex(int index)
    {
        if (_skillIds.Count > index)
        {
            return _skillIds[index];
        }
        return -1;
    }

    #region 公共方法

    /// <summary>
    /// 获取技能列表
    /// </summary>
    public List<int> SkillIds
    {
        // Returns the live list. _lastActSkill is indexed in step with it, so any change to its
        // length or order must be mirrored there.
        get { return _skillIds; }
    }

    /// <summary>
    /// 获取 人物buff列表
    /// </summary>
    public List<BUFFBase> Buffs
    {
        get { return _buffs; }
    }

    /// <summary>
    /// 获取 最大MP
    /// </summary>
    public AttributeInt MpMax
    {
        get { return _mpMax; }
    }

    /// <summary>
    /// 获取或设置当前MP
    /// </summary>
    public int Mp
    {
        get { return _mp; }
        set
        {
            // Negative values are floored at 0, so setting -50 stores 0. No upper bound against
            // MpMax is applied here. Listeners of _mpEvent are notified on every assignment, even
            // when the value does not change.
            _mp = Math.Max(value, 0);
            if (_mpEvent != null)
            {
                _mpEvent(this);
            }
        }
    }

    /// <summary>
    /// 获取 攻击力
    /// </summary>
    public AttributeInt Attack
    {
        get { return _attack; }
    }

    /// <summary>
    /// 获取 护甲
    /// </summary>
    public AttributeFloat Armor
    {
        get { return _armor; }
    }

    /// <summary>
    /// 获取 魔法攻击力
    /// </summary>
    public AttributeInt MagicAttack
    {
        get { return _magicAttack; }
    }

    /// <summary>
    /// 获取 魔法防御
    /// </summary>
    public AttributeFloat MagicDefence
    {
        get { return _magicDefence; }
    }

    /// <summary>
    /// 获取 圣炎攻击 
    /// </summary>
    public AttributeInt HolyAttack
    {
        get { return _holyAttack; }
    }

    /// <summary>
    /// 获取 闪避 
    /// </summary>
    public AttributeDOD DOD
    {
        get { return _dod; }
    }

    /// <summary>
    /// 获取 暴击 
    /// </summary>
    public AttributeDA DA
    {
        get { return _da; }
    }

    /// <summary>
    /// 获取 暴击概率 
    /// </summary>
    public AttributeDOD DAR
    {
        get { return _dar; }
    }

    /// <summary>
    /// 获取 暴击掉血 
    /// </summary>
    public AttributeDA DAD
    {
        get { return _dad; }
    }

    /// <summary>
    /// 获取 震荡 
    /// </summary>
    public AttributeFloat YUNR
    {
        get { return _yunr; }
    }

    /// <summary>
    /// 获取 震荡时间 
    /// </summary>
    public AttributeFloat YUNT
    {
        get { return _yunt; }
    }

    /// <summary>
    /// 移动速度
    /// </summary>
    public AttributeMoveSpd Speed
    {
        get { return _speed; }
    }

    /// <summary>
    /// 攻击是否有前摇
    /// </summary>
    public bool AttActionLock
    {
        get { return _attActionLock; }
    }

    /// <summary>
    /// 攻击速度
    /// </summary>
    public AttributeAttSpd AttSpeed
    {
        get { return _attSpeed; }
    }

    /// <summary>
    /// 获取 攻击距离
    /// </summary>
    public AttributeFloat AttRadius
    {
        get { return _attRadius; }
    }

    /// <summary>
    /// 获取 每秒回复
    /// </summary>
    public AttributeFloat ReHp
    {
        get { return _reHp; }
    }

    /// <summary>
    /// 获取 回蓝
    /// </summary>
    public AttributeFloat ReMp
    {
        get { return _reMp; }
    }
    
    /// <summary>
    /// 获取 任意伤害回血
    /// </summary>
    public AttributeFloat ReHp2
    {
        get { return _reHp2; }
    }


    /// <summary>
    /// 获取或设置 战士等级
    /// </summary>
    public int Level
    {
        get { return _level; }
        set { _level = value; }
    }

    /// <summary>
    /// 获取或设置 禁止行动
    /// </summary>
    public int CannotMove
    {
        get { return _cannotMove; }
        set { _cannotMove = value; }
    }

    /// <summary>
    /// 获取或设置 禁止攻击
    /// </summary>
    public int CannotAttack
    {
        get { return _cannotAttack; }
        set { _cannotAttack = value; }
    }

    /// <summary>
    /// 获取是否抗控
    /// </summary>
    public bool ResistControl
    {
        get { return _resistControl; }
    }

    /// <summary>
    /// 获取是否不能被击退
    /// </summary>
    public bool CannotBePush
    {
        get { return _cannotBePush; }

    }

    /// <summary>
    /// 获取或设置 免疫技能伤害
    /// </summary>
    public int ImmuneSkillAttack
    {
        get { return _immuneSkillAttack; }
        set { _immuneSkillAttack = value; }
    }

    /// <summary>
    /// 获取或设置 免疫一切伤害
    /// </summary>
    public int ImmuneAllAttack
    {
        get { return _immuneAllAttack; }
        set { _immuneAllAttack = value; }
    }

    /// <summary>
    /// The roll chance that BeHit checks before the flag-based immunities; see
    /// _immuneAllAttackRate.
    /// </summary>
    public float ImmuneAllAttackRate
    {
        get { return _immuneAllAttackRate; }
        set { _immuneAllAttackRate = value; }
    }

    /// <summary>
    /// 获取或设置 免疫物理伤害
    /// </summary>
    public int ImmuneNormalAttack
    {
        get { return _immuneNormalAttack; }
        set { _immuneNormalAttack = value; }
    }

    /// <summary>
    /// 出生点
    /// </summary>
    public Vector3 BornPlace
    {
        get { return _bornPlace; }
        set { _bornPlace = value; }
    }

    /// <summary>
    /// 战士图标
    /// </summary>
    public string Icon
    {
        get { return _icon; }
    }

    /// <summary>
    /// 射出源
    /// </summary>
    public Transform Outgoing
    {
        get { return _outgoing; }
    }

    /// <summary>
    /// 武器特效节点
    /// </summary>
    public Transform Weapon
    {
        get
        {
            // The key comes from FindAllFx, which records only transforms whose names start with
            // FX. When the model has no FXweapon node, the role's root GameObject transform is
            // used instead.
            if (_hangTrans.ContainsKey("FXweapon"))
            {
                return _hangTrans["FXweapon"];
            }
            return _gameView.transform;
        }
    }

    /// <summary>
    /// 获取弹道
    /// </summary>
    public int Ballistic
    {
        get { return _ballistic; }
        set { _ballistic = value; }
    }

    /// <summary>
    /// 战士大招
    /// </summary>
    public int ULT
    {
        get { return _ult; }
    }

    /// <summary>
    /// 需要受击表现
    /// (仅作为判断受击动作是否已经播放完毕的依据，如果播放完毕应立即设为false)
    /// /// </summary>
    public bool NeedBeHitAction
    {
        // Reading this consumes the flag. The first read after it is set returns true and clears
        // it; later reads return false until it is set again.
        get
        {
            if (_needBeHitAction) //需要受击表现
            {
                _needBeHitAction = false; //受击表现被获取，暂时立即设为否

                // A read that returns true also ends any body shake in progress. ClearBodyShake
                // puts the model back at its local origin, so the shake offset does not carry into
                // the hit action.
                if (_bodyShakeTime != 0.0f) //震动中
                {
                    ClearBodyShake(); 
                }

                return true;
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// 获取受击时间
    /// </summary>
    public float BodyShakeTime
    {
        get
        {
            return _bodyShakeTime;
        }
    }
    /// <summary>
    /// 清除震动状态
    /// </summary>
    public void ClearBodyShake()
    {
        _bodyShakeTime = 0.0f;
        // Resets the model's offset from its parent to zero, which undoes any displacement left by
        // a body shake.
        Model.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    public override bool FalseDie
    {
        get
        {
            return _falseDie;
        }
        set
        {
            // Every assignment, including setting the flag back to false, sends a clear_harm
            // status for this role.
            _falseDie = value;
            //清除debuff
            Status.ChangeStatus(new StatusVO("clear_harm", this));
        }
    }

    /// <summary>
    /// 获取 免疫技能伤害的概率
    /// </summary>
    /// <returns>免疫概率, 0~1f</returns>
    public float GetImmuneSkillPercent()
    {
        // Overlapping buffs do not stack here; the strongest one wins. For example, entries of 0.3
        // and 0.5 give 0.5. With no entries, or only negative ones, the result is 0.
        float maxPercent = 0f;
        foreach (float percent in _immuneSkillPercentDict.Values)
        {
            if (percent > maxPercent)
            {
                maxPercent = percent;
            }
        }
        return maxPercent;
    }

    /// <summary>
    /// 设置 免疫技能伤害的概率
    /// </summary>
    /// <param name="value">免疫概率</param>
    /// <param name="buff"></param>
    public void SetImmuneSkillPercent(float value, BUFFBase buff)
    {
        // Each buff owns exactly one entry, and a later call from the same buff overwrites it.
        // Passing 0 deletes the entry, which is how a buff withdraws its share.
        _immuneSkillPercentDict[buff] = value;
        if (_immuneSkillPercentDict[buff] == 0f)
        {
            _immuneSkillPercentDict.Remove(buff);
        }
    }

    /// <summary>
    /// 获取 免疫所有伤害的概率
    /// </summary>
    /// <returns>免疫概率</returns>
    public float GetImmunePercent()
    {
        // Takes the maximum over the buffs, as GetImmuneSkillPercent does. BeHit applies this
        // reduction to every damage type before any type-specific reduction.
        float maxPercent = 0f;
        foreach (float percent in _immunePercentDict.Values)
        {
            if (percent > maxPercent)
            {
                maxPercent = percent;
            }
        }
        return maxPercent;
    }

    /// <summary>
    /// 设置 免疫所有伤害的概率
    /// </summary>
    /// <param name="value">免疫概率</param>
    /// <param name="buff"></param>
    public void SetImmunePercent(float value, BUFFBase buff)
    {
        // Same ownership rule as SetImmuneSkillPercent: one entry per buff, and 0 removes it.
        _immunePercentDict[buff] = value;
        if (_immunePercentDict[buff] == 0f)
        {
            _immunePercentDict.Remove(buff);
        }
    }

    /// <summary>
    /// 获取 免疫技能伤害/物理攻击的概率
    /// </summary>
    /// <returns>免疫概率</returns>
    public float GetImmuneAttackPercent()
    {
        // Takes the maximum over the buffs, as the other two getters do. BeHit applies this
        // reduction only to NORMAL damage.
        float maxPercent = 0f;
        foreach (float percent in _immuneAttackPercentDict.Values)
        {
            if (percent > maxPercent)
            {
                maxPercent = percent;
            }
        }
        return maxPercent;
    }

    /// <summary>
    /// 设置 免疫技能伤害/物理攻击的概率
    /// </summary>
    /// <param name="value">概率</param>
    public void SetImmuneAttackPercent(float value, BUFFBase buff)
    {
        // Same ownership rule as the other setters: one entry per buff, and 0 removes it.
        _immuneAttackPercentDict[buff] = value;
        if (_immuneAttackPercentDict[buff] == 0f)
        {
            _immuneAttackPercentDict.Remove(buff);
        }
    }

    /// <summary>
    /// 禁止放技能
    /// </summary>
    public int CannotSkill
    {
        get { return _cannotSkill; }
        set
        {
            // Only zero allows casting in CanSkill. Every assignment is logged, including a reset
            // to 0.
            _cannotSkill = value;

            Debug.Log("Cannot Skill " + value);

        }
    }

    /// <summary>
    /// Dispose kills whatever skill is stored here and then sets it to null.
    /// </summary>
    public SkillBase LastSkill
    {
        get { return _lastSkill; }
        set { _lastSkill = value; }
    }

    /// <summary>
    /// 角色的CharacterController
    /// </summary>
    public CharacterController CharController
    {
        get { return _charController; }
    }

    /// <summary>
    /// Equals the length of the model's attack_point array, which InitializeModelInfo sets. The
    /// default is one point at 0.5.
    /// </summary>
    public int AttackPointCount
    {
        get
        {
            return _attackPointCount;
        }
    }

    /// <summary>
    /// No bounds check is made; the index must lie in 0 to AttackPointCount - 1.
    /// </summary>
    public float GetAttackPoint(int index)
    {
        return _attackPoints[index];
    }

    /// <summary>
    /// 最后一次技能释放时间
    /// </summary>
    public List<float> LastActSkillCD
    {
        get
        {
            return _lastActSkill;
        }
    }

    /// <summary>
    /// 后重设技能公共CD
    /// 单人本重设技能的CD
    /// </summary>
    public void ResetSkillPublicCD()
    {
        // Stamping the current time starts the shared public cooldown that NotInCD checks for
        // active skills.
        _lastSkillTime = Time.time;
    }
    public void ResetSkillPublicCDToZero()
    {
        // With the stamp at 0, the public cooldown counts as passed as soon as Time.time exceeds
        // _skillPublicCd.
        _lastSkillTime = 0;
    }

    /// <summary>
    /// 可释放技能列表
    /// </summary>
    public List<int> ActiveSkillIds
    {
        get { return _activeSkillIds; }
    }
    /// <summary>
    /// 不可释放技能对象列表
    /// </summary>
    public List<SkillBase> InactiveSkill
    {
        get { return _inactiveSkill; }
    }

    /// <summary>
    /// 光环技能
    /// </summary>
    public List<SkillBase> HaloSkill
    {
        get { return _haloSkill; }
    }

    /// <summary>
    /// 是否可以普通攻击
    /// </summary>
    /// <returns>是否可以普通攻击</returns>
    public virtual bool CanNormalAttack(ObjectBase target)
    {
        // The target is not consulted; only the attack lock counter decides. Any nonzero value
        // blocks the attack.
        return _cannotAttack == 0;
    }

    /// <summary>
    /// 普通攻击
    /// </summary>
    public virtual void NormalAttack(ObjectBase target)
    {
        // Listeners hear about the attack before the sound plays and before any damage is
        // resolved.
        if (AttackPreFunc != null)
        {
            AttackPreFunc(this, target, 0f, AttackSpecial.NORMAL);
        }
        if (_attackSound != null)
        {
            SoundManager.GetInstance().PlaySound(_attackSound);
        }

        // With no projectile configured, the hit lands at once. Otherwise a moving effect is
        // spawned, and Hit runs through its object overload when the effect arrives.
        if (_ballistic == EffectPiecer.NoneEffectId)
        {
            Hit(target);
        }
        else
        {
            EffectShowBase eff;
            if (_outgoing != null)
            {
                eff = EffectManager.CreateEffect(_ballistic, target, _outgoing.position, null, -2f);
            }
            else
            {
                // With no source mount point, the projectile starts at half the role's height
                // above its root; for a height of 2 that is 1 unit up.
                eff = EffectManager.CreateEffect(_ballistic, target, GameView.transform.position + new Vector3(0, Height.Value / 2, 0), null, -2f);
            }
            (eff as MovingEffect)._arriveFun += Hit;
        }

    }

    public EffectShowBase DashEffect
    {
        get { return _dashEffect; }
    }

    public EffectShowBase RunEffect
    {
        get { return _runEffect; }
    }

    public EffectShowBase SwordLight
    {
        get { return _swordLight; }
    }

    /// <summary>
    /// 命中
    /// </summary>
    public void Hit(object obj)
    {
        // This overload matches the arrival callback that NormalAttack subscribes. The as cast
        // turns any argument that is not an ObjectBase into null.
        Hit(obj as ObjectBase);
    }

    /// <summary>
    /// 命中
    /// </summary>
    public virtual void Hit(ObjectBase target)
    {
        // Resolves one hit in a fixed order: own crit roll, passive crit rolls, stun roll,
        // counter-skill thumps, then the target's dodge roll. Later stages can override the
        // outcome chosen before them, and the final outcome picks which BeNormalDamage form is
        // called.
        float daHit = 0f;

        AttackSpecial attackSpecial = AttackSpecial.NORMAL;
        RoleBase t = target as RoleBase;

        //暴击  
        float r = UnityEngine.Random.value;
        // _dar is a probability against Random.value. For example, 0.25 means a crit when r <
        // 0.25, and daHit then becomes the crit multiplier _da.
        if (r < _dar.Value)
        {
            attackSpecial = AttackSpecial.CRITICAL;
            daHit = _da.Value;
        }

        //被动技能导致的暴击
        foreach (SkillDA da in _skillDAs)
        {
            // A passive is rolled only when its multiplier beats the current one, so a weaker
            // passive never replaces a stronger crit. With a current 1.5, a passive with _da 2 and
            // _dar 0.3 is rolled, while one with _da 1.2 is skipped.
            if (daHit < da._da)
            {
                r = UnityEngine.Random.value;
                if (r < da._dar)
                {
                    attackSpecial = AttackSpecial.CRITICAL;
                    daHit = da._da;
                }
            }
        }


        //震飞
        if (attackSpecial == AttackSpecial.NORMAL && t != null
            && t.ImmuneSkillAttack == 0
            && t.ImmuneAllAttack == 0)
        {
            // Rolled only when no crit happened and the target is a RoleBase that is not immune to
            // skill or all damage. On success it sends a yuns status carrying _yunt's value to the
            // target.
            r = UnityEngine.Random.value;
            if (r < _yunr.Value)
            {
                attackSpecial = AttackSpecial.THUMP;
                Status.ChangeStatus(new StatusVO("yuns", this, new BuffVO(_yunt.Value), t));
            }
        }

        //反伤技能导致的震飞
        int maxThump = 0;
        foreach (SkillBase skill in _attackBackSkill)
        {
            // Every counter skill reports its statuses for this hit. Entries of type thump are
            // collected instead of applied; all other entries take effect immediately.
            ArrayList statusList = skill.AttackBack(t);
            foreach (StatusVO status in statusList)
            {
                switch (status.Type)
                {
                    case "thump":
                        // Only the largest thump Num is kept, and it forces THUMP even over a
                        // crit. For thumps of 3 then 5, maxThump ends at 5.
                        if (status.Num > maxThump)
                        {
                            attackSpecial = AttackSpecial.THUMP;
                            maxThump = (int)status.Num;
                        }
                        break;
                    default:
                        Status.ChangeStatus(status);
                        break;
                }
            }

        }

        //闪避
        if (attackSpecial == AttackSpecial.NORMAL && t != null)
        {
            // The dodge roll happens only while the outcome is still NORMAL, so crits, stuns and
            // thumps cannot be dodged.
            r = UnityEngine.Random.value;
            if (r < t.DOD.Value)
            {
                attackSpecial = AttackSpecial.DODGE;
            }
        }

        // No hit effect is shown on a dodge. The effect is placed at half the target's height
        // above its root.
        if (attackSpecial != AttackSpecial.DODGE && _hitEffect != EffectPiecer.NoneEffectId)
        {
            EffectManager.CreateEffect(_hitEffect, target, target.GameView.transform.position + new Vector3(0, target.Height.Value / 2, 0));
        }


        int damage = 0;
        // A crit passes the winning multiplier, and a thump passes the largest thump value. NORMAL
        // and DODGE both use the default form.
        if (attackSpecial == AttackSpecial.CRITICAL)
        {
            damage = target.BeNormalDamage(this, AttackSpecial.CRITICAL, daHit);
        }
        else if (attackSpecial == AttackSpecial.THUMP)
        {
            damage = target.BeNormalDamage(this, AttackSpecial.THUMP, maxThump);
        }
        else
        {
            damage = target.BeNormalDamage(this, attackSpecial);
        }
        // Receives whatever BeNormalDamage returned, after the target's immunity and clamping
        // rules.
        if (AttackFunc != null)
        {
            AttackFunc(this, target, damage, attackSpecial);
        }
    }

    /// <summary>
    /// 是否能释放该技能
    /// </summary>
    /// <param name="skillId">技能Id</param>
    /// <param name="target">目标对象</param>
    /// <param name="position">坐标</param> 
    /// <returns>能否释放技能{可以,技能禁止,角色禁止,技能不足,技能CD,目标错误}</returns>
    public virtual int CanSkill(int skillId, ObjectBase target, Vector3 position)
    {
        // Checks run in order: the casting lock first, then the cooldown, then SkillManager.Judge.
        // Judge receives a zero vector, not the position argument. NotInCD throws for a skill this
        // role does not own.
        if (_cannotSkill == 0)
        {
            if (NotInCD(skillId))
            {
                return SkillManager.Judge(skillId, this, target as RoleBase, new Vector3());
            }
            return SkillManager.IN_CD;
        }
        else
        {
            return SkillManager.CAN_NOT_SKILL;
        }
    }

    /// <summary>
    /// 是否在CD中
    /// </summary>
    /// <param name="skillId"></param>
    public bool NotInCD(int skillId)
    {
        // Returns true only when the skill's own cooldown has expired and, for active skills, the
        // public cooldown has expired too. For example, with cd 5 and a last use at 10, Time.time
        // 15.1 gives true and 15 gives false, because the comparison is strict. An unknown ID
        // throws instead of returning false.
        int index = _skillIds.IndexOf(skillId);
        if (index < 0)
        {
            throw new Exception(string.Format("技能 {0} 不属于 {1}", skillId, GameView.name));
        }
        return _lastActSkill[index] + GameConfig.skills[skillId].cd < Time.time
            && (_activeSkillIds.IndexOf(skillId) == -1 || _lastSkillTime + _skillPublicCd < Time.time);
    }

    /// <summary>
    /// 是否在CD中(不图标用的同名列表)
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public bool NotInCDNotShow(int skillId)
    {
        // Same per-skill check against the hidden list, but with no public cooldown term.
        int index = _skillIdsNotShow.IndexOf(skillId);
        if (index < 0)
        {
            throw new Exception(string.Format("技能 {0} 不属于 {1}", skillId, GameView.name));
        }
        return _lastActSkillNotShow[index] + GameConfig.skills[skillId].cd < Time.time;
    }

    /// <summary>
    /// 攻击到对象了吗
    /// </summary>
    public bool InAttackRange(ObjectBase obj)
    {
        // Compares flat distance with attack range plus both radii. For example, range 0.3 with
        // radii 0.5 and 0.5 reaches anything within 1.3 units.
        return VectorUtils.Distance2D(_gameView.transform.position, obj.GameView.transform.position) <= _attRadius.Value + Radius.Value + obj.Radius.Value;
    }

    /// <summary>
    /// 角色释放技能
    /// </summary>
    /// <param name="skillId">技能Id</param>
    /// <param name="target">目标</param>
    /// <param name="position">坐标</param>
    /// <returns></returns>
    public virtual SkillBase Skill(int skillId, ObjectBase target, Vector3 position = new Vector3(), bool InCD = true)
    {
        // An ID this role does not own logs a warning and returns null, with nothing stamped or
        // released.
        int index = _skillIds.IndexOf(skillId);
        if (index < 0)
        {
            Debug.LogWarning("I don't have skill " + skillId);
            return null;
        }
        // When InCD is true, both the per-skill time and the public-cooldown time get the same
        // stamp. Any skill cast through here therefore restarts the public cooldown for the active
        // skills.
        if (InCD)
        {
            _lastSkillTime = Time.time;
            _lastActSkill[index] = _lastSkillTime;
        }

        ((ControlerManager.GetControler("FlutterWord")) as FlutterWordController).ShowSkillId(this, skillId);

        if (SkillFunc != null)
        {
            SkillFunc(this, skillId);
        }

        // Returns the instance that SkillManager.Release creates. As in CanSkill, a zero vector is
        // passed rather than position.
        SkillBase skill = SkillManager.Release(skillId, this, target as RoleBase, new Vector3());

        return skill;
    }

    /// <summary>
    /// 角色释放技能（非图标）
    /// </summary>
    /// <param name="skillId">技能Id</param>
    /// <param name="target">目标</param>
    /// <param name="position">坐标</param>
    /// <returns></returns>
    public virtual SkillBase SkillNotShow(int skillId, ObjectBase target, Vector3 position, bool InCD = true)
    {
        // Uses only the hidden list and its own time list. The public cooldown is not stamped.
        // Every path returns null.
        int index = _skillIdsNotShow.IndexOf(skillId);
        if (index < 0)
        {
            Debug.LogWarning("I don't have skill " + skillId);
            return null;
        }
        if (InCD)
        {
            _lastActSkillNotShow[index] = Time.time;
        }

        ((ControlerManager.GetControler("FlutterWord")) as FlutterWordController).ShowSkillId(this, skillId);

        return null;
    }



    /// <summary>
    /// 受到普通伤害
    /// </summary>
    /// <param name="attacker">攻击者</param>
    /// <param name="attackSpecial">普通,暴击,震飞,闪避</param>
    /// <param name="atkSpValue"></param>
    /// <returns>最后一次受到的伤害值</returns>
    public override int BeNormalDamage(RoleBase attacker, AttackSpecial attackSpecial = AttackSpecial.NORMAL, float atkSpValue = 0)
    {
        // Twenty percent of attack always gets through, and the other eighty percent is reduced by
        // four times the armor, floored at 0. For attack 100 and armor 10: 20 + (80 - 40) = 60.
        // With armor 25 the result is 20 + 0 = 20.
        float damageValue = attacker.Attack.Value * 0.2f + Math.Max(0, attacker.Attack.Value * 0.8f - 4 * Armor.Value);
        // Random spread from 0 up to ten percent of the attacker's attack, so 0 to 10 for attack
        // 100.
        float random = UnityEngine.Random.value * attacker.Attack.Value * 0.1f;
        switch (attackSpecial)
        {
            case AttackSpecial.NORMAL:
                {
                    damageValue += attacker.HolyAttack.Value + random;
                }
                break;
            case AttackSpecial.CRITICAL:
                {
                    // The multiplier is 1 plus the attacker's crit value minus the defender's DAD,
                    // floored at 1. For a base of 60, a crit of 1.5 and DAD 0.5, the crit part is
                    // 60 × 2 = 120, before holy and random are added.
                    damageValue = damageValue * (1f + Math.Max(0, atkSpValue - DAD.Value)) + attacker.HolyAttack.Value + random;
                }
                break;
            case AttackSpecial.THUMP:
                {
                    // Adds the thump value as a flat amount on top of the base, holy and random
                    // parts.
                    damageValue = damageValue + attacker.HolyAttack.Value + atkSpValue + random;
                }
                break;
            case AttackSpecial.DODGE:
                // A dodge carries no damage into RealNormalAttack or BeHit.
                damageValue = 0f;
                break;
            default:
                damageValue += attacker.HolyAttack.Value + random;
                break;
        }

        // Called with the value computed above, before any immunity reduction in BeHit.
        RealNormalAttack(attacker, damageValue, attackSpecial);

        return BeHit(attacker, DamageType.NORMAL, damageValue, attackSpecial);
    }

    /// <summary>
    /// 受到伤害
    /// </summary>
    /// <param name="attacker">攻击者</param>
    /// <param name="damageType">伤害类型{物理, 魔法}</param>
    /// <param name="damage">伤害</param>
    /// <param name="attackSpecial">RoleBase.AttackSpecial</param>
    /// <param name="skill">该技能</param>
    /// <returns>最后一次受到的伤害值</returns>
    public override int BeHit(RoleBase attacker, DamageType damageType, float damage, AttackSpecial attackSpecial = AttackSpecial.NORMAL, SkillBase skill = null)
    {
        // Inactive roles take nothing, and BeHitPreFunc is not raised for them.
        if (!_active)
        {
            return 0;
        }

        int realDamage = 0;

        //回调受击概率事件
        if (BeHitPreFunc != null)
        {
            // A result of 0 stops the hit. Any other result only lets the hit continue, because
            // realDamage is recomputed from damage below. With several subscribers, the delegate
            // returns the last one's value.
            realDamage = (int)BeHitPreFunc(attacker, this, damageType, damage, attackSpecial);
            if (realDamage == 0)
            {
                return realDamage;
            }
        }

        // The random full block is checked before the flag-based immunities, and it shows the same
        // IMMUNEALL text.
        if (_immuneAllAttackRate > 0f && UnityEngine.Random.value < _immuneAllAttackRate)
        {
            _flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.IMMUNEALL, 0);
            return 0;
        }

        //免疫一切伤害
        if (_immuneAllAttack > 0)
        {
            // Any positive counter blocks every damage type.
            _flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.IMMUNEALL, 0);
            return 0;
        }
        //免疫技能伤害
        if (_immuneSkillAttack > 0 && damageType == DamageType.MAGIC && !skill.IgnoreImmuneSkillAttack)
        {
            // skill is dereferenced in this check, so magic hits on a role with this immunity need
            // a non-null skill.
            _flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.IMMUNESKILL, 0);
            return 0;
        }
        //免疫物理伤害
        if (_immuneNormalAttack > 0 && damageType == DamageType.NORMAL)
        {
            _flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.IMMUNENORMAL, 0);
            return 0;
        }
        // The reductions chain, with truncation to int at each step. For example, 200 with 0.25
        // all-immunity gives 150, and a further 0.2 magic immunity gives 120.
        realDamage = (int)(damage * (1f - GetImmunePercent()));
        if (damageType == DamageType.MAGIC)
        {
            realDamage = (int)(realDamage * (1f - GetImmuneSkillPercent()));
        }
        else if (damageType == DamageType.NORMAL)
        {
            realDamage = (int)(realDamage * (1f - GetImmuneAttackPercent()));
        }
        // Any damage that passes the immunity checks is at least 1, even from an input of 0. It is
        // capped at eight times the attacker's attack, so 800 for attack 100.
        realDamage = Math.Max(realDamage, 1);
        realDamage = Math.Min(realDamage, attacker.Attack.Value * 8);
        return base.BeHit(attacker, damageType, realDamage, attackSpecial, skill);
    }

    /// <summary>
    /// 受到治疗
    /// </summary>
    /// <param name="attacker">攻击者</param>
    /// <param name="damageType">伤害类型</param>
    /// <param name="damage">伤害</param>
    /// <returns>血量恢复之后生命值</returns>
    public override int BeHeal(RoleBase attacker, DamageType damageType, float damage, AttackSpecial attackSpecial = AttackSpecial.NORMAL)
    {
        // Healing passes through to the base class unchanged.
        return base.BeHeal(attacker, damageType, damage, attackSpecial);
    }

    /// <summary>
    /// 死亡
    /// </summary>
    public override void Die()
    {
        _bloodBar.Destroy();

        // The loop ends only if each KillBuff call shrinks _buffs, so a buff must remove itself,
        // for example through RemoveBuff, when it is killed.
        while (_buffs.Count > 0)
        {
            BUFFBase buff = Buffs[0];
            buff.KillBuff();
        }
        _runEffect.EffPart.SetNoNewParticle(false);
        _shadow.Destroy();
        base.Die();
    }

    /// <summary>
    /// 释放内存
    /// </summary>
    public override void Dispose()
    {
        // Same drain loop as Die, so it has the same requirement that a killed buff leaves _buffs.
        while (_buffs.Count > 0)
        {
            BUFFBase buff = Buffs[0];
            buff.KillBuff();
        }

        if (_lastSkill != null)
        {
            // The true argument is passed to every KillSkill call during teardown, here and for
            // the passive and halo lists below.
            _lastSkill.KillSkill(true);
            _lastSkill = null;
        }

        foreach (SkillBase skill in _inactiveSkill)
        {
            skill.KillSkill(true);
        }
        _inactiveSkill.Clear();

        foreach (SkillBase skill in _haloSkill)
        {
            skill.KillSkill(true);
        }
        _haloSkill.Clear();

        // Drops the MP listeners so later Mp assignments notify no one.
        _mpEvent = null;
        base.Dispose();
    }
    /// <summary>
    /// 添加buff
    /// </summary>
    /// <param name="buff">buff</param>
    public virtual void AddBuff(BUFFBase buff)
    {
        // No duplicate check is made; adding the same buff twice lists it twice.
        _buffs.Add(buff);
    }

    /// <summary>
    /// 移除buff
    /// </summary>
    /// <param name="buff">buff</param>
    public virtual void RemoveBuff(BUFFBase buff)
    {
        // Removes only the first occurrence.
        _buffs.Remove(buff);
    }

    /// <summary>
    /// 挂载点对应列表
    /// </summary>
    public Dictionary<string, Transform> HangTrans
    {
        get { return _hangTrans; }
    }

    /// <summary>
    /// Returns the first buff whose status matches according to StatusVO.Equal, or null when none
    /// matches.
    /// </summary>
    public BUFFBase GetBuff(StatusVO status)
    {
        foreach (BUFFBase buff in _buffs)
        {
            if (status.Equal(buff.GetStatus()))
            {
                return buff;
            }
        }
        return null;
    }

    public void PrintAllBuff()
    {
        Debug.Log("+++++++++++++++++++++++++");
        foreach (BUFFBase b in _buffs)
        {
            Debug.Log(b.GetStatus().ToString());
        }
        Debug.Log("+++++++++++++++++++++++++");
    }
    #endregion

    #region 私有方法
    /// <summary>
    /// 实例化被动技能和反击技能
    /// </summary>
    protected void InitializeInactiveSkill()
    {
        // Scans the shown and hidden skills together. Skills that are neither active nor passivity
        // and whose type is not 7 are released now and kept. Those with HasAttackBack also feed
        // the counter loop in Hit. Type 7 is left to InitializeHaloSkill.
        List<int> allSkillIds = new List<int>(_skillIds);
        allSkillIds.AddRange(_skillIdsNotShow);
        foreach (int skillId in allSkillIds)
        {
            if (GameConfig.skills[skillId].active == false)
            {
                if (GameConfig.skills[skillId].passivity == false)
                {
                    if (GameConfig.skills[skillId].type != 7)
                    {
                        SkillBase skill = SkillManager.Release(skillId, this);
                        _inactiveSkill.Add(skill);
                        if (skill.HasAttackBack)
                        {
                            _attackBackSkill.Add(skill);
                        }
                        continue;
                    }
                }
            }
            // Reached only by skills the branch above did not handle, because that branch ends
            // with continue. The test is on thousand-blocks: 5301002 / 1000 = 5301 releases
            // 5402000, and 2005301002 is tested as 5301002 after the offset and releases
            // 2005402000.
            if (skillId / 1000 == 5301 || (skillId - 2000000000) / 1000 == 5301)
            {
                int attackBackId = skillId > 2000000000 ? 2005402000 : 5402000;
                SkillBase skill = SkillManager.Release(attackBackId, this);
                _inactiveSkill.Add(skill);
            }
        }
    }

    /// <summary>
    /// 实例化光环技能
    /// </summary>
    public void InitializeHaloSkill()
    {
        // Each call adds fresh instances without checking existing ones, so it pairs with
        // KillHaloSkill. Halo skills with HasAttackBack also join the counter list.
        List<int> allSkillIds = new List<int>(_skillIds);
        allSkillIds.AddRange(_skillIdsNotShow);
        foreach (int skillId in allSkillIds)
        {
            if (GameConfig.skills[skillId].type == 7)
            {
                if (GameConfig.skills[skillId].active == false)
                {
                    if (GameConfig.skills[skillId].passivity == false)
                    {
                        SkillBase skill = SkillManager.Release(skillId, this);
                        _haloSkill.Add(skill);
                        if (skill.HasAttackBack)
                        {
                            _attackBackSkill.Add(skill);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Also takes each halo skill out of the counter list, so Hit no longer asks it for thumps.
    /// </summary>
    public void KillHaloSkill()
    {
        foreach (SkillBase skill in _haloSkill)
        {
            skill.KillSkill(true);
            _attackBackSkill.Remove(skill);
        }
        _haloSkill.Clear();
    }

    public virtual void BackToBaseModel()
    {
        // _modelName holds the base model, so this undoes any ChangeModel call.
        ChangeModel(_modelName);
    }

    public virtual void ChangeModel(string modelName)
    {
        // A dead role may only switch back to its base model; any other change is ignored.
        if (isDead && modelName != _modelName)
        {
            return;
        }

        SetModel(modelName);

        // Bars are repositioned because the new model's size can differ.
        if (_bloodBar != null)
        {
            _bloodBar.ResetPosition();
        }
        if (_keepEffectBar != null && !_keepEffectBar.Destroyed)
        {
            _keepEffectBar.ResetPosition();
        }
    }

    protected override void SetModel(string modelName)
    {
        base.SetModel(modelName);
        // Runs after the base call so that attack points, hang points and effects are read from
        // the new model.
        InitializeModelInfo(modelName);
    }

    public override void ResetSize()
    {
        // Keeps the controller in step with the new size. The sword light is scaled by current
        // height over base height, for example 2.4 / 1.6 = 1.5.
        base.ResetSize();
        if (_charController != null)
        {
            _charController.center = new Vector3(0, Height.Value / 2, 0);
            _charController.height = Height.Value;
            _charController.radius = Radius.Value;
        }
        if (_swordLight != null)
        {
            _swordLight.Enlarge = Height.Value / Height.Base;
        }
    }

    /// <summary>
    /// 初始化一些数据
    /// </summary>
    protected void InitializeBase()
    {
        // Needs _skillIds and _skillIdsNotShow filled first, and should run once, since each call
        // appends more time entries.
        _hp.Value = _hpMax.Value;

        for (int i = 0; i < _skillIds.Count; i++)
        {
            // A last use of -100000 puts every skill off cooldown from the start, because -100000
            // + cd is below Time.time for any cd under 100000.
            _lastActSkill.Add(-100000);
            if (GameConfig.skills[_skillIds[i]].active == true) //可释放技能
            {
                _activeSkillIds.Add(_skillIds[i]);
                // Every active skill of type 71 subscribes SkillType71.DieAct to this role's
                // DieFunc.
                if (GameConfig.skills[_skillIds[i]].type == 71) //死亡对象为target类型的技能
                {
                    DieFunc += SkillType71.DieAct;
                }
            }
        }

        for (int j = 0; j < _skillIdsNotShow.Count; j++)
        {
            // Keeps _lastActSkillNotShow the same length as _skillIdsNotShow, which NotInCDNotShow
            // and SkillNotShow index.
            _lastActSkillNotShow.Add(-100000);
        }
    }

    /// <summary>
    /// 初始化模型数据
    /// </summary>
    protected override _unit_of_art_roles InitializeModelInfo(string modelName)
    {
        _unit_of_art_roles model = base.InitializeModelInfo(modelName);
        // The model's array replaces the default single point, and the count follows its length.
        _attackPoints = model.attack_point;
        _attackPointCount = _attackPoints.Length;
        StepRange.Base = model.step;
        DashStepRange.Base = model.dash_step;

        //挂载点
        _hangTrans = new Dictionary<string, Transform>();
        // A new dictionary is built for each model, so hang points from a previous model do not
        // survive.
        FindAllFx(_model.transform, _hangTrans);

        _ballistic = model.ballistic;
        _hitEffect = model.hit_effect;
        // A sword light ID of 0 means none. Otherwise the effect is created hidden and removed
        // from EffectManager._effects, so the role, not the manager's list, holds it.
        if (model.sword_light != 0)
        {
            EffectShowBase eff = EffectManager.CreateEffect(model.sword_light, this);
            _swordLight = eff;
            _swordLight.EffPart.ParticleObject.SetActive(false);
            EffectManager._effects.Remove(eff);
        }
        else
        {
            _swordLight = null;
        }

        // An empty name means no projectile source, and NormalAttack then falls back to half the
        // role's height.
        if (model.outgoing == string.Empty)
        {
            _outgoing = null;
        }
        else
        {
            try
            {
                // If the named mount point does not exist, the exception is swallowed and
                // _outgoing is cleared.
                _outgoing = HangTrans[model.outgoing];
            }
            catch { _outgoing = null; }
        }

        return model;
    }

    protected void FindAllFx(Transform tran, Dictionary<string, Transform> hangTrans)
    {
        // Walks the whole subtree depth-first, including the root. When two nodes share a name,
        // the one visited later overwrites the earlier entry.
        if (tran.name.StartsWith("FX"))
        {
            hangTrans[tran.name] = tran;
        }
        int n = tran.childCount;
        for (int i = 0; i < n; ++i)
        {
            FindAllFx(tran.GetChild(i), hangTrans);
        }
    }

    /// <summary>
    /// 初始化游戏对象
    /// </summary>
    protected override void InitializeGameObject(string modelName)
    {
        base.InitializeGameObject(modelName);

        // The controller is sized from Height and Radius, with its center raised by half the
        // height so it sits on the ground.
        _charController = _gameView.AddComponent<CharacterController>();
        _charController.center = new Vector3(0, Height.Value / 2, 0);
        _charController.height = Height.Value;
        _charController.radius = Radius.Value;
        _charController.enabled = true;

        // Runs after the controller is added, using the same height and radius values.
        SetNavMesh();

        // The dash effect is started and then disabled, ready to be switched on later.
        _dashEffect = new FixedRoleEffect(this, 0f, "Effect/5028", FixedRolePosition.UNDER_FOOT);
        _dashEffect.Start();
        _dashEffect.Enable = false;

        _runEffect = new FixedRoleEffect(this, 0f, "Effect/5015", FixedRolePosition.UNDER_FOOT);
        _runEffect.Start();
        // Goes through the property so that the particle emission rates are set to 0 as well.
        RunEffectActing = false;

        //默认不显示
        Model.SetActive(false);
        // The model stays hidden, with its animation disabled, until other code shows it.
        Model.animation.enabled = false;
    }



    protected virtual void SetNavMesh()
    {
        // A role with zero base speed gets a NavMeshObstacle, except a SummonRole in an
        // ExpeditionBattleScene.
        if (Speed.Base == 0)
        {
            if (!(this is SummonRole) || !(MyScene.GetInstance().NowBattleScene is ExpeditionBattleScene))
			{
				NavMeshObstacle obs = _gameView.AddComponent<NavMeshObstacle>();
                obs.radius = Radius.Value;
                obs.height = Height.Value;
			}
        }

        // Every role gets an agent, whatever its speed, but it starts disabled. Its radius is
        // seventy percent of the role's, so 0.35 for a radius of 0.5.
        _navMeshAgent = _gameView.AddComponent<NavMeshAgent>();
        _navMeshAgent.height = Height.Value;
        _navMeshAgent.radius = Radius.Value*0.7f;
        _navMeshAgent.angularSpeed = 1000f;
        _navMeshAgent.speed = Speed.Value;
        // Maximum acceleration and a high angular speed make the agent reach full speed and turn
        // almost at once.
        _navMeshAgent.acceleration = float.MaxValue;
        _navMeshAgent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;
        _navMeshAgent.enabled = false;
    }



    /// <summary>
    /// 变速
    /// </summary>
    /// <param name="speed"></param>
    public virtual void ChangeSpeed(float speed)
    {
        // Any exception from either effect is swallowed, so a speed change never fails because the
        // effects are missing.
        try
        {
            _runEffect.EffPart.SetSpeed(speed);
            _dashEffect.EffPart.SetSpeed(speed);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// 奔跑特效开关
    /// </summary>
    public bool RunEffectActing
    {
        get
        {
            return _running;
        }
        set
        {
            // The flag is stored even when the particle list is missing. In that case the emission
            // rates are left as they are.
            _running = value;
            //对象初始化失败时_psList可能为空
            if (_runEffect.EffPart._psList == null) return;

            if (value)
            {
                foreach(var it in _runEffect.EffPart._psList)
                {
                    // On sets each particle system's emission rate to 3.88; off sets it to 0.
                    it.emissionRate = 3.88f;
                }
            }
            else
            {
                foreach (var it in _runEffect.EffPart._psList)
                {
                    it.emissionRate = 0;
                }
            }
        }
    }
    #endregion
}
