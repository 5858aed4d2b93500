
/*
 * Sends a help status to the ally in the weakest state. On applying, it registers itself on its
 * target and finds the friend with the lowest current-to-max HP ratio, starting from the target
 * itself. It then issues an ahp status (arm for help_arm) from the target onto that ally.
 */
using System.Collections.Generic;

using UnityEngine;

public class HelpBUFF: BUFFBase
{
    public HelpBUFF(StatusVO status)
        : base(status)
    {
    }
    
    protected override void Init()
    {
        _target.AddBuff(this);
        
        Buff();
    }
    
    protected override void Buff()
    {
        base.Buff();
        
        RoleBase minRole = _target;
        
        List<RoleBase> others = MyScene.GetInstance().NowBattleScene.GetFriends(_target);
        
        foreach (RoleBase role in others) {
            // Only active, living friends count, and strict less-than keeps the earlier holder on
            // ties; e.g. a target at 50/100 (0.5) loses to a friend at 30/120 (0.25).
            if (role.Active && !role.isDead && role.Hp / (float)role.HpMax.Value < minRole.Hp / (float)minRole.HpMax.Value)
                minRole = role;
        }
        
        string type = string.Empty;
        
        switch (_status.Type) {
            case "help_hp":
                type = "ahp";
                break;
            case "help_arm":
                type = "arm";
                break;
            case "help_not_skill":
                type = "ahp";
                break;
        }
        
        Status.ChangeStatus(new StatusVO(type, _target, new BuffVO(_num, _percent, _time, _delay, _effect_id), minRole, Skill, _overlay, true));
    }
}
