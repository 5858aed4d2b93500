/*
 * Applies the shared effect to whichever active, living friend has the lowest HP fraction,
 * starting from the caster.
 */
using System.Collections.Generic;

public class SkillType74 : SkillTypeMany
{
    public SkillType74(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    public override void Init()
    {
        base.Init();

        RoleBase w = _role;
        List<RoleBase> friends = MyScene.GetInstance().NowBattleScene.GetFriends(_role);
        foreach (RoleBase item in friends)
        {
            // The strict less-than means ties keep the earlier choice, so the caster wins when
            // fractions are equal.
            if (item.Active && !item.isDead && (item.Hp / (float)item.HpMax.Value) < (w.Hp / (float)w.HpMax.Value))
            {
                w = item;
            }
        }

        UpdateShare(w);
    }
}
