/*
 * Builds a player-camp hero from a server hero record and runs its bench and swap cycle. The
 * constructor first fills stats and skill ids through GenerateHeroData, which sets _modelName and
 * _star. It then sets up the view and model through InitializeGameObject and the SetModel
 * override, and finally creates the blood bar, controller and AI. SwapOut marks the hero inactive,
 * clears buffs, skills and targets, starts the cooldown in _cd and starts a benched heal timer.
 * CanSwap checks that cooldown, and SwapIn reactivates the hero and hands the AI's command to the
 * controller. TitleAttribute reads a title's stat bonuses for SetHeroAttribute.
 */
using UnityEngine;
using System.Collections.Generic;
using static GameConfig;
using network;

public class PlayerRole : RoleBase
{
	protected PlayerAI _ai;
	/// <summary>
	/// Double-tap move control for the main role.
	/// </summary>
	protected PlayerController _controller;//main role的双击移动控制

	/// <summary>
	/// Fraction of a heal point left over from the last SwapOutRecover tick; each tick removes its
	/// whole part, so it stays below 1 between ticks.
	/// </summary>
	protected float _swapOutReHpLeft;

	/// <summary>
	/// Time.time after which CanSwap allows this hero back in; SwapOut sets it to the current time
	/// plus ROLE_CD.
	/// </summary>
	protected float _cd;
	protected string _uuid;
	protected int _strengthen;
	protected int _extraSkill;
	protected hero _data;
	protected TalentElf _talentElf;

    /// <summary>
    /// Passed to TitleAttribute in SetHeroAttribute; 0 adds no title bonus.
    /// </summary>
    protected uint _titleId;
    /// <summary>
    /// Read by the SetModel override; above 6 it attaches the high-star effects.
    /// </summary>
    protected int _star;
	

	protected PlayerRole(int id,Vector3 position,Vector3 eulerAngles):base(id,position,eulerAngles)
	{
	}

	/// <summary>
	/// extraSkill 0 adds no extra skill, and autoControlling is handed to the PlayerController.
	/// </summary>
	public PlayerRole(Vector3 position,int id,hero data, Vector3 eulerAngles=new Vector3(),bool autoControlling=false,int extraSkill=0,uint titleId=0):base(id,position,eulerAngles)
	{
		_camp=Camps.PLAYER;
		_uuid=data.uuid;
		_gameView=new GameObject("Player"+Id);
		_data=data;
		_extraSkill=extraSkill;
        _titleId = titleId;

        // An error while building shows a tip and is then thrown again, so no partly set up role
        // is returned.
        try
        {
            // This must run before InitializeGameObject, because it sets _modelName and _star,
            // which SetModel reads.
            GenerateHeroData(data);
            InitializeBase();

            // The BaseData component links the view object back to this role.
            _gameView.AddComponent<BaseData>()._objBase = this;
            _gameView.layer = Layers.Player_Layer;
            _gameView.transform.position = _bornPlace;
            _gameView.transform.eulerAngles = _bornEulerAngles;
            InitializeGameObject(_modelName);
            _bloodBar = new ParticleProgressBar(this, ParticleProgressBarType.PLAYERBAR);
            // Controller stays null until this line, so the ResetSize and ChangeSpeed overrides
            // cannot run before it.
            Controller = new PlayerController(_gameView, this, autoControlling);
            _ai = new PlayerAI(this, GameData.BATTLE_DATA.AutoSkill);
        }
        catch (System.Exception ex)
        {
            Debug.LogException(ex);
            TipsUtils.ShowTextTipsImportant(ex.ToString(), null, "关闭");
            throw;
        }
	}

	public PlayerAI AI
	{
		get
		{
			return _ai;
		}
	}

	public PlayerController Controller
	{
		get
		{
			return _controller;
		}
		set
		{
			_controller = value;
		}
	}

	public bool CanSwap()
	{
		// A hero can be swapped in only if alive, benched and past its cooldown.
		return !isDead && ! Active && _cd < Time.time;
	}

	public float RoleCd
	{
		get
		{
			return _cd;
		}
	}

	public TalentElf TalentEffect
	{
		get
		{
			return _talentElf;
		}
	}

