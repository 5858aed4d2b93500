/*
 * Holds the shared state of a unit in the scene: hit points with an optional false-death mode, the
 * view and model GameObjects, size attributes, and the hit, heal and die events. Damage flows from
 * BeNormalDamage, which rolls a number from the attacker's stats, into BeHit, which shows fly
 * text, fires listeners and lowers Hp. The Hp setter clamps the value and calls Die at zero unless
 * false death is on; Die fires DieFunc and then Dispose clears every listener. Scale changes go
 * through ModelScale into ResetSize, which resyncs the collider, nav agent, bars and shadow.
 * LoopEffect ranks looping effects by level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static GameConfig;

public class ObjectBase
{
	protected bool _active;
	protected GameObject _gameView;
	protected GameObject _model;
	protected GameObject _clickArea;

	protected Renderer _modelRender;
	protected Material _modelMaterial;
	protected Shader _baseShader;

	protected string _modelName;
	protected EffectShowBase _shadow;
	protected int _id;
	protected string _myName;
	protected string _nowModelName;
	protected int _camp;

	public GameEvent.PointChangeEvent _hpEvent;

	protected ParticleProgressBar _bloodBar;
	protected KeepEffectProgressBar _keepEffectBar;

	/// <summary>
	/// Hp and HpMax both start at 10000 until something replaces them.
	/// </summary>
	protected AttributeMaxHp _hpMax=new AttributeMaxHp(10000);
	protected EncodeInt _hp=new EncodeInt(10000);
	/// <summary>
	/// While set, hp can sit at 0 without Die running, and the Hp setter still accepts positive
	/// values from 0.
	/// </summary>
	protected bool _falseDie;//假死

	protected bool _hiding;

	protected string _attackSound;
	protected string _hurtSound;
	protected string _dieSound;

	public event GameEvent.BeHitEvent BeNormalAttackFunc;
	public event GameEvent.BeHitEvent BeHitFunc;
	public event GameEvent.BeHitEvent BeHealFunc;

	protected Vector3 _bornPlace;
	protected Vector3 _bornEulerAngles;
    protected NavMeshAgent _navMeshAgent;

	//base info value
	public AttributeFloat Height=new AttributeFloat(2.2f);
	public AttributeFloat Radius=new AttributeFloat(0.8f);
	public AttributeFloat StepRange=new AttributeFloat(4);//位移距离
	public AttributeFloat DashStepRange=new AttributeFloat(4);//冲刺距离

    protected _unit_of_art_roles _artInfo;
	
	protected float _modelScale=1;
	
	protected bool _canBeTarget = true;

	/// <summary>
	/// AddLoopEffect and CheckLoopEffect use the queue's top entry to decide which effect's
	/// particles stay switched on.
	/// </summary>
	protected PriorityQueue<LoopEffect> _loopEffects;//循环效果队列

	protected FlutterWordController _flutterWordCon;

	/// <summary>
	/// No GameObjects are built here, so _gameView and _model stay null until InitializeGameObject
	/// or SetModel runs.
	/// </summary>
	protected ObjectBase(int id,Vector3 position,Vector3 eulerAngles)
	{
		this._id=id;
		this._bornPlace=position;
		this._bornEulerAngles=eulerAngles;
		_flutterWordCon=ControlerManager.GetControler(("FlutterWord")) as FlutterWordController;
		_loopEffects=new PriorityQueue<LoopEffect>();
	}

	public int Camp
	{
		get
		{
			return _camp;
		}
	}

	public AttributeMaxHp HpMax
	{
		get
		{
			return _hpMax;
		}
	}

	public virtual int Hp
	{
		get
		{
			return _hp.Value;
		}
		set
		{
			// At 0 hp, writes are dropped unless false death is on and the new value is positive,
			// so a really dead unit cannot be healed through Hp; Revive bypasses this guard.
			if(_hp.Value==0)
			{
				if(!_falseDie || value<=0)
				{
					return;
				}
			}
			// Clamped to 0..HpMax, e.g. HpMax 10000, hp 300, Hp -= 500 gives -200, stored as 0.
			_hp.Value=System.Math.Min(HpMax.Value,System.Math.Max(value,0));;
			if(_hpEvent!=null)
			{
				_hpEvent(this);
			}

			// With false death on, hp stays at 0 and isDead is true while isReallyDead stays
			// false.
			if(_hp.Value==0 && !_falseDie)
			{
				Die();
			}
		}
	}

	public virtual void Revive()
	{
		// Writes _hp directly, so it skips the zero-hp guard and the Die check in the Hp setter.
		_hp.Value=_hpMax.Value;
		if(_hpEvent!=null)
		{
			_hpEvent(this);
		}
	}

	public virtual bool isDead
	{
		get
		{
			return _hp.Value <=0;
		}
	}

	public virtual bool isReallyDead
	{
		get
		{
			return _hp.Value<=0 && !_falseDie;
		}
	}

	public virtual bool isDeadOrInactive
	{
		get
		{
			return isDead || !_active;
		}
	}

	public string NowModelName
	{
		get
		{
			return _nowModelName;
		}
	}

    public NavMeshAgent NavMeshA
    {
        get
        {
            return _navMeshAgent;
        }
    }

	public bool Hiding
	{
		get
		{
			return _hiding;
		}
		set
		{
			_hiding=value;
			float alpha = _hiding ? 0.3f : 1.0f;
            // Needs _modelMaterial, which SetModel fills only when the renderer lookup succeeds.
            _modelMaterial.color = new Color(_modelMaterial.color.r,  _modelMaterial.color.g,_modelMaterial.color.b, alpha);
		}
	}

	public bool CanBeTarget
	{
		get
		{
			return _canBeTarget;
		}
		set
		{
			_canBeTarget=value;
		}
	}

	public virtual bool isDeadOrHiding
	{
		get
		{
			return isDead || Hiding;;
		}
	}

	public virtual bool isDeadOrInactiveOrHiding
	{
		get
		{
			return isDeadOrInactive || Hiding;
		}
	}

    public void AddModelScale(float rate) {
        // Every size attribute gets the same coefficient, and ModelScale is then derived from
        // Height alone; if Height.Value becomes 3.3 on a Base of 2.2, ModelScale becomes 1.5.
        Height.AddCoeff(rate);
        Radius.AddCoeff(rate);
        StepRange.AddCoeff(rate);
        DashStepRange.AddCoeff(rate);
        ModelScale=Height.Value / Height.Base;
    }

    public void RemoveModelScale(float rate) {
        Height.RemoveCoeff(rate);
        Radius.RemoveCoeff(rate);
        StepRange.RemoveCoeff(rate);
        DashStepRange.RemoveCoeff(rate);
        ModelScale=Height.Value / Height.Base;
    }

	public float ModelScale
	{
		get
		{
			return _modelScale;
		}
		set
		{
			// Setting the same value skips the transform update and the ResetSize work.
			if(_modelScale!=value)
			{
				_modelScale=value;
				_model.transform.localScale=new Vector3(_modelScale,_modelScale,_modelScale);
				ResetSize();
			}
		}
	}
	
	public virtual void ResetSize()
	{
		if(_bloodBar!=null)
		{
			_bloodBar.ResetPosition();
		}
		if(_keepEffectBar!=null && !_keepEffectBar.Destroyed)
		{
			_keepEffectBar.ResetPosition();
		}

        if(_navMeshAgent!=null)
        {
            _navMeshAgent.height=Height.Value;
            // The nav agent uses 70% of Radius, while the box collider below is 1.6 times Radius
            // wide, e.g. Radius 0.8 gives 0.56 and 1.28.
            _navMeshAgent.radius=Radius.Value * 0.7f;
        }

		BoxCollider collider=_gameView.GetComponent<BoxCollider>();
		if(collider!=null)
		{
			collider.size=new Vector3(Radius.Value*1.6f,Height.Value,Radius.Value*1.6f);
		}
		if(_shadow!=null)
		{
			_shadow.Enlarge=Radius.Value;
		}
	}

	public bool Active
	{
		get { return _active; }
		set{_active=value;}
	}

	public GameObject GameView
	{
		get { return _gameView; }
	}

	public string MyName
	{
		get { return _myName; }
	}

	public int Id
	{
		get { return _id; }
	}

	public virtual bool FalseDie
	{
		get { return _falseDie; }
		set { _falseDie = value; }
	}

	public EffectShowBase Shadow
	{
		get
		{
			return _shadow;
		}
	}

	public string AttackSound{
		get{
			return _attackSound;
		}
	}

	public UnityEngine.GameObject Model{
		get{
			return _model;
		}
	}

	public UnityEngine.GameObject ClickArea{
		get{
			return _clickArea;
		}
	}

	public _unit_of_art_roles ArtInfo{
		get{return _artInfo;}
	}

    private int[] _modelActiveState=new int[2];
    //0级为半透明级，1为正常级
    //-1无,0未置,1有

    public void SetModelActive(int level,int state)
    {
        // The last non-zero entry wins, so level 1 overrides level 0: [-1,0] hides, [-1,1] shows,
        // [1,-1] hides, and [0,0] shows.
        _modelActiveState[level]=state;
        bool act=true;
        foreach(int i in _modelActiveState)
        {
            if(i==-1)
            {
                act=false;
            }
            else if(i==1)
            {
                act=true;
            }
        }
        _model.SetActive(act);
    }

    //virtual====================================

    protected virtual void InitializeGameObject(string modelName)
    {
        // SetModel runs first because it parents the new model under _gameView, which must already
        // exist.
        SetModel(modelName);

        // A kinematic, gravity-free Rigidbody lets the trigger collider report contacts without
        // physics moving the unit.
        Rigidbody rigid = _gameView.AddComponent<Rigidbody>();
        rigid.useGravity = false;
        rigid.isKinematic = true;

        BoxCollider collider = _gameView.AddComponent<BoxCollider>();
        collider.size = new Vector3(Radius.Value * 1.6f, Height.Value, Radius.Value * 1.6f);
        collider.isTrigger = true;

        // The shadow is sized from Radius here, and ResetSize keeps its Enlarge in step later.
        _shadow = new FixedRoleEffect(this, 0, "Effect/5026", FixedRolePosition.UNDER_FOOT, new Vector3(), Radius.Value);
        _shadow.Start();
	}

	protected virtual _unit_of_art_roles InitializeModelInfo(string modelName)
	{
		// Only the part before '-' keys GameData.art_roles, e.g. "abc-2" looks up "abc".
		modelName=modelName.Split('-')[0];
		if(!GameData.art_roles.ContainsKey(modelName))
		{
			Debug.LogError("Missing model "+modelName+" Info");
            // A missing entry returns an empty record and leaves the Height and Radius bases
            // unchanged.
            return new _unit_of_art_roles ();
		}
		_unit_of_art_roles info=GameData.art_roles[modelName];
		Height.Base=info.height;
		Radius.Base=info.radius;
		return info;
	}
	
	public virtual int BeNormalDamage(RoleBase attacker,AttackSpecial attackSpecial=AttackSpecial.NORMAL,
                                      float atkSpValue = 0)
	{
        float damage;
        // Bonus of 0 to 10% of Attack; with Attack 200, HolyAttack 50 and CRITICAL at atkSpValue
        // 0.5, damage is 200*1.5+50 = 350 plus up to 20.
        float extraAtk=UnityEngine.Random.value * attacker.Attack.Value * 0.1f;
        switch (attackSpecial)
        {
            case AttackSpecial.NORMAL:
                damage=attacker.Attack.Value + attacker.HolyAttack.Value + extraAtk;
                break;
            case AttackSpecial.CRITICAL:
                damage=attacker.Attack.Value * (1 + atkSpValue) + attacker.HolyAttack.Value + extraAtk;
                break;
            case AttackSpecial.THUMP:
                // THUMP adds atkSpValue as a flat amount instead of a multiplier.
                damage=attacker.Attack.Value + attacker.HolyAttack.Value + atkSpValue + extraAtk;
                break;
            case AttackSpecial.DODGE:
                damage=0;
                break;
            default:
                damage=attacker.Attack.Value + attacker.HolyAttack.Value + extraAtk;
                break;
        }

		// Normal-attack listeners see the rolled damage before BeHit changes hp.
		RealNormalAttack(attacker,damage,attackSpecial);
		return BeHit(attacker,DamageType.NORMAL,damage,attackSpecial);
	}

	protected void RealNormalAttack(RoleBase attacker, float damage,AttackSpecial attackSpecial)
	{
		if (BeNormalAttackFunc != null) 
		{
			BeNormalAttackFunc(attacker, this, damage,attackSpecial);
		}
	}


    public virtual int BeHit(RoleBase attacker, DamageType damageType, float damage, AttackSpecial attackSpecial = AttackSpecial.NORMAL,
                             SkillBase skill = null)
    {
        // Player-camp units use the HURT_TO_YOU number style; magic damage takes the first branch,
        // so it never shows the CRIT style.
        FlyTextPiecer.NumbersType type = _camp == Camps.PLAYER ? FlyTextPiecer.NumbersType.HURT_TO_YOU : FlyTextPiecer.NumbersType.HURT;
        if (damageType == DamageType.MAGIC)
        {
            _flutterWordCon.CreateFlyText(this, type, (int)damage);
        }
        else if (attackSpecial == AttackSpecial.NORMAL)
        {
            _flutterWordCon.CreateFlyText(this, type, (int)damage);
        }
        else if (attackSpecial == AttackSpecial.THUMP)
        {
            _flutterWordCon.CreateFlyText(this, type, (int)damage);
        }
            else if (attackSpecial == AttackSpecial.CRITICAL)
        {
            _flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.CRIT, (int)damage);
        }
        else if (attackSpecial == AttackSpecial.DODGE)
        {
            _flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.DODGE, (int)damage);
        }

        // The crit effect needs positive damage as well as CRITICAL.
        if (damage > 0 && attackSpecial == AttackSpecial.CRITICAL)
        {
            EffectManager.CreateEffect(5002,this);
        }

        if (BeHitFunc != null)
        {
            BeHitFunc(attacker, this, damage, attackSpecial);
		}
		// Snapshot taken so the attacker's _killBack fires only on the hit that moves the unit
		// into real death, not on later hits.
		bool wasReallyDead=isReallyDead;
		// Damage is truncated toward zero, so 99.9 removes 99 hp.
		Hp-=(int)damage;
		if(_hurtSound!=null)
		{
			SoundManager.GetInstance().PlaySound(_hurtSound);
		}

        if (isReallyDead && !wasReallyDead)
        {
            attacker._killBack(this);
        }

		return (int)damage;
	}

	public virtual int BeHeal(RoleBase attacker, DamageType damageType, float damage, AttackSpecial attackSpecial = AttackSpecial.NORMAL)
	{

        // The heal number is shown only while the unit is active.
        if (_active)
        {
            _flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.HEAL,(int) damage);
        }
        // On a really dead unit the Hp setter drops this heal, yet BeHealFunc still fires and the
        // requested amount is still returned.
        Hp += (int)damage;

		if(BeHealFunc!=null)
		{
			BeHealFunc(attacker, this, damage, attackSpecial);
		}
		return (int)damage;
	}

	public virtual void Die()
	{
		// The order matters: DieFunc listeners run before Dispose below clears them, and the layer
		// switch marks the view as a dead body.
		if(_keepEffectBar!=null)
		{
			_keepEffectBar.Destroy();
		}
        if (_dieSound != null)
        {
            SoundManager.GetInstance().PlaySound(_dieSound);
        }

        if (DieFunc != null)
        {
            DieFunc(this);
        }

		_gameView.layer=Layers.DeadBody;
        Dispose();
	}

    public GameEvent.DieEvent DieFunc;

	/// <summary>
	/// Starts as an empty delegate so BeHit can call it without a null check; Dispose leaves it in
	/// place.
	/// </summary>
	public GameEvent.DieEvent _killBack=delegate(ObjectBase obj) {
        };
	
	public virtual void Dispose()
	{
		BeHitFunc=null;
		BeNormalAttackFunc=null;
		BeHealFunc=null;
        DieFunc=null;
		_hpEvent=null;
	}
	
	protected virtual void SetModel (string modelName)
	{
        _nowModelName=modelName;
		// The previous model is destroyed before the new prefab is loaded and parented.
		UnityEngine.Object.Destroy(_model);
		if(!MyResourceManager.GetInstance().HasResource("Role/"+modelName+"/"+modelName+"M.prefab"))
        {
            Debug.LogError("role resource is null : " + modelName);
        }
		GameObject newModel = MyResourceManager.GetInstance().GetResource("Role/"+modelName+"/"+modelName+"M.prefab") as GameObject;
		_model=UnityEngine.Object.Instantiate(newModel,_gameView.transform.position,newModel.transform.rotation) as GameObject;
		_model.name="model";
		_model.transform.rotation=_gameView.transform.rotation;
		_model.transform.parent=_gameView.transform;
		_model.transform.localScale=new Vector3(_modelScale,_modelScale,_modelScale);
		string artKey=modelName.Split('-')[0];
		_artInfo=GameData.art_roles.ContainsKey(artKey)?GameData.art_roles[artKey]:new _unit_of_art_roles();

        // Empty sound names are stored as null so BeHit and Die skip playback.
        if (!string.IsNullOrEmpty(_artInfo.sound_attack))
        {
            _attackSound = _artInfo.sound_attack;
        }
        else
        {
            _attackSound = null;
        }
        if (!string.IsNullOrEmpty(_artInfo.sound_hurted))
        {
            _hurtSound = _artInfo.sound_hurted;
        }
        else
        {
            _hurtSound = null;
        }
        if (!string.IsNullOrEmpty(_artInfo.sound_dead))
        {
            _dieSound = _artInfo.sound_dead;
        }
        else
        {
            _dieSound = null;
        }

        // The renderer is expected on a child named after the model; if the lookup throws, the
        // exception is swallowed and the renderer, material and shader fields keep what they held
        // before.
        try
        {
            _modelRender = _model.transform.Find(modelName).renderer;
            _modelMaterial = _modelRender.material;
            _baseShader = _modelMaterial.shader;
        }
        catch (System.Exception)
        {
        }
	}

	protected virtual void AddClickArea()
	{
		GameObject oriArea=MyResourceManager.GetInstance().GetResource("CSGo/ClickArea.prefab") as GameObject;
		_clickArea=UnityEngine.Object.Instantiate(oriArea,_bornPlace,oriArea.transform.rotation) as GameObject;
		_clickArea.name="ClickArea";
		_clickArea.layer=Layers.ClickMonster;
		// Width is the diameter plus 1, e.g. Radius 0.8 gives 2.6; Height goes on the z axis.
		_clickArea.transform.localScale=new Vector3(Radius.Value*2+1,Radius.Value*2+1,Height.Value);
		_clickArea.transform.parent=_gameView.transform;
		// The click area is active only for monster-camp units.
		_clickArea.SetActive(_camp==Camps.MONSTER);
	}
	
	public virtual void RunInFisrtFrame()
	{
	}

	public void ResetModelMainColor()
	{
		_modelMaterial.SetColor("_Color",new Color(1f,1f,1f,1f));
	}

	public void SetModelMainColor(Color color)
	{
        _modelMaterial.SetColor("_Color",color);
	}

	public void SetModelVisable(bool visable)
	{
		_modelRender.enabled=visable;
	}

	public void ResetModelShader()
	{
        // Restores the shader captured in SetModel, undoing SetModelShader.
        _modelMaterial.shader=_baseShader;
	}
	
	public void SetModelShader(string shader)
	{
		_modelMaterial.shader=Shader.Find(shader);
	}


	public void DieDisappear()
	{
		if(_gameView==null)
		{
			return;
		}
        // Each call fades alpha by 0.025 and sinks the view 0.04, so a fully opaque unit vanishes
        // after 40 calls, about 1.6 units lower.
        _modelMaterial.color=new Color(_modelMaterial.color.r,_modelMaterial.color.g,_modelMaterial.color.b,Math.Max(0,_modelMaterial.color.a - 0.025f));

		_gameView.transform.position-=new Vector3(0,0.04f,0);
	}

	public void Disappear()
	{
		UnityEngine.Object.Destroy(GameView);
	}

	public void AddLoopEffect(EffectShowBase effect,int level=0)
	{
		// The new effect is compared with the current top; the lower one has its particles
		// switched off, and on a tie the new one is hidden.
		LoopEffect le=new LoopEffect(effect,level);
		if(_loopEffects.Count>0)
		{
			if(_loopEffects.Top().CompareTo(le)>=0)
			{
				le.SetEffectActive(false);
			}else
			{
				_loopEffects.Top().SetEffectActive(false);
			}
		}
		_loopEffects.Push(le);
	}

	public void CheckLoopEffect()
	{
		//弹出destroy项
		while(_loopEffects.Count > 0 && _loopEffects.Top().Effect._destroyed)
		{
			_loopEffects.Pop();
		}
		if(_loopEffects.Count >0)
		{
			// Switches the top entry's particles back on after its rivals were popped.
			_loopEffects.Top().SetEffectActive(true);
		}
	}

	public KeepEffectProgressBar AddKeepEffect(float time)
	{
		// Only one keep-effect bar exists at a time; the old one is destroyed before the new one
		// replaces it.
		if(_keepEffectBar!=null)
		{
			_keepEffectBar.Destroy();
		}
		_keepEffectBar=new KeepEffectProgressBar(this,time);
		return _keepEffectBar;
	}
}

/// <summary>
/// Ranks an effect by an integer level so the loop-effect queue can order it.
/// </summary>
public class LoopEffect : IComparable
{
	private EffectShowBase _effect;
	private int _level;

	public LoopEffect(EffectShowBase effect,int level)
	{
		_effect=effect;
		_level=level;
	}

	public int CompareTo(object obj)
	{
		// Compares by level only; the argument must be a LoopEffect, since the cast otherwise
		// yields null.
		return _level.CompareTo((obj as LoopEffect)._level);
	}

	public void SetEffectActive(bool active)
	{
		// An effect with no particle object is left untouched.
		if(_effect.EffPart.ParticleObject!=null)
		{
			_effect.EffPart.ParticleObject.SetActive(active);
		}
	}

	public int Level
	{
		get
		{
			return _level;
		}
	}

	public EffectShowBase Effect
	{
		get
		{
			return _effect;
		}
	}
}
