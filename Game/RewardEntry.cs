/*
 * A reward of a config row: its kind ("random_simple", ...), its items and one weight an item.
 */
public class RewardEntry : BaseReward
{
	public string entry_type;
	public float[] weight;

	public RewardEntry()
	{
		reward_items = new RewardItem[0];
		weight = new float[0];
	}

	public RewardEntry(string rule, RewardItem[] reward_list, float[] weight)
	{
		this.entry_type = rule;
		this.reward_items = reward_list;
		this.weight = weight;
	}
}
