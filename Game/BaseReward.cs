/*
 * The items of a reward, as the expedition reads its base reward.
 */
public class BaseReward
{
	public RewardItem[] reward_items;
}
