/*
 * Pushes a role away from its target once, after a delay read from the backup config. Init starts
 * a one-shot timer that calls BackUp, and KillSkill deactivates that timer so a killed skill
 * pushes nothing.
 */
using UnityEngine;

public class SkillBackUpDecortator : SkillDecorator {

    private float _time;
    private Timer _delayTimer;
	
	public SkillBackUpDecortator(SkillBase skillbase):base(skillbase) {
		
	}
	
	public override void Init () {
		base.Init();
        _time = GameConfig.skills[this.Id].backup[0];
        _delayTimer = new Timer(_time, new TimerEvent(BackUp),1,false);
	}
	
	public override void KillSkill (bool isDie) {
		base.KillSkill(isDie);
        if (_delayTimer != null)
            _delayTimer._active = false;
	}

    private void BackUp()
    {
        if (Target == null)
            return;

		PlayerRole role=Role as PlayerRole;
		if(role!=null){
			Vector3 dir=Vector3.Normalize(Role.GameView.transform.position-Target.GameView.transform.position);
			// The direction is flattened after it is normalised, so a height difference leaves the
			// push vector shorter than unit length.
			dir.y=0;
			role.Controller.Push(dir*SceneConstant.IMPULSE_SPEED,SceneConstant.IMPULSE_DISTANCE);
		}
		MonsterRole monsterRole=Role as MonsterRole;
		if(monsterRole!=null){
			Vector3 dir=Vector3.Normalize(Role.GameView.transform.position-Target.GameView.transform.position);
			dir.y=0;
			monsterRole.Controller.Push(dir*SceneConstant.IMPULSE_SPEED,SceneConstant.IMPULSE_DISTANCE);
		}
    }
}
