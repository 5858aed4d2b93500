/*
 * The hero rows, one for the first form of each hero category (hero_category.target_hero_id,
 * the category * 100 plus its first star), split into the three pieces init_heroes calls.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// Each row is keyed by the hero id and passes it again; stats rise by the grow values per level.
	/// Strength heroes (cls 1) carry more hp and armour, agility heroes (cls 2) more attack and
	/// intelligence heroes (cls 3) more magic. Asset and icon name the art role of the category.
	/// att_speed and speed are levels (18 / level seconds a blow, 0.04 × level units a second).
	/// </summary>
	private static void init_heroes_0()
	{
		// Categories 997 to 999 follow the key rule category × 100 + star (99701 = 997 × 100 + 1)
		// but borrow the art H23, H43 and H110, which the rows 2303, 4301 and 11001 also use.
		_heroes.Add(99701, new _unit_of_heroes(10f, 1f, "H23", 58f, 5.8f, 15f, 0f, 997, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H23", 99701, 20f, 2f, 10f, 1f, "英雄997", 125f, 0f, 1));
		_heroes.Add(99801, new _unit_of_heroes(10f, 1f, "H43", 58f, 5.8f, 15f, 0f, 998, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H43", 99801, 20f, 2f, 10f, 1f, "英雄998", 125f, 0f, 1));
		_heroes.Add(99901, new _unit_of_heroes(10f, 1f, "H110", 58f, 5.8f, 15f, 0f, 999, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H110", 99901, 20f, 2f, 10f, 1f, "英雄999", 125f, 0f, 1));
		// Every agility row (cls 2) in this file passes the same bases, 10, 58, 520, 20 and 10,
		// each followed by a grow of a tenth of it. Within a class, only the key, category, asset,
		// name, id and star vary between rows.
		_heroes.Add(5701, new _unit_of_heroes(10f, 1f, "H57", 58f, 5.8f, 15f, 0f, 57, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H57", 5701, 20f, 2f, 10f, 1f, "幻刺", 125f, 0f, 1));
		_heroes.Add(3901, new _unit_of_heroes(10f, 1f, "H39", 58f, 5.8f, 15f, 0f, 39, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H39", 3901, 20f, 2f, 10f, 1f, "月骑", 125f, 0f, 1));
		_heroes.Add(4301, new _unit_of_heroes(10f, 1f, "H43", 58f, 5.8f, 15f, 0f, 43, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H43", 4301, 20f, 2f, 10f, 1f, "白虎", 125f, 0f, 1));
		_heroes.Add(3601, new _unit_of_heroes(10f, 1f, "H36", 58f, 5.8f, 15f, 0f, 36, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H36", 3601, 20f, 2f, 10f, 1f, "火枪", 125f, 0f, 1));
		// 4702 enters at star 2, and its key ends in 02 to match the last argument. It still
		// passes the same agility bases as the star-1 row 5701, whereas init_heroes_3 raises each
		// star by 15%.
		_heroes.Add(4702, new _unit_of_heroes(10f, 1f, "H47", 58f, 5.8f, 15f, 0f, 47, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H47", 4702, 20f, 2f, 10f, 1f, "小黑", 125f, 0f, 2));
		_heroes.Add(5301, new _unit_of_heroes(10f, 1f, "H53", 58f, 5.8f, 15f, 0f, 53, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H53", 5301, 20f, 2f, 10f, 1f, "骨弓", 125f, 0f, 1));
		// The strength rows (cls 1) pass 14, 52, 620, 20 and 10 with grows of a tenth. 702 starts
		// at star 2 on those same values.
		_heroes.Add(702, new _unit_of_heroes(14f, 1.4f, "H7", 52f, 5.2f, 15f, 0f, 7, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H7", 702, 20f, 2f, 10f, 1f, "流浪", 125f, 0f, 2));
		// The intelligence rows (cls 3) pass 8, 40, 480, 60 and 14. Their 60 and 14 are 3 and 1.4
		// times the 20 and 10 the other classes give. 6901 is category 69, whose skills
		// init__skills_3 adds.
		_heroes.Add(6901, new _unit_of_heroes(8f, 0.8f, "H69", 40f, 4f, 15f, 0f, 69, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H69", 6901, 60f, 6f, 14f, 1.4f, "小鹿", 125f, 0f, 1));
		_heroes.Add(301, new _unit_of_heroes(14f, 1.4f, "H3", 52f, 5.2f, 15f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H3", 301, 20f, 2f, 10f, 1f, "人马", 125f, 0f, 1));
		_heroes.Add(2401, new _unit_of_heroes(14f, 1.4f, "H24", 52f, 5.2f, 15f, 0f, 24, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H24", 2401, 20f, 2f, 10f, 1f, "狼人", 125f, 0f, 1));
		_heroes.Add(3501, new _unit_of_heroes(10f, 1f, "H35", 58f, 5.8f, 15f, 0f, 35, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H35", 3501, 20f, 2f, 10f, 1f, "敌法", 125f, 0f, 1));
		// 3703 is category 37's first form at star 3, so hero_category.target_hero_id for that
		// category has to be 3703, the key this row uses. Its stats are the same agility bases the
		// star-1 rows pass.
		_heroes.Add(3703, new _unit_of_heroes(10f, 1f, "H37", 58f, 5.8f, 15f, 0f, 37, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H37", 3703, 20f, 2f, 10f, 1f, "剑圣", 125f, 0f, 3));
		_heroes.Add(2201, new _unit_of_heroes(10f, 1f, "H22", 58f, 5.8f, 15f, 0f, 22, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H22", 2201, 20f, 2f, 10f, 1f, "食尸鬼", 125f, 0f, 1));
	}
	/// <summary>
	/// This piece continues init_heroes_0's rows into the same table; the split only fixes the
	/// order of insertion. A key added in one piece must not appear in another.
	/// </summary>
	private static void init_heroes_1()
	{
		// The names of rows such as 1501 are 英雄 plus the category number, and init_items_1 builds
		// its soul stone names from the same strings, as in 英雄15魂石.
		_heroes.Add(1901, new _unit_of_heroes(14f, 1.4f, "H19", 52f, 5.2f, 15f, 0f, 19, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H19", 1901, 20f, 2f, 10f, 1f, "斧王", 125f, 0f, 1));
		// 6801 is the star-1 form whose bases init_heroes_3 scales for stars 2 to 7 (6802 to
		// 6807). Those rows are written out as numbers, so a change here needs the same change in
		// them to keep the 15% steps.
		_heroes.Add(6801, new _unit_of_heroes(8f, 0.8f, "H68", 40f, 4f, 15f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H68", 6801, 60f, 6f, 14f, 1.4f, "冰女", 125f, 0f, 1));
		_heroes.Add(1501, new _unit_of_heroes(14f, 1.4f, "H15", 52f, 5.2f, 15f, 0f, 15, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H15", 1501, 20f, 2f, 10f, 1f, "英雄15", 125f, 0f, 1));
		_heroes.Add(4901, new _unit_of_heroes(10f, 1f, "H49", 58f, 5.8f, 15f, 0f, 49, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H49", 4901, 20f, 2f, 10f, 1f, "英雄49", 125f, 0f, 1));
		_heroes.Add(2801, new _unit_of_heroes(14f, 1.4f, "H28", 52f, 5.2f, 15f, 0f, 28, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H28", 2801, 20f, 2f, 10f, 1f, "英雄28", 125f, 0f, 1));
		_heroes.Add(7601, new _unit_of_heroes(8f, 0.8f, "H76", 40f, 4f, 15f, 0f, 76, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H76", 7601, 60f, 6f, 14f, 1.4f, "英雄76", 125f, 0f, 1));
		// 2303 starts category 23 at star 3 on the strength bases. Its art H23 is also the one the
		// 99701 row borrows.
		_heroes.Add(2303, new _unit_of_heroes(14f, 1.4f, "H23", 52f, 5.2f, 15f, 0f, 23, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H23", 2303, 20f, 2f, 10f, 1f, "英雄23", 125f, 0f, 3));
		_heroes.Add(1401, new _unit_of_heroes(14f, 1.4f, "H14", 52f, 5.2f, 15f, 0f, 14, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H14", 1401, 20f, 2f, 10f, 1f, "英雄14", 125f, 0f, 1));
		_heroes.Add(501, new _unit_of_heroes(14f, 1.4f, "H5", 52f, 5.2f, 15f, 0f, 5, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H5", 501, 20f, 2f, 10f, 1f, "英雄5", 125f, 0f, 1));
		// 401 is the star-1 form that 402 to 407 scale. Its bases are identical to 301's, so the
		// two categories' later stars match row for row.
		_heroes.Add(401, new _unit_of_heroes(14f, 1.4f, "H4", 52f, 5.2f, 15f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H4", 401, 20f, 2f, 10f, 1f, "神牛", 125f, 0f, 1));
		_heroes.Add(1601, new _unit_of_heroes(14f, 1.4f, "H16", 52f, 5.2f, 15f, 0f, 16, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H16", 1601, 20f, 2f, 10f, 1f, "英雄16", 125f, 0f, 1));
		_heroes.Add(9501, new _unit_of_heroes(8f, 0.8f, "H95", 40f, 4f, 15f, 0f, 95, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H95", 9501, 60f, 6f, 14f, 1.4f, "英雄95", 125f, 0f, 1));
		// 8402 and 10302 are intelligence first forms at star 2, keyed with 02 to match, on the
		// same bases as the star-1 rows.
		_heroes.Add(8402, new _unit_of_heroes(8f, 0.8f, "H84", 40f, 4f, 15f, 0f, 84, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H84", 8402, 60f, 6f, 14f, 1.4f, "英雄84", 125f, 0f, 2));
		_heroes.Add(3101, new _unit_of_heroes(14f, 1.4f, "H31", 52f, 5.2f, 15f, 0f, 31, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H31", 3101, 20f, 2f, 10f, 1f, "英雄31", 125f, 0f, 1));
		_heroes.Add(10302, new _unit_of_heroes(8f, 0.8f, "H103", 40f, 4f, 15f, 0f, 103, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H103", 10302, 60f, 6f, 14f, 1.4f, "英雄103", 125f, 0f, 2));
		_heroes.Add(801, new _unit_of_heroes(14f, 1.4f, "H8", 52f, 5.2f, 15f, 0f, 8, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H8", 801, 20f, 2f, 10f, 1f, "英雄8", 125f, 0f, 1));
	}
	/// <summary>
	/// This last piece of first forms only adds to _heroes, so the table must already exist before
	/// any piece runs.
	/// </summary>
	private static void init_heroes_2()
	{
		_heroes.Add(7301, new _unit_of_heroes(8f, 0.8f, "H73", 40f, 4f, 15f, 0f, 73, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H73", 7301, 60f, 6f, 14f, 1.4f, "英雄73", 125f, 0f, 1));
		_heroes.Add(2902, new _unit_of_heroes(14f, 1.4f, "H29", 52f, 5.2f, 15f, 0f, 29, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H29", 2902, 20f, 2f, 10f, 1f, "英雄29", 125f, 0f, 2));
		_heroes.Add(7801, new _unit_of_heroes(8f, 0.8f, "H78", 40f, 4f, 15f, 0f, 78, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H78", 7801, 60f, 6f, 14f, 1.4f, "英雄78", 125f, 0f, 1));
		// 6703 starts category 67 at star 3 on the star-1 agility bases, as 3703 does.
		_heroes.Add(6703, new _unit_of_heroes(10f, 1f, "H67", 58f, 5.8f, 15f, 0f, 67, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H67", 6703, 20f, 2f, 10f, 1f, "英雄67", 125f, 0f, 3));
		_heroes.Add(9101, new _unit_of_heroes(8f, 0.8f, "H91", 40f, 4f, 15f, 0f, 91, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H91", 9101, 60f, 6f, 14f, 1.4f, "英雄91", 125f, 0f, 1));
		_heroes.Add(9601, new _unit_of_heroes(8f, 0.8f, "H96", 40f, 4f, 15f, 0f, 96, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H96", 9601, 60f, 6f, 14f, 1.4f, "英雄96", 125f, 0f, 1));
		_heroes.Add(5801, new _unit_of_heroes(10f, 1f, "H58", 58f, 5.8f, 15f, 0f, 58, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H58", 5801, 20f, 2f, 10f, 1f, "英雄58", 125f, 0f, 1));
		_heroes.Add(8001, new _unit_of_heroes(8f, 0.8f, "H80", 40f, 4f, 15f, 0f, 80, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H80", 8001, 60f, 6f, 14f, 1.4f, "英雄80", 125f, 0f, 1));
		_heroes.Add(6601, new _unit_of_heroes(10f, 1f, "H66", 58f, 5.8f, 15f, 0f, 66, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H66", 6601, 20f, 2f, 10f, 1f, "英雄66", 125f, 0f, 1));
		_heroes.Add(10201, new _unit_of_heroes(8f, 0.8f, "H102", 40f, 4f, 15f, 0f, 102, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H102", 10201, 60f, 6f, 14f, 1.4f, "英雄102", 125f, 0f, 1));
		// 10801 and 10802 give category 108 two rows, stars 1 and 2, with equal values. Only the
		// key, the id and the last argument differ.
		_heroes.Add(10801, new _unit_of_heroes(10f, 1f, "H108", 58f, 5.8f, 15f, 0f, 108, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H108", 10801, 20f, 2f, 10f, 1f, "英雄108", 125f, 0f, 1));
		_heroes.Add(10901, new _unit_of_heroes(14f, 1.4f, "H109", 52f, 5.2f, 15f, 0f, 109, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 620f, 62f, "H109", 10901, 20f, 2f, 10f, 1f, "英雄109", 125f, 0f, 1));
		// 11001 is the intelligence first form whose art H110 the 99901 row reuses.
		_heroes.Add(11001, new _unit_of_heroes(8f, 0.8f, "H110", 40f, 4f, 15f, 0f, 110, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H110", 11001, 60f, 6f, 14f, 1.4f, "英雄110", 125f, 0f, 1));
		_heroes.Add(11101, new _unit_of_heroes(8f, 0.8f, "H111", 40f, 4f, 15f, 0f, 111, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H111", 11101, 60f, 6f, 14f, 1.4f, "英雄111", 125f, 0f, 1));
		_heroes.Add(11201, new _unit_of_heroes(10f, 1f, "H112", 58f, 5.8f, 15f, 0f, 112, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H112", 11201, 20f, 2f, 10f, 1f, "英雄112", 125f, 0f, 1));
		_heroes.Add(11301, new _unit_of_heroes(8f, 0.8f, "H113", 40f, 4f, 15f, 0f, 113, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 480f, 48f, "H113", 11301, 60f, 6f, 14f, 1.4f, "英雄113", 125f, 0f, 1));
		_heroes.Add(10802, new _unit_of_heroes(10f, 1f, "H108", 58f, 5.8f, 15f, 0f, 108, 2, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 520f, 52f, "H108", 10802, 20f, 2f, 10f, 1f, "英雄108", 125f, 0f, 2));
	}
}
