/*
 * A MOBA hero built either from hero data or, as a mirror, from a monster-config entry. Both
 * constructors set camp and view, load stats, and build the model, a blue or red blood bar by
 * camp, a controller, a 0.3 model scale and an AI, logging and showing any setup exception. Death
 * runs the DieFunc callback, stops navigation and removes every buff.
 */
using UnityEngine;
using System;
using network;

public class MobaPlayer : PlayerRole {

	int _monsterId;

	public MobaPlayer (Vector3 position, int id, hero data, int camp, float escapeCoeff, Vector3 eulerAngles = new Vector3(), bool autoControlling = false, int extraSkill = 0, uint titleId = 0) : base(id, position, eulerAngles)
	{
		_camp = camp;
		_uuid = data.uuid;
		// Created before the try, so a view exists even if setup throws.
		_gameView = new GameObject("Player" + Id);
		_data = data;
		_extraSkill = extraSkill;
		_titleId = titleId;

		try
		{
			GenerateHeroData(data);
			InitializeBase();
			_gameView.AddComponent<BaseData>()._objBase = this;						//装备BaseData组件
			_gameView.layer = Layers.Player_Layer;													//指定player层
			_gameView.transform.position = _bornPlace;								//指定出生地
			_gameView.transform.eulerAngles = _bornEulerAngles;
			InitializeGameObject(_modelName);										//生成gameObject对象
			// Blue only for the player camp, red for every other camp.
			_bloodBar = new ParticleProgressBar(this, (Camp == Camps.PLAYER) ? ParticleProgressBarType.MOBABLUEBAR : ParticleProgressBarType.MOBAREDBAR);
			Controller = new MobaPlayerController(_gameView, this, autoControlling);		//创建新的controller
			AddModelScale(0.3f);
			// Automatic skill use follows the battle setting.
			_ai = new MobaPlayerAI(this, GameData.BATTLE_DATA.AutoSkill, escapeCoeff);
		}
		catch(System.Exception e)
		{
			UnityEngine.Debug.LogException(e);
			TipsUtils.ShowTextTipsImportant(e.ToString(), null, "关闭");
		}
	}

	//镜像: 用怪物属性生成player
	public MobaPlayer (Vector3 position, int id, int monsterId, int camp, float escapeCoeff, Vector3 eulerAngles = new Vector3(), bool autoControlling = false, int extraSkill = 0) : base(id, position, eulerAngles)
	{
		_camp = camp;
		_uuid = string.Empty;
		_gameView = new GameObject("Player" + Id);
		_data = null;
		_extraSkill = extraSkill;
		_monsterId = monsterId;
		
		try
		{
			// Stats are set before InitializeBase, as in the hero-data path.
			SetMonsterAttribute(_monsterId);
			//生成基础属性
			InitializeBase();
			_gameView.AddComponent<BaseData>()._objBase = this;						//装备BaseData组件
			_gameView.layer = Layers.Player_Layer;													//指定player层
			_gameView.transform.position = _bornPlace;								//指定出生地
			_gameView.transform.eulerAngles = _bornEulerAngles;
			InitializeGameObject(_modelName);										//生成gameObject对象
			// Only the mirror gets a click area.
			AddClickArea();
			_bloodBar = new ParticleProgressBar(this, (Camp == Camps.PLAYER) ? ParticleProgressBarType.MOBABLUEBAR : ParticleProgressBarType.MOBAREDBAR);
			Controller = new MobaPlayerController(_gameView, this, autoControlling);		//创建新的controller
			AddModelScale(0.3f);
			// Mirrors always use skills automatically.
			_ai = new MobaPlayerAI(this, true, escapeCoeff);
		}
		catch(System.Exception e)
		{
			UnityEngine.Debug.LogException(e);
			TipsUtils.ShowTextTipsImportant(e.ToString(), null, "关闭");
		}
	}

	public override void Die ()
	{
		// Does not call base.Die, so only the steps here run.
		if (DieFunc != null)
		{
			DieFunc(this);
		}
		_navMeshAgent.enabled = false;
		// Ends only because KillBuff removes each buff from the list, and always taking index 0
		// avoids skipping entries.
		while (_buffs.Count > 0)
		{
			BUFFBase buff = Buffs[0];
			buff.KillBuff();
		}
	}

	protected void SetMonsterAttribute(int id)
	{
		_unit_of_monsters monsterData = GameConfig.monsters[id];
		_modelName = monsterData.asset;
		// Unlike the monster version, growth is added once regardless of level, so att 100 with
		// growth 10 gives 110.
		Armor.Base = monsterData.arm + monsterData.arm_grow;
		Attack.Base = monsterData.att + monsterData.att_grow;
		MagicAttack.Base = monsterData.ma + monsterData.ma_grow;
		MagicDefence.Base = monsterData.md + monsterData.md_grow;
		HolyAttack.Base = monsterData.holy_attack;
		DA.Base = monsterData.da;
		DAD.Base = monsterData.dad;
		DAR.Base = monsterData.dar;
		DOD.Base = monsterData.dod;
		AttRadius.Base = monsterData.att_radius;
		AttSpeed.Base = monsterData.att_speed;
		Speed.Base = monsterData.speed;
		_attActionLock = monsterData.att_action_lock == 1;
		_hpMax.Base = monsterData.hp + monsterData.hp_grow;
		MpMax.Base = monsterData.mp;
		ReHp.Base = monsterData.re_hp;
		ReMp.Base = monsterData.re_mp;
		_skillPublicCd = monsterData.skill_cd;
		if (monsterData.skills != null)
		{
			foreach(int sId in monsterData.skills)
			{
				_skillIds.Add(sId);
			}
			// Exactly four skills make the fourth one the ultimate, any other count gives -1, and
			// a null list leaves _ult untouched.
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
}
