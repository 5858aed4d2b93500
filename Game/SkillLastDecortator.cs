/*
 * Runs a skill's life on timers. Init starts at once or after Delay, and ActionEnd follows at
 * Action from the start. The skill ends at ActionEnd or, when a valid keep time is set, at
 * keep_time through Die. KillSkill deactivates every timer so none fires on a dead skill.
 */
using UnityEngine;

public class SkillLastDecortator : SkillDecorator {

    private Timer _delayTimer;
    private Timer _actionTimer;
    private Timer _keepTimer;
	public SkillLastDecortator(SkillBase skillbase):base(skillbase) {
		if(Delay>0)
		{
            _delayTimer = new Timer(Delay, new TimerEvent(this.Init), 1, false);
		}else{
			this.Init();
		}

        _unit_of_skills skillConfig = GameConfig.skills[this.Id];
        if (skillConfig.keep_time > 0)
        {
            if (skillConfig.keep_time >= Action)
                _keepTimer = new Timer(skillConfig.keep_time, new TimerEvent(this.Die), 1, false);
            else
                Debug.LogError("keep_time不能小于Action,skillId:" + Id + " " + skillConfig.keep_time + " " + Action);
        }

		if(Action==0 && Active){
			this.ActionEnd();
		}
	}
	
	public override void Init () {
		try{
			base.Init();
		}catch(System.Exception ex) {
			Debug.LogException(ex);
		}
		
		if(Action>0){
			if(Action>Delay)
                _actionTimer = new Timer(Action - Delay, new TimerEvent(this.ActionEnd), 1, false);
			else
				Debug.LogError("Action不能小于Delay,skillId:"+Id);
		}
	}
	
	public override void ActionEnd () {
		base.ActionEnd();
        if (_keepTimer == null)
            this.KillSkill(false);
	}

    private void Die()
    {
        KillSkill(true);
    }
	
	public override void KillSkill (bool isDie) {
        if (_delayTimer != null)
            _delayTimer._active = false;
        if (_actionTimer != null)
            _actionTimer._active = false;
        if (_keepTimer != null)
            _keepTimer._active = false;
		base.KillSkill (isDie);
	}
}
