/*
 * Rows the hero features need: the later stars of the first heroes (category * 100 + star, up to
 * the first rebirth), the skills of the hero to summon first
 * (小鹿, category 69), the rebirth stone and the talents (items of cls 1301 to 1303 and the skill
 * groups they teach).
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// A star adds 15% of the first star's attributes and growth.
	/// </summary>
	private static void init_heroes_3()
	{
		// Rows 302 to 307 scale the first form 301 (in init_heroes_0) by 1 + 0.15 × (star − 1):
		// its 14 and 1.4 become 16.1 and 1.61 at star 2 and 26.6 and 2.66 at star 7, and 620
		// becomes 713 and then 1178. The key and the last argument both carry the star, as
		// category × 100 + star.
		_heroes.Add(302, new _unit_of_heroes(16.1f, 1.61f, "H3", 59.8f, 5.98f, 15f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 713f, 71.3f, "H3", 302, 23f, 2.3f, 11.5f, 1.15f, "人马", 125f, 0f, 2));
		_heroes.Add(303, new _unit_of_heroes(18.2f, 1.82f, "H3", 67.6f, 6.76f, 15f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 806f, 80.6f, "H3", 303, 26f, 2.6f, 13f, 1.3f, "人马", 125f, 0f, 3));
		_heroes.Add(304, new _unit_of_heroes(20.3f, 2.03f, "H3", 75.4f, 7.54f, 15f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 899f, 89.9f, "H3", 304, 29f, 2.9f, 14.5f, 1.45f, "人马", 125f, 0f, 4));
		_heroes.Add(305, new _unit_of_heroes(22.4f, 2.24f, "H3", 83.2f, 8.32f, 15f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 992f, 99.2f, "H3", 305, 32f, 3.2f, 16f, 1.6f, "人马", 125f, 0f, 5));
		_heroes.Add(306, new _unit_of_heroes(24.5f, 2.45f, "H3", 91f, 9.1f, 15f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 1085f, 108.5f, "H3", 306, 35f, 3.5f, 17.5f, 1.75f, "人马", 125f, 0f, 6));
		_heroes.Add(307, new _unit_of_heroes(26.6f, 2.66f, "H3", 98.8f, 9.88f, 15f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 1178f, 117.8f, "H3", 307, 38f, 3.8f, 19f, 1.9f, "人马", 125f, 0f, 7));
		// Category 4 repeats category 3's numbers row for row because its first form 401 passes
		// the same base values as 301. Only the category, asset and name differ.
		_heroes.Add(402, new _unit_of_heroes(16.1f, 1.61f, "H4", 59.8f, 5.98f, 15f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 713f, 71.3f, "H4", 402, 23f, 2.3f, 11.5f, 1.15f, "神牛", 125f, 0f, 2));
		_heroes.Add(403, new _unit_of_heroes(18.2f, 1.82f, "H4", 67.6f, 6.76f, 15f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 806f, 80.6f, "H4", 403, 26f, 2.6f, 13f, 1.3f, "神牛", 125f, 0f, 3));
		_heroes.Add(404, new _unit_of_heroes(20.3f, 2.03f, "H4", 75.4f, 7.54f, 15f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 899f, 89.9f, "H4", 404, 29f, 2.9f, 14.5f, 1.45f, "神牛", 125f, 0f, 4));
		_heroes.Add(405, new _unit_of_heroes(22.4f, 2.24f, "H4", 83.2f, 8.32f, 15f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 992f, 99.2f, "H4", 405, 32f, 3.2f, 16f, 1.6f, "神牛", 125f, 0f, 5));
		_heroes.Add(406, new _unit_of_heroes(24.5f, 2.45f, "H4", 91f, 9.1f, 15f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 1085f, 108.5f, "H4", 406, 35f, 3.5f, 17.5f, 1.75f, "神牛", 125f, 0f, 6));
		_heroes.Add(407, new _unit_of_heroes(26.6f, 2.66f, "H4", 98.8f, 9.88f, 15f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 1178f, 117.8f, "H4", 407, 38f, 3.8f, 19f, 1.9f, "神牛", 125f, 0f, 7));
		// Category 68 scales the intelligence first form 6801 (in init_heroes_1), whose bases are
		// 8, 40, 480, 60 and 14. At star 2 these become 9.2, 46, 552, 69 and 16.1, and at star 7
		// they reach 15.2, 76, 912, 114 and 26.6. Its values differ from the strength rows only
		// because its bases do; the same 15% step applies.
		_heroes.Add(6802, new _unit_of_heroes(9.2f, 0.92f, "H68", 46f, 4.6f, 15f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 552f, 55.2f, "H68", 6802, 69f, 6.9f, 16.1f, 1.61f, "冰女", 125f, 0f, 2));
		_heroes.Add(6803, new _unit_of_heroes(10.4f, 1.04f, "H68", 52f, 5.2f, 15f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 624f, 62.4f, "H68", 6803, 78f, 7.8f, 18.2f, 1.82f, "冰女", 125f, 0f, 3));
		_heroes.Add(6804, new _unit_of_heroes(11.6f, 1.16f, "H68", 58f, 5.8f, 15f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 696f, 69.6f, "H68", 6804, 87f, 8.7f, 20.3f, 2.03f, "冰女", 125f, 0f, 4));
		_heroes.Add(6805, new _unit_of_heroes(12.8f, 1.28f, "H68", 64f, 6.4f, 15f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 768f, 76.8f, "H68", 6805, 96f, 9.6f, 22.4f, 2.24f, "冰女", 125f, 0f, 5));
		_heroes.Add(6806, new _unit_of_heroes(14f, 1.4f, "H68", 70f, 7f, 15f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 840f, 84f, "H68", 6806, 105f, 10.5f, 24.5f, 2.45f, "冰女", 125f, 0f, 6));
		_heroes.Add(6807, new _unit_of_heroes(15.2f, 1.52f, "H68", 76f, 7.6f, 15f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 912f, 91.2f, "H68", 6807, 114f, 11.4f, 26.6f, 2.66f, "冰女", 125f, 0f, 7));
	}

	/// <summary>
	/// These rows go in after the pieces init_items calls before this one. Dictionary.Add throws on
	/// a key already present, so 500013 and 700001 to 700003 must not be added by any other piece
	/// that runs before init_items_wear.
	/// </summary>
	private static void init_items_4()
	{
		// The rebirth stone teaches nothing: its int array is empty, unlike the talents' arrays,
		// which each name one skill.
		_items.Add(500013, new _unit_of_items(new Dictionary<string, BuffVO>(), 1501, "英雄转生的材料", false, 0, "C00060", 500013, 1, 999, "转生石", 100, new int[0], 5, false, "六星英雄转生时消耗", true));
		// Each talent's int array names the passive skill it teaches (70001 for 700001), which
		// init__skills_3 adds under the same icon A01. The three talents differ only in cls 1301
		// to 1303, id, icon, name, skill and text.
		_items.Add(700001, new _unit_of_items(new Dictionary<string, BuffVO>(), 1301, "六星英雄可装备的天赋", false, 0, "A01", 700001, 1, 99, "战意", 100, new int[]{70001}, 5, true, "装备后获得天赋：战意", true));
		_items.Add(700002, new _unit_of_items(new Dictionary<string, BuffVO>(), 1302, "六星英雄可装备的天赋", false, 0, "A02", 700002, 1, 99, "会心", 100, new int[]{70002}, 5, true, "装备后获得天赋：会心", true));
		_items.Add(700003, new _unit_of_items(new Dictionary<string, BuffVO>(), 1303, "六星英雄可装备的天赋", false, 0, "A03", 700003, 1, 99, "坚韧", 100, new int[]{70003}, 5, true, "装备后获得天赋：坚韧", true));
	}

	/// <summary>
	/// The skills of category 69 (小鹿), hero_category.skill_list, and the talents' passive skills.
	/// </summary>
	private static void init__skills_3()
	{
		// The three active skills double the first value passed to their rival buff: 40, 80 and
		// 160 for 603, 6001 and 220. Their cooldowns rise 8, 10 and 14 while the second value
		// stays 1.2. The named-argument form leaves every field that isn't passed at the
		// constructor's default.
		__skills.Add(603, new _unit_of__skills(action: 1f, active: true, cd: 8, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(40, 1.2f)}}, icon: "S603", id: 603, levelup_tips: "伤害提升", name: "小鹿·技能1", radius: 3f, tips: "小鹿的技能1", type: 1));
		__skills.Add(6001, new _unit_of__skills(action: 1f, active: true, cd: 10, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(80, 1.2f)}}, icon: "S6001", id: 6001, levelup_tips: "伤害提升", name: "小鹿·技能2", radius: 3f, tips: "小鹿的技能2", type: 1));
		// 229 is the category's passive skill. It passes no cooldown, radius or delay, and it
		// buffs its owner through gain_self rather than the rival, with att 10, half the 20 of the
		// 战意 talent.
		__skills.Add(229, new _unit_of__skills(desc: "小鹿的被动技能3", gain_self: new Dictionary<string, BuffVO>{{"att", new BuffVO(10f)}}, icon: "S229", id: 229, levelup_tips: "攻击提升", name: "小鹿·技能3", passivity: true, tips: "小鹿的被动技能3", type: 1));
		__skills.Add(220, new _unit_of__skills(action: 1f, active: true, cd: 14, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(160, 1.2f)}}, icon: "S220", id: 220, levelup_tips: "伤害提升", name: "小鹿·技能4", radius: 3f, tips: "小鹿的技能4", type: 1));
		// The talent skills take their ids from the talent items' int arrays. Each desc states the
		// same number its BuffVO carries: 20 for att, 10 for dar and 10 for arm.
		__skills.Add(70001, new _unit_of__skills(desc: "攻击提升20点", gain_self: new Dictionary<string, BuffVO>{{"att", new BuffVO(20f)}}, icon: "A01", id: 70001, levelup_tips: "攻击提升", name: "战意", passivity: true, tips: "天赋：战意", type: 1));
		__skills.Add(70002, new _unit_of__skills(desc: "暴击率提升10点", gain_self: new Dictionary<string, BuffVO>{{"dar", new BuffVO(10f)}}, icon: "A02", id: 70002, levelup_tips: "暴击率提升", name: "会心", passivity: true, tips: "天赋：会心", type: 1));
		__skills.Add(70003, new _unit_of__skills(desc: "护甲提升10点", gain_self: new Dictionary<string, BuffVO>{{"arm", new BuffVO(10f)}}, icon: "A03", id: 70003, levelup_tips: "护甲提升", name: "坚韧", passivity: true, tips: "天赋：坚韧", type: 1));
	}

}
