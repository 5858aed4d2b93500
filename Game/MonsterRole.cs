/*
 * Base for monsters whose stats, model and skills come from a monster-config entry by id and scale
 * with a grow level. GenerateMonster builds stats, base state, model, click area, controller, the
 * view-distance trigger sphere, and passive and halo skills, in that order, before marking the
 * monster active. The constructor then picks the AI. Hits add an effect and either a throttled hit
 * reaction or a body shake, and death hides the click area and, below boss type 1000, shows a gold
 * effect and removes the view.
 */
using UnityEngine;
using System;

public class MonsterRole : RoleBase
{
	/// <summary>
	/// Radius of the view-distance sphere. The public constructor's argument overrides this
	/// default.
	/// </summary>
	protected float _vd = 6;
	protected float _hd = 10;
	protected float _patrolRange;
	
	protected GameObject _viewDistance;
	protected MonsterAI _ai;
	protected MonsterController _controller;
	protected int _monsterId;
	protected int _aiType;
	protected int _bossType;
	protected int _growLevel;

	protected bool _skillCannotBeStop;

	/// <summary>
	/// Earliest time at which the next hit reaction may play.
	/// </summary>
	protected float _nextBeHitActionTime;

	protected bool _isShowGetGold = true;

	/// <summary>
	/// For subclasses that build the monster themselves, skipping GenerateMonster and GenerateAI.
	/// </summary>
	protected MonsterRole(int id, Vector3 position, Vector3 eulerAngles) : base(id, position, eulerAngles)
	{
	}

	public MonsterRole(Vector3 position, int id, int monsterId, float vd, int aiType = 0, int camp = Camps.MONSTER, int growLevel = 0, Vector3 eulerAngles = new Vector3()) : base(id, position, eulerAngles)
	{
		_camp = camp;
		_monsterId = monsterId;
		_growLevel = growLevel;
		_vd = vd;
		_gameView = new GameObject("Monster" + id);
		_gameView.transform.position = _bornPlace;
		_gameView.transform.eulerAngles = _bornEulerAngles;

		try
		{
			GenerateMonster();
			GenerateAI(aiType);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
			TipsUtils.ShowTextTipsImportant(e.ToString(), null, "关闭");
		}
	}
	
	public override int Hp {
		get {
			return _hp.Value;
		}
		set {
			if (_bloodBar == null)
			{
				// Created on the first HP write: blue for the player camp, red otherwise.
				_bloodBar = new ParticleProgressBar(this, (Camp == Camps.PLAYER) ? ParticleProgressBarType.MOBABLUEBAR : ParticleProgressBarType.MOBAREDBAR);
			}
			base.Hp = value;
		}
	}
	
	public float Hd
	{
		get
		{
			return _hd;
		}
		set
		{
			_hd = value;
		}
	}
	public float Vd {
		get {
			return _vd;
		}
		set {
			_vd = value;
			// Resizes the live sphere, so vd 6 makes it COLLIDER_HEIGHT plus 12 tall, centred at
			// half height so its base sits at the pivot.
			if (_viewDistance != null)
			{
				CapsuleCollider collider = _viewDistance.GetComponent<CapsuleCollider>();
				collider.height = SceneConstant.COLLIDER_HEIGHT + _vd * 2;
				collider.radius = _vd;
				collider.center = new Vector3(0, collider.height / 2, 0);
			}
		}
	}
	public float PatrolRange {
		get {
			return _patrolRange;
		}
		set {
			_patrolRange = value;
		}
	}
	public MonsterAI AI {
		get {
			return _ai;
		}
	}
	public int MonsterId {
		get {
			return _monsterId;
		}
	}
	public MonsterController Controller {
		get {
			return _controller;
		}
		set {
			_controller = value;
		}
	}
	public GameObject ViewDistance {
		get {
			return _viewDistance;
		}
	}
	public int BossType {
		get {
			return _bossType;
		}
	}
	public bool SkillCannotBeStop
	{
		get
		{
			return _skillCannotBeStop;
		}
		set
		{
			_skillCannotBeStop = value;
		}
	}

