/*
 * A networked PVP hero whose health and stat changes come from server buff-refresh messages rather
 * than from local combat. The constructor builds the view, attribute data, blood bar, sync
 * controller and AI from the protocol hero record. The local damage overrides return 0, so
 * BuffHandler applies the server values, shows floating text and plays the hurt sound. For the
 * hero this client controls, swapping in starts the controller's move timer, and normal attacks
 * are uploaded to the server.
 */
using network;
using System.Collections.Generic;
using UnityEngine;

public class SyncPvpRole : PlayerRole
{
	protected int _type;
	public bool IsSkill;

	public SyncPvpRole(Vector3 position, int id, hero data, int camp, Vector3 eulerAngles = new Vector3())
		: base(id, position, eulerAngles)
	{
		// 基础
		_camp = camp;
		_uuid = data.uuid;
		_data = data;//协议中的hero数据
		if (_camp == Camps.PLAYER)
			_gameView = new GameObject("Player" + Id.ToString());
		else
			_gameView = new GameObject("Enemy" + Id.ToString());

		// 初始化属性
		GenerateHeroData(data);
		// InitializeBase runs first; Hp is then set to data.hp minus data.mp, so a record with hp
		// 1500 and mp 300 gives 1200.
		InitializeBase();
		// HP
		_hp.Value = (int)(data.hp - data.mp);	// 英雄当前的hp在现有协议的数据放置中由血量与蓝量相加得来，所以此处应有个逆运算来得到血量
		// 初始化游戏导入体
		_gameView.AddComponent<BaseData>()._objBase = this;
		_gameView.layer = Layers.Player_Layer;
		_gameView.transform.position = _bornPlace;
		_gameView.transform.eulerAngles = _bornEulerAngles;
		InitializeGameObject(_modelName);

		// A role created with no health gets no blood bar.
		if (Hp > 0)
			_bloodBar = new ParticleProgressBar(this,Camp == Camps.PLAYER ? ParticleProgressBarType.PLAYER_FRIEND : ParticleProgressBarType.PLAYER_ENEMY);

		Controller = new SyncPlayerController(_gameView, this, false);
		_ai = new SyncPvpAI(this, GameData.BATTLE_DATA.AutoSkill);
    }

	//英雄天赋特效
	public void InitTalentEffect()
	{
		if (_data.talents != null && _data.talents.Count > 0)
		{
			// Only the first talent is used; its id and the hero's category select the elf model.
			_talentElf = new TalentElf(GameView, Id, _modelName, (int)_data.talents[0], GameConfig.heroes[(int)_data.id].category);
		}
	}

	//销毁天赋特效
	public void DestroyTalent()
	{
		if (_talentElf != null)
		{
			TalentEffect.Destroy();
			// Clearing the field makes later calls here, and the Blink in SwapOut, skip the elf.
			_talentElf = null;
		}
	}

	// 切入
	public override void SwapIn()
	{
		base.SwapIn();
		Controller._jumping = false;
		// The move timer starts only for the hero this client controls, while SwapOut stops it for
		// every hero.
		if (SyncPvpData.IsOwnFightingHero(this))
		{
			((SyncPlayerController)Controller).StartMoveTimer();
		}
	}

	// 切出
	public override void SwapOut(bool realSwapOut = true)
	{
		Active = false;                         // 隐藏并且禁用
		_model.animation.enabled = false;
		_controller.EnableControl();
		KillAllBuffAndInactiveSkillAndTargets(realSwapOut);
		_cd = Time.time + SceneConstant.ROLE_CD;                                                                                                                                                                                                                          // 冷却期内无法被选中
		
		
		// Snaps the talent elf back to its point above the host.
		if (_talentElf != null)
		{
			_talentElf.Blink();
		}
		RunEffectActing = false;
		Controller._order._target = null;
		((SyncPlayerController)Controller).StopMoveTimer();
	}

	public override void RunInFisrtFrame()
	{
		base.RunInFisrtFrame();
		Controller._jumping = false;
	}
	
	// 常规攻击
	public override void NormalAttack(ObjectBase target)
	{
		PlayerAttackEffect(target);
		// Only the locally owned hero reports its attack; other heroes just play the effect.
		if (SyncPvpData.IsOwnFightingHero(this))
		{
			((SyncPlayerController)Controller).UploadAttackMsg(target, 0);
		}
	}

	// 英雄常规特效
	private void PlayerAttackEffect(ObjectBase target)
	{
		if (target == null)
			return;
			
		if (_attackSound != null)
			SoundManager.GetInstance().PlaySound(_attackSound, false);
		if (_ballistic != EffectPiecer.NoneEffectId)
		{
			// The projectile starts at _outgoing when it is set, otherwise half the role's height
			// above its root; on arrival it calls Hit, which does nothing here.
			var effect = _outgoing != null ? 
				EffectManager.CreateEffect(_ballistic, target, _outgoing.position) : 
				EffectManager.CreateEffect(_ballistic, target, GameView.transform.position + new Vector3(0, Height.Value / 2));

			(effect as MovingEffect)._arriveFun = Hit;
		}
	}
	
