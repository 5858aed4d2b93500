/// <summary>
/// Reward type codes of pb_reward_info.type, the same codes as RewardIcon's constants.
/// </summary>
public enum RewardType
{
    Item = 1,
    Hero = 2,
    HERO = 2,
    Gold = 3,
    Crystal4 = 4,
    HeroExp = 5,
    Honor = 6,
    PlayerExp = 7,
    Energy = 8,
    Vigour = 9,
    Crystal10 = 10,
    Exploit = 11,
    SkillPoint = 13,
}
