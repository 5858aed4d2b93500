/*
 * Absorbs magic damage taken by the caster, drawing from a pool set by the first config param.
 * Init hooks the role's pre-hit callback and KillSkill removes it, so the shield ends once the
 * pool runs out.
 */
using UnityEngine;

	public class SkillType401 : SkillTypeDelay
	{
		private float _maxDamage;
		private float _total_damage;


		public SkillType401(int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			UpdateMe();
		}
		
		// 初始化技能受击护盾
		public override void Init()
		{
			base.Init();
			_maxDamage = GameConfig.skills[Id].other_params[0];
			_total_damage = _maxDamage;
			_role.BeHitPreFunc += BeHitPreFunc;
		}
		
		private float BeHitPreFunc(RoleBase attacker, ObjectBase target, DamageType damageType, float damage, AttackSpecial atkSp)
		{
			if(damageType != DamageType.MAGIC){
				return damage;
			}
			
			_total_damage -= damage;
			
			// With a pool of 100 and a 130 hit, the total is -30, so 30 passes through and the
			// skill ends.
			if(_total_damage < 0){
				damage = -_total_damage;
				_total_damage = 0;
				
				KillSkill(true);
				return damage;
			}
			
			return 0f;
		}
		
		public override void KillSkill(bool isDie)
		{
			_role.BeHitPreFunc -= BeHitPreFunc;
			base.KillSkill(isDie);
		}
	}
