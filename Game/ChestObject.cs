/*
 * Turns a monster-config entry into a static chest. The constructor builds the view, loads the
 * model name and max HP, fills HP, and adds a click area, a nav-mesh obstacle and a BaseData link.
 * Hits play the hit clip, and the blood bar appears on the first HP write. Death plays the die
 * clip and an effect, then removes the view through timers or a delayed Destroy.
 */
using UnityEngine;

public class ChestObject : ObjectBase {
	protected int _chestId;

	public ChestObject(Vector3 position, int id, int monsterId, int camp = Camps.MONSTER, Vector3 eulerAngles = new Vector3()) : base(id, position, eulerAngles)
	{
		_camp = camp;
		_chestId = monsterId;
		// The view must exist before GenerateChest, which adds components to it.
		_gameView = new GameObject("Chest" + id);
		_gameView.transform.position = _bornPlace;
		_gameView.transform.eulerAngles = eulerAngles;
		GenerateChest();
	}

	public override int Hp {
		get {
			return base.Hp;
		} set {
			if (_bloodBar == null)
			{
				_bloodBar = new ParticleProgressBar(this, ParticleProgressBarType.ENEMYBAR);
			}
			base.Hp = value;
		}
	}

	public override void ResetSize ()
	{
		base.ResetSize ();
		// The click area is two radii plus one wide, so radius 1.5 gives 4.
		_clickArea.transform.localScale = new Vector3(Radius.Value * 2 + 1, Radius.Value * 2 + 1, Height.Value);
	}

	protected void GenerateChestData(int chestId)
	{
		_unit_of_monsters chest = GameConfig.monsters[chestId];
		_modelName = chest.asset;
		_hpMax.Base = chest.hp;
	}

	protected void GenerateChest()
	{
		GenerateChestData(_chestId);
		// HP starts full once the config has set the maximum.
		_hp.Value = _hpMax.Value;
		InitializeGameObject(_modelName);
		AddClickArea();
		// Lets BaseData.Start call RunInFisrtFrame on this object.
		_gameView.AddComponent<BaseData>()._objBase = this;
		_gameView.layer = Layers.Monster_Layer;
		_active = true;
	}

	public override void Die()
	{
		_model.animation.wrapMode = WrapMode.Once;
		_model.animation.Play("die");
		base.Die ();
		EffectManager.CreateEffect(5017, this, _gameView.transform.position);
		if (EngineManager.LoadWay == true)
		{
			// On Windows with LoadWay true, the view is destroyed two seconds after the die clip
			// instead of being removed by the timers.
			if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
			{
				UnityEngine.GameObject.Destroy(GameView, _model.animation["die"].length + 2);
				return;
			}
		}
		new PeriodicTimer(_model.animation["die"].length + 0.5f, DieDisappear, 0.05f, 1, 40, true);
		new Timer(_model.animation["die"].length + 2.6f, Disappear, 1, true);
	}

	public override void Dispose ()
	{
		base.Dispose ();
	}

	protected override void InitializeGameObject (string modelName)
	{
		base.InitializeGameObject (modelName);	
		NavMeshObstacle _navMeshObstacle = _gameView.AddComponent<NavMeshObstacle>();
		_navMeshObstacle.radius = Radius.Value;
		_navMeshObstacle.height = Height.Value;
	}

	public override int BeHit (RoleBase attacker, DamageType damageType, float damage, AttackSpecial attackSpecial=AttackSpecial.NORMAL, SkillBase skill=null)
	{
		Model.animation.Play("hit");
		return base.BeHit(attacker, damageType, damage, attackSpecial, skill);
	}

	public override void RunInFisrtFrame ()
	{
		base.RunInFisrtFrame ();
		_navMeshAgent.enabled = true;
	}
}
