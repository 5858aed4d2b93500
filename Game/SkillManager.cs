/*
 * Static rules for whether a role may use a configured skill, and for turning a skill into an
 * object. Need reads need_type from the config and decides whether a target, a point or nothing is
 * checked. InRange uses it for a yes-or-no distance test. Judge runs the same distance tests plus
 * target, hp and mp checks and reports each failure as OR-ed bit flags. Release only hands off to
 * SkillFactory, so any of these checks must be made before it.
 */
using UnityEngine;


public class SkillManager
{
    /// <summary>
    /// Bit flags: Judge ORs them together, and 0 means the skill can be used.
    /// </summary>
    public const int NOT_IN_RANGE = 0x01;			// 无效范围
    public const int NOT_MANA_ENOUGH = 0x02;		// 法力值不够
    public const int NOT_TARGET_LEGAL = 0x04;		// 目标不合法
    public const int IN_CD = 0x08;               //技能冷却
    public const int CAN_NOT_SKILL = 0x10;          //不主动释放
    /// <summary>
    /// Judge starts from this value and only ORs flags in, so a result equals SKILL_LEGAL only when
    /// no check failed; for example, being out of range and short of mp gives 0x03.
    /// </summary>
    public const int SKILL_LEGAL = 0x00;			// 该技能合法可用

    /// <summary>
    /// Aliases for the flags above under other names; localCD maps to CAN_NOT_SKILL, not to IN_CD.
    /// </summary>
    public static class CanSkillCode
    {
        public const int ok = SKILL_LEGAL;
        public const int targetOutOfDistance = NOT_IN_RANGE;
        public const int noEnoughMp = NOT_MANA_ENOUGH;
        public const int outOfCD = IN_CD;
        public const int localCD = CAN_NOT_SKILL;
    }

    /// <summary>
    /// empty is an alias of Null with the same value, so a switch can't list both as separate
    /// cases.
    /// </summary>
    public enum NeedEnum 
    {
        Null,   // 什么都不需要（范围技能，瞬间释放）
        target,
        pt,
        empty = Null,
    }
    #region CanSkill

