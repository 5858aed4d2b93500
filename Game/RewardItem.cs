/*
 * One reward: its kind ("item", "gold", "diamond", ...), the item id (0 for a currency) and the
 * count.
 */
public class RewardItem
{
	public string item_type;
	public int item_id;
	public int item_count;

	public RewardItem()
	{
	}

	public RewardItem(string item_type, int item_id, int item_count)
	{
		this.item_type = item_type;
		this.item_id = item_id;
		this.item_count = item_count;
	}
}
