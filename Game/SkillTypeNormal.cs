/// <summary>
/// 单体技能模块
/// 选定目标，对目标添加BUFF
/// 给角色的技能表添加技能等
/// </summary>
public class SkillTypeNormal : SkillBase
{
    public SkillTypeNormal(int skillId, RoleBase role, RoleBase target)
     : base(skillId, role, target)
    {
        UpdateMe();
    }

    /// <summary>
    /// Applies target buffs through UpdateTarget to a target in another camp and shared buffs
    /// through UpdateShare to an ally; with no target, only base.Init runs.
    /// </summary>
    public override void Init()
    {
        base.Init();
        if (_target == null)
        {
            return;
        }
        if (_target.Camp != _role.Camp)
        {
            UpdateTarget(_target);
        }
        else
        {
            UpdateShare(_target);
        }
    }


}
