/*
 * A summoned monster synced from the server. The constructor copies uuid, health and speeds from
 * the protocol record, and BuffHandler applies server attribute changes, floating numbers and the
 * hurt sound. It creates SyncSummonAI and SyncMonsterController in place of the plain summon's AI
 * and controller. Unlike the PVP hero handler, no skill id is special-cased, and plain and thump
 * damage numbers always use the monster style.
 */
using network;
using UnityEngine;

class  SyncSummonRole : SummonRole
{
	private pb_monster_info _info = null;                   // 同步怪物信息
	public string Uuid;

	public SyncSummonRole(Vector3 position, int id, int monsterId, float vd, int aiType = 0, int camp = Camps.PLAYER, RoleBase summoner = null, float aliveTime = 0, pb_monster_info pinfo = null)
		: base(position, id, monsterId, vd, aiType, camp, summoner, aliveTime)
	{
		// Without pinfo the base monster's stats stay as they are, and Uuid stays null.
		if (pinfo != null)
		{
			Uuid = pinfo.monster_uuid;
			// Max and current health both start at pinfo.hp, so a record with 500 hp starts full
			// at 500.
			_hpMax.Base = pinfo.hp;
			Hp = (int)pinfo.hp;
			AttSpeed.Base = pinfo.att_speed;
			Speed.Base = pinfo.speed;
		}
	}

	/// <summary>
	/// 获取协议数据。
	/// </summary>
	public pb_monster_info Info
	{
		// Starts null; the constructor does not store pinfo here, so only the setter changes it.
		get { return _info; }
		set { _info = value; }
	}

	/// <summary>
	/// 生成召唤物专用AI
	/// </summary>
	protected override void GenerateAI(int type)
	{
		_ai = new SyncSummonAI(this);
        Controller = new SyncMonsterController(_gameView, this);
	}
	
	protected override void SetMonsterAttribute(int id)
	{
		base.SetMonsterAttribute(id);
	}

	
	internal void BuffHandler(sc_buff_refresh msg)
	{
		// 循环获取属性的消息
		var change = msg.attr_change;

		if (change.Count > 0)
		{
			foreach (pb_attr_change attr in change)
			{
				switch (attr.attr_type)
				{
					case enum_attr_type.HP:
						// Hp takes the absolute value, while the other cases add a delta to
						// Modified; for example, a SPEED value of 0.5 stacks on top of earlier
						// changes.
						Hp = (int)attr.value;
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
					case enum_attr_type.ATT_RADIUS:
						Radius.Modified += attr.value;
						break;
					default:
						break;
				}
			}
		}

		// Floating text and the hurt sound still follow when the change list is empty.
		CreateFlutterWord(msg);
		
		// 播放受伤的声音
		if (_hurtSound != null)
			SoundManager.GetInstance().PlaySound(_hurtSound, false);

	}

	/// <summary>
	/// 创建飘字
	/// </summary>
	private void CreateFlutterWord(sc_buff_refresh msg)
	{
		switch (msg.hit_code)
		{
			case enum_skill_code.CRIT:
				_flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.CRIT, (int)msg.damage);
				EffectManager.CreateEffect(5002, this);
				break;
			case enum_skill_code.DOD:
				_flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.DODGE, (int)msg.damage);
				break;
			case enum_skill_code.THUMP:
				_flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.MON, (int)msg.damage);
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
				// A zero-damage hit with no special code shows nothing, and flag 2 shows heal text
				// only while the role is active.
				if (msg.damage == 0)
					break;
				else
				{
					// 治疗的话
					if (msg.flag == 2)
					{
						if (_active)
						{
							_flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.HEAL, (int)msg.damage);
						}
					}
					else
					{
						_flutterWordCon.CreateFlyText(this, FlyTextPiecer.NumbersType.MON, (int)msg.damage);
					}
					break;
				}
		}
	}
}