	/// <summary>
	/// Halo buffs always survive. On a swap only buffs flagged SwapRemove go, and otherwise every
	/// other buff goes. Buffs are gathered first and killed in a second loop, so KillBuff runs
	/// outside the enumeration of _buffs.
	/// </summary>
	public void KillAllBuffAndInactiveSkillAndTargets(bool isSwap)
	{
		if (_lastSkill != null)
		{
			_lastSkill.KillSkill(true);
			_lastSkill = null;
		}
		_active=false;
		List<BUFFBase> removeBuff=new List<BUFFBase>();
		foreach(BUFFBase buff in _buffs)
		{
            //swap 不能调掉halo buff
			if(!buff.IsHaloBuff)
			{
				if(!isSwap || buff.SwapRemove)
				{
					removeBuff.Add(buff);
				}
			}
		}
		foreach(BUFFBase removeBU in removeBuff)
		{
			removeBU.KillBuff();
		}

		// Every inactive skill is killed and the list emptied; SwapIn rebuilds it through
		// InitializeInactiveSkill.
		foreach(SkillBase remove in _inactiveSkill)
		{
			remove.KillSkill(true);
		}
		_inactiveSkill.Clear();

		AI.CleanTargets();
		AI.CleanInput();
	}

	/// <summary>
	/// With realSwapOut false, the buffs are treated as on a revive, so all non-halo buffs are
	/// removed instead of only the SwapRemove ones.
	/// </summary>
	public virtual void SwapOut(bool realSwapOut=true)
	{
        _model.animation.enabled=false;
		_controller.EnableControl();
		KillAllBuffAndInactiveSkillAndTargets(realSwapOut);
		// With ROLE_CD 10 and a swap-out at 50 seconds, CanSwap turns true after 60 seconds.
		_cd=Time.time + SceneConstant.ROLE_CD;

		// Heals once per second for ROLE_CD ticks while benched.
		new PeriodicTimer(1,new TimerEvent(SwapOutRecover),1,1,(int)SceneConstant.ROLE_CD);
		if(_talentElf!=null)
		{
			_talentElf.Blink();
		}
		RunEffectActing=false;
	}

	private void SwapOutRecover()
	{
        // Heals 1.5% of max health per tick and carries the fraction over: with HpMax 1000 that is
        // 15 per tick, with 150 the 2.25 a tick adds 2 and keeps 0.25.
        _swapOutReHpLeft += 0.015f*HpMax.Value;
        // The Hp setter clamps at HpMax and ignores writes while health is zero, unless the hero
        // is false-dead, so a hero benched at full or dead health gains nothing.
        Hp+=(int)_swapOutReHpLeft;
		_swapOutReHpLeft-=(int)_swapOutReHpLeft;
	}

	/// <summary>
	/// This reverses SwapOut: animation back on, the hero active again and its inactive skills
	/// rebuilt before the controller resumes.
	/// </summary>
	public virtual void SwapIn()
	{
        _model.animation.enabled=true;
		AI.CleanInput();
		_active=true;
		InitializeInactiveSkill();
		if(_controller!=null)
		{
			// The controller starts from the AI's current command, so a swapped-in hero carries on
			// with whatever the AI holds.
			_controller._order=AI.GetAICommand();
			_controller.EnableNavMesh();
		}
		if(_talentElf!=null)
		{
			_talentElf.Blink();
		}
	}

	/// <summary>
	/// The base refill bypasses the Hp setter's dead guard. The cleanup then runs with isSwap
	/// false, so every non-halo buff is removed.
	/// </summary>
	public override void Revive () 
	{
		base.Revive ();
		// Reviving also clears buffs, inactive skills, targets and input, and sets the role
		// inactive.
		KillAllBuffAndInactiveSkillAndTargets (false);
	}

	public void SetHpVisible(bool visible)
	{
        _bloodBar.SetHpVisible(visible);

	}

	public string UUID
	{
		get
		{
			return _uuid;
		}
	}

	/// <summary>
	/// The controller is pointed at the new model before the attack radius is refreshed.
	/// </summary>
	public override void ChangeModel(string modelName)
	{
		base.ChangeModel(modelName);
		_controller.NewModel(_model);
		AttackRadiusChanged();
	}

	/// <summary>
	/// After the base resizes bars, nav agent, collider and shadow, the run animation speed is
	/// updated to the new size.
	/// </summary>
	public override void ResetSize()
	{
		base.ResetSize ();

		AttackRadiusChanged();
		Controller.ResetRunActionSpeed();
	}

	public void AttackRadiusChanged()
	{
		Debug.Log(AttRadius.Value);
	}

