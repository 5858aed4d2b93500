/*
 * An area skill that gates each trigger entry. It finds the first owned skill whose id starts with
 * this skill's param 0 and lets the entry through with probability equal to that skill's param 0.
 * With no such skill, no role is ever entered.
 */
using UnityEngine;

public class SkillType72 : SkillTypeArea
{
    public SkillType72(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    override protected void TriggerEnter(ObjectBase roleBase)
    {
        int skillId = 0;
        foreach (int skillIdItem in _role.SkillIds)
        {
            if (skillIdItem.ToString().StartsWith(GameConfig.skills[Id].other_params[0].ToString()))
            {
                skillId = skillIdItem;
                break;
            }
        }

        if (skillId == 0 ||
            Random.value > GameConfig.skills[skillId].other_params[0])
        {
            return;
        }

        base.TriggerEnter(roleBase);
    }
}
