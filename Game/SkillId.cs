/// <summary>
/// 0 is "no skill" in every AI's _skillId and _skillOnGoing.
/// </summary>
public enum SkillId
{
    SKILL_NONE = 0,
}
