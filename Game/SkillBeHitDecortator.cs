/*
 * Lets a role answer normal hits. BeHitFunc is hooked on the role's normal-hit event and checks
 * range and a random roll. When both pass, it applies configured buffs to the attacker, to the
 * role and to roles from an area lookup given the hit's target, then plays a skill action. An
 * optional keep time starts a "behit_keep" buff whose end calls DebuffFunc, which unhooks the
 * handler and kills this skill's buffs on the role. KillSkill does the same at once when there is
 * no keep time or the role dies.
 */
using System.Collections.Generic;

public class SkillBeHitDecortator : SkillDecorator {
	
	private float _radius; 
	private float _rate; 
	private float _time;
	public SkillBeHitDecortator(SkillBase skillbase):base(skillbase) {
		
	}

	public override void Init () {
		base.Init();
		_unit_of_skills skillConfig=GameConfig.skills[this.Id];
		
		_radius=skillConfig.be_hit_params[0];
		_rate=skillConfig.be_hit_params[1];
		Role.BeNormalAttackFunc += BeHitFunc;

        if (skillConfig.be_hit_params.Length > 2)
        {
            _time = skillConfig.be_hit_params[2];
            if (_time > 0)
            {
                CallBackBUFF buff = (CallBackBUFF)Status.ChangeStatus(new StatusVO("behit_keep", Role, new BuffVO(0, 0, _time), null,this, false, true));
                if (buff != null)
                    buff.DebuffFunc += DebuffFunc;
            }
        }
	}
	
	public override void KillSkill (bool isDie) {
		if(_time==0 || isDie)
			DebuffFunc(null);
		
		base.KillSkill (isDie);
	}

    private void DebuffFunc(BUFFBase buff)
    {
        Role.BeNormalAttackFunc -= BeHitFunc;

        List<BUFFBase> buffs = new List<BUFFBase>();
        foreach (BUFFBase _buff in Role.Buffs)
        {
            if (_buff.Skill == this)
            {
                buffs.Add(_buff);
            }
        }
        foreach (BUFFBase _buff in buffs)
        {
            _buff.KillBuff();
        }
    }
	
	private void BeHitFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp){
		if(!isActive())
			return ;

		// Range is measured edge to edge in the horizontal plane: with a configured radius of 2
		// and role and attacker radii of 0.5, attackers up to 3 units away qualify.
		if(VectorUtils.Distance2D(Role.GameView.transform.position,attacker.GameView.transform.position)
		   <= _radius+Role.Radius.Value+attacker.Radius.Value &&
		   UnityEngine.Random.Range(0f,1f)<=_rate)
		{
			_unit_of_skills skillConfig=GameConfig.skills[this.Id];

            Dictionary<string, BuffVO> rs = skillConfig.be_hit_gain_rival;
			if(rs!=null)
			{
				Status.ChangeStatusAll(rs,Role,attacker,this);
			}
			
            rs = skillConfig.be_hit_gain;
			if(rs!=null)
			{
				Status.ChangeStatusAll(rs,Role,null,this);
			}

            rs = skillConfig.be_hit_gain_rivals;
			if(rs!=null)
			{
				float radius=skillConfig.radius;
				int count=skillConfig.count;
				
				List<RoleBase> rss = SkillUtils.getAreaRoles(Role, (RoleBase)target, radius, count);
				
				foreach(RoleBase _role in rss)
				{
					Status.ChangeStatusAll(rs,Role,_role,this);
				}
			}

			// Actions are keyed by the skill id divided by 1000 in integer arithmetic, so skill
			// 12003 looks up key 12.
			if(Role.ArtInfo.skill_action.ContainsKey(Id/1000))
			{
				SkillUtils.PlayAction(Role,Role.ArtInfo.skill_action[Id/1000]);
			}
		}
	}
}
