/*
 * Builds a hero unit for a PvP battle from server hero data. The constructor sets camp, skills and
 * max HP, creates the scene object and picks an AI from the type. ShowPvpPlayer must run later to
 * attach the model, blood bar, controller and inactive skills. Die schedules the unit's fade and
 * removal.
 */
using System;
using UnityEngine;
using network;

public class PvpPlayerRole : PlayerRole
{
	protected bool _controlling;
	protected bool _isMainHero;
	protected int _type;
	
	public PvpPlayerRole(Vector3 position, int id, hero data, int camp, int type, int randomSkillId = 0, Vector3 eulerAngles = default(Vector3), uint titleId = 0) : base(id, position, eulerAngles)
	{
		_camp = camp;
		_uuid = data.uuid;
		_data = data;
		_type = type;
		_titleId = titleId;
		GenerateHeroData(data);
		#region 添加随机技能(服务器返回的是0, 此时没有处理随机技能, 因为不清楚服务器下发的是不是已经拥有的技能id, 改为本地添加)
		// Only main heroes (type above zero) get the random skill, added at the front of the list
		// as id times 1000, so 7 becomes 7000.
		if (type > 0 && randomSkillId > 0)
		{
			_skillIds.Insert(0, randomSkillId * 1000);
		}
		#endregion
		if (MyScene.GetInstance().NowBattleScene is TreasureBattleScene)
		{
			// Treasure battles pass a zero HP ratio, while other scenes scale base HP by the
			// offline ratio.
			_hpMax = new AttributeMaxHp(_hpMax.Base, 0f, 0f, null);
		}
		else
		{
			_hpMax = new AttributeMaxHp(_hpMax.Base, GameData.OFFLINE_DATA.HpRatio, 0f, null);
		}
		InitializeBase();
		if (_camp == Camps.PLAYER)
		{
			_gameView = new GameObject("Player" + Id);
		}
		else
		{
			_gameView = new GameObject("Enemy" + Id);
		}
		_gameView.transform.position = _bornPlace;
		_gameView.layer = Layers.Player_Layer;
		// Type 1 is player-controlled; any positive type is a main hero, so type 2 is a main hero
		// run by the computer AI.
		_controlling = type == 1;
		_isMainHero = type > 0;
		if (_controlling == true)
		{
			_ai = new AsyncPvpPlayerAI(this);
		}
		else
		{
			_ai = new AsyncPvpPlayerComAI(this);
		}
		Active = true;
		if (_controlling == true)
		{
			_skillPublicCd = 0f;
		}
		else
		{
			_skillPublicCd = 0f;
		}
	}
	public void ResetCD()
	{
		if (_isMainHero)
		{
			// Main heroes keep the first two cooldown slots untouched; from index 2 on, each
			// cooldown restarts at the current time.
			for (int i = 2; i < _lastActSkill.Count; i++)
			{
				_lastActSkill[i] = Time.time;
			}
		}
		else
		{
			for (int i = 0; i < _lastActSkill.Count; i++)
			{
				_lastActSkill[i] = Time.time;
			}
		}
	}
	public override void Die()
	{
		base.Die();
		// On Windows with LoadWay set, the object is destroyed 2s after the die animation;
		// elsewhere a fade starts 0.5s after it and removal follows at 2.6s.
		if (EngineManager.LoadWay == true && (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer))
		{
			GameObject.Destroy(GameView, _model.animation["die"].length + 2f);
		}
		else
		{
			new PeriodicTimer(_model.animation["die"].length + 0.5f, DieDisappear, 0.05f, 1, 40, true);
			new Timer(_model.animation["die"].length + 2.6f, Disappear, 1, true);
		}
	}
	public void ShowPvpPlayer()
	{
		// Links the scene object back to this role so code holding the GameObject can reach it.
		_gameView.AddComponent<BaseData>()._objBase = this;
		InitializeGameObject(_modelName);
		if (_camp == Camps.PLAYER)
		{
			_bloodBar = new ParticleProgressBar(this, ParticleProgressBarType.PLAYERBAR);
		}
		else
		{
			_bloodBar = new ParticleProgressBar(this, ParticleProgressBarType.ENEMYBAR);
		}
		this.Controller = new PvpPlayerController(_gameView, this, _controlling);
		InitializeInactiveSkill();
	}
	public int Type{get{return _type;}}
}
