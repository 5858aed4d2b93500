/*
 * Area skill that runs the shared SkillTypeMany initialisation and then immediately creates the
 * collider whose enter callbacks apply the skill's buffs.
 */
using UnityEngine;
/// <summary>
/// 类型４：单体范围技等
/// 在目标自身播放特效
/// 记录目标的Buff参数
/// 在自身创建碰撞盒，并播放碰撞特效
/// 角色进入碰撞盒时，目标角色增加Buff
/// </summary>
public class SkillTypeArea : SkillTypeMany
{
    public SkillTypeArea(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        
    }

    public override void Init()
    {
        base.Init();
        CreatCollider();
    }
}
