/*
 * While active, applies an "ahp" status to the attacker each time the buffed role's attack event
 * fires.
 */
using UnityEngine;

public class SuckBloodBUFF : BUFFBase {
	public SuckBloodBUFF(StatusVO status) : base(status) {
	}
	
	protected override void Buff() {
		base.Buff();
		_target.AttackFunc += AttackFunc;
	}
	
	protected override void DeBuff() {
		base.DeBuff();
		_target.AttackFunc -= AttackFunc;
	}
	
	private void AttackFunc(RoleBase attacker,ObjectBase target, float damage, AttackSpecial atkSp) {
		// A fixed amount replaces the damage, then a percentage scales it: 50 damage at 0.2 gives
		// 10.
		if(_num>0) {
			
			damage=(int)_num;		
		}
		if(_percent>0){
			damage=(int)(damage*_percent);
		}
		Status.ChangeStatus(new StatusVO("ahp", attacker, new BuffVO(damage),null,Skill, false,true));
	}
}
