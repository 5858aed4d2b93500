/*
 * Applies a "once_attack" buff to the role for the time in gain_once_params[1]. It sets the buff's
 * maximum count from the first parameter and, when a third parameter is above zero, its
 * change-target flag. Each gain_once entry is then applied to the role and attached to that buff
 * with AddBuff. If the once_attack buff isn't created, none of the entries are applied.
 */
using UnityEngine;

public class SkillOnceDecortator : SkillDecorator {
	
	public SkillOnceDecortator(SkillBase skillbase):base(skillbase) {
		
	}
	
	public override void Init () {
		base.Init();
		
		_unit_of_skills skillConfig=GameConfig.skills[this.Id];

        float changeTime = skillConfig.gain_once_params[1];

        OnceAttackBUFF buff = (OnceAttackBUFF)Status.ChangeStatus(new StatusVO("once_attack", Role, new BuffVO(0, 0, changeTime), null, this, false, true));

        if (buff != null)
        {
            if (skillConfig.gain_once_params.Length > 2)
            {
                buff.ChangeTargetOver = skillConfig.gain_once_params[2] > 0;
            }
            buff.MaxCount = (int)skillConfig.gain_once_params[0];
            
            var rs = skillConfig.gain_once;
            if (rs != null)
            {
                foreach (string key in rs.Keys)
                {
                    BUFFBase _buff = Status.ChangeStatus(new StatusVO(key, Role, rs[key], null, this, false, true));
                    if (_buff != null)
                    {
                        buff.AddBuff(_buff);
                    }
                }
            }
        }
	}
}
