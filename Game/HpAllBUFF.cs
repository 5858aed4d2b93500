
/*
 * Group heal: registers itself on its target, then issues a separate ahp status from the target to
 * each same-camp friend, all with this buff's values.
 */
using System.Collections.Generic;

using UnityEngine;

public class HpAllBUFF: BUFFBase
{
    public HpAllBUFF(StatusVO status)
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
        
        List<RoleBase> others = MyScene.GetInstance().NowBattleScene.GetFriends(_target);
        
        foreach (RoleBase role in others) {
            // Null entries are skipped.
            if (role != null && role.Camp == _target.Camp) {
                Status.ChangeStatus(new StatusVO("ahp", _target, new BuffVO(_num, _percent, _time, _delay, _effect_id), role, Skill, _overlay, true));
            }
        }
    }
}
