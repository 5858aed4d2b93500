/*
 * Gives attacks a chance to add a "thump" status and a "yuns" status to the target, using the
 * thump config as value, yuns time and rate. AttackBack builds a fresh list on each call: it is
 * empty when the skill is inactive or the roll fails, and otherwise holds both statuses. This
 * skill also reports that it ignores skill immunity.
 */
using UnityEngine;
using System.Collections;

public class SkillThumpDecortator : SkillDecorator {
	private float _rate; 
	private float _thump_value; 
	private float _yun_time; 
	public SkillThumpDecortator(SkillBase skillbase):base(skillbase) {
		
	}

	public override void Init () {
		base.Init();
		_unit_of_skills skillConfig=GameConfig.skills[this.Id];
		
		_thump_value=skillConfig.thump[0];
		_yun_time=skillConfig.thump[1];
		_rate=skillConfig.thump[2];
		
		AttackBackList = new ArrayList();
	}
	
	public override void KillSkill (bool isDie) {
		
		AttackBackList = null;
		base.KillSkill (isDie);
	}
	public override bool IgnoreImmuneSkillAttack {
		get{
			return true;	
		}
	}
	public override ArrayList AttackBack (RoleBase target) {
		
		AttackBackList = new ArrayList();
		if(!isActive())
			return AttackBackList;
		
		if(Random.Range(0f,1f)<=_rate){
			AttackBackList.Add(new StatusVO("thump",Role,new BuffVO(_thump_value),target,this,false,true));
			AttackBackList.Add(new StatusVO("yuns",Role,new BuffVO(0,0,_yun_time),target,this,false,true));
		}
		
		return AttackBackList;
	}
}