	public override void RunInFisrtFrame()
	{
		base.RunInFisrtFrame ();
		Controller.initialize();
	}

	public override void Dispose()
	{
		base.Dispose();
		Controller.DisableNavMesh();
		if(_talentElf!=null)
		{
			_talentElf.Destroy();
		}
	}

	public override void ChangeSpeed(float speed)
	{
		base.ChangeSpeed(speed);
		Controller.ChangeSpeed(speed);
	}

	protected override void InitializeGameObject(string modelName)
	{
		base.InitializeGameObject(modelName);
		// Only the first talent drives the talent elf; its category comes from GameData.heroes by
		// the hero's id.
		if(_data!=null && _data.talents!=null && _data.talents.Count>0)
		{
            _talentElf = new TalentElf(GameView, Id, _modelName, (int)_data.talents[0], GameData.heroes[(int)_data.id].category);
		}
	}

	protected override void SetModel (string modelName)
	{
		base.SetModel (modelName);
		// Above 6 stars, the HT node and max-strengthen effects are attached; effect names and
		// hang points are paired by position in their lists.
		if(_star > 6)
		{
			Transform HT=_model.transform.Find("HT");
			if(HT!=null)
			{
				HT.gameObject.SetActive(true);
			}

			string key = modelName.Split ('-') [0];
			_unit_of_art_roles info = GameData.art_roles [key];
			int index = 0;
			foreach (string strengthenEffect in info.max_strengthen_effects) {
				// The effect at position index in max_strengthen_effects hangs on the point at the
				// same position in max_strengthen_effect_points, looked up in _hangTrans.
				Transform effTrans = _hangTrans[info.max_strengthen_effect_points [index]];
				GameObject effGo = UnityEngine.Object.Instantiate (MyResourceManager.GetInstance ().GetResource ("Effect/" + strengthenEffect + ".prefab")) as	GameObject;
				effGo.transform.parent = effTrans;
                effGo.transform.localRotation = new Quaternion ();
                effGo.transform.localPosition = new Vector3 ();
				index++;
			}
        }
	}


	//===========================================================
	public void SetHeroAttribute(hero data)
	{
        // An id of 0 gives all-zero bonuses; a non-zero id is looked up in GameData.title.
        TitleAttribute titleAttr = new TitleAttribute(_titleId);

		// Each stat subtracts data.mp before the title bonus is added; DAD gets no title bonus.
		Armor.Base=data.arm-data.mp + titleAttr.Armor;
		Attack.Base=data.att-data.mp + titleAttr.Attack;
		HolyAttack.Base=data.holy_attack-data.mp + titleAttr.HolyAttack;
		MagicAttack.Base=data.ma-data.mp + titleAttr.Magic;
		MagicDefence.Base=data.md-data.mp + titleAttr.MagicDefense;
		DA.Base=data.da - data.mp + titleAttr.Crit;
		DAD.Base=data.dad-data.mp;
		DAR.Base=data.dar-data.mp + + titleAttr.CritRate;
		DOD.Base=data.dod-data.mp + titleAttr.Dodge;
		// AttRadius, Speed and the regen stats are not reduced by mp. With att 500, mp 20 and a
		// title attack of 30, Attack.Base is 510.
		AttRadius.Base=data.att_radius;
        AttSpeed.Base=data.att_speed - data.mp + titleAttr.AttackSpeed;
        Speed.Base = data.speed + titleAttr.Speed;
        _hpMax.Base=data.hp-data.mp + titleAttr.Hp;
		ReHp.Base=data.re_hp;
		ReMp.Base=data.re_mp;
		ReHp2.Base=data.re_hp2;
		// Level is lv minus mp, and _strengthen comes from lv2.
		_strengthen=(int)data.lv2;
		_icon=data.icon;
		Level=(int)(data.lv-data.mp);
        _star = (int)data.star;
	}