	public void SetBigBoss()
	{
		// Type 1000 also skips the gold effect and the delayed removal on death, and the 0.4 scale
		// that boss type 1 adds is swapped for 0.7.
		_bossType = 1000;
		RemoveModelScale(0.4f);
		AddModelScale(0.7f);
	}
	
	public virtual Vector3 GetNextPatrolPoint()
	{
		// Angles only up to pi keep the sine non-negative, so points fall in the half-disk on the
		// +z side; dis 4 at angle pi/2 gives the born place plus (0, 0, 4).
		float angle = UnityEngine.Random.Range(0, Mathf.PI);
		float dis = UnityEngine.Random.Range(0, _patrolRange);
		return _bornPlace + new Vector3((float)(dis * Math.Cos(angle)), 0, (float)(dis * Math.Sin(angle)));
	}
	
	public override void ChangeModel (string modelName)
	{
		base.ChangeModel (modelName);
		_controller.NewModel(_model);
	}
	
	public override void ResetSize ()
	{
		base.ResetSize ();
		// The click area is two radii plus one wide, so radius 2 gives 5.
		_clickArea.transform.localScale = new Vector3(Radius.Value * 2 + 1, Radius.Value * 2 + 1, Height.Value);
		Controller.ResetRunActionSpeed();
	}
	
	public override void Die()
	{
		// Hidden before the base death logic so a dead monster can't be clicked.
		_clickArea.SetActive(false);
		base.Die ();
		SetDieDisppear();
	}
	
	private void SetDieDisppear()
	{
		if (_bossType < 1000)
		{
			if (_isShowGetGold)
			{
				EffectManager.CreateEffect(5023, this, GameView.transform.position);
			}
			// On Windows with LoadWay true, the view is destroyed two seconds after the die clip
			// instead of using the timers.
			if (EngineManager.LoadWay == true)
			{
				if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
				{
					UnityEngine.GameObject.Destroy(GameView, _model.animation["die"].length + 2);
					return;
				}
			}
			new PeriodicTimer(_model.animation["die"].length + 0.5f, DieDisappear, 0.05f, 1, 40, true);
			new Timer(_model.animation["die"].length + 2.6f, Disappear, 1, true);
		}
	}

	public override void Dispose ()
	{
		// Targets are cleared before the base disposal, and the nav mesh is disabled after it.
		if (AI != null)
		{
			AI.CleanTargets();
		}
		base.Dispose ();
		if (Controller != null)
		{
			_controller.DisableNavMesh();
		}
	}

	public override int BeHit (RoleBase attacker, DamageType damageType, float damage, AttackSpecial attackSpecial=AttackSpecial.NORMAL, SkillBase skill=null)
	{
		// Only positive normal hits get the hit effect.
		if (damage > 0 && attackSpecial == AttackSpecial.NORMAL)
		{
			EffectManager.CreateEffect(5001, this);
		}
		int res = base.BeHit(attacker, damageType, damage, attackSpecial, skill);

		if (res != 0)
		{
			// Critical hits, or skills with a non-negative behit_act, trigger a reaction at most
			// every 3 s. A crit at 10 s reacts, and one at 11 s only shakes the body.
			if (_nextBeHitActionTime < Time.time && (attackSpecial == AttackSpecial.CRITICAL || (skill != null && GameConfig.skills[skill.Id].behit_act >= 0)))
			{
				_needBeHitAction = true;
				_nextBeHitActionTime = Time.time + 3;
			}
			else
			{
				_bodyShakeTime = Time.time + SceneConstant.BODY_SHAKE_TIME;
			}
		}
		return res;
	}

