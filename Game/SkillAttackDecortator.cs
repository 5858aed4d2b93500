/*
 * Gives a role a chance on each attack to apply configured buffs to the struck role, to itself and
 * to roles nearby. Init reads the config, hooks AttackFunc onto either the role's pre-attack event
 * or its attack event, and may start an "attack_keep" buff whose end calls DebuffFunc. DebuffFunc
 * unhooks the handler and kills every buff this skill left on the role. It runs when that buff
 * ends, when the skill is killed with no keep time or by death, or once the trigger limit is
 * reached.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillAttackDecortator : SkillDecorator {
	private float _rate;
	private float _time;
	private int _max_count;
	private int _count;
	public SkillAttackDecortator(SkillBase skillbase):base(skillbase) {
		
	}
	public override void Init () {
		base.Init();
		
		_unit_of_skills skillConfig=GameConfig.skills[this.Id];
		
		_rate=skillConfig.attack_params[0];
        // A fourth parameter above zero hooks the pre-attack event instead of the attack event, so
        // only one of the two events is used.
        if (skillConfig.attack_params.Length > 3 && skillConfig.attack_params[3] > 0)
        {
            Role.AttackPreFunc += AttackFunc;
        }
        else
        {
            Role.AttackFunc += AttackFunc;
        }
        if (skillConfig.attack_params.Length > 1)
        {
            _time = skillConfig.attack_params[1];
            if (_time > 0)
            {
                CallBackBUFF buff=(CallBackBUFF)Status.ChangeStatus(new StatusVO("attack_keep", Role, new BuffVO(0,0,_time),null, this, false,true));
                if (buff != null)
                    buff.DebuffFunc += DebuffFunc;
            }
            if (skillConfig.attack_params.Length > 2)
            {
                // A zero or missing third parameter leaves the trigger count unlimited.
                _max_count = (int)skillConfig.attack_params[2];
            }
        }
	}
	
	public override void KillSkill (bool isDie) {
		// With a keep time and a kill that isn't a death, the handler is left for the attack_keep
		// buff's end to remove.
		if(_time==0 || isDie)
			DebuffFunc(null);
		
		base.KillSkill (isDie);
	}
	private void DebuffFunc(BUFFBase buff){
		Role.AttackFunc -= AttackFunc;
        Role.AttackPreFunc -= AttackFunc;

		// Matching buffs are gathered first, so Role.Buffs isn't being enumerated if KillBuff
		// removes entries from it.
		List<BUFFBase> buffs=new List<BUFFBase>();
		foreach(BUFFBase _buff in Role.Buffs)
		{
			if(_buff.Skill==this)
			{
				buffs.Add(_buff);
			}
		}
		foreach(BUFFBase _buff in buffs)
		{
			_buff.KillBuff();
		}
	}
	
	private void AttackFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp){
		if(!isActive())
			return ;
		
		if(target is RoleBase)
		{
			_unit_of_skills skillConfig=GameConfig.skills[this.Id];

			// Unity's float Random.Range includes both ends, so a rate of 1 always passes.
			if(Random.Range(0f,1f)<=_rate){
                Dictionary<string, BuffVO> rs = skillConfig.attack_gain_rival;
				if(rs!=null)
				{
					Dictionary<string, BuffVO> rs1 = new Dictionary<string, BuffVO>();
					foreach(string key in rs.Keys)
					{
                        if (key == "extra_damage")
                        {
                            // Example: value 10, percent 0.5 and a hit of 40 damage give an "ah"
                            // amount of 10 + 40 × 0.5 = 30.
                            rs1.Add("ah", new BuffVO(rs[key].value + damage * rs[key].percent, 0, rs[key].time, rs[key].delay, rs[key].effect));
                        }
                        else
                        {
                            rs1.Add(key, rs[key]);
                        }
					}
                   
					Status.ChangeStatusAll(rs1,Role,target as RoleBase,this);
				}
				
				rs=skillConfig.attack_gain;
				if(rs!=null)
				{
					Status.ChangeStatusAll(rs,Role,null,this);
				}

				rs=skillConfig.attack_gain_target_rivals;
				if(rs!=null)
				{
					float radius=skillConfig.radius;
					int count=skillConfig.count;
                    
					List<RoleBase> rss = SkillUtils.getAreaRoles(Role, target as RoleBase, radius, count);
					
					foreach(RoleBase _role in rss)
					{
						Status.ChangeStatusAll(rs,Role,_role,this);
					}
				}

				rs=skillConfig.attack_gain_rivals;
				if(rs!=null)
				{
					float radius=skillConfig.radius;
					int count=skillConfig.count;
					
					// Unlike the block above, the area lookup is given the role itself rather than
					// the struck target, and the struck target is skipped.
					List<RoleBase> rss = SkillUtils.getAreaRoles(Role, Role, radius, count);
					
					foreach(RoleBase _role in rss)
					{
						if(_role==target)
							continue;
						Status.ChangeStatusAll(rs,Role,_role,this);
					}
				}
				
				_count++;
				if(_count>=_max_count && _max_count>0){
					KillSkill(true);
				}
			}
		}
	}
}
