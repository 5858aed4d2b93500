/*
 * Builds the lookup tables for equipment wear classes, features, the first-purchase reward and
 * guide steps, each stored in a static dictionary keyed by boxed int ids. Each init method reports
 * its table name and row count through GameConfigLogFun when that hook is set. It then allocates a
 * fresh dictionary, replacing any earlier one, before filling it. Because keys are objects,
 * lookups must pass int values, since a boxed long of the same number is not equal.
 */
using System.Collections.Generic;

public partial class GameConfig {
	private static void init_equipments_wear_cls() {
		if (GameConfigLogFun != null) GameConfigLogFun("config init : equipments_wear_cls\tmount : 540");
		// Capacity 648 sits above the 540 logged rows, so filling needs no resize, and the
		// dictionary must exist before the two helpers below add to it.
		_equipments_wear_cls = new Dictionary<object,_unit_of_equipments_wear_cls>(648);
		init_equipments_wear_cls_0();
		init_equipments_wear_cls_1();
	}
	private static void init_feature() {
		if (GameConfigLogFun != null) GameConfigLogFun("config init : feature\tmount : 15");
		_feature = new Dictionary<object,_unit_of_feature>(18);
		// Each key equals the third constructor argument, and Add throws on a repeated key, so a
		// new row needs a fresh id in both places and the logged count of 15 should follow.
		_feature.Add(1, new _unit_of_feature(5, "AsynchMainWin", 1, 0, "竞技场"));
		_feature.Add(2, new _unit_of_feature(0, "InfiniteMainWin", 2, 20, "战歌"));
		_feature.Add(3, new _unit_of_feature(0, "Fumo", 3, 19, "附魔"));
		_feature.Add(4, new _unit_of_feature(99, "Duobao", 4, 0, "夺宝"));
		_feature.Add(5, new _unit_of_feature(1, "Qianghua", 5, 0, "强化"));
		_feature.Add(6, new _unit_of_feature(0, "Jinhua", 6, 5, "进化"));
		_feature.Add(7, new _unit_of_feature(0, "Saodang", 7, 1, "扫荡"));
		_feature.Add(8, new _unit_of_feature(0, "YuanZheng", 8, 25, "远征"));
		_feature.Add(9, new _unit_of_feature(15, "JingYing", 9, 0, "精英副本"));
		_feature.Add(10, new _unit_of_feature(20, "SkillUpgrade", 10, 0, "技能升级"));
		_feature.Add(11, new _unit_of_feature(30, "Campaign", 11, 0, "副本战役"));
		_feature.Add(12, new _unit_of_feature(0, "GuildListWin", 12, 30, "公会"));
		_feature.Add(13, new _unit_of_feature(0, "MiningWin", 13, 28, "采矿"));
		_feature.Add(14, new _unit_of_feature(0, "NewEquip", 14, 99, "神装"));
		_feature.Add(15, new _unit_of_feature(0, "AllRankWin", 15, 30, "排行榜"));
	}
	private static void init_first_recharge() {
		if (GameConfigLogFun != null) GameConfigLogFun("config init : first_recharge\tmount : 1");
		_first_recharge = new Dictionary<object,_unit_of_first_recharge>(1);
		// The float array holds one value per reward item, in the same order, so both must change
		// together.
		_first_recharge.Add(1, new _unit_of_first_recharge("H108", 1, new RewardEntry("random_simple",new RewardItem[3]{
			new RewardItem("gold", 0, 100000),
			new RewardItem("item", 100007, 5),
			new RewardItem("item", 100004, 10)},
			new float[]{1.0f, 1.0f, 1.0f})));
	}
	private static void init_guide() {
		if (GameConfigLogFun != null) GameConfigLogFun("config init : guide\tmount : 23");
		_guide = new Dictionary<object,_unit_of_guide>(27);
		// As with features, the key repeats the third argument, and the 23 rows match the logged
		// count and fit the capacity of 27.
		_guide.Add(1, new _unit_of_guide(0, "Recruit", 1, 0));
		_guide.Add(2, new _unit_of_guide(0, "BattleTuitu", 2, 0));
		_guide.Add(3, new _unit_of_guide(1, "Equip", 3, 0));
		_guide.Add(4, new _unit_of_guide(5, "AsynchMainWin", 4, 0));
		_guide.Add(5, new _unit_of_guide(0, "AsynchMainWin2", 5, 0));
		_guide.Add(6, new _unit_of_guide(16, "JingYing", 6, 0));
		_guide.Add(7, new _unit_of_guide(0, "AsynchMainWin3", 7, 16));
		_guide.Add(8, new _unit_of_guide(0, "Fumo", 8, 19));
		_guide.Add(9, new _unit_of_guide(0, "Fumo2", 9, 0));
		_guide.Add(10, new _unit_of_guide(20, "SkillUpgrade", 10, 2));
		_guide.Add(11, new _unit_of_guide(0, "SkillUpgrade2", 11, 0));
		_guide.Add(12, new _unit_of_guide(22, "Qianghua", 12, 0));
		_guide.Add(13, new _unit_of_guide(0, "InfiniteMainWin", 13, 20));
		_guide.Add(14, new _unit_of_guide(0, "YuanZheng", 14, 25));
		_guide.Add(15, new _unit_of_guide(0, "Experience", 15, 0));
		_guide.Add(16, new _unit_of_guide(30, "Campaign", 16, 0));
		_guide.Add(17, new _unit_of_guide(0, "MiningWin", 17, 99));
		_guide.Add(18, new _unit_of_guide(0, "NewEquip", 18, 0));
		_guide.Add(19, new _unit_of_guide(0, "NewEquip2", 19, 99));
		_guide.Add(20, new _unit_of_guide(0, "NewEquip3", 20, 0));
		_guide.Add(21, new _unit_of_guide(0, "NightMare", 21, 99));
		_guide.Add(22, new _unit_of_guide(0, "NightMare2", 22, 0));
		_guide.Add(23, new _unit_of_guide(0, "NightMare3", 23, 0));
	}
}
