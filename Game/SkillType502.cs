/*
 * An infection skill whose chain end heals the caster by a flat amount plus a share of max HP.
 * When the configured target effects spawn as moving effects from the last role's weapon, the heal
 * is applied as each one arrives; otherwise it is applied at once. SkillType503 walks the chain
 * without moving the caster, hitting each live target after a fixed delay.
 */
using UnityEngine;
	public class SkillType502 : SkillTypeInfect
	{
		public SkillType502 (int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			
			UpdateMe();
		}

		protected override void InfectEnd (int groupId, RoleBase endRole)
		{
			base.InfectEnd (groupId, endRole);
			// Stays false if no effect is configured or none of them is a MovingEffect, which
			// makes the heal apply immediately.
			bool isCanEffect =false;
			int[] effects = GameConfig.skills[_id].effect_target;
			if(effects != null&&effects.Length > 0)
			{
				Vector3 weaponTrans = endRole.Weapon.position;
				for(int i = 0,max = effects.Length;i < max;i++)
				{
					int effectID = effects[i];
					MovingEffect effect = EffectManager.CreateEffect(effectID,Role,weaponTrans,endRole) as MovingEffect;	
					if(effect != null){
						// Each spawned effect heals on its own arrival, so two effects heal twice.
						effect._arriveFun += ToMySelf;
						isCanEffect = true;
					}
				}
			}
			if(!isCanEffect)
			{
				ToMySelf(Role);
			}
		}
		
		private void ToMySelf(object obj)
		{
			_unit_of_skills us = GameConfig.skills[Id];
			// Heal is other_params[2] plus other_params[3] times max HP; example: 50 + 0.1 × 1000
			// = 150. Needs at least four params, so length above 3 is checked.
			if(us.other_params.Length > 3)
			{
				float value = us.other_params[2] + us.other_params[3] * Role.HpMax.Value;
				Status.ChangeStatus(new StatusVO("ahp", Role, new BuffVO(value), Role, this));
			}
			
		}
	}
	
	/// <summary>
	/// 自己就是目标 万马奔腾
	/// </summary>
	public class SkillType503 : SkillTypeInfect
	{
		private RoleBase _currentTarget;
		private float _delay = 0.3f;//效果在设计介质里要与此保持一致
		public SkillType503(int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			UpdateMe();
		}
		/// <summary>
		/// Queues MoveToTarget after _delay for the chain's newest target.
		/// </summary>
		protected override void  Attack (RoleBase role,RoleBase target,int groupId)
		{
			_infect_group[groupId].Add(target);
			_currentTarget = target;
			if(_infect_group[groupId].Count == 0)
			{
				MoveToTarget();
			}
			else
			{
				new Timer(_delay,MoveToTarget,1,false);
			}
		}
		private void MoveToTarget()
		{
			if(_currentTarget.isDead)
			{
				// Key of the group whose chain ends at the dead target; it stays 0 when none
				// matches.
				int key = 0;
				foreach(int groupid in _infect_group.Keys)
				{
					if(_infect_group[groupid].Count > 0&&_infect_group[groupid][_infect_group[groupid].Count - 1] == _currentTarget)
					{
						key = groupid;
						break;
					}
				}
				RoleBase target = GetInfectRoles(_currentTarget);
				if(target != null)
				{
					_target_close.Add(target);
					_currentTarget = target;
					_infect_group[key].Add(_currentTarget);
				}
				else
				{
					InfectEnd(key,_currentTarget);
					return;
				}
			}
			
			PlayerRole sp = _role as PlayerRole;
			MonsterRole tempMp = _role as MonsterRole;
			// The hit is applied only if the target, possibly replaced above, is alive and the
			// caster is active.
			if(!_currentTarget.isDead&&!_role.isDeadOrInactive)
			{
				ArriveFun(_currentTarget);
			}
			
		}
	}
