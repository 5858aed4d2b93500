public class RewardCommon
{
    /// <summary>
    /// Reward type codes of pb_reward_info.type, the same codes as RewardIcon's constants.
    /// </summary>
    public enum Reward_Type
    {
        ITEM = 1,
        HERO = 2,
    }
}
