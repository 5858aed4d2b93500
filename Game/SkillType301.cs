/*
 * An effect skill that applies its general gain on construction and applies gain_target_rivals
 * with the skill's target as source instead of the caster.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillType301 : SkillTypeEffect
{
    ///一般效果特效 只是攻击范围只打中心 
    public SkillType301(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        UpdateMe();
    }

    //同范围效果但作用在RolesList上

    public override void UpdateTargetArea(RoleBase roleBase)
    {
        Dictionary<string, BuffVO> skillGain = GameConfig.skills[Id].gain_target_rivals;
        if (skillGain != null)
        {
            Status.ChangeStatusAll(skillGain, _target, roleBase, this);
        }
    }
}
