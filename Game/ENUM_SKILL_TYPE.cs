/// <summary>
/// Skill type ids as SkillFactory reads them from the skill config.
/// </summary>
public enum ENUM_SKILL_TYPE
{
    /// <summary>
    /// SkillType31: on attack it may release the linked skill other_skill × 1000 + level.
    /// </summary>
    MULTIPLE_BLAST = 31,
}
