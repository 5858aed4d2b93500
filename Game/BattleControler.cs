/*
 * Defines the pending player input (BattleOrder) and the base controller for battle windows. The
 * controller keeps one BattleOrder that the UI setters fill in. GetBattleOrder hands out a copy of
 * it and can reset it, so each input is used once. Init picks a battle type from the current
 * scene; the type sets the auto-skill flag, the auto battle state, and which of three per-type
 * speed slots BattleAccelIdx uses. Most other methods forward to the BattleWin component, so they
 * need Init to have run first.
 */
using UnityEngine;
using System.Collections;
public class BattleOrder
{
    public int skillId;
    public bool normalAttack;
    public Vector2 joystickDirection;
    public bool inJoystick;
    public int swapId;

    public BattleOrder(int _skillId, bool _normalAttack, Vector2 _joystickDirection, bool _inJoystick, int _swapId)
    {
        skillId = _skillId;
        normalAttack = _normalAttack;
        joystickDirection = _joystickDirection;
        inJoystick = _inJoystick;
        swapId = _swapId;
    }

    /// <summary>
    /// Returns a new instance with the same values; Vector2 is a struct, so the direction is copied
    /// too.
    /// </summary>
    public BattleOrder Clone()
    {
        return new BattleOrder(skillId, normalAttack, joystickDirection, inJoystick, swapId);
    }
}

public class BattleControler : ControllerBase
{
    public const float rolecd = 12f;
    protected bool _autoBattleOn;
    protected int _battleType;
    /// <summary>
    /// When true, SetBattleAccel forces the battle speed to zero instead of applying the window's
    /// speed.
    /// </summary>
    bool _stop = false;
    ArrayList playerSkill;
    Camera _camera;
    protected BattleWin _bw;
    protected BattleOrder _battleOrder;
    /// <summary>
    /// One saved speed index for each battle type 0, 1 and 2, read and written through
    /// BattleAccelIdx by _battleType.
    /// </summary>
    protected int[] _battleAccelIdx = new int[3];

