/*
 * The smaller tables that were called but not written: the expedition's monster waves, what an item
 * needs to be used, where items drop, the loading tips, the mines, the missions and the shop goods.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// The configs player_level_to_expedition_monster_config picks from at level 10 (1 to 6), and at
	/// levels 41 and 61 (7 to 18, laid out as those): five waves of monsters, each with one position
	/// a monster.
	/// </summary>
	private static void init_base_expedition_monster_config()
	{
		// Logs only when GameConfigLogFun is set; the count in the text is plain text, and nothing
		// compares it with the rows added below.
		if (GameConfigLogFun != null) GameConfigLogFun("config init : base_expedition_monster_config\tmount : 18");
		// Keys are boxed ints in a Dictionary<object, ...>, so a lookup must pass an int: a long
		// 1L or the string "1" is a different key and finds nothing.
		_base_expedition_monster_config = new Dictionary<object, _unit_of_base_expedition_monster_config>(18);
		// Each wave is a monster id array paired with a position array of the same length, one
		// float triple per monster. The third coordinate steps 10, 20, 30, 40, 50 from wave to
		// wave, and the fourth wave's middle monster sits at 42, two ahead of its flanks at x =
		// ±2.
		_base_expedition_monster_config.Add(1, new _unit_of_base_expedition_monster_config(1, new int[]{3001, 3001}, new float[][]{new float[]{-2, 0, 10}, new float[]{2, 0, 10}}, new int[]{3001, 3002}, new float[][]{new float[]{-2, 0, 20}, new float[]{2, 0, 20}}, new int[]{3002, 3002}, new float[][]{new float[]{-2, 0, 30}, new float[]{2, 0, 30}}, new int[]{3001, 3002, 3002}, new float[][]{new float[]{-2, 0, 40}, new float[]{0, 0, 42}, new float[]{2, 0, 40}}, new int[]{3003}, new float[][]{new float[]{0, 0, 50}}));
		// Rows 2 to 6 repeat row 1 value for value; only the key and the first argument change.
		_base_expedition_monster_config.Add(2, new _unit_of_base_expedition_monster_config(2, new int[]{3001, 3001}, new float[][]{new float[]{-2, 0, 10}, new float[]{2, 0, 10}}, new int[]{3001, 3002}, new float[][]{new float[]{-2, 0, 20}, new float[]{2, 0, 20}}, new int[]{3002, 3002}, new float[][]{new float[]{-2, 0, 30}, new float[]{2, 0, 30}}, new int[]{3001, 3002, 3002}, new float[][]{new float[]{-2, 0, 40}, new float[]{0, 0, 42}, new float[]{2, 0, 40}}, new int[]{3003}, new float[][]{new float[]{0, 0, 50}}));
		_base_expedition_monster_config.Add(3, new _unit_of_base_expedition_monster_config(3, new int[]{3001, 3001}, new float[][]{new float[]{-2, 0, 10}, new float[]{2, 0, 10}}, new int[]{3001, 3002}, new float[][]{new float[]{-2, 0, 20}, new float[]{2, 0, 20}}, new int[]{3002, 3002}, new float[][]{new float[]{-2, 0, 30}, new float[]{2, 0, 30}}, new int[]{3001, 3002, 3002}, new float[][]{new float[]{-2, 0, 40}, new float[]{0, 0, 42}, new float[]{2, 0, 40}}, new int[]{3003}, new float[][]{new float[]{0, 0, 50}}));
		_base_expedition_monster_config.Add(4, new _unit_of_base_expedition_monster_config(4, new int[]{3001, 3001}, new float[][]{new float[]{-2, 0, 10}, new float[]{2, 0, 10}}, new int[]{3001, 3002}, new float[][]{new float[]{-2, 0, 20}, new float[]{2, 0, 20}}, new int[]{3002, 3002}, new float[][]{new float[]{-2, 0, 30}, new float[]{2, 0, 30}}, new int[]{3001, 3002, 3002}, new float[][]{new float[]{-2, 0, 40}, new float[]{0, 0, 42}, new float[]{2, 0, 40}}, new int[]{3003}, new float[][]{new float[]{0, 0, 50}}));
		_base_expedition_monster_config.Add(5, new _unit_of_base_expedition_monster_config(5, new int[]{3001, 3001}, new float[][]{new float[]{-2, 0, 10}, new float[]{2, 0, 10}}, new int[]{3001, 3002}, new float[][]{new float[]{-2, 0, 20}, new float[]{2, 0, 20}}, new int[]{3002, 3002}, new float[][]{new float[]{-2, 0, 30}, new float[]{2, 0, 30}}, new int[]{3001, 3002, 3002}, new float[][]{new float[]{-2, 0, 40}, new float[]{0, 0, 42}, new float[]{2, 0, 40}}, new int[]{3003}, new float[][]{new float[]{0, 0, 50}}));
		_base_expedition_monster_config.Add(6, new _unit_of_base_expedition_monster_config(6, new int[]{3001, 3001}, new float[][]{new float[]{-2, 0, 10}, new float[]{2, 0, 10}}, new int[]{3001, 3002}, new float[][]{new float[]{-2, 0, 20}, new float[]{2, 0, 20}}, new int[]{3002, 3002}, new float[][]{new float[]{-2, 0, 30}, new float[]{2, 0, 30}}, new int[]{3001, 3002, 3002}, new float[][]{new float[]{-2, 0, 40}, new float[]{0, 0, 42}, new float[]{2, 0, 40}}, new int[]{3003}, new float[][]{new float[]{0, 0, 50}}));
		// Read back after row 1 is added; the indexer throws KeyNotFoundException if key 1 is
		// missing, so this line must stay after the Adds above.
		_unit_of_base_expedition_monster_config c = _base_expedition_monster_config[1];
		// Ids 7 to 18 (twelve rows) take every wave and position of row 1, so editing row 1's
		// literal changes all of them. A hand-written row for one of these ids cannot simply be
		// added as well, since Add throws ArgumentException on a key already present.
		for (int id = 7; id <= 18; id++) _base_expedition_monster_config.Add(id, new _unit_of_base_expedition_monster_config(id, c.monsters_1, c.monsters_1_positions, c.monsters_2, c.monsters_2_positions, c.monsters_3, c.monsters_3_positions, c.monsters_4, c.monsters_4_positions, c.monsters_5, c.monsters_5_positions));
	}

	/// <summary>
	/// A chest opens with its key ("item": id and count in param) or with diamonds instead; param2
	/// holds a diamond and gold price pair a type (a missing key is bought at its shop price).
	/// </summary>
	private static void init_item_require_param()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : item_require_param\tmount : 3");
		_item_require_param = new Dictionary<object, _unit_of_item_require_param>(3);
		// Keys 300001 to 300003 are the items that shop rows 11, 10 and 9 sell, and the required
		// ids 200001 to 200003 are those of shop rows 14, 13 and 12. Each row pairs one [id,
		// count] requirement with two int pairs and the two mode names.
		_item_require_param.Add(300001, new _unit_of_item_require_param(300001, new int[][]{new int[]{200001, 1}}, new int[][]{new int[]{0, 100}, new int[]{200, 200}}, new string[]{"item", "diamond"}));
		// Unlike 300001 and 300003, whose first pair is {0, 100}, this row's first pair is {10,
		// 0}; in every row exactly one number of the first pair is non-zero.
		_item_require_param.Add(300002, new _unit_of_item_require_param(300002, new int[][]{new int[]{200002, 1}}, new int[][]{new int[]{10, 0}, new int[]{100, 100}}, new string[]{"item", "diamond"}));
		_item_require_param.Add(300003, new _unit_of_item_require_param(300003, new int[][]{new int[]{200003, 1}}, new int[][]{new int[]{0, 100}, new int[]{50, 50}}, new string[]{"item", "diamond"}));
	}

	/// <summary>
	/// Fills items_in_scenes through three helpers that add to one shared dictionary;
	/// init_base_tuitu later walks items_in_scenes.Values to add each item to the drops of the
	/// stages in its scene_ids.
	/// </summary>
	private static void init_items_in_scenes()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : items_in_scenes\tmount : 960");
		// The capacity 1152 only pre-sizes the table above the 960 rows the log names; the
		// dictionary grows if more are added.
		_items_in_scenes = new Dictionary<object, _unit_of_items_in_scenes>(1152);
		// The helpers run in this order into the same dictionary, so a key added by two of them
		// throws ArgumentException at the second Add.
		init_items_in_scenes_0();
		init_items_in_scenes_1();
		init_items_in_scenes_2();
	}

	/// <summary>
	/// Three tips keyed 1 to 3; loading_tip_config refers to them by these keys.
	/// </summary>
	private static void init_loading_tip()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : loading_tip\tmount : 3");
		_loading_tip = new Dictionary<object, _unit_of_loading_tip>(3);
		// The key repeats as the third argument, and the last string is "Tip" followed by the key;
		// the first string is "LoadingTip" in every row.
		_loading_tip.Add(1, new _unit_of_loading_tip("LoadingTip", "英雄升星后属性大幅提升，记得收集魂石哦！", 1, "Tip1"));
		_loading_tip.Add(2, new _unit_of_loading_tip("LoadingTip", "副本通关获得三星评价后，可以使用扫荡功能。", 2, "Tip2"));
		_loading_tip.Add(3, new _unit_of_loading_tip("LoadingTip", "为英雄穿齐装备后即可进阶，进阶会解锁新的技能。", 3, "Tip3"));
	}

	/// <summary>
	/// The tips shown on a loading screen, by its type: 1 at the start, 2 between battles (and for
	/// any type not listed).
	/// </summary>
	private static void init_loading_tip_config()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : loading_tip_config\tmount : 2");
		_loading_tip_config = new Dictionary<object, _unit_of_loading_tip_config>(2);
		// Every id in these arrays must be a key of loading_tip; type 1 draws from all three tips,
		// while type 2 leaves out tip 1.
		_loading_tip_config.Add(1, new _unit_of_loading_tip_config(1, new int[]{1, 2, 3}));
		_loading_tip_config.Add(2, new _unit_of_loading_tip_config(2, new int[]{2, 3}));
	}

	/// <summary>
	/// The mines and the gold each yields an hour.
	/// </summary>
	private static void init_mine()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : mine\tmount : 4");
		_mine = new Dictionary<object, _unit_of_mine>(4);
		// The third value doubles from mine to mine: 1000, 2000, 4000, 8000.
		_mine.Add(1, new _unit_of_mine(1, "铜矿", 1000));
		_mine.Add(2, new _unit_of_mine(2, "银矿", 2000));
		_mine.Add(3, new _unit_of_mine(3, "金矿", 4000));
		_mine.Add(4, new _unit_of_mine(4, "魔晶矿", 8000));
	}

	/// <summary>
	/// The player level and VIP level at which each mine opens.
	/// </summary>
	private static void init_mine_open_up()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : mine_open_up\tmount : 4");
		_mine_open_up = new Dictionary<object, _unit_of_mine_open_up>(4);
		// Keys match the mine ids 1 to 4. The required player level rises 28, 35, 40, 45, and the
		// VIP level is 0 for the first two mines, then 3 and 5.
		_mine_open_up.Add(1, new _unit_of_mine_open_up(1, 28, 0));
		_mine_open_up.Add(2, new _unit_of_mine_open_up(2, 35, 0));
		_mine_open_up.Add(3, new _unit_of_mine_open_up(3, 40, 3));
		_mine_open_up.Add(4, new _unit_of_mine_open_up(4, 45, 5));
	}

	/// <summary>
	/// Missions: the condition's type and its parameters (TaskPath leads to it), the text, icon,
	/// rewards and the kind (1 the main line, 2 daily).
	/// </summary>
	private static void init_mission()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : mission\tmount : 4");
		_mission = new Dictionary<object, _unit_of_mission>(4);
		// Each mission key is repeated as an argument inside the row. Each reward is a
		// "random_simple" entry with one RewardItem and one weight of 1f, so the item and weight
		// arrays have the same length.
		_mission.Add(1001, new _unit_of_mission(new int[]{1}, 1, "battlefield", "通关副本森林入口", "C00016", 1001, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("gold", 0, 2000)}, new float[]{1f}), "初入森林", 1));
		// Here the parameter array and the count next to it are both 5.
		_mission.Add(1002, new _unit_of_mission(new int[]{5}, 5, "player_level", "军团等级达到5级", "C00017", 1002, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("diamond", 0, 50)}, new float[]{1f}), "初露锋芒", 1));
		// The daily rows pass {0} as their parameter. The reward item 100009 is also what shop row
		// 4 sells and what the non-boss stages list as a drop.
		_mission.Add(2001, new _unit_of_mission(new int[]{0}, 3, "battle", "完成3次普通副本", "C00034", 2001, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 100009, 2)}, new float[]{1f}), "每日副本", 2));
		// Missions 2001 and 2002 share the icon "C00034", which shop rows 7 and 16 also use.
		_mission.Add(2002, new _unit_of_mission(new int[]{0}, 1, "buy_energy", "购买1次体力", "C00034", 2002, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("gold", 0, 5000)}, new float[]{1f}), "每日体力", 2));
	}

	/// <summary>
	/// The goods of shop_pages: 1 to 3 the tavern's recruits (mode 2 free a few times a day, mode 3
	/// free once its cooldown in seconds runs out; the heroes or equipment they draw from), 4 to 17
	/// the goods of the general shop.
	/// </summary>
	private static void init_shop_items()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : shop_items\tmount : 17");
		// Capacity 20 leaves room above the 17 rows added.
		_shop_items = new Dictionary<object, _unit_of_shop_items>(20);
		// In every row exactly one of the two numbers after the first text is non-zero. The three
		// recruit rows each draw one of three rewards at equal weight 1f, and rows 1 and 3 draw
		// from the same heroes 401, 6801 and 301.
		_shop_items.Add(1, new _unit_of_shop_items("招募一名英雄", 0, 10000, 0, "GoldRecruit", 1, 2, 5, 0, "金币招募", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("hero", 401, 1), new RewardItem("hero", 6801, 1), new RewardItem("hero", 301, 1)}, new float[]{1f, 1f, 1f}), 3));
		// The cooldown of 172800 seconds is 48 hours, and row 3's 86400 is 24 hours; row 1 instead
		// carries 5 in the slot before this one and 0 here. The drawn items 23, 117 and 27 are
		// also the second drops of stages 1, 2 and 3 in base_tuitu.
		_shop_items.Add(2, new _unit_of_shop_items("招募一件装备", 280, 0, 0, "EquipRecruit", 2, 3, 0, 172800, "装备招募", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 23, 1), new RewardItem("item", 117, 1), new RewardItem("item", 27, 1)}, new float[]{1f, 1f, 1f}), 3));
		_shop_items.Add(3, new _unit_of_shop_items("招募一名英雄，必得高星", 280, 0, 1, "DiamondRecruit", 3, 3, 0, 86400, "钻石招募", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("hero", 401, 1), new RewardItem("hero", 6801, 1), new RewardItem("hero", 301, 1)}, new float[]{1f, 1f, 1f}), 4));
		// From row 4 on, the mode is 1 and both numbers after it are 0. The key repeats as the id
		// argument, and the first text repeats as the name.
		_shop_items.Add(4, new _unit_of_shop_items("小型经验药剂", 0, 100, 1, "C00016", 4, 1, 0, 0, "小型经验药剂", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 100009, 1)}, new float[]{1f}), 1));
		_shop_items.Add(5, new _unit_of_shop_items("大型经验药剂", 10, 0, 0, "C00017", 5, 1, 0, 0, "大型经验药剂", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 100004, 1)}, new float[]{1f}), 2));
		_shop_items.Add(6, new _unit_of_shop_items("超级经验药剂", 0, 100, 0, "C00044", 6, 1, 0, 0, "超级经验药剂", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 100010, 1)}, new float[]{1f}), 3));
		_shop_items.Add(7, new _unit_of_shop_items("小型体力药剂", 6000, 0, 0, "C00034", 7, 1, 0, 0, "小型体力药剂", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 100101, 1)}, new float[]{1f}), 1));
		_shop_items.Add(8, new _unit_of_shop_items("中型体力药剂", 0, 60000, 0, "C00056", 8, 1, 0, 0, "中型体力药剂", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 100102, 1)}, new float[]{1f}), 2));
		// Chest rows 9 to 11 sell 300003, 300002 and 300001, the chests of item_require_param.
		// Their last value rises 3, 4, 5, as does that of key rows 12 to 14.
		_shop_items.Add(9, new _unit_of_shop_items("铜质宝箱", 10, 0, 0, "C00024", 9, 1, 0, 0, "铜质宝箱", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 300003, 1)}, new float[]{1f}), 3));
		_shop_items.Add(10, new _unit_of_shop_items("银品宝箱", 0, 100, 0, "C00025", 10, 1, 0, 0, "银品宝箱", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 300002, 1)}, new float[]{1f}), 4));
		_shop_items.Add(11, new _unit_of_shop_items("金铸宝箱", 10, 0, 0, "C00026", 11, 1, 0, 0, "金铸宝箱", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 300001, 1)}, new float[]{1f}), 5));
		// Keys 200003, 200002 and 200001 are what chests 300003, 300002 and 300001 require in
		// item_require_param.
		_shop_items.Add(12, new _unit_of_shop_items("铜钥匙", 0, 100, 0, "C00027", 12, 1, 0, 0, "铜钥匙", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 200003, 1)}, new float[]{1f}), 3));
		_shop_items.Add(13, new _unit_of_shop_items("银钥匙", 10, 0, 0, "C00028", 13, 1, 0, 0, "银钥匙", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 200002, 1)}, new float[]{1f}), 4));
		_shop_items.Add(14, new _unit_of_shop_items("金钥匙", 0, 100, 0, "C00029", 14, 1, 0, 0, "金钥匙", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 200001, 1)}, new float[]{1f}), 5));
		_shop_items.Add(15, new _unit_of_shop_items("蓝色融合水晶", 1000, 0, 0, "C00060", 15, 1, 0, 0, "蓝色融合水晶", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4003, 1)}, new float[]{1f}), 3));
		_shop_items.Add(16, new _unit_of_shop_items("体力药剂", 0, 60000, 0, "C00034", 16, 1, 0, 0, "体力药剂", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 100003, 1)}, new float[]{1f}), 1));
		_shop_items.Add(17, new _unit_of_shop_items("巨大经验药剂", 10, 0, 0, "C00044", 17, 1, 0, 0, "巨大经验药剂", new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 100011, 1)}, new float[]{1f}), 4));
	}
}