    /// <summary>
    /// Private, so the class is only used through its static members.
    /// </summary>
    private SkillManager()
    {
    }
    /// <summary>
    /// 技能是否在攻击范围之内
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="role"></param>
    /// <param name="target"></param>
    /// <param name="pt"></param>
    /// <returns></returns>
    public static bool InRange(int skillId, RoleBase role, RoleBase target = null, Vector3 pt = new Vector3())
    {
        float range = GameConfig.skills[skillId].range;
        Vector3 myPos = role.GameView.transform.position;
        // NeedEnum.Null matches no case, so a skill that needs nothing is always in range.
        switch (Need(skillId))
        {
            case NeedEnum.target:
                if (target == null)
                    return false;
                Vector3 targetPos = target.GameView.transform.position;
                // A range of 0 skips the distance test entirely; a negative range is a minimum
                // distance instead, so range -3 fails while the edge gap is under 3.
                if (range > 0)
                {
                    // For example, centres 10 apart with radii 1 and 1 give 8, so a range of 7
                    // fails.
                    if (VectorUtils.Distance2D(myPos, targetPos) - role.Radius.Value - target.Radius.Value > range)
                    {
                        return false;
                    }
                }
                else if (range < 0)
                {
                    if (VectorUtils.Distance2D(myPos, targetPos) - role.Radius.Value - target.Radius.Value < -range)
                    { 
                        return false;
                    }
                }
                break;
            case NeedEnum.pt:
                // A zero vector counts as "no point given", so a real point at the world origin is
                // rejected.
                if (pt == new Vector3())
                    return false;
                if (range > 0)
                {
                    // Point mode subtracts only the caster's radius.
                    if (VectorUtils.Distance2D(myPos, pt) - role.Radius.Value > range)
                    {
                        return false;
                    }
                }
                else if (range < 0)
                {
                    if (VectorUtils.Distance2D(myPos, pt) - role.Radius.Value < -range)
                    { 
                        return false;
                    }
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// 技能是否可用
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="role"></param>
    /// <param name="target"></param>
    /// <param name="pt"></param>
    /// <returns></returns>
    public static int Judge(int skillId, RoleBase role, RoleBase target = null, Vector3 pt = new Vector3())
    {
        int ret = SKILL_LEGAL;
        // Config entries with active false return SKILL_LEGAL before any other check, including
        // passivity.
        if (!GameConfig.skills[skillId].active)
        {
            return SKILL_LEGAL;
        }
        if (GameConfig.skills[skillId].passivity)
        {
            return CAN_NOT_SKILL;
        }
        float range = GameConfig.skills[skillId].range;
        Vector3 myPos = role.GameView.transform.position;
        // Unlike InRange, failures here don't return early, so the later checks still add their
        // own flags.
        switch (Need(skillId))
        {
            case NeedEnum.target:
                // A target that is inactive or has no GameView is rejected here, a check InRange
                // does not make.
                if (target == null || !target.Active || target.GameView == null)
                {
                    ret |= NOT_TARGET_LEGAL;
                }
                else
                {
                    Vector3 targetPos = target.GameView.transform.position;
                    if (range > 0)
                    {
                        if (VectorUtils.Distance2D(myPos, targetPos) - role.Radius.Value - target.Radius.Value > range)
                        {
                            ret |= NOT_IN_RANGE;
                        }
                    }
                    else if (range < 0)
                    {
                        if (VectorUtils.Distance2D(myPos, targetPos) - role.Radius.Value - target.Radius.Value < -range)
                        {
                            ret |= NOT_IN_RANGE;
                        }
                    }
                }
                break;
            case NeedEnum.pt:
                // A zero point sets NOT_TARGET_LEGAL, but the range test still runs against the
                // origin, so NOT_IN_RANGE may be set as well.
                if (pt == new Vector3())
                    ret |= NOT_TARGET_LEGAL;
                if (range > 0)
                {
                    if (VectorUtils.Distance2D(myPos, pt) - role.Radius.Value > range)
                    {
                        ret |= NOT_IN_RANGE;
                    }
                }
                else if (range < 0)
                {
                    if (VectorUtils.Distance2D(myPos, pt) - role.Radius.Value < -range)
                    {
                        ret |= NOT_IN_RANGE;
                    }
                }
                break;
        }
        int hpRequired = GameConfig.skills[skillId].hp;
        float hpPercRequired = GameConfig.skills[skillId].hp_perc;

        int mpRequired = GameConfig.skills[skillId].mp;
        float mpPercRequired = GameConfig.skills[skillId].mp_perc;

        // The hp checks use the same sign rule as SkillBase.isActive, but report a failure as
        // NOT_TARGET_LEGAL, not a separate flag.
        if (hpRequired > 0)
        {
            // For example, hp 500 sets the flag while Hp is below 500, and hp -500 sets it while
            // Hp is above 500.
            if (role.Hp < hpRequired)
            {
                ret |= NOT_TARGET_LEGAL;
            }
        }
        else if (hpRequired < 0)
        {
            if (role.Hp > -hpRequired)
            {
                ret |= NOT_TARGET_LEGAL;
            }
        }


        if (hpPercRequired > 0)
        {
            // For example, hp_perc 0.3 sets the flag while Hp/HpMax is below 0.3, so the caster
            // needs at least 30% of its maximum.
            if (((float)role.Hp / role.HpMax.Value) < hpPercRequired)
            {
                ret |= NOT_TARGET_LEGAL;
            }
        }
        else if (hpPercRequired < 0)
        {
            if (((float)role.Hp / role.HpMax.Value) > -hpPercRequired)
            {
                ret |= NOT_TARGET_LEGAL;
            }
        }

        // Any Tower target is refused, whatever the need type, range or resources; when target is
        // null, is Tower is false.
        if (target is Tower)
        {
            ret |= NOT_TARGET_LEGAL;
        }

        // The mp checks follow the same signs as the hp checks but set NOT_MANA_ENOUGH; for
        // example, mp 40 flags a caster with Mp 30.
        if (mpRequired > 0)
        {
            if (role.Mp < mpRequired)
            {
                ret |= NOT_MANA_ENOUGH;
            }
        }
        else if (mpRequired < 0)
        {
            if (role.Mp > -mpRequired)
            {
                ret |= NOT_MANA_ENOUGH;
            }
        }


        if (mpPercRequired > 0)
        {
            if (((float)role.Mp / role.MpMax.Value) < mpPercRequired)
            {
                ret |= NOT_MANA_ENOUGH;
            }
        }
        else if (mpPercRequired < 0)
        {
            if (((float)role.Mp / role.MpMax.Value) > -mpPercRequired)
            {
                ret |= NOT_MANA_ENOUGH;
            }
        }

        // May hold several flags at once; for example, NOT_TARGET_LEGAL | NOT_MANA_ENOUGH is 0x06.
        return ret;
    }
    #endregion

    #region UseSkill
    /// <summary>
    /// 使用技能
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="target"></param>
    /// <param name="pt"></param>
    public static SkillBase Release(int skillId, RoleBase role, RoleBase target = null, Vector3 pt = new Vector3())
    {
        // No Judge or InRange check runs here, and pt is passed on but CreateSkill does not use
        // it.
        return SkillFactory.CreateSkill(skillId, role, target, pt);
    }

    /// <summary>
    /// need_type 0 needs nothing, 2 needs a point, and any other value needs a target.
    /// </summary>
    public static NeedEnum Need(int skillId) 
    {
        int type = GameConfig.skills[skillId].need_type;
        switch (type)
        {
            case 0:
                return NeedEnum.Null;
            case 2:
                return NeedEnum.pt;
            default:
                return NeedEnum.target;
        }
    }
    #endregion
}
