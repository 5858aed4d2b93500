/*
 * Applies a "more_attack" buff and configures it from skill parameters. UpdateMe targets the
 * caster using the skill's gain table, and UpdateShare targets a given role using gain_share. Each
 * method does nothing when its table is null, and leaves the buff unconfigured when ChangeStatus
 * returns no buff.
 */
using System.Collections.Generic;

public class SkillType69 : SkillTypeMany
{
    public SkillType69(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    private float _hp_percent;
    override public void UpdateMe()
    {
        Dictionary<string, BuffVO> gain = GameConfig.skills[Id].gain;

        if (gain != null)
        {
            // Param 2 becomes the third value of the BuffVO. Params 0 and 1 then set MaxCount,
            // truncated to an int, and DelelyTime.
            MoreAttackBUFF sb = (MoreAttackBUFF)Status.ChangeStatus(
                new StatusVO("more_attack", _role, new BuffVO(0, 0, GameConfig.skills[Id].other_params[2]),
                _role, this));

            if (sb != null)
            {
                sb.MaxCount = (int)GameConfig.skills[Id].other_params[0];
                sb.SetBuffVos(gain);
                sb.DelelyTime = GameConfig.skills[Id].other_params[1];
            }
        }
    }

    override public void UpdateShare(RoleBase roleBase)
    {
        Dictionary<string, BuffVO> gain = GameConfig.skills[Id].gain_share;

        if (gain != null)
        {
            MoreAttackBUFF sb = (MoreAttackBUFF)Status.ChangeStatus(
                new StatusVO("more_attack", _role, new BuffVO(0, 0, GameConfig.skills[Id].other_params[2]),
                roleBase, this));

            if (sb != null)
            {
                sb.MaxCount = (int)GameConfig.skills[Id].other_params[0];
                sb.SetBuffVos(gain);
                sb.DelelyTime = GameConfig.skills[Id].other_params[1];
            }
        }
    }
}
