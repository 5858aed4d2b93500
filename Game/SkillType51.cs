/*
 * An execute skill. If the target's HP is at or below a threshold, an "ah" status sized to that HP
 * is applied to it; otherwise the target and the roles around it take ordinary hits.
 */
using System.Collections.Generic;
using UnityEngine;

	public class SkillType51 : SkillTypeMany
	{
		public SkillType51(int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
		}
		
		public override void Init()
		{
			base.Init();
			bool execute = _target.Hp <= GameConfig.skills[Id].other_params[0];
			if(GameConfig.skills[Id].other_params.Length > 1)
			{
				// When a second param exists, this fraction test replaces the flat HP test; for
				// example 300 of 1000 HP gives 0.3.
				execute = _target.Hp/(float)_target.HpMax.Value <= GameConfig.skills[Id].other_params[1];
			}
			if(execute)
			{
				int effectId = EffectPiecer.NoneEffectId;
				if(GameConfig.skills[Id].effect_target.Length > 0)
				{
					effectId = GameConfig.skills[Id].effect_target[0];
				}
				Status.ChangeStatus(new StatusVO("ah", _role, new BuffVO(_target.Hp,0,0, 0,effectId), _target, this));
			}
			else
			{
				UpdateTarget(_target);
				List<RoleBase> roleList = SkillUtils.getAreaRoles(_role, _target, _radius, _count);
				foreach(RoleBase role in roleList){
					UpdateTargetArea(role);
				}
			}
		}
	}