    public BattleControler()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[]{
            "Windows/BattleWin.prefab",
        };
    }
    public BattleWin BWMono
    {
        get
        {
            return _bw;
        }
    }
    public override bool Create()
    {
        _stop = false;
        return base.Create();
    }
    protected override void Init()
    {
        // The order is created before base.Init, so it exists even for the subclasses that return
        // early just below.
        _battleOrder = new BattleOrder(0, false, new Vector2(), false, 0);
        base.Init();
        // These two subclasses attach their own window component in their Init after this returns,
        // so no BattleWin is added here for them.
        if (this is AsynchPvpBattleController || this is ExpeditionBattleController)
        {
            return;
        }
        _bw = _mono_object.AddComponent<BattleWin>();
        NormalBattleScene scene = MyScene.GetInstance().NowBattleScene;
        // Campaign scenes turn auto skill and auto battle off and use type 2. Infinite scenes turn
        // auto skill on but auto battle off and use type 1. Any other scene uses type 0 and turns
        // auto battle on only when AutoSkill is already set and IsComplex returns false.
        if (scene is CampaignLevelBattleScene || scene is CampaignInfiniteBattleScene)
        {
            GameData.BATTLE_DATA.AutoSkill = false;
            SetAutoBattle(false);
            _battleType = 2;
        }
        else if (scene is InfiniteBattleScene)
        {
            GameData.BATTLE_DATA.AutoSkill = true;
            SetAutoBattle(false);
            _battleType = 1;
        }
        else
        {
            _battleType = 0;
            if (GameData.BATTLE_DATA.AutoSkill && !GameUtils.IsComplex())
            {
                SetAutoBattle(true);
            }
        }
        SetBattleAccel(_bw.BattleAccelerate);
    }
    public BattleOrder GetBattleOrder(bool clearOrder = true)
    {
        // Recreated on demand if it is missing, so callers always get an order.
        if (_battleOrder == null)
        {
            _battleOrder = new BattleOrder(0, false, new Vector2(), false, 0);
        }
        // A copy is returned, so the setters below do not change the value the caller holds.
        BattleOrder order = _battleOrder.Clone();
        // Resets the skill, normal attack, direction and swap id, but not inJoystick; that value
        // stays as last set until SetBattleOrderInJoystick changes it.
        if (clearOrder)
        {
            SetBattleOrderSkillId(0);
            SetBattleOrderNormalAttack(false);
            SetBattleOrderJoystickDirection(new Vector2());
            SetBattleOrderSwap(0);
        }
        return order;
    }
    public void SetBattleOrderSwap(int id)
    {
        _battleOrder.swapId = id;
    }
    public void SetBattleOrderSkillId(int id)
    {
        _battleOrder.skillId = id;
    }
    public void SetBattleOrderNormalAttack(bool value)
    {
        _battleOrder.normalAttack = value;
    }
    public void SetBattleOrderJoystickDirection(Vector2 direction)
    {
        _battleOrder.joystickDirection = direction;
    }
    public void SetBattleOrderInJoystick(bool value)
    {
        _battleOrder.inJoystick = value;
    }
    public virtual void ShowBossBar(string icon, string name, float hp, float maxHp)
    {
        _bw.ShowBossbar(icon, name, hp, maxHp);
    }
    public virtual void UpdateBossBar(float hp, float maxHp)
    {
        _bw.UpdateBossBar(hp, maxHp);
    }
    public virtual void HiddenBossBar()
    {
        // Only this boss bar method checks for a missing window; the show and update calls assume
        // _bw exists.
        if (_bw != null)
        {
            _bw.HiddenBossBar();
        }
    }

    public void HideInfoBar()
    {
        _bw.HideInfoBar();
    }

    public void ChangeRoleUI(int id)
    {
        _bw.ChangeRoleUI(id);
    }
    
    //暂停控制    
    public void SetBattleAccel(float v)
    {
        // If the battle is not stopped, any speed other than 1 is scaled by 0.8, so v = 2 gives
        // 1.6 while v = 1 stays 1. If it is stopped, the speed is set to 0 only while Time.Stopped
        // is false; otherwise it is left unchanged.
        if (!_stop)
        {            
            if (v != 1f)
            {
                Time.BattleAccel = v * 0.8f;    
            }
            else
            {
                Time.BattleAccel = v;
            }
        }
        else if (!Time.Stopped)
        {
            Time.BattleAccel = 0;
        }
    }
    /// <summary>
    /// Re-applies the window's current speed, so the pause change takes effect right away.
    /// </summary>
    public void SetStop(bool stop)
    {
        _stop = stop;
        SetBattleAccel(_bw.BattleAccelerate);
    }

    public virtual void SetControllable(bool controllable)
    {
        _bw.Controllable = controllable;
    }
    public bool GetControllable()
    {
        return _bw.Controllable;
    }
    /// <summary>
    /// Marks the battle as ended on the window, then turns off the auto effect, the skill cooldown
    /// effect and the recovery effect.
    /// </summary>
    public void SetEndBattle()
    {
        _bw.SetEndBattle();
        _bw.ShowAutoEffect(false);
        _bw.ShowSkillCDEffect(false);
        _bw.DisableRecoverEffect(); 
    }
    /// <summary>
    /// Updates the flag and the window's auto effect together; the AutoBattle setter changes only
    /// the flag.
    /// </summary>
    public void SetAutoBattle(bool v)
    {
        _autoBattleOn = v;
        _bw.ShowAutoEffect(v);
    }
    public bool AutoBattle
    {
        get
        {
            return _autoBattleOn;
        }
        set
        {
            _autoBattleOn = value;
        }
    }
    /// <summary>
    /// Reads or writes the slot for the current battle type. Subclasses that skip the type choice
    /// in Init keep the default type 0.
    /// </summary>
    public virtual int BattleAccelIdx
    {
        get
        {
            return _battleAccelIdx[_battleType];
        }
        set
        {
            _battleAccelIdx[_battleType] = value;
        }
    }

    public void HidePauseAndChat()
    {
        _bw.HidePauseAndChat();
    }
    public void ShowSkillIcon(bool isShow)
    {
        _bw.ShowSkillIcon(isShow);
    }
    public void UpdatePlayerList()
    {
        _bw.UpdatePlayerList();
    }

    public virtual void SetAndStartTime(float t)
    {
        _bw.SetAndStartTime(t);
    }
    public virtual void StopTime()
    {
         _bw.StopTime();
    }

    /// <summary>
    /// 增加箱子
    /// </summary>
    /// <param name="count"></param>
    public void AddChest(int count)
    {
        _bw.AddChest(count);
    }

    //增加一个箱子
    public void AddOneChest()
    {
        _bw.AddChest(1);
    }

    /// <summary>
    /// 是否可以换人
    /// </summary>
    /// <param name="index">角色所在队伍</param>
    public bool CanSwap(int index)
    { 
        return  _bw.CanSwap(index);
    }
}