	protected virtual void SetMonsterAttribute(int id)
	{
		_unit_of_monsters monsterData = GameConfig.monsters[id];
		_modelName = monsterData.asset;
		// Stats grow linearly with _growLevel, so att 100 with growth 10 at level 3 gives 130.
		Armor.Base = monsterData.arm + monsterData.arm_grow * _growLevel;
		Attack.Base = monsterData.att + monsterData.att_grow * _growLevel;
		MagicAttack.Base = monsterData.ma + monsterData.ma_grow * _growLevel;
		MagicDefence.Base = monsterData.md + monsterData.md_grow * _growLevel;
		HolyAttack.Base = monsterData.holy_attack;
		DA.Base = monsterData.da;
		DAD.Base = monsterData.dad;
		DAR.Base = monsterData.dar;
		DOD.Base = monsterData.dod;
		AttRadius.Base = monsterData.att_radius;
		AttSpeed.Base = monsterData.att_speed;
		Speed.Base = monsterData.speed;
		_attActionLock =  monsterData.att_action_lock == 1;
		_hpMax.Base = monsterData.hp + monsterData.hp_grow * _growLevel;
		MpMax.Base = monsterData.mp;
		ReHp.Base = monsterData.re_hp;
		ReMp.Base = monsterData.re_mp;
		_skillPublicCd = monsterData.skill_cd;
		_bossType = monsterData.cls;
		_cannotBePush = monsterData.ignore_backup;
		_resistControl = monsterData.ignore_control;
		if (monsterData.skills != null)
		{
			foreach(int sId in monsterData.skills)
			{
				// An id in the 252000 range expands to three skills with the same last three
				// digits, so 252007 becomes 253007, 254007 and 255007.
				if (sId / 1000 == 252)
				{
					int skillGroup = sId % 1000;
					_skillIds.Add (253000 + skillGroup);
					_skillIds.Add (254000 + skillGroup);
					_skillIds.Add (255000 + skillGroup);
				}
				else
				{
					_skillIds.Add(sId);
				}
			}
			// Counted after expansion, so one 252 skill plus one other makes four, and the fourth
			// becomes the ultimate.
			if (_skillIds.Count == 4)
			{
				_ult = _skillIds[3];
			}
			else
			{
				_ult = -1;
			}
		}
	}

	public override void RunInFisrtFrame ()
	{
		base.RunInFisrtFrame();
		// Controller setup runs in the first frame, after the base step.
		Controller.initialize();
	}

	public override void ChangeSpeed (float speed)
	{
		base.ChangeSpeed (speed);
		Controller.ChangeSpeed(speed);
	}

	protected void GenerateMonster()
	{
		SetMonsterAttribute(_monsterId);
		if (Speed.Value == 0)
		{
			// A speed of zero adds one to the CannotMove counter.
			CannotMove++;
		}
		InitializeBase();
		InitializeGameObject(_modelName);
		AddClickArea();
		_gameView.AddComponent<BaseData>()._objBase = this;
		_gameView.layer = Layers.Monster_Layer;
		GenerateController();
		// Type 1 bosses get an extra 0.4 model scale.
		if (_bossType == 1)
		{
			AddModelScale (0.4f);
		}
		GameObject viewDis = (GameObject)MyResourceManager.GetInstance().GetResource("CSGo/ViewSphere.prefab");
		_viewDistance = (GameObject)GameObject.Instantiate(viewDis, _bornPlace, viewDis.transform.rotation);
		_viewDistance.name = "VD";
		CapsuleCollider collider = _viewDistance.GetComponent<CapsuleCollider>();
		// Trigger sphere of radius Vd, and MonsterVD links it back to this monster.
		collider.height = (SceneConstant.COLLIDER_HEIGHT + Vd) * 2;
		collider.radius = Vd;
		_viewDistance.transform.parent = _gameView.transform;
		_viewDistance.AddComponent<MonsterVD>()._role = this;

		InitializeInactiveSkill();
		InitializeHaloSkill();

		_active = true;
	}

	protected virtual void GenerateController()
	{
		Controller = new MonsterController(_gameView, this);
	}
	
	protected virtual void GenerateAI(int type)
	{
		// Type 0 gets MonsterAI, and any other value gets MonsterLinkAI.
		if (type == 0)
		{
			_ai = new MonsterAI(this);
		}
		else
		{
			_ai = new MonsterLinkAI(this);
		}
	}
}
