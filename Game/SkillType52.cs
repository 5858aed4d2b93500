/*
 * Passive and triggered role skills, most of which hook the role's HP event, pre-hit or attack
 * callback in Init and unhook it in KillSkill. They scale stats with missing HP, turn incoming
 * hits into healing or a shared absorb pool, revive or hide and re-place the caster, stun or
 * convert a target, and add bonus damage per mark. Stat changes go through Status.ChangeStatus or
 * through coefficients that are removed before being reapplied.
 */
using System.Collections.Generic;
using UnityEngine;

	public class SkillType52 : SkillBase
	{
		/// <summary>
		/// The coefficients currently applied are kept in these fields, so the next update removes
		/// exactly what was added.
		/// </summary>
		private float _arm_percent_unit;
		private float _att_speed_percent_unit;
		private float _percent;
		private float _att_speed_percent;
		private float _arm_percent;
		
		public SkillType52(int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			UpdateMe();
		}
		
		public override void Init()
		{
			base.Init();
			_unit_of_skills us = GameConfig.skills[Id];
			_att_speed_percent_unit = us.other_params[0];
			_arm_percent_unit = us.other_params[1];
			// Applies the bonus for the current HP right away, before any HP event fires.
			buffHandler();
			_role._hpEvent += HpEvent;
		}
		
		public override void KillSkill(bool isDie)
		{
			_role._hpEvent -= HpEvent;
			buffHandler(false);
			base.KillSkill(isDie);
		}
		private void HpEvent(ObjectBase body)
		{
			buffHandler();
		}
		/// <summary>
		/// Removes the last applied coefficients first, so repeated HP events never stack them;
		/// with update false it only removes them, as KillSkill needs.
		/// </summary>
		private void buffHandler(bool update = true)
		{
			_role.AttSpeed.RemoveCoeff(_att_speed_percent);
			_role.Armor.RemoveCoeff(_arm_percent);
			if(update)
			{
				// Scales with missing HP: unit 0.5, HpMax 1000 and Hp 400 give 0.5 × 600 / 1000 =
				// 0.3.
				_att_speed_percent = _att_speed_percent_unit*(_role.HpMax.Value-_role.Hp)/_role.HpMax.Value;
				_role.AttSpeed.AddCoeff(_att_speed_percent);
				_arm_percent = _arm_percent_unit*(_role.HpMax.Value-_role.Hp)/_role.HpMax.Value;
				_role.Armor.AddCoeff(_arm_percent);
			}
		}
	}
	
	/// <summary>
	/// 嗜血技能
	/// </summary>
	public class SkillType53 : SkillBase
	{
		public SkillType53 (int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			UpdateMe();
		}
		public override void Init()
		{
			base.Init();
			_role.BeHitPreFunc += BeHitPreFunc;
		}
		public override void KillSkill(bool isDie)
		{
			_role.BeHitPreFunc -= BeHitPreFunc;
			base.KillSkill(isDie);
		}
		
		// 受击为自己回血
		private float BeHitPreFunc(RoleBase attacker, ObjectBase target, DamageType damageType, float damage, AttackSpecial atkSp)
		{
			// Returns 0 so nothing lands on the role, while the AI still gets a BeHit notice about
			// the attacker, with a NORMAL special whatever atkSp was.
			Status.ChangeStatus(new StatusVO("ahp", _role, new BuffVO(damage), null, this));
			if(target is PlayerRole){
				PlayerRole player = (PlayerRole)target;
				player.AI.BeHit(attacker,target,damage,AttackSpecial.NORMAL);
			}
			if(target is MonsterRole){
				MonsterRole monster = (MonsterRole)target;
				monster.AI.BeHit(attacker,target,damage,AttackSpecial.NORMAL);
			}
			return 0f;
		}
	}
	
	/// <summary>
	/// 回光返照 技能
	/// </summary>
	public class SkillType54 : SkillBase
	{
		private float _hp_percent;
		
		public SkillType54 (int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
		}
		
		/// <summary>
		/// Only reads the HP threshold fraction and subscribes to HP changes; base.Init is not
		/// called here.
		/// </summary>
		public override void Init()
		{
			_hp_percent = GameConfig.skills[Id].other_params[0];
			_role._hpEvent += HpEvent;
		}
		
		public override void KillSkill(bool isDie)
		{
			_role._hpEvent -= HpEvent;
			base.KillSkill(isDie);
		}
		
		private void HpEvent(ObjectBase body)
		{
			// Every HP event at or below the threshold calls StartOtherSkill; for example a
			// threshold of 0.2 with 150 of 1000 HP.
			if(_role.Hp/(float)_role.HpMax.Value <= _hp_percent){
				// At 0 HP it fires only when the threshold is 0 and the role is not in FalseDie.
				if(_role.Hp != 0 || _hp_percent == 0){
					if(_role.Hp == 0 && _role.FalseDie){
						return;
					}
					StartOtherSkill();
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// 烈心技能
	/// </summary>
	public class SkillType55 : SkillBase
	{
		private float _hp_percent;
		private BUFFBase _att;
		public SkillType55 (int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			UpdateMe();
		}
		public override void Init()
		{
			base.Init();
			_hp_percent = GameConfig.skills[Id].other_params[0];
			buffHandler();
		}
		
		public override void KillSkill(bool isDie)
		{
			buffHandler(false);
			base.KillSkill(isDie);
		}
		
		/// <summary>
		/// Kills the previous attack status before making a new one. Init calls this once, so the
		/// bonus is fixed at the HP at cast time; KillSkill passes false to only remove it.
		/// </summary>
		private void buffHandler(bool update = true)
		{
			if(_att != null){
				_att.KillBuff();
			}
			if(update){
				// For example 0.05 × 2000 HP = 100 attack.
				float value = _hp_percent * _role.Hp;
				_att = Status.ChangeStatus(new StatusVO("att", _role, new BuffVO(value), null, this));
				
			}
			
		}
	}
	
	/// <summary>
	/// 嗜魂
	/// </summary>
	public class SkillType56 : SkillBase
	{
		private float _hp_percent;
		private float _att_percent;
		private float _time;
		
		public SkillType56 (int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			UpdateMe();
		}
		
		public override void Init()
		{
			base.Init();
			// Without a target or any params, nothing is applied.
			if(_target == null){
				return;
			}
			_unit_of_skills us = GameConfig.skills[Id];
			if(us.other_params == null || us.other_params.Length == 0){
				return;
			}
			_hp_percent = us.other_params[0];
			_att_percent = us.other_params[1];
			_time = us.other_params[2];
			// Monsters of normal class are consumed: the caster gains attack and max HP scaled
			// from the target's current HP for _time, and the target gets an "ah" status sized to
			// its full HP, with no ordinary hit.
			MonsterRole monster = Target as MonsterRole;
			if(monster != null){	
				int monsterId = monster.MonsterId;
				if(GameConfig.monsters[monsterId].cls == Monster8Type.normal){
					float att = _att_percent * _target.Hp;
					// Each gain is capped at four times the caster's own stat: 0.5 × 10000 HP =
					// 5000 attack, capped at 4 × 800 = 3200.
					att = Mathf.Min(att,_role.Attack.Value*4);
					Status.ChangeStatus(new StatusVO("att", _role, new BuffVO(att,0,_time), null, this));
					float hp = _hp_percent * _target.Hp;
					hp = Mathf.Min(hp,_role.HpMax.Value*4);
					Status.ChangeStatus(new StatusVO("hp_max", _role, new BuffVO(hp,0,_time), null, this));
					Status.ChangeStatus(new StatusVO("ah", _role, new BuffVO(_target.Hp), _target, this));
					PlayTargetEffect(_target);
					return;
				}
			}
			// Other targets take the ordinary hit.
			UpdateTarget(_target);
			// When more than three params exist, indexes 3, 4 and 5 replace the ratios and the
			// duration for the same capped gains.
			if(us.other_params.Length > 3)
			{
				_hp_percent = us.other_params[3];
				_att_percent = us.other_params[4];
				_time = us.other_params[5];
				float att = _att_percent * _target.Hp;
				att = Mathf.Min(att,_role.Attack.Value*4);
				Status.ChangeStatus(new StatusVO("att", _role, new BuffVO(att,0,_time), null, this));
				float hp = _hp_percent * _target.Hp;
				hp = Mathf.Min(hp,_role.HpMax.Value*4);
				Status.ChangeStatus(new StatusVO("hp_max", _role, new BuffVO(hp,0,_time), null, this));
			}
		}
	}
	
	/// <summary>
	/// 圣光屏障 团队全体被保护一定血量的buff
	/// </summary>
	public class SkillType57 : SkillTypeMany
	{
		private float _maxDamage;
		private float _total_damage;
		/// <summary>
		/// Set when the pool breaks or the timer ends; EndDamage releases the blast only while it
		/// is true, then clears it.
		/// </summary>
		private bool _can_damage;
		private Timer _timer;
		
		public SkillType57 (int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
		}
		
		public override void Init()
		{
			base.Init();
			// Pool example: 200 + 0.1 × 3000 max HP = 500 damage, shared by every hooked ally.
			_maxDamage = GameConfig.skills[Id].other_params[0];
			if(GameConfig.skills[Id].other_params.Length > 2){
				_maxDamage += GameConfig.skills[Id].other_params[2] * _role.HpMax.Value;
			}
			_total_damage = _maxDamage;
			
			CreatCollider();
			// Hooks the caster right away instead of waiting for a collider event.
			TriggerEnter(_role);
			
			if(GameConfig.skills[Id].other_params.Length > 1){
				// This duration param is optional; without it, only a broken pool ends the skill
				// from this class.
				_timer = new Timer(GameConfig.skills[Id].other_params[1],TimeEnd,1,false);
			}
		}
		
		private void TimeEnd(){
			_can_damage = true;
			KillSkill(true);
		}
		
		protected override void TriggerEnter(ObjectBase roleBase)
		{
			if(roleBase.isDead){
				return;
			}
			
			// Each ally is hooked once, and _playList is what KillSkill walks to unhook them.
			if(_playList.IndexOf(roleBase) != -1){
				return;
			}
			if(roleBase.Camp == _role.Camp)
			{
				_playList.Add(roleBase);
				RoleBase role = (RoleBase)roleBase;
				role.BeHitPreFunc += BeHitPreFunc;
			}
			
		}
		
		private float BeHitPreFunc(RoleBase attacker, ObjectBase target, DamageType damageType, float damage, AttackSpecial atkSp)
		{
			// Every ally's hit draws from the one pool, and only the overflow reaches the ally
			// whose hit broke it.
			_total_damage -= damage;
			
			if(_total_damage < 0){
				_can_damage = true;
				damage = -_total_damage;
				_total_damage = 0;
				KillSkill(true);
				return damage;
			}
			
			// The hit is absorbed, but the target's AI is still told about the attacker.
			if(target is PlayerRole){
				PlayerRole player = (PlayerRole)target;
				player.AI.BeHit(attacker,target,damage,AttackSpecial.NORMAL);
			}
			if(target is MonsterRole){
				MonsterRole monster = (MonsterRole)target;
				monster.AI.BeHit(attacker,target,damage,AttackSpecial.NORMAL);
			}
			return 0f;
		}
		
		private void EndDamage(){
			if(!_can_damage){
				return;
			}
			List<RoleBase> roleList = SkillUtils.getAreaRoles(_role, _role, _radius, _count);
			// The blast equals what the pool absorbed: max 500 with 120 left gives 380 to each
			// role returned around the caster; a broken pool leaves 0, so the full 500 is dealt.
			float damage = _maxDamage - _total_damage; 
			for(int i=0;i<roleList.Count;i++){
				RoleBase role = roleList[i];
				if(damage > 0){
					role.BeHit(_role,DamageType.NORMAL,(int)damage,AttackSpecial.NORMAL,this);
				}
			}
			if(roleList.Count > 0){
				if(GameConfig.skills[_id].sound_hurted.Length > 0){
					SoundManager.GetInstance().PlaySound(GameConfig.skills[_id].sound_hurted);
				}
			}
			// Cleared so that a later KillSkill call does not release the blast twice.
			_can_damage = false;
		}
		
		public override void KillSkill(bool isDie)
		{
			// Base cleanup runs first, then the timer stops, every ally is unhooked and the blast
			// is released.
			base.KillSkill(isDie);
			if(_timer != null){
				_timer._active = false;
			}
			for(int i=0;i<_playList.Count;i++){
				RoleBase role = (RoleBase)_playList[i];
				role.BeHitPreFunc -= BeHitPreFunc;
			}
			EndDamage();
		}
	}
	
	/// <summary>
	/// 完美影随
	/// </summary>
	public class SkillType58 : SkillTypeMany
	{
		/// <summary>
		/// Bar on the target lasting _action minus _skillDelay, the time the player stays hidden;
		/// destroyed in KillSkill.
		/// </summary>
		protected KeepEffectProgressBar _keepEffectBar;
		
		public SkillType58 (int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			
		}
		
		public override void Init()
		{
			base.Init();
			if(_target == null){
				return;
			}
			CreatCollider();
			// A player caster blinks onto the target, then is deactivated, has its AI targets
			// cleared and its view hidden until KillSkill.
			PlayerRole player = _role as PlayerRole;
			if(player != null){
				player.Controller.Blink(_target.GameView.transform.position);
				player.Active = false;
				player.AI.CleanTargets();
				player.GameView.SetActive(false);
				
				PlayTargetEffect(_target);
				_keepEffectBar = _target.AddKeepEffect(_action - _skillDelay);
			}
			
		}
		
		/// <summary>
		/// Runs from KillSkill after the view is shown again: places the player one unit off the
		/// target on x and z, hits every enemy gathered by the collider, and hits an enemy target.
		/// </summary>
		private void SwapIn()
		{
			PlayerRole player = _role as PlayerRole;
			if(player != null && _target != null){
				
				Vector3 pos;
				pos = new Vector3();
				pos.x = Target.GameView.transform.position.x + 1f;
				pos.z = Target.GameView.transform.position.z + 1f;
				
				player.Controller.Blink(pos);
				
				for(int i=0;i<_enemieList.Count;i++){
					RoleBase role = (RoleBase)_enemieList[i];
					UpdateTargetArea(role);
				}
				
				if(_target.Camp != _role.Camp){
					UpdateTarget(_target,false);
					// Heals the caster by the target's missing HP, read after the hit: max 1000 at
					// 700 heals 300.
					Status.ChangeStatus(new StatusVO("ahp", _role, new BuffVO(_target.HpMax.Value-_target.Hp), null, this));
				}
			}
		}
		
		protected override void TriggerEnter(ObjectBase roleBase)
		{
			
			if(roleBase.isDead){
				return;
			}
			
			// The target is left out of the list because SwapIn hits it separately.
			if(roleBase == _target){
				return;
			}
			
			if(_enemieList.IndexOf(roleBase) != -1){
				return;
			}
			if(roleBase.Camp != _role.Camp)
			{
				// A _count of 0 means no cap on gathered enemies.
				if(_enemieList.Count < _count || _count == 0){
					_enemieList.Add(roleBase);
				}
			}
		}
		
		/// <summary>
		/// Enemies that leave the collider are no longer hit by SwapIn.
		/// </summary>
		protected override void TriggerExit(ObjectBase roleBase)
		{
			if(_enemieList.IndexOf(roleBase) != -1){
				_enemieList.Remove(roleBase);
			}
		}
		
		
		
		public override void KillSkill(bool isDie)
		{
			base.KillSkill(isDie);
			PlayerRole player = _role as PlayerRole;
			if(player != null){
				player.Active = true;
				player.GameView.SetActive(true);
			}
			SwapIn();
			if(_keepEffectBar != null){
				_keepEffectBar.Destroy();
			}
		}
	}
	
	
	/// <summary>
	/// 死而复生 无敌一定时间后回一定血量
	/// </summary>
	public class SkillType59 : SkillTypeMany
	{
		/// <summary>
		/// Seconds from reaching 0 HP until Revive runs.
		/// </summary>
		private float _time;
		private Timer _delayTimer;
		private float _preReviveTime;
		
		public SkillType59(int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
		}
		
		public override void Init()
		{
			base.Init();
			// FalseDie is set only if the role is not already really dead; the cooldown timer in
			// Revive sets it again later.
			SetFalseDie();
			_time = GameConfig.skills[Id].other_params[0];
			CreatCollider();
			_role._hpEvent += HpEvent;
		}
		
		private void SetFalseDie()
		{
			if(!_role.isReallyDead)
			{
				_role.FalseDie = true;
			}
		}
		
		private void HpEvent(ObjectBase body)
		{
			// The null check on _delayTimer keeps repeated HP events at 0 from scheduling more
			// than one revive.
			if(_role.Hp <= 0 && _role.FalseDie && _delayTimer == null){
				base.PlayMyEffect();
				_delayTimer = new Timer(_time,Revive,1,false);
			}
		}
		
		private void Revive()
		{
			// Restores HP as a fraction of max: 0.3 × 2000 = 600.
			Status.ChangeStatus(new StatusVO("hp", _role, new BuffVO(_role.HpMax.Value*GameConfig.skills[_id].other_params[1]), null, this));
			// In sync PvP, FalseDie stays set after the revive.
			if(!(MyScene.GetInstance ().NowBattleScene is SyncPvpBattleScene))
			{
				_role.FalseDie = false;
			}
			for(int i=0;i<_enemieList.Count;i++){
				RoleBase target = (RoleBase)_enemieList[i];
				UpdateOther(target);
				// Each gathered enemy gets UpdateOther and then a zero-damage BeHit; the hit sound
				// plays once if any enemy was there.
				target.BeHit(_role, DamageType.NORMAL,0,AttackSpecial.NORMAL,this);
			}
			if(_enemieList.Count > 0){
				if(GameConfig.skills[_id].sound_hurted.Length > 0){
					SoundManager.GetInstance().PlaySound(GameConfig.skills[_id].sound_hurted);
				}
			}
			_delayTimer._active = false;
			_delayTimer = null;
			_preReviveTime = Time.time;
			// After the skill's cooldown, SetFalseDie arms the protection again.
			new Timer(GameConfig.skills[Id].cd,SetFalseDie,1,true);
		}
		
		public override void PlayMyEffect()
		{
		}
		
		protected override void TriggerEnter(ObjectBase roleBase)
		{
			
			if(roleBase.isDead){
				return;
			}
			
			if(_enemieList.IndexOf(roleBase) != -1){
				return;
			}
			if(roleBase.Camp != Role.Camp)
			{
				if(_enemieList.Count < _count || _count == 0){
					_enemieList.Add(roleBase);
				}
			}
		}
		
		protected override void TriggerExit(ObjectBase roleBase)
		{
			if(_enemieList.IndexOf(roleBase) != -1){
				_enemieList.Remove(roleBase);
			}
		}
		
		public override void KillSkill(bool isDie)
		{
			_role._hpEvent -= HpEvent;
			base.KillSkill(isDie);
		}
	}
	
	/// <summary>
	/// 白洁卯体 眩晕一定时间 替他打相同一定时间的怪
	/// </summary>
	public class SkillType60 :SkillBase
	{
		private float _time;
		public SkillType60(int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			UpdateMe();
		}
		
		public override void Init()
		{
			base.Init();
			_time = GameConfig.skills[Id].other_params[0];
			if(_target.ImmuneAllAttack > 0)//免疫所有的打断闪烁
			{
				(ControlerManager.GetControler("FlutterWord") as FlutterWordController).CreateFlyText(_target,FlyTextPiecer.NumbersType.IMMUNEALL,0);
				return;
			}
			// Skill immunity is ignored when _ignoreImmuneSkillAttack is set.
			if(_target.ImmuneSkillAttack > 0&&!_ignoreImmuneSkillAttack)
			{
				(ControlerManager.GetControler("FlutterWord") as FlutterWordController).CreateFlyText(_target,FlyTextPiecer.NumbersType.IMMUNESKILL,0);
				return;
			}
			MonsterRole monster = _target as MonsterRole;
			if(monster != null){
				int monsterId = monster.MonsterId;
				// Monsters with no boss type, or with BossType equal to 2, that are still alive
				// are replaced by a summon of the same monster id for _time; other targets take
				// the ordinary hit.
				if(monster.BossType == BossType.NO || monster.BossType == 2){
					if(!_target.isDead){
						Vector3 forward = _target.GameView.transform.position;
						var summonRole = MyScene.GetInstance().NowBattleScene.addSummon(forward,monsterId,5f,Role,_time);
						// The summon takes over the target's HP; the target's HP is set to 0 and
						// its view is destroyed.
						summonRole.Hp = _target.Hp;
						_target.Hp = 0;
						GameObject.Destroy(_target.GameView);
						PlayTargetEffect(summonRole);
						return;
					}
				}
				
			}
			UpdateTarget(_target);
		}
	}

	/// <summary>
	/// 摄魂眩晕 眩晕一定的时间的目标 对敌方施放，有免疫眩晕buff不有效果，范围
	/// 先写成走一般方式的技能
	/// </summary>
	public class SkillType61 :SkillBase
	{
		private int _count;
		private float _radius;
		
		public SkillType61(int skillId,RoleBase role,RoleBase target):base(skillId,role,target){
			UpdateMe();
		}
		public override void Init()
		{
			base.Init();
			if(_target.ImmuneAllAttack > 0)//免疫所有的打断闪烁
			{
				(ControlerManager.GetControler("FlutterWord") as FlutterWordController).CreateFlyText(_target,FlyTextPiecer.NumbersType.IMMUNEALL,0);
				return;
			}
			if(_target.ImmuneSkillAttack > 0&&!_ignoreImmuneSkillAttack)
			{
				(ControlerManager.GetControler("FlutterWord") as FlutterWordController).CreateFlyText(_target,FlyTextPiecer.NumbersType.IMMUNESKILL,0);
				return;
			}
			// These counters stun the target, and DescentEvent lowers each of them once the target
			// lands, so the hit and the area damage wait until then.
			_target.CannotAttack++;
			_target.CannotSkill++;
			_target.CannotMove++;
			_unit_of_skills us = GameConfig.skills[Id];
			_count = us.count;
			_radius = us.radius;
			
			MonsterRole monster = _target as MonsterRole;
			if(monster != null){
				monster.Controller.DescentFunc += DescentEvent;
				monster.Controller.Jump(3f);
				monster.Controller._animations.Action = "Idle";
				monster.Controller._animations.Action = "Hit";
			}
			PlayerRole player = _target as PlayerRole;
			if(player != null){
				// Sync controllers are cast to reach their own DescentFunc; the same choice is
				// made when unsubscribing.
				if(player.Controller is SyncPlayerController)
				{
					(player.Controller as SyncPlayerController).DescentFunc += DescentEvent;
				}
				else
				{
					player.Controller.DescentFunc += DescentEvent;
				}
				player.Controller.Jump(3f);
				player.Controller._animations.Action = "Hit";
			}
		}
		
		void DescentEvent(RoleBase rolebase)
		{
			_target.CannotAttack--;
			_target.CannotSkill--;
			_target.CannotMove--;
			UpdateTarget(_target);
			// The area hit is centred on the role the descent callback passes, using the skill's
			// radius and count.
			List<RoleBase> roleList = SkillUtils.getAreaRoles(_role, rolebase, _radius, _count);
			foreach(RoleBase role in roleList){
				UpdateTargetArea(role);
			}
			MonsterRole monster = _target as MonsterRole;
			if(monster != null){
				// Unsubscribes so the handler runs once per cast.
				monster.Controller.DescentFunc -= DescentEvent;
			}
			PlayerRole player = _target as PlayerRole;
			if(player != null){
				if(player.Controller is SyncPlayerController)
				{
					(player.Controller as SyncPlayerController).DescentFunc -= DescentEvent;
				}
				else
				{
					player.Controller.DescentFunc -= DescentEvent;
				}
			}
		}
	}
	
	/// <summary>
	/// 蝎尾针 buff结束后,如果剩余血量达到设置，则触发临幸技能，否则死亡
	/// </summary>
	public class SkillType62 : SkillBase
	{
		private float _maxDamage;
		private float _totalDamage;
		
		private Timer _activeTimer;
		private PeriodicTimer _delelyTimer;
		private EffectShowBase _effect;
		/// <summary>
		/// True before the first ActiveBuff and after DisposeBuff; while true, hits are not counted
		/// against the pool.
		/// </summary>
		private bool _canDamage = true;
		
		public SkillType62(int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			UpdateMe();
		}
		
		public override void Init()
		{
			base.Init();
			// Pool: other_params[0] plus other_params[1] times max HP; for example 100 + 0.2 ×
			// 1500 = 400.
			_maxDamage = GameConfig.skills[Id].other_params[0]+GameConfig.skills[Id].other_params[1]*_role.HpMax.Value;
			_delelyTimer = new PeriodicTimer(0,ActiveBuff,GameConfig.skills[Id].other_params[3],1,0,false);
			_role.BeHitPreFunc += BeHitPreFunc;
		}
		
		public override void KillSkill(bool isDie)
		{
			_role.BeHitPreFunc -= BeHitPreFunc;
			// Stops the timer that drives ActiveBuff, so no new activation follows the kill.
			_delelyTimer._active = false;
			base.KillSkill(isDie);
		}
		
		public override void PlayMyEffect()
		{
		}
		
		private float BeHitPreFunc(RoleBase attacker, ObjectBase target, DamageType damageType, float damage, AttackSpecial atkSp)
		{
			if(_canDamage)
			{
				return -damage;
			}
			_totalDamage -= damage;
			
			// Overflow past the pool passes through and the shield drops: a pool of 50 hit for 80
			// lets 30 through.
			if(_totalDamage < 0){
				damage = -_totalDamage;
				DisposeBuff();
				return damage;
			}
			if(target is PlayerRole){
				PlayerRole player = (PlayerRole)target;
				player.AI.BeHit(attacker,target,damage,AttackSpecial.NORMAL);
			}
			if(target is MonsterRole){
				MonsterRole monster = (MonsterRole)target;
				monster.AI.BeHit(attacker,target,damage,AttackSpecial.NORMAL);
			}
			return 0f;
		}
		
		public void DisposeBuff()
		{
			// Lowers the shield: hits stop counting, the active timer stops, a clear_harm status
			// goes on the role and the effect is removed.
			_canDamage = true;
			_activeTimer._active = false;
			Status.ChangeStatus(new StatusVO("clear_harm", _role, default(BuffVO), null, this));
			KillEffect();
		}
		
		private void ActiveBuff()
		{
			// Each activation refills the pool and starts a window of other_params[2] seconds; the
			// effect plays only when the shield goes from down to up.
			_totalDamage = _maxDamage;
			_activeTimer = new Timer(GameConfig.skills[Id].other_params[2],ActiveTimeEnd,1,false);
			if(_canDamage){
				base.PlayMyEffect();
				_canDamage = false;
			}
		}
		
		private void ActiveTimeEnd()
		{
			// Ends the shield at the window's end only if the period exceeds the window and pool
			// remains; with period 10 and window 4 it ends after 4 seconds, otherwise it stays up
			// until broken or refilled.
			if(GameConfig.skills[Id].other_params[3] > GameConfig.skills[Id].other_params[2] && _totalDamage > 0)
			{
				DisposeBuff();
			}
		}
	}
	
	/// <summary>
	/// 反噬之刃
	/// </summary>
	public class SkillType63 : SkillBase
	{
		private float _extraDamage;
		private float _signDamage;
		
		public SkillType63(int skillId,RoleBase role,RoleBase target):base(skillId,role,target){
			UpdateMe();
		}
		public override void Init()
		{
			base.Init();
			_unit_of_skills _us = GameConfig.skills[Id];
			_extraDamage = _us.other_params[0];
			_signDamage = _us.other_params[1];
			_role.AttackFunc += AttackFunc;
		}
		public override void KillSkill(bool isDie)
		{
			_role.AttackFunc -= AttackFunc;
			base.KillSkill(isDie);
		}
		
		/// <summary>
		/// On each attack, adds an "ah" status to the target worth _extraDamage plus _signDamage
		/// for each "sign" buff: 20 + 15 × 3 marks = 65.
		/// </summary>
		private void AttackFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
		{
			RoleBase target_role = target as RoleBase;
			if(target_role != null)
			{
				int sign_num = 0;
				foreach(BUFFBase b in target_role.Buffs)
				{
					if(b.GetStatus().Type == "sign"){
						// Only marks placed by this attacker are counted.
						if(b.GetStatus().Role == attacker){
							sign_num ++;
						}
					}
				}
				Status.ChangeStatus(new StatusVO("ah", attacker, new BuffVO(_extraDamage + _signDamage * sign_num), target_role, this));
			}
			
		}
	}
