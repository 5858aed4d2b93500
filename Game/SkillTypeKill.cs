/*
 * Passive skill that listens to the caster's _killBack event and applies gain_target_rivals to the
 * caster, with no source role, each time the event fires.
 */
using System.Collections.Generic;
/// <summary>
/// 击杀增益技能
/// 当角色死亡通知开启后死亡增加Buff
/// 死亡通知消失，技能消失
/// </summary>
public class SkillTypeKill : SkillBase
{
    public SkillTypeKill(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    public override void Init()
    {
        base.Init();

        //增加死亡检测
        _target = _role;
        // KillBack applies buffs to _target, so _target is pointed at the caster first.
        _role._killBack += KillBack;
    }

    protected virtual void KillBack(ObjectBase obj)
    {
        Dictionary<string, BuffVO> BuffGroup = GameConfig.skills[Id].gain_target_rivals;
        if (BuffGroup != null)
        {
            Status.ChangeStatusAll(BuffGroup, _target, null, this);
        }
    }
}
