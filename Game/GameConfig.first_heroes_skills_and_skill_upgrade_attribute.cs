/*
 * The skill rows: __skills keyed by skill group (a skill id is group * 1000 + level), in the pieces
 * init__skills calls, one for each first hero (the categories of the first battle, 68 and 4, and 3)
 * and one for the first-recharge hero (108); and skill_upgrade_attribute, what a skill level
 * changes, keyed by the skill id.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// The skills of category 68 (冰女), hero_category.skill_list; the passive ones only raise the
	/// hero's own attributes.
	/// </summary>
	private static void init__skills_0()
	{
		// Each active skill here follows one pattern by slot. Skill 1 has cd 8 and an "ah" BuffVO
		// of 40, skill 2 has cd 10 and 80, and an active fourth skill has cd 14 and 160. All of
		// them share action 1, delay 0.3, radius 3 and the same 1.2 second argument.
		__skills.Add(206, new _unit_of__skills(action: 1f, active: true, cd: 8, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(40, 1.2f)}}, icon: "S206", id: 206, levelup_tips: "伤害提升", name: "冰女·技能1", radius: 3f, tips: "冰女的技能1", type: 1));
		// Group 106 gives the level-1 skill id 106 * 1000 + 1 = 106001, which is the key its
		// skill_upgrade_attribute row uses.
		__skills.Add(106, new _unit_of__skills(action: 1f, active: true, cd: 10, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(80, 1.2f)}}, icon: "S106", id: 106, levelup_tips: "伤害提升", name: "冰女·技能2", radius: 3f, tips: "冰女的技能2", type: 1));
		// Passive rows set no cd, delay, radius or active, so those fields keep the
		// _unit_of__skills constructor's defaults. Their only effect is gain_self, an "att" BuffVO
		// of 10.
		__skills.Add(201, new _unit_of__skills(desc: "冰女的被动技能3", gain_self: new Dictionary<string, BuffVO>{{"att", new BuffVO(10f)}}, icon: "S201", id: 201, levelup_tips: "攻击提升", name: "冰女·技能3", passivity: true, tips: "冰女的被动技能3", type: 1));
		// For 冰女 the fourth skill is passive, so this hero has no cd 14 / 160 tier; the other
		// three heroes have one.
		__skills.Add(401, new _unit_of__skills(desc: "冰女的被动技能4", gain_self: new Dictionary<string, BuffVO>{{"att", new BuffVO(10f)}}, icon: "S401", id: 401, levelup_tips: "攻击提升", name: "冰女·技能4", passivity: true, tips: "冰女的被动技能4", type: 1));
	}
	/// <summary>
	/// The skills of category 4 (神牛), hero_category.skill_list; the passive ones only raise the
	/// hero's own attributes.
	/// </summary>
	private static void init__skills_1()
	{
		// The numbers match skill 206 of 冰女; only the group id, icon and names differ. In these
		// pieces each icon is "S" plus the group id.
		__skills.Add(236, new _unit_of__skills(action: 1f, active: true, cd: 8, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(40, 1.2f)}}, icon: "S236", id: 236, levelup_tips: "伤害提升", name: "神牛·技能1", radius: 3f, tips: "神牛的技能1", type: 1));
		__skills.Add(109, new _unit_of__skills(action: 1f, active: true, cd: 10, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(80, 1.2f)}}, icon: "S109", id: 109, levelup_tips: "伤害提升", name: "神牛·技能2", radius: 3f, tips: "神牛的技能2", type: 1));
		// A hero's groups are not contiguous: 236 and 237 are close, but 109 and 501 sit in other
		// ranges.
		__skills.Add(237, new _unit_of__skills(desc: "神牛的被动技能3", gain_self: new Dictionary<string, BuffVO>{{"att", new BuffVO(10f)}}, icon: "S237", id: 237, levelup_tips: "攻击提升", name: "神牛·技能3", passivity: true, tips: "神牛的被动技能3", type: 1));
		// The cd 14 tier has the longest cooldown and an "ah" value of 160, four times skill 1's
		// 40.
		__skills.Add(501, new _unit_of__skills(action: 1f, active: true, cd: 14, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(160, 1.2f)}}, icon: "S501", id: 501, levelup_tips: "伤害提升", name: "神牛·技能4", radius: 3f, tips: "神牛的技能4", type: 1));
	}
	/// <summary>
	/// The skills of category 3 (人马), hero_category.skill_list; the passive ones only raise the
	/// hero's own attributes.
	/// </summary>
	private static void init__skills_2()
	{
		__skills.Add(110, new _unit_of__skills(action: 1f, active: true, cd: 8, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(40, 1.2f)}}, icon: "S110", id: 110, levelup_tips: "伤害提升", name: "人马·技能1", radius: 3f, tips: "人马的技能1", type: 1));
		__skills.Add(203, new _unit_of__skills(action: 1f, active: true, cd: 10, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(80, 1.2f)}}, icon: "S203", id: 203, levelup_tips: "伤害提升", name: "人马·技能2", radius: 3f, tips: "人马的技能2", type: 1));
		__skills.Add(226, new _unit_of__skills(desc: "人马的被动技能3", gain_self: new Dictionary<string, BuffVO>{{"att", new BuffVO(10f)}}, icon: "S226", id: 226, levelup_tips: "攻击提升", name: "人马·技能3", passivity: true, tips: "人马的被动技能3", type: 1));
		// The last skill of 人马 is active, like those of 神牛 and 火猫, so it carries the cd 14 / 160
		// numbers.
		__skills.Add(111, new _unit_of__skills(action: 1f, active: true, cd: 14, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(160, 1.2f)}}, icon: "S111", id: 111, levelup_tips: "伤害提升", name: "人马·技能4", radius: 3f, tips: "人马的技能4", type: 1));
	}
	/// <summary>
	/// The skills of category 108 (火猫), whose two-star hero first_recharge shows.
	/// </summary>
	private static void init__skills_4()
	{
		// init_skill_upgrade_attribute adds no row for the 火猫 groups.
		__skills.Add(411, new _unit_of__skills(action: 1f, active: true, cd: 8, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(40, 1.2f)}}, icon: "S411", id: 411, levelup_tips: "伤害提升", name: "火猫·技能1", radius: 3f, tips: "火猫的技能1", type: 1));
		__skills.Add(509, new _unit_of__skills(action: 1f, active: true, cd: 10, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(80, 1.2f)}}, icon: "S509", id: 509, levelup_tips: "伤害提升", name: "火猫·技能2", radius: 3f, tips: "火猫的技能2", type: 1));
		__skills.Add(412, new _unit_of__skills(desc: "火猫的被动技能3", gain_self: new Dictionary<string, BuffVO>{{"att", new BuffVO(10f)}}, icon: "S412", id: 412, levelup_tips: "攻击提升", name: "火猫·技能3", passivity: true, tips: "火猫的被动技能3", type: 1));
		// 8031 is the only four-digit group here, so its level-1 id is 8031 * 1000 + 1 = 8031001,
		// past the six-digit ids of the other groups.
		__skills.Add(8031, new _unit_of__skills(action: 1f, active: true, cd: 14, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(160, 1.2f)}}, icon: "S8031", id: 8031, levelup_tips: "伤害提升", name: "火猫·技能4", radius: 3f, tips: "火猫的技能4", type: 1));
	}
	/// <summary>
	/// Adds the level-1 row of every group from init__skills_0 to init__skills_2. Each key is group
	/// * 1000 + level, e.g. 206 * 1000 + 1 = 206001, and in every row both float arrays are empty.
	/// </summary>
	private static void init_skill_upgrade_attribute()
	{
		// The logged count of 12 matches the Add calls below. The line runs only when a log hook
		// is set.
		if (GameConfigLogFun != null) GameConfigLogFun("config init : skill_upgrade_attribute\tmount : 12");
		// Keys are typed object, so a lookup must pass a boxed int; a long or a string equal in
		// value will not match these int keys. Capacity 14 is spare room, and 12 rows are held
		// afterwards.
		_skill_upgrade_attribute = new Dictionary<object, _unit_of_skill_upgrade_attribute>(14);
		// Rows follow the order of init__skills_0 to _2, four per hero, and each name joins the
		// skill name with 等级1.
		_skill_upgrade_attribute.Add(206001, new _unit_of_skill_upgrade_attribute(new float[0], "冰女·技能1 等级1", 206001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(106001, new _unit_of_skill_upgrade_attribute(new float[0], "冰女·技能2 等级1", 106001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(201001, new _unit_of_skill_upgrade_attribute(new float[0], "冰女·技能3 等级1", 201001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(401001, new _unit_of_skill_upgrade_attribute(new float[0], "冰女·技能4 等级1", 401001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(236001, new _unit_of_skill_upgrade_attribute(new float[0], "神牛·技能1 等级1", 236001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(109001, new _unit_of_skill_upgrade_attribute(new float[0], "神牛·技能2 等级1", 109001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(237001, new _unit_of_skill_upgrade_attribute(new float[0], "神牛·技能3 等级1", 237001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(501001, new _unit_of_skill_upgrade_attribute(new float[0], "神牛·技能4 等级1", 501001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(110001, new _unit_of_skill_upgrade_attribute(new float[0], "人马·技能1 等级1", 110001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(203001, new _unit_of_skill_upgrade_attribute(new float[0], "人马·技能2 等级1", 203001, "伤害提升，效果增强", new float[0]));
		_skill_upgrade_attribute.Add(226001, new _unit_of_skill_upgrade_attribute(new float[0], "人马·技能3 等级1", 226001, "伤害提升，效果增强", new float[0]));
		// A repeated key anywhere in this list would make Dictionary.Add throw and stop the rest
		// of the config init.
		_skill_upgrade_attribute.Add(111001, new _unit_of_skill_upgrade_attribute(new float[0], "人马·技能4 等级1", 111001, "伤害提升，效果增强", new float[0]));
	}
}
