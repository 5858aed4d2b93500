/*
 * Summons a number of units around a point ahead of the role when the skill starts, and does
 * nothing in synced PvP battles. Summons are placed on rings of four. Optional parameters add a
 * spawn effect and scale attack, maximum hp and armor from the summoner's base values. With a keep
 * time of zero, the skill's own keep time is used and the summons are tracked so that KillSkill
 * removes them.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillCallDecortator : SkillDecorator {
	
	
	
	private bool _isKeep;
    private SummonRole _sumonRole;
    private List<SummonRole> _sumonRoles = new List<SummonRole>();
	public SkillCallDecortator(SkillBase skillbase):base(skillbase)
    {	
	}

	public override void Init () {
		base.Init();
        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
        {
            return;
        }
		_unit_of_skills skillConfig=GameConfig.skills[this.Id];
		
		int sumonId=(int)skillConfig.call_params[0];
		int count=(int)skillConfig.call_params[1];
		float distance=skillConfig.call_params[2];
        float keepTime = skillConfig.call_params[3];
        // A zero fourth parameter ties the summons' lifetime to the skill.
        if (keepTime == 0)
        {
            keepTime = GameConfig.skills[this.Id].keep_time;
            _isKeep = true;
        }

		float angle=Role.GameView.transform.rotation.eulerAngles.y+45+180;
		float radius=Role.Radius.Value;
		Vector3 pos=Role.GameView.transform.position;

        float _angle = Role.GameView.transform.rotation.eulerAngles.y;
		// Sine on x and cosine on z of the yaw put the centre point distance units straight ahead
		// of the role.
		pos.x+=Mathf.Sin((_angle/180f)*Mathf.PI)*distance;
		pos.z+=Mathf.Cos((_angle/180f)*Mathf.PI)*distance;

		for(int i=0;i<count;i++){
            Vector3 v = pos;
            // With facing 0 and a role radius of 1, the first four summons sit 1 unit from the
            // centre at 225, 135, 45 and -45 degrees.
            v.x += Mathf.Sin((angle / 180f) * Mathf.PI) * radius;
            v.z += Mathf.Cos((angle / 180f) * Mathf.PI) * radius;
			_sumonRole=MyScene.GetInstance().NowBattleScene.addSummon(v,sumonId,15,Role,keepTime);
            _sumonRoles.Add(_sumonRole);
            if(skillConfig.call_params.Length >4){
                Vector3 effPos = _sumonRole.GameView.transform.position + new Vector3(0,_sumonRole.Height.Value/2,0);
                EffectManager.CreateEffect((int)skillConfig.call_params[4],_sumonRole,effPos,null,-2);
			}
            if (skillConfig.call_params.Length > 5)
            {
                _sumonRole.Attack.Base = Role.Attack.Base * skillConfig.call_params[5];
            }
            if (skillConfig.call_params.Length > 6)
            {
                _sumonRole.HpMax.Base = Role.HpMax.Base * skillConfig.call_params[6];
                // Hp is refilled to the new maximum so the summon starts at full health.
                _sumonRole.Hp=_sumonRole.HpMax.Value;
            }
            if (skillConfig.call_params.Length > 7)
            {
                _sumonRole.Armor.Base = Role.Armor.Base * skillConfig.call_params[7];
            }
            angle -= 90;
			// After the summons at indexes 3, 7 and so on, the ring radius doubles and the angle
			// resets to facing plus 45.
			if(i%4==3){
                radius += radius;
				angle=Role.GameView.transform.rotation.eulerAngles.y+45;
				
			}
		}
	}
	
	public override void KillSkill (bool isDie)
    {
        // Every summon created is kept, so this kills all of them.
        if (_isKeep)
        {
            foreach (SummonRole summon in _sumonRoles)
            {
                if (summon != null)
                    summon.KillSelf();
            }
        }
        _sumonRoles.Clear();
		base.KillSkill (isDie);
	}
}