	protected void GenerateHeroData(hero data)
	{
		//set base info
		_modelName=data.asset;
		SetHeroAttribute(data);
		//set skill info
		_skillIds.Clear();
        foreach(uint skidU in data.skills)
        {
            int skid=(int) skidU;
            // A skill in the 252xxx block expands into three skills, 253xxx, 254xxx and 255xxx,
            // with the same last three digits, e.g. 252007 gives 253007, 254007 and 255007.
            if (skid / 1000 == 252)
            {
                int i = skid % 1000;
                _skillIds.Add(253000+i);
                _skillIds.Add(254000+i);
                _skillIds.Add(255000+i);
            }else if ((skid - 2000000000) / 1000 == 252)
            {
                int i = (skid - 2000000000) % 1000;
                _skillIds.Add(2000253000 + i);
                _skillIds.Add(2000254000 + i);
                _skillIds.Add(2000255000 + i);
            }
            else
            {
                _skillIds.Add(skid);
            }
        }

		// The extra skill is added after the expanded hero skills, so it also counts toward the
		// four-id ult check below.
		if(_extraSkill!=0)
		{
			_skillIds.Add(_extraSkill);
		}

		// Each item skill id is multiplied by 1000 and stored in the hidden list, so it never
		// counts toward the ult check.
		foreach(uint skidNew in data.new_items_skills)
		{
			int skid=(int) skidNew;
			// Item skills are scaled by 1000 and kept in the hidden skill list.
			_skillIdsNotShow.Add(skid *1000);
		}

		// Each talent adds its item's first skill id times 1000 to the shown list.
		foreach(uint talent in data.talents)
		{
			_skillIds.Add(GameData.items[(int)talent].skills[0] * 1000);
		}
		// The fourth entry is the ult only when the list holds exactly four ids after extra and
		// talent skills are added; otherwise the ult is -1.
		if(_skillIds.Count==4)
		{
			_ult=_skillIds[3];
		}else
		{
			_ult=-1;
		}
	}

	//==========================================
}

/// <summary>
/// Title stat bonuses; id 0 or a missing key gives 0 for that stat.
/// </summary>
class TitleAttribute
{
    /// <summary>
    /// Attributes of the title entry, keyed by stat name; each value is copied into its field once
    /// and not read again.
    /// </summary>
    protected Dictionary<string, BuffVO> _attr;
    protected uint _hp;
    protected uint _attack;
    protected float _armor;
    protected uint _magic;
    protected float _magicDefense;
    protected float _attSpeed;
    protected float _speed;
    protected float _holyAttack;
    protected float _dodge;
    protected float _critRate;
    protected float _crit;

    public TitleAttribute(uint id)
    {
        if (id != 0)
        {
            _attr = GameData.title[(int)id].attributes;
            // The casts to uint drop the fraction for hp, attack and magic, so a value of 12.7
            // becomes 12; the other stats keep it.
            _hp = _attr.ContainsKey("hp") ? (uint)_attr["hp"].value : 0;
            _attack = _attr.ContainsKey("att") ? (uint)_attr["att"].value : 0;
            _armor =  _attr.ContainsKey("arm") ? _attr["arm"].value : 0;
            _magic = _attr.ContainsKey("magic") ? (uint)_attr["magic"].value : 0;
            _magicDefense = _attr.ContainsKey("md") ? _attr["md"].value : 0;
            _attSpeed = _attr.ContainsKey("att_speed") ? _attr["att_speed"].value : 0;
            _speed = _attr.ContainsKey("speed") ? _attr["speed"].value : 0;
            _holyAttack = _attr.ContainsKey("holy_att") ? _attr["holy_att"].value : 0;
            _dodge = _attr.ContainsKey("dod") ? _attr["dod"].value : 0;
            _critRate = _attr.ContainsKey("dar") ? _attr["dar"].value : 0;
            _crit = _attr.ContainsKey("da") ? _attr["da"].value : 0;
        }
        else
        {
            _hp = 0;
            _attack = 0;
            _armor = 0;
            _magic = 0;
            _magicDefense = 0;
            _attSpeed = 0;
            _speed = 0;
            _holyAttack = 0;
            _dodge = 0;
            _critRate = 0;
            _crit = 0;
        }
    }

    public uint Hp
    {
        get { return _hp; }
    }

    public uint Attack
    {
        get { return _attack; }
    }

    public float Armor
    {
        get { return _armor; }
    }

    public float AttackSpeed
    {
        get { return _attSpeed; }
    }

    public float Speed
    {
        get { return _speed; }
    }

    public float HolyAttack
    {
        get { return _holyAttack; }
    }

    public float Magic
    {
        get { return _magic; }
    }

    public float MagicDefense
    {
        get { return _magicDefense; }
    }
    
    public float Dodge
    {
        get { return _dodge; }
    }

    public float CritRate
    {
        get { return _critRate; }
    }

    public float Crit
    {
        get { return _crit; }
    }

}
