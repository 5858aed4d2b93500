/*
 * Fills two static lookup tables of the partial GameConfig class with fixed data: reward bundles
 * keyed by ranking position, and hero introduction entries keyed by a small index. Each init
 * method first reports the table name and entry count to GameConfigLogFun when that delegate is
 * set, then builds a fresh Dictionary and adds every row in order. Keys are boxed Int32 values in
 * an Object-keyed dictionary, so lookups must also pass a boxed Int32; a boxed Int64 or other
 * numeric type would never compare equal. Running an init method again replaces the whole table
 * instead of adding to it.
 */
using System;
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// Builds the ranking reward table, replacing any earlier instance of
	/// _base_offline_pvp_rank_reward.
	/// </summary>
	private static void init_base_offline_pvp_rank_reward()
	{
		// The count in the message is literal text and is not derived from the rows below; it
		// happens to match the 26 rows added here.
		if (GameConfigLogFun != null) GameConfigLogFun("config init : base_offline_pvp_rank_reward	mount : 26");

		// Assigning a new dictionary before the Add calls means a repeated call starts empty, so
		// Add never meets an existing key and never throws for duplicates. The capacity of 31 only
		// presizes the table and does not limit it.
		_base_offline_pvp_rank_reward = new Dictionary<System.Object, _unit_of_base_offline_pvp_rank_reward>(31);
		// Positions 1 to 10 each have their own row, whose range array is {0} rather than a band.
		// Each RewardEntry lists diamond, honor and gold items alongside a float array of the same
		// length, with every value set to 1.
		_base_offline_pvp_rank_reward.Add((Int32)1, new _unit_of_base_offline_pvp_rank_reward(1, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 200), new RewardItem("honor", 0, 1000), new RewardItem("gold", 0, 50000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)2, new _unit_of_base_offline_pvp_rank_reward(2, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 150), new RewardItem("honor", 0, 900), new RewardItem("gold", 0, 40000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)3, new _unit_of_base_offline_pvp_rank_reward(3, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 130), new RewardItem("honor", 0, 850), new RewardItem("gold", 0, 35000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)4, new _unit_of_base_offline_pvp_rank_reward(4, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 120), new RewardItem("honor", 0, 800), new RewardItem("gold", 0, 32000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)5, new _unit_of_base_offline_pvp_rank_reward(5, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 110), new RewardItem("honor", 0, 750), new RewardItem("gold", 0, 30000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)6, new _unit_of_base_offline_pvp_rank_reward(6, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 100), new RewardItem("honor", 0, 700), new RewardItem("gold", 0, 28000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)7, new _unit_of_base_offline_pvp_rank_reward(7, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 90), new RewardItem("honor", 0, 650), new RewardItem("gold", 0, 25000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)8, new _unit_of_base_offline_pvp_rank_reward(8, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 80), new RewardItem("honor", 0, 600), new RewardItem("gold", 0, 22000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)9, new _unit_of_base_offline_pvp_rank_reward(9, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 70), new RewardItem("honor", 0, 550), new RewardItem("gold", 0, 20000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)10, new _unit_of_base_offline_pvp_rank_reward(10, new int[]{0}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 60), new RewardItem("honor", 0, 500), new RewardItem("gold", 0, 20000)}, new float[]{1, 1, 1})));
		// From here on, each key is the upper end of the band in its range array. For example,
		// position 15 falls in {11,20}, which is stored under key 20, so only the band's upper
		// bound is present as a key. The bands run without gaps from 11 up to 30000.
		_base_offline_pvp_rank_reward.Add((Int32)20, new _unit_of_base_offline_pvp_rank_reward(20, new int[]{11,20}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 50), new RewardItem("honor", 0, 450), new RewardItem("gold", 0, 15000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)30, new _unit_of_base_offline_pvp_rank_reward(30, new int[]{21,30}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 40), new RewardItem("honor", 0, 400), new RewardItem("gold", 0, 15000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)40, new _unit_of_base_offline_pvp_rank_reward(40, new int[]{31,40}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 30), new RewardItem("honor", 0, 350), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)50, new _unit_of_base_offline_pvp_rank_reward(50, new int[]{41,50}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 20), new RewardItem("honor", 0, 300), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)100, new _unit_of_base_offline_pvp_rank_reward(100, new int[]{51,100}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 10), new RewardItem("honor", 0, 250), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)200, new _unit_of_base_offline_pvp_rank_reward(200, new int[]{101,200}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 200), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)500, new _unit_of_base_offline_pvp_rank_reward(500, new int[]{201,500}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 150), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)1000, new _unit_of_base_offline_pvp_rank_reward(1000, new int[]{501,1000}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 100), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		// Deeper bands keep 5 diamonds and lower only honor and gold, so rewards never increase as
		// the key grows.
		_base_offline_pvp_rank_reward.Add((Int32)2000, new _unit_of_base_offline_pvp_rank_reward(2000, new int[]{1001,2000}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 50), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)3000, new _unit_of_base_offline_pvp_rank_reward(3000, new int[]{2001,3000}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 40), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)4000, new _unit_of_base_offline_pvp_rank_reward(4000, new int[]{3001,4000}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 30), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)5000, new _unit_of_base_offline_pvp_rank_reward(5000, new int[]{4001,5000}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 20), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)7000, new _unit_of_base_offline_pvp_rank_reward(7000, new int[]{5001,7000}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 10), new RewardItem("gold", 0, 10000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)10000, new _unit_of_base_offline_pvp_rank_reward(10000, new int[]{7001,10000}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 10), new RewardItem("gold", 0, 5000)}, new float[]{1, 1, 1})));
		_base_offline_pvp_rank_reward.Add((Int32)15000, new _unit_of_base_offline_pvp_rank_reward(15000, new int[]{10001,15000}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 10), new RewardItem("gold", 0, 3000)}, new float[]{1, 1, 1})));
		// This is the last band. No row covers a position above 30000, and looking up any key not
		// listed here finds nothing.
		_base_offline_pvp_rank_reward.Add((Int32)30000, new _unit_of_base_offline_pvp_rank_reward(30000, new int[]{15001,30000}, new RewardEntry("random_simple",new RewardItem[]{new RewardItem("diamond", 0, 5), new RewardItem("honor", 0, 10), new RewardItem("gold", 0, 1000)}, new float[]{1, 1, 1})));
	}

	/// <summary>
	/// Builds the hero introduction table, replacing any earlier instance of _base_plot_dup_hero,
	/// in the same way as the reward table.
	/// </summary>
	private static void init_base_plot_dup_hero()
	{
		// As with the reward table, the logged count is fixed text and matches the two rows added
		// below.
		if (GameConfigLogFun != null) GameConfigLogFun("config init : base_plot_dup_hero	mount : 2");

		// The capacity of 2 equals the number of rows, so the table is created at its final size.
		_base_plot_dup_hero = new Dictionary<System.Object, _unit_of_base_plot_dup_hero>(2);
		// Each row holds intro text with an embedded \n line break, numeric references, an int
		// array, its own index, a relative sound clip path under Sound/Role, and two further
		// numbers. The index argument equals the dictionary key, here 1.
		_base_plot_dup_hero.Add((Int32)1, new _unit_of_base_plot_dup_hero("为了保护生命之泉--自然界所有生命的源泉，撼地神牛加入到禁卫军团中\n凭借对大地的熟悉，他能够熟练运用许多相关法术，他运用图腾进行攻击造成的伤害也非常惊人", 401001, new int[]{20101001, 20201001, 20301001}, 1, "Sound/Role/W4-1.mp3", 406, 45));
		// Like the single-position reward rows, this row's int array is just {0}, unlike the three
		// values in row 1. Its index argument 2 again equals its key.
		_base_plot_dup_hero.Add((Int32)2, new _unit_of_base_plot_dup_hero("经过长年训练，冰女善于运用令人叹为观止的禁制魔法\n她的绝技是异常强大的范围杀伤技能。水晶室女称得上是为强大的法师之一。", 6801001, new int[]{0}, 2, "Sound/Role/W68-1.mp3", 6806, 45));
	}

}