	/// <summary>
	/// 攻击命中
	/// </summary>
	public override void Hit(ObjectBase target)
	{
	}
	
	/// <summary>
	/// 被击打
	/// </summary>
	public override int BeNormalDamage(RoleBase attacker, AttackSpecial attackSpecial = AttackSpecial.NO_SPECIAL, float atkSpValue = 0)
	{
		// These overrides apply no damage, and health changes arrive through BuffHandler instead.
		return 0;
	}
	
	/// <summary>
	/// 被击打
	/// </summary>
	public override int BeHit(RoleBase attacker, DamageType damageType, float damage, AttackSpecial attackSpecial = AttackSpecial.NO_SPECIAL, SkillBase skill = null)
	{
		return 0;
	}

	public void OnRoleBeHit(RoleBase attacker, DamageType damageType, float damage, AttackSpecial attackSpecial = AttackSpecial.NO_SPECIAL, SkillBase skill = null)
	{
		// Calls the base BeHit directly, going around the override above that returns 0.
		base.BeHit(attacker, damageType, damage, attackSpecial, skill);
	}

	internal void BuffHandler(sc_buff_refresh msg)
	{
		List<pb_attr_change> change = msg.attr_change;
		// Matches both id ranges: 169003 / 1000 and (2000169003 - 2000000000) / 1000 both give
		// 169. Such messages show only the count text taken from msg.damage, and they return
		// before any attribute change, floating number or sound.
		if ((msg.skill_id / 1000) == 169 || ((msg.skill_id - 2000000000) / 1000) == 169)
		{
			((FlutterWordController)ControlerManager.GetControler("FlutterWord")).ShowRoleText(this, string.Format("多重施法x{0}",msg.damage));
			return;
		}
		if (change.Count > 0)
		{
			foreach (pb_attr_change attr in change)
			{
				switch (attr.attr_type)
				{
					case enum_attr_type.HP:
						// HP is set to the absolute value, while the other attributes add the
						// value to Modified as a delta.
						Hp = (int)attr.value;
						// Uses the same two-range id check as above, here for 5901; for example
						// 5901002 / 1000 gives 5901.
						if ((msg.skill_id / 1000) == 5901 || ((msg.skill_id - 2000000000) / 1000) == 5901)
							FalseDie = false;
						break;
					case enum_attr_type.MAX_HP:
						HpMax.Modified += attr.value;
						break;
					case enum_attr_type.ATT_SPEED:
						AttSpeed.Modified += attr.value;
						break;
					case enum_attr_type.SPEED:
						Speed.Modified += attr.value;
						break;
					case enum_attr_type.ATT_RADIUS :
						Radius.Modified += attr.value;
						break;
					default:
						break;
				}
				
			}
			
		}

		CreateFlutterWord(msg);
		
		// The hurt sound plays for every message that gets past the early return, heals included.
		if (_hurtSound != null)
			SoundManager.GetInstance().PlaySound(_hurtSound, false);
	}

	/// <summary>
	/// 创建飘字
	/// </summary>
	private void CreateFlutterWord(sc_buff_refresh msg)
	{
		// Numbers on a player-camp role use the MON style, and numbers on other roles use HERO.
		FlyTextPiecer.NumbersType damageType = (Camp == Camps.PLAYER) ? FlyTextPiecer.NumbersType.MON : FlyTextPiecer.NumbersType.HERO;
		switch (msg.hit_code)
		{
			case enum_skill_code.CRIT:
				_flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.CRIT, (int)msg.damage);
				// A crit also spawns effect 5002 on this role.
				EffectManager.CreateEffect(5002, this);
				break;
			case enum_skill_code.DOD:
				_flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.DODGE, (int)msg.damage);
				break;
			case enum_skill_code.THUMP:
				_flutterWordCon.CreateFlyText(this, damageType, (int)msg.damage);
				break;
			case enum_skill_code.NOT_NORMAL:
				((FlutterWordController)ControlerManager.GetControler("FlutterWord")).CreateFlyText(this, FlyTextPiecer.NumbersType.IMMUNENORMAL, 0);
				break;
			case enum_skill_code.NOT_SKILL:
				((FlutterWordController)ControlerManager.GetControler("FlutterWord")).CreateFlyText(this, FlyTextPiecer.NumbersType.IMMUNESKILL, 0);
				break;
			case enum_skill_code.NOT_ALL:
				((FlutterWordController)ControlerManager.GetControler("FlutterWord")).CreateFlyText(this, FlyTextPiecer.NumbersType.IMMUNEALL, 0);
				break;
			default:
				// Hits with no special code and zero damage show nothing.
				if (msg.damage == 0)
					break;
				else
				{
					// 治疗的话显示绿色的治疗的飘字
					if (msg.flag == 2)
					{
						// Flag 2 marks healing, and its text is shown only while the role is
						// active.
						if (_active)
						{
							_flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.HEAL, (int)msg.damage);
						}
					}
					else
					{
						// 创建较小的伤害飘字
						_flutterWordCon.CreateFlyText(this, damageType, (int)msg.damage);
					}
					break;
				}
		}
	}
}
