/*
 * Fills four static lookup tables on the partial GameConfig class. Each table has its own init
 * method, which reports the table name and row count through GameConfigLogFun when a logger is
 * set, builds a new dictionary, and adds every row in key order. The dictionaries are keyed by
 * object and hold boxed int keys, so a lookup only matches when it also passes an int: a boxed
 * long or short with the same value is a different key. Calling an init again swaps in a new
 * dictionary rather than merging rows into the old one.
 */
using System.Collections.Generic;

#pragma warning disable 1591

public partial class GameConfig
{
	/// <summary>
	/// Builds the soul-shop table. Each row pairs a RewardEntry holding exactly one reward with a
	/// trailing float, and the row key is also passed as the row's first constructor argument.
	/// </summary>
	private static void init_base_shop_soul() {
		// The count in the message is typed by hand and happens to match the twelve Add calls
		// below; when no logger is assigned the message is skipped entirely.
		if (GameConfigLogFun != null)GameConfigLogFun("config init : base_shop_soul\tmount : 12");
		// Capacity 14 leaves room above the 12 rows, so no resize happens while filling;
		// Dictionary.Add throws on a repeated key, so each key here must stay unique.
		_base_shop_soul = new Dictionary<object, _unit_of_base_shop_soul>(14);
		// Inside each RewardEntry, the RewardItem array and the float array have the same length,
		// one each with weight 1f. Keep them the same length if a row ever gets a second reward.
		_base_shop_soul.Add(1, new _unit_of_base_shop_soul(1, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4003, 1)}, new float[]{1f}), 5f));
		_base_shop_soul.Add(2, new _unit_of_base_shop_soul(2, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4003, 1)}, new float[]{1f}), 8f));
		_base_shop_soul.Add(3, new _unit_of_base_shop_soul(3, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4003, 1)}, new float[]{1f}), 30f));
		_base_shop_soul.Add(4, new _unit_of_base_shop_soul(4, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4003, 1)}, new float[]{1f}), 2f));
		_base_shop_soul.Add(5, new _unit_of_base_shop_soul(5, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4003, 1)}, new float[]{1f}), 5f));
		// Row 6 is the only row whose reward uses item id 2001003, and it carries the smallest
		// trailing value, 1f.
		_base_shop_soul.Add(6, new _unit_of_base_shop_soul(6, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 2001003, 1)}, new float[]{1f}), 1f));
		_base_shop_soul.Add(7, new _unit_of_base_shop_soul(7, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4003, 1)}, new float[]{1f}), 10f));
		// Gold rewards use id 0 with the amount in the third argument, here 50000. Item rewards
		// instead put the id second and a count of 1 third.
		_base_shop_soul.Add(8, new _unit_of_base_shop_soul(8, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("gold", 0, 50000)}, new float[]{1f}), 30f));
		_base_shop_soul.Add(9, new _unit_of_base_shop_soul(9, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4003, 1)}, new float[]{1f}), 20f));
		_base_shop_soul.Add(10, new _unit_of_base_shop_soul(10, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4003, 1)}, new float[]{1f}), 20f));
		_base_shop_soul.Add(11, new _unit_of_base_shop_soul(11, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("item", 4002, 1)}, new float[]{1f}), 10f));
		// The trailing floats of all twelve rows add up to 146 (5+8+30+2+5+1+10+30+20+20+10+5).
		// Row 12's 5f is therefore 5/146, about 3.4 percent of the total, and changing any one
		// value shifts every row's share.
		_base_shop_soul.Add(12, new _unit_of_base_shop_soul(12, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("gold", 0, 200000)}, new float[]{1f}), 5f));
	}

	/// <summary>
	/// Builds the team-dungeon table of ten rows, arranged as five pairs that share a picture key
	/// ("Pic1" to "Pic5") and a level-like seventh argument (35, 45, 55, 65, 75).
	/// </summary>
	private static void init_base_team_battle() {
		if (GameConfigLogFun != null)GameConfigLogFun("config init : base_team_battle\tmount : 10");
		_base_team_battle = new Dictionary<object, _unit_of_base_team_battle>(12);
		// Across every row, the first two arguments (300, 6), the empty int array and the 600 near
		// the end are identical. Only the picture key, id, name, seventh and eighth arguments,
		// drop list and final count differ.
		_base_team_battle.Add(1, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic1", 1, "远征守护", 35, 0, new Dictionary<string, int[]>{{"item", new int[]{23, 117, 110}}}, 600, 5));
		// The eighth argument is 0 for the first row of each pair and the key of that first row
		// for the second. Here 1 points back to row 1. The final argument also drops from 5 to 2
		// between the rows of a pair.
		_base_team_battle.Add(2, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic1", 2, "远征守护·困难", 35, 1, new Dictionary<string, int[]>{{"item", new int[]{110, 21, 20}}}, 600, 2));
		_base_team_battle.Add(3, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic2", 3, "空岛迷宫", 45, 0, new Dictionary<string, int[]>{{"item", new int[]{20, 22, 27}}}, 600, 5));
		// Same pattern: row 4 names row 3 in its eighth argument and shares 45 and "Pic2" with it.
		_base_team_battle.Add(4, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic2", 4, "空岛迷宫·困难", 45, 3, new Dictionary<string, int[]>{{"item", new int[]{27, 116, 1018}}}, 600, 2));
		_base_team_battle.Add(5, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic3", 5, "迷雾森林", 55, 0, new Dictionary<string, int[]>{{"item", new int[]{116, 13, 16}}}, 600, 5));
		_base_team_battle.Add(6, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic3", 6, "迷雾森林·困难", 55, 5, new Dictionary<string, int[]>{{"item", new int[]{13, 5, 1007}}}, 600, 2));
		_base_team_battle.Add(7, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic4", 7, "玉石矿洞", 65, 0, new Dictionary<string, int[]>{{"item", new int[]{5, 117, 16}}}, 600, 5));
		_base_team_battle.Add(8, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic4", 8, "玉石矿洞·困难", 65, 7, new Dictionary<string, int[]>{{"item", new int[]{16, 14, 20}}}, 600, 2));
		_base_team_battle.Add(9, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic5", 9, "永恒之塔", 75, 0, new Dictionary<string, int[]>{{"item", new int[]{1007, 1012, 16}}}, 600, 5));
		// The last pair ends the chain: row 10 refers back to row 9, and both use 75 and "Pic5".
		_base_team_battle.Add(10, new _unit_of_base_team_battle(300, 6, new int[]{}, "Pic5", 10, "永恒之塔·困难", 75, 9, new Dictionary<string, int[]>{{"item", new int[]{15, 26, 1007}}}, 600, 2));
	}

	/// <summary>
	/// Builds a table with one row for every key from 1 to 100. Each row repeats its key as the
	/// first argument and carries a second value that rises in steps of one every ten keys.
	/// </summary>
	private static void init_base_team_battle_times() {
		if (GameConfigLogFun != null)GameConfigLogFun("config init : base_team_battle_times\tmount : 100");
		// Capacity 120 is above the 100 rows added, so filling never grows the dictionary.
		_base_team_battle_times = new Dictionary<object, _unit_of_base_team_battle_times>(120);
		// Keys 1 through 40 all carry 5, the lowest value in this table.
		_base_team_battle_times.Add(1, new _unit_of_base_team_battle_times(1, 5));
		_base_team_battle_times.Add(2, new _unit_of_base_team_battle_times(2, 5));
		_base_team_battle_times.Add(3, new _unit_of_base_team_battle_times(3, 5));
		_base_team_battle_times.Add(4, new _unit_of_base_team_battle_times(4, 5));
		_base_team_battle_times.Add(5, new _unit_of_base_team_battle_times(5, 5));
		_base_team_battle_times.Add(6, new _unit_of_base_team_battle_times(6, 5));
		_base_team_battle_times.Add(7, new _unit_of_base_team_battle_times(7, 5));
		_base_team_battle_times.Add(8, new _unit_of_base_team_battle_times(8, 5));
		_base_team_battle_times.Add(9, new _unit_of_base_team_battle_times(9, 5));
		_base_team_battle_times.Add(10, new _unit_of_base_team_battle_times(10, 5));
		_base_team_battle_times.Add(11, new _unit_of_base_team_battle_times(11, 5));
		_base_team_battle_times.Add(12, new _unit_of_base_team_battle_times(12, 5));
		_base_team_battle_times.Add(13, new _unit_of_base_team_battle_times(13, 5));
		_base_team_battle_times.Add(14, new _unit_of_base_team_battle_times(14, 5));
		_base_team_battle_times.Add(15, new _unit_of_base_team_battle_times(15, 5));
		_base_team_battle_times.Add(16, new _unit_of_base_team_battle_times(16, 5));
		_base_team_battle_times.Add(17, new _unit_of_base_team_battle_times(17, 5));
		_base_team_battle_times.Add(18, new _unit_of_base_team_battle_times(18, 5));
		_base_team_battle_times.Add(19, new _unit_of_base_team_battle_times(19, 5));
		_base_team_battle_times.Add(20, new _unit_of_base_team_battle_times(20, 5));
		_base_team_battle_times.Add(21, new _unit_of_base_team_battle_times(21, 5));
		_base_team_battle_times.Add(22, new _unit_of_base_team_battle_times(22, 5));
		_base_team_battle_times.Add(23, new _unit_of_base_team_battle_times(23, 5));
		_base_team_battle_times.Add(24, new _unit_of_base_team_battle_times(24, 5));
		_base_team_battle_times.Add(25, new _unit_of_base_team_battle_times(25, 5));
		_base_team_battle_times.Add(26, new _unit_of_base_team_battle_times(26, 5));
		_base_team_battle_times.Add(27, new _unit_of_base_team_battle_times(27, 5));
		_base_team_battle_times.Add(28, new _unit_of_base_team_battle_times(28, 5));
		_base_team_battle_times.Add(29, new _unit_of_base_team_battle_times(29, 5));
		_base_team_battle_times.Add(30, new _unit_of_base_team_battle_times(30, 5));
		_base_team_battle_times.Add(31, new _unit_of_base_team_battle_times(31, 5));
		_base_team_battle_times.Add(32, new _unit_of_base_team_battle_times(32, 5));
		_base_team_battle_times.Add(33, new _unit_of_base_team_battle_times(33, 5));
		_base_team_battle_times.Add(34, new _unit_of_base_team_battle_times(34, 5));
		_base_team_battle_times.Add(35, new _unit_of_base_team_battle_times(35, 5));
		_base_team_battle_times.Add(36, new _unit_of_base_team_battle_times(36, 5));
		_base_team_battle_times.Add(37, new _unit_of_base_team_battle_times(37, 5));
		_base_team_battle_times.Add(38, new _unit_of_base_team_battle_times(38, 5));
		_base_team_battle_times.Add(39, new _unit_of_base_team_battle_times(39, 5));
		_base_team_battle_times.Add(40, new _unit_of_base_team_battle_times(40, 5));
		// From key 41 the second value becomes 6. For example, key 40 gives 5 and key 41 gives 6.
		_base_team_battle_times.Add(41, new _unit_of_base_team_battle_times(41, 6));
		_base_team_battle_times.Add(42, new _unit_of_base_team_battle_times(42, 6));
		_base_team_battle_times.Add(43, new _unit_of_base_team_battle_times(43, 6));
		_base_team_battle_times.Add(44, new _unit_of_base_team_battle_times(44, 6));
		_base_team_battle_times.Add(45, new _unit_of_base_team_battle_times(45, 6));
		_base_team_battle_times.Add(46, new _unit_of_base_team_battle_times(46, 6));
		_base_team_battle_times.Add(47, new _unit_of_base_team_battle_times(47, 6));
		_base_team_battle_times.Add(48, new _unit_of_base_team_battle_times(48, 6));
		_base_team_battle_times.Add(49, new _unit_of_base_team_battle_times(49, 6));
		_base_team_battle_times.Add(50, new _unit_of_base_team_battle_times(50, 6));
		// Key 51 starts the band with 7, which lasts through 60. Later bands give 8 for 61–70 and
		// 9 for 71–80.
		_base_team_battle_times.Add(51, new _unit_of_base_team_battle_times(51, 7));
		_base_team_battle_times.Add(52, new _unit_of_base_team_battle_times(52, 7));
		_base_team_battle_times.Add(53, new _unit_of_base_team_battle_times(53, 7));
		_base_team_battle_times.Add(54, new _unit_of_base_team_battle_times(54, 7));
		_base_team_battle_times.Add(55, new _unit_of_base_team_battle_times(55, 7));
		_base_team_battle_times.Add(56, new _unit_of_base_team_battle_times(56, 7));
		_base_team_battle_times.Add(57, new _unit_of_base_team_battle_times(57, 7));
		_base_team_battle_times.Add(58, new _unit_of_base_team_battle_times(58, 7));
		_base_team_battle_times.Add(59, new _unit_of_base_team_battle_times(59, 7));
		_base_team_battle_times.Add(60, new _unit_of_base_team_battle_times(60, 7));
		_base_team_battle_times.Add(61, new _unit_of_base_team_battle_times(61, 8));
		_base_team_battle_times.Add(62, new _unit_of_base_team_battle_times(62, 8));
		_base_team_battle_times.Add(63, new _unit_of_base_team_battle_times(63, 8));
		_base_team_battle_times.Add(64, new _unit_of_base_team_battle_times(64, 8));
		_base_team_battle_times.Add(65, new _unit_of_base_team_battle_times(65, 8));
		_base_team_battle_times.Add(66, new _unit_of_base_team_battle_times(66, 8));
		_base_team_battle_times.Add(67, new _unit_of_base_team_battle_times(67, 8));
		_base_team_battle_times.Add(68, new _unit_of_base_team_battle_times(68, 8));
		_base_team_battle_times.Add(69, new _unit_of_base_team_battle_times(69, 8));
		_base_team_battle_times.Add(70, new _unit_of_base_team_battle_times(70, 8));
		_base_team_battle_times.Add(71, new _unit_of_base_team_battle_times(71, 9));
		_base_team_battle_times.Add(72, new _unit_of_base_team_battle_times(72, 9));
		_base_team_battle_times.Add(73, new _unit_of_base_team_battle_times(73, 9));
		_base_team_battle_times.Add(74, new _unit_of_base_team_battle_times(74, 9));
		_base_team_battle_times.Add(75, new _unit_of_base_team_battle_times(75, 9));
		_base_team_battle_times.Add(76, new _unit_of_base_team_battle_times(76, 9));
		_base_team_battle_times.Add(77, new _unit_of_base_team_battle_times(77, 9));
		_base_team_battle_times.Add(78, new _unit_of_base_team_battle_times(78, 9));
		_base_team_battle_times.Add(79, new _unit_of_base_team_battle_times(79, 9));
		_base_team_battle_times.Add(80, new _unit_of_base_team_battle_times(80, 9));
		// From 81 onward the value stays at 10 through the last row, so the final twenty keys
		// share one value instead of two bands of ten.
		_base_team_battle_times.Add(81, new _unit_of_base_team_battle_times(81, 10));
		_base_team_battle_times.Add(82, new _unit_of_base_team_battle_times(82, 10));
		_base_team_battle_times.Add(83, new _unit_of_base_team_battle_times(83, 10));
		_base_team_battle_times.Add(84, new _unit_of_base_team_battle_times(84, 10));
		_base_team_battle_times.Add(85, new _unit_of_base_team_battle_times(85, 10));
		_base_team_battle_times.Add(86, new _unit_of_base_team_battle_times(86, 10));
		_base_team_battle_times.Add(87, new _unit_of_base_team_battle_times(87, 10));
		_base_team_battle_times.Add(88, new _unit_of_base_team_battle_times(88, 10));
		_base_team_battle_times.Add(89, new _unit_of_base_team_battle_times(89, 10));
		_base_team_battle_times.Add(90, new _unit_of_base_team_battle_times(90, 10));
		_base_team_battle_times.Add(91, new _unit_of_base_team_battle_times(91, 10));
		_base_team_battle_times.Add(92, new _unit_of_base_team_battle_times(92, 10));
		_base_team_battle_times.Add(93, new _unit_of_base_team_battle_times(93, 10));
		_base_team_battle_times.Add(94, new _unit_of_base_team_battle_times(94, 10));
		_base_team_battle_times.Add(95, new _unit_of_base_team_battle_times(95, 10));
		_base_team_battle_times.Add(96, new _unit_of_base_team_battle_times(96, 10));
		_base_team_battle_times.Add(97, new _unit_of_base_team_battle_times(97, 10));
		_base_team_battle_times.Add(98, new _unit_of_base_team_battle_times(98, 10));
		_base_team_battle_times.Add(99, new _unit_of_base_team_battle_times(99, 10));
		// No row exists for key 0 or for any key above 100, so a lookup with such a key finds
		// nothing in this dictionary.
		_base_team_battle_times.Add(100, new _unit_of_base_team_battle_times(100, 10));
	}

	/// <summary>
	/// Builds the two-row trial table. Each row holds display text, a cost dictionary, two
	/// single-reward RewardEntry values and mode text.
	/// </summary>
	private static void init_base_trial() {
		if (GameConfigLogFun != null)GameConfigLogFun("config init : base_trial\tmount : 2");
		// Capacity equals the row count exactly, so adding a third row would make the dictionary
		// grow once; that is harmless but no longer preallocated.
		_base_trial = new Dictionary<object, _unit_of_base_trial>(2);
		// The cost dictionary sets energy to 6, matching the first argument, and player_level to
		// 35, the level the unlock text shows. The bracketed hex codes with [-] are inline colour
		// markers inside the display string. The two rewards grant 3 and then 6 new_talent_point,
		// so the second is double the first, as the description's double-drop line states.
		_base_trial.Add(1, new _unit_of_base_trial(6, "[ffdf7d]战役背景[-]\n[fff4dd]次古时代，刀塔大陆文明鼎盛，一些颇有权势的王族将城镇移至空中，向世人炫耀着自己的高超技能。\n     远在时空之门的泰达族看见了这些升起的城镇，误认为他们掌握了远行技能，于是向刀塔大陆发射了逆流风暴……[-]\n[40E0D0]炼狱难度双倍掉落[-]\n", "军团等级35级开启", "CampaignName15", "CampaignIcon15", 1, new Dictionary<string, int>{{"energy", 6}, {"player_level", 35}}, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("new_talent_point", 0, 3)}, new float[]{1f}), new RewardEntry("random_simple", new RewardItem[]{new RewardItem("new_talent_point", 0, 6)}, new float[]{1f}), 90, 3, "随机模式"));
		// The second trial follows the same layout with player_level 55 and rewards of 5 and 10
		// talent points, again a factor of two. If the cost or unlock level changes, the text
		// strings must be edited by hand to match.
		_base_trial.Add(2, new _unit_of_base_trial(6, "[ffdf7d]战役背景[-]\n[fff4dd]英雄们在神殿进行了一次长达13天的会议，那时候，甚至照明火盆里的火苗都不敢肆意的跳摇……\n     会议终于结束了，昔日的神殿便不再被光明所眷顾。为了获得新的力量，他们终于开始铤而走险……[-]\n[40E0D0]炼狱难度双倍掉落[-]\n", "军团等级55级开启", "CampaignName16", "CampaignIcon16", 2, new Dictionary<string, int>{{"energy", 6}, {"player_level", 55}}, new RewardEntry("random_simple", new RewardItem[]{new RewardItem("new_talent_point", 0, 5)}, new float[]{1f}), new RewardEntry("random_simple", new RewardItem[]{new RewardItem("new_talent_point", 0, 10)}, new float[]{1f}), 90, 3, "组队模式"));
	}
}

#pragma warning restore 1591
