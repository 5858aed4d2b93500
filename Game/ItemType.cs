/// <summary>
/// Reward type codes of pb_reward_info.type, the same codes as RewardIcon's constants.
/// </summary>
public enum ItemType
{
    ITEM = 1,
    HERO = 2,
    GOLD = 3,
    DIAMOND = 4,
    HEROEXP = 5,
    HONOR = 6,
    PLAYEREXP = 7,
    ENERGY = 8,
    VIGOUR = 9,
}
