/*
 * The monster rows, in the six pieces init_monsters calls. Each row is keyed by the monster id and
 * passes it again; the grow values add per monster level. att_speed and speed are levels, as
 * AttributeAttSpd and AttributeMoveSpd read them: 18 / level seconds a blow, 0.04 × level units a second.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// The first battle (tuitu 1000000): two kinds of raider and their chief.
	/// </summary>
	private static void init_monsters_0()
	{
		// Every row passes each value next to a tenth of it (5 with 0.5, 20 with 2, 300 with 30);
		// the tenth is what the header calls the grow. The value after the asset is called the
		// second value below, and the 300 here, the biggest in each row, the largest value. The
		// second pair after the two flags repeats the first pair (5 and 0.5).
		_monsters.Add(1001, new _unit_of_monsters(5f, 0.5f, "H200", 20f, 0, 2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 300f, 30f, "H200", 1001, false, false, 10f, 1f, 5f, 0.5f, 100f, "豺狼人", 0f, 0f, 3f, new int[0], 87.5f));
		// The ranged 1002 differs from 1001 in passing 6 where melee rows pass 2. Every archer- or
		// ranged-named row in this file keeps that 6, towers pass 8 and barracks 0. 1002's first
		// value is lower (3), and its largest value is 240 against 300.
		_monsters.Add(1002, new _unit_of_monsters(3f, 0.3f, "H201", 24f, 0, 2.4f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 240f, 24f, "H201", 1002, false, false, 12f, 1.2f, 3f, 0.3f, 100f, "豺狼人射手", 0f, 0f, 3f, new int[0], 87.5f));
		// The chief passes 3 times 1001's first and second values (15 and 60) but 8 times its
		// largest (2400). It is the only one of the three to pass true for both flags and 2 in the
		// slot after 12. The challenge, guild and expedition bosses do the same, while the
		// buildings pass true, true and 0.
		_monsters.Add(1003, new _unit_of_monsters(15f, 1.5f, "H202", 60f, 0, 6f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 2400f, 240f, "H202", 1003, true, true, 30f, 3f, 15f, 1.5f, 100f, "豺狼人首领", 0f, 0f, 3f, new int[0], 87.5f));
	}
	/// <summary>
	/// The first chapter's stages: forest creatures and the boss of its last scene; and the sides of
	/// its battlefield (base_moba 81001): creeps, stronger creeps, tower, barracks and base of each
	/// side, and the enemy's heroes.
	/// </summary>
	private static void init_monsters_1()
	{
		// The chapter's 1011 has a first value of 6 and a largest value of 150, half of 1001's
		// 300.
		_monsters.Add(1011, new _unit_of_monsters(6f, 0.6f, "H203", 26f, 0, 2.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 150f, 15f, "H203", 1011, false, false, 13f, 1.3f, 6f, 0.6f, 100f, "森林狼", 0f, 0f, 3f, new int[0], 87.5f));
		// 1012 passes 6 in the slot the ranged rows use, and its largest value, 120, is the lowest
		// of the three.
		_monsters.Add(1012, new _unit_of_monsters(4f, 0.4f, "H204", 30f, 0, 3f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 120f, 12f, "H204", 1012, false, false, 15f, 1.5f, 4f, 0.4f, 100f, "森林巨魔", 0f, 0f, 3f, new int[0], 87.5f));
		// The chapter boss 1013 passes 20 and 900. It stands below the first battle's chief 1003
		// (2400) on the largest value but above it on the first value (20 against 15).
		_monsters.Add(1013, new _unit_of_monsters(20f, 2f, "H205", 80f, 0, 8f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 900f, 90f, "H205", 1013, true, true, 40f, 4f, 20f, 2f, 100f, "巨魔统领", 0f, 0f, 3f, new int[0], 87.5f));
		// The battlefield rows are keyed 30111xx for one side and 30112xx for the other, with xx
		// running from 01 to 07 in the same order on both: 近战兵, 远程兵, 精英近战兵, 精英远程兵, 箭塔, 兵营, 主基地.
		_monsters.Add(3011101, new _unit_of_monsters(5f, 0.5f, "H203-B", 20f, 0, 2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 200f, 20f, "H203-B", 3011101, false, false, 10f, 1f, 5f, 0.5f, 100f, "蓝方近战兵", 0f, 0f, 3f, new int[0], 87.5f));
		// Each 30112xx row passes the exact values of its 30111xx partner and differs only in
		// asset and name, so neither side holds a stat edge. Changing one side's row needs the
		// same change on the other to keep that balance.
		_monsters.Add(3011102, new _unit_of_monsters(3f, 0.3f, "H212-B", 25f, 0, 2.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 150f, 15f, "H212-B", 3011102, false, false, 12.5f, 1.25f, 3f, 0.3f, 100f, "蓝方远程兵", 0f, 0f, 3f, new int[0], 87.5f));
		// The elite kinds double their plain counterparts. 3011103 passes 10, 40 and 400 against
		// 3011101's 5, 20 and 200, and 3011104 turns 3011102's 3, 25 and 150 into 6, 50 and 300.
		_monsters.Add(3011103, new _unit_of_monsters(10f, 1f, "H207-B", 40f, 0, 4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 400f, 40f, "H207-B", 3011103, false, false, 20f, 2f, 10f, 1f, 100f, "蓝方精英近战兵", 0f, 0f, 3f, new int[0], 87.5f));
		// The elite ranged row keeps 6 in the ranged slot and has a first value of 6, lower than
		// the elite melee row's 10.
		_monsters.Add(3011104, new _unit_of_monsters(6f, 0.6f, "H211-B", 50f, 0, 5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 300f, 30f, "H211-B", 3011104, false, false, 25f, 2.5f, 6f, 0.6f, 100f, "蓝方精英远程兵", 0f, 0f, 3f, new int[0], 87.5f));
		// The buildings pass 0 for every grow, so under the header's rule their values stay the
		// same at any level. Their last argument is also 0 where units pass 87.5.
		_monsters.Add(3011105, new _unit_of_monsters(20f, 0f, "T101", 60f, 0, 0f, 8f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2500f, 0f, "T101", 3011105, true, true, 30f, 0f, 20f, 0f, 100f, "蓝方箭塔", 0f, 0f, 3f, new int[0], 0f));
		// The barracks passes 0 where the towers pass 60, 8 and 30.
		_monsters.Add(3011106, new _unit_of_monsters(20f, 0f, "T102", 0f, 0, 0f, 0f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2000f, 0f, "T102", 3011106, true, true, 0f, 0f, 20f, 0f, 100f, "蓝方兵营", 0f, 0f, 3f, new int[0], 0f));
		// The main base passes 30, 80 and 4000 against the tower's 20, 60 and 2500.
		_monsters.Add(3011107, new _unit_of_monsters(30f, 0f, "T103", 80f, 0, 0f, 8f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 4000f, 0f, "T103", 3011107, true, true, 40f, 0f, 30f, 0f, 100f, "蓝方主基地", 0f, 0f, 3f, new int[0], 0f));
		// The other side's melee row opens the 30112xx block with 3011101's exact values. Its art
		// H204-R carries a suffix onto the H204 that the chapter's 1012 uses.
		_monsters.Add(3011201, new _unit_of_monsters(5f, 0.5f, "H204-R", 20f, 0, 2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 200f, 20f, "H204-R", 3011201, false, false, 10f, 1f, 5f, 0.5f, 100f, "红方近战兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011202, new _unit_of_monsters(3f, 0.3f, "H210-R", 25f, 0, 2.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 150f, 15f, "H210-R", 3011202, false, false, 12.5f, 1.25f, 3f, 0.3f, 100f, "红方远程兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011203, new _unit_of_monsters(10f, 1f, "H213-R", 40f, 0, 4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 400f, 40f, "H213-R", 3011203, false, false, 20f, 2f, 10f, 1f, 100f, "红方精英近战兵", 0f, 0f, 3f, new int[0], 87.5f));
		// 3011204 mirrors 3011104: 6, 50 and 300, with grows of a tenth.
		_monsters.Add(3011204, new _unit_of_monsters(6f, 0.6f, "H225-R", 50f, 0, 5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 300f, 30f, "H225-R", 3011204, false, false, 25f, 2.5f, 6f, 0.6f, 100f, "红方精英远程兵", 0f, 0f, 3f, new int[0], 87.5f));
		// This tower repeats 3011105's 20, 60, 8 and 2500, with zero grows.
		_monsters.Add(3011205, new _unit_of_monsters(20f, 0f, "T201", 60f, 0, 0f, 8f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2500f, 0f, "T201", 3011205, true, true, 30f, 0f, 20f, 0f, 100f, "红方箭塔", 0f, 0f, 3f, new int[0], 0f));
		_monsters.Add(3011206, new _unit_of_monsters(20f, 0f, "T202", 0f, 0, 0f, 0f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2000f, 0f, "T202", 3011206, true, true, 0f, 0f, 20f, 0f, 100f, "红方兵营", 0f, 0f, 3f, new int[0], 0f));
		_monsters.Add(3011207, new _unit_of_monsters(30f, 0f, "T203", 80f, 0, 0f, 8f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 4000f, 0f, "T203", 3011207, true, true, 40f, 0f, 30f, 0f, 100f, "红方主基地", 0f, 0f, 3f, new int[0], 0f));
		// The enemy heroes borrow hero art: H8 and H5 are also the assets of the hero rows 801 and
		// 501. They pass 100 as the last argument, where the other units pass 87.5.
		_monsters.Add(19301, new _unit_of_monsters(12f, 1.2f, "H8", 45f, 0, 4.5f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 900f, 90f, "H8", 19301, false, false, 22.5f, 2.25f, 12f, 1.2f, 100f, "敌方英雄·力量", 0f, 0f, 3f, new int[0], 100f));
		// 19302 and 19303 pass 6 where 19301 passes 2. Their largest values fall from 900 to 700
		// to 650 as their first values fall from 12 to 8 to 6.
		_monsters.Add(19302, new _unit_of_monsters(8f, 0.8f, "H5", 55f, 0, 5.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 700f, 70f, "H5", 19302, false, false, 27.5f, 2.75f, 8f, 0.8f, 100f, "敌方英雄·敏捷", 0f, 0f, 3f, new int[0], 100f));
		_monsters.Add(19303, new _unit_of_monsters(6f, 0.6f, "H12", 50f, 0, 5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 650f, 65f, "H12", 19303, false, false, 25f, 2.5f, 6f, 0.6f, 100f, "敌方英雄·智力", 0f, 0f, 3f, new int[0], 100f));
	}
	/// <summary>
	/// The endless challenge: the forty floors of its three difficulties (base_challenge_step
	/// 20001-20040, 21001-21040, 22001-22040, every fifth a boss's). A kind of monster grows by 5%
	/// of its first floor's values a floor, a boss by the same from the fifth floor's; 10129 (floor
	/// 39, whose step 22039 the client reads its last bosses from) stands stronger, as first written.
	/// </summary>
	private static void init_monsters_2()
	{
		// A kind's row for floor f passes its floor-1 values × (1 + 0.05 × (f − 1)). For 石像鬼
		// (H207), floor 1 is 10001 with 10, 40 and 800, so floor 4 (10004) gives 11.5, 46 and 920,
		// and floor 11 (10011) gives 15, 60 and 1200.
		_monsters.Add(10001, new _unit_of_monsters(10f, 1f, "H207", 40f, 0, 4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 800f, 80f, "H207", 10001, false, false, 20f, 2f, 10f, 1f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		// Within a block, id and floor step together. 石像鬼 uses 10001 + (f − 1) up to floor 30, and
		// 10031, 10061 and 10091 start the other three kinds, so each kind has thirty ids before
		// the next kind's block begins.
		_monsters.Add(10002, new _unit_of_monsters(10.5f, 1.05f, "H207", 42f, 0, 4.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 840f, 84f, "H207", 10002, false, false, 21f, 2.1f, 10.5f, 1.05f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 3 of 石像鬼 is two steps up: 1.1 × 800 = 880.
		_monsters.Add(10003, new _unit_of_monsters(11f, 1.1f, "H207", 44f, 0, 4.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 880f, 88f, "H207", 10003, false, false, 22f, 2.2f, 11f, 1.1f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10004, new _unit_of_monsters(11.5f, 1.15f, "H207", 46f, 0, 4.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 920f, 92f, "H207", 10004, false, false, 23f, 2.3f, 11.5f, 1.15f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		// No row sits at 10005, 10010, 10015 and so on. Each fifth floor belongs to a boss, so the
		// regular kinds skip every id whose floor is a multiple of 5.
		_monsters.Add(10011, new _unit_of_monsters(15f, 1.5f, "H207", 60f, 0, 6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1200f, 120f, "H207", 10011, false, false, 30f, 3f, 15f, 1.5f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		// 石像鬼战士 (H209) starts at 10031 from 12, 46 and 1000. Its grows stay a tenth of each value,
		// written to two places (10036 passes 2.88 beside 28.75).
		_monsters.Add(10031, new _unit_of_monsters(12f, 1.2f, "H209", 46f, 0, 4.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1000f, 100f, "H209", 10031, false, false, 23f, 2.3f, 12f, 1.2f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// Some values are written to one place where the product has two: 23 × 1.05 = 24.15
		// appears here as 24.2, while later floors keep two places (28.75 at 10036).
		_monsters.Add(10032, new _unit_of_monsters(12.6f, 1.26f, "H209", 48.3f, 0, 4.83f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1050f, 105f, "H209", 10032, false, false, 24.2f, 2.42f, 12.6f, 1.26f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 3 of 战士: 1000 × 1.1 = 1100, 46 × 1.1 = 50.6 and 23 × 1.1 = 25.3.
		_monsters.Add(10033, new _unit_of_monsters(13.2f, 1.32f, "H209", 50.6f, 0, 5.06f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1100f, 110f, "H209", 10033, false, false, 25.3f, 2.53f, 13.2f, 1.32f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10034, new _unit_of_monsters(13.8f, 1.38f, "H209", 52.9f, 0, 5.29f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1150f, 115f, "H209", 10034, false, false, 26.5f, 2.65f, 13.8f, 1.38f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 11 of 战士, at 1.5 times, passes 18, 69 and 1500 under the key 10031 + 10 = 10041.
		_monsters.Add(10041, new _unit_of_monsters(18f, 1.8f, "H209", 69f, 0, 6.9f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1500f, 150f, "H209", 10041, false, false, 34.5f, 3.45f, 18f, 1.8f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// 石像鬼射手 (10061) passes 6 where the melee kinds pass 2, and it starts from 8, 50 and 700.
		_monsters.Add(10061, new _unit_of_monsters(8f, 0.8f, "H209", 50f, 0, 5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 700f, 70f, "H209", 10061, false, false, 25f, 2.5f, 8f, 0.8f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		// 石像鬼卫士 (10091) starts from 15, 55 and 1200. Its value after the two flags is 27, not half
		// of 55 as in most rows, and its later floors scale that 27 (28.35 at 10092).
		_monsters.Add(10091, new _unit_of_monsters(15f, 1.5f, "H209", 55f, 0, 5.5f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1200f, 120f, "H209", 10091, false, false, 27f, 2.7f, 15f, 1.5f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// 10129 passes 4 times 10001's values (40, 160 and 3200), where the 5% rule for floor 39
		// gives 2.9 times (29, 116 and 2320). 10128, on floor 38, keeps to the rule at 2.85 times.
		_monsters.Add(10129, new _unit_of_monsters(40f, 4f, "H207", 160f, 0, 16f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3200f, 320f, "H207", 10129, false, false, 80f, 8f, 40f, 4f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		// The boss rows equal a floor-1 base of 3000 (with 16.67 and 66.67 beside it) × (1 + 0.05
		// × (f − 1)) for the boss floors f = 5, 10, … 40. Floor 5 gives 3600 (10201) and floor 10
		// gives 4350 (10202), so each five floors add 750.
		_monsters.Add(10201, new _unit_of_monsters(20f, 2f, "H210", 80f, 0, 8f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 3600f, 360f, "H210", 10201, true, true, 40f, 4f, 20f, 2f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 6 is five steps from floor 1: 10 × 1.25 = 12.5 and 800 × 1.25 = 1000.
		_monsters.Add(10006, new _unit_of_monsters(12.5f, 1.25f, "H207", 50f, 0, 5f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1000f, 100f, "H207", 10006, false, false, 25f, 2.5f, 12.5f, 1.25f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10036, new _unit_of_monsters(15f, 1.5f, "H209", 57.5f, 0, 5.75f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1250f, 125f, "H209", 10036, false, false, 28.75f, 2.88f, 15f, 1.5f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 7, at 1.3 times, puts 石像鬼 at 13, 52 and 1040.
		_monsters.Add(10007, new _unit_of_monsters(13f, 1.3f, "H207", 52f, 0, 5.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1040f, 104f, "H207", 10007, false, false, 26f, 2.6f, 13f, 1.3f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10037, new _unit_of_monsters(15.6f, 1.56f, "H209", 59.8f, 0, 5.98f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1300f, 130f, "H209", 10037, false, false, 29.9f, 2.99f, 15.6f, 1.56f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 8 is at 1.35 times, and the tenth beside each value scales with it (1.35 beside
		// 13.5).
		_monsters.Add(10008, new _unit_of_monsters(13.5f, 1.35f, "H207", 54f, 0, 5.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1080f, 108f, "H207", 10008, false, false, 27f, 2.7f, 13.5f, 1.35f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10038, new _unit_of_monsters(16.2f, 1.62f, "H209", 62.1f, 0, 6.21f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1350f, 135f, "H209", 10038, false, false, 31.05f, 3.1f, 16.2f, 1.62f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 9, at 1.4 times, gives 14 and 1120 for 石像鬼 and 16.8 and 1400 for 战士 at 10039.
		_monsters.Add(10009, new _unit_of_monsters(14f, 1.4f, "H207", 56f, 0, 5.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1120f, 112f, "H207", 10009, false, false, 28f, 2.8f, 14f, 1.4f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10039, new _unit_of_monsters(16.8f, 1.68f, "H209", 64.4f, 0, 6.44f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1400f, 140f, "H209", 10039, false, false, 32.2f, 3.22f, 16.8f, 1.68f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// For the floor-10 boss, 3000 × 1.45 = 4350, 16.67 × 1.45 = 24.17 and 66.67 × 1.45 =
		// 96.67, each written to two places.
		_monsters.Add(10202, new _unit_of_monsters(24.17f, 2.42f, "H210", 96.67f, 0, 9.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 4350f, 435f, "H210", 10202, true, true, 48.33f, 4.83f, 24.17f, 2.42f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// The ranged kind's floors 2 to 4 follow. 10062 is 10061 × 1.05: 700 becomes 735 and 8
		// becomes 8.4.
		_monsters.Add(10062, new _unit_of_monsters(8.4f, 0.84f, "H209", 52.5f, 0, 5.25f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 735f, 73.5f, "H209", 10062, false, false, 26.25f, 2.62f, 8.4f, 0.84f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		// The 卫士 grows are written to two places: 1.5 × 1.05 = 1.575 appears as 1.58, and 5.5 ×
		// 1.05 = 5.775 as 5.78.
		_monsters.Add(10092, new _unit_of_monsters(15.75f, 1.58f, "H209", 57.75f, 0, 5.78f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1260f, 126f, "H209", 10092, false, false, 28.35f, 2.84f, 15.75f, 1.58f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10063, new _unit_of_monsters(8.8f, 0.88f, "H209", 55f, 0, 5.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 770f, 77f, "H209", 10063, false, false, 27.5f, 2.75f, 8.8f, 0.88f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 3 of 卫士: 1200 × 1.1 = 1320 and 15 × 1.1 = 16.5.
		_monsters.Add(10093, new _unit_of_monsters(16.5f, 1.65f, "H209", 60.5f, 0, 6.05f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1320f, 132f, "H209", 10093, false, false, 29.7f, 2.97f, 16.5f, 1.65f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10064, new _unit_of_monsters(9.2f, 0.92f, "H209", 57.5f, 0, 5.75f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 805f, 80.5f, "H209", 10064, false, false, 28.75f, 2.88f, 9.2f, 0.92f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 4 of 卫士, at 1.15 times, gives 1380 and 17.25.
		_monsters.Add(10094, new _unit_of_monsters(17.25f, 1.72f, "H209", 63.25f, 0, 6.32f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1380f, 138f, "H209", 10094, false, false, 31.05f, 3.1f, 17.25f, 1.72f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// 10213 and 10225 copy 10201 value for value. Each boss floor has three identical rows,
		// one in each of the blocks 10201–10206, 10213–10218 and 10225–10230, and floors 35 and 40
		// add the pairs 10237/10238, 10239/10240 and 10241/10242.
		_monsters.Add(10213, new _unit_of_monsters(20f, 2f, "H210", 80f, 0, 8f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 3600f, 360f, "H210", 10213, true, true, 40f, 4f, 20f, 2f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10225, new _unit_of_monsters(20f, 2f, "H210", 80f, 0, 8f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 3600f, 360f, "H210", 10225, true, true, 40f, 4f, 20f, 2f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 6 of the ranged kind: 10066 is five steps up, with 1.25 × 700 = 875 and 1.25 × 50
		// = 62.5.
		_monsters.Add(10066, new _unit_of_monsters(10f, 1f, "H209", 62.5f, 0, 6.25f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 875f, 87.5f, "H209", 10066, false, false, 31.25f, 3.12f, 10f, 1f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10096, new _unit_of_monsters(18.75f, 1.88f, "H209", 68.75f, 0, 6.88f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1500f, 150f, "H209", 10096, false, false, 33.75f, 3.38f, 18.75f, 1.88f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 7 of 射手: 700 × 1.3 = 910 and 50 × 1.3 = 65.
		_monsters.Add(10067, new _unit_of_monsters(10.4f, 1.04f, "H209", 65f, 0, 6.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 910f, 91f, "H209", 10067, false, false, 32.5f, 3.25f, 10.4f, 1.04f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10097, new _unit_of_monsters(19.5f, 1.95f, "H209", 71.5f, 0, 7.15f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1560f, 156f, "H209", 10097, false, false, 35.1f, 3.51f, 19.5f, 1.95f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10068, new _unit_of_monsters(10.8f, 1.08f, "H209", 67.5f, 0, 6.75f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 945f, 94.5f, "H209", 10068, false, false, 33.75f, 3.38f, 10.8f, 1.08f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10098, new _unit_of_monsters(20.25f, 2.03f, "H209", 74.25f, 0, 7.43f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1620f, 162f, "H209", 10098, false, false, 36.45f, 3.65f, 20.25f, 2.03f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 9 of 射手, at 1.4 times, gives 980, 70 and 11.2.
		_monsters.Add(10069, new _unit_of_monsters(11.2f, 1.12f, "H209", 70f, 0, 7f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 980f, 98f, "H209", 10069, false, false, 35f, 3.5f, 11.2f, 1.12f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10099, new _unit_of_monsters(21f, 2.1f, "H209", 77f, 0, 7.7f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1680f, 168f, "H209", 10099, false, false, 37.8f, 3.78f, 21f, 2.1f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// The floor-10 copies 10214 and 10226 repeat 10202's 4350. A change to one boss floor has
		// to be made in all three of its rows to keep the three difficulties' bosses equal.
		_monsters.Add(10214, new _unit_of_monsters(24.17f, 2.42f, "H210", 96.67f, 0, 9.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 4350f, 435f, "H210", 10214, true, true, 48.33f, 4.83f, 24.17f, 2.42f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10226, new _unit_of_monsters(24.17f, 2.42f, "H210", 96.67f, 0, 9.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 4350f, 435f, "H210", 10226, true, true, 48.33f, 4.83f, 24.17f, 2.42f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 11 puts each kind at 1.5 times its first floor: 10071 has 12, 75 and 1050, and
		// 10101 has 22.5, 82.5 and 1800.
		_monsters.Add(10071, new _unit_of_monsters(12f, 1.2f, "H209", 75f, 0, 7.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1050f, 105f, "H209", 10071, false, false, 37.5f, 3.75f, 12f, 1.2f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10101, new _unit_of_monsters(22.5f, 2.25f, "H209", 82.5f, 0, 8.25f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1800f, 180f, "H209", 10101, false, false, 40.5f, 4.05f, 22.5f, 2.25f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10012, new _unit_of_monsters(15.5f, 1.55f, "H207", 62f, 0, 6.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1240f, 124f, "H207", 10012, false, false, 31f, 3.1f, 15.5f, 1.55f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10042, new _unit_of_monsters(18.6f, 1.86f, "H209", 71.3f, 0, 7.13f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1550f, 155f, "H209", 10042, false, false, 35.65f, 3.56f, 18.6f, 1.86f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 12 of 射手: 1.55 × 700 = 1085 and 1.55 × 50 = 77.5.
		_monsters.Add(10072, new _unit_of_monsters(12.4f, 1.24f, "H209", 77.5f, 0, 7.75f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1085f, 108.5f, "H209", 10072, false, false, 38.75f, 3.88f, 12.4f, 1.24f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10102, new _unit_of_monsters(23.25f, 2.33f, "H209", 85.25f, 0, 8.53f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1860f, 186f, "H209", 10102, false, false, 41.85f, 4.19f, 23.25f, 2.33f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10013, new _unit_of_monsters(16f, 1.6f, "H207", 64f, 0, 6.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1280f, 128f, "H207", 10013, false, false, 32f, 3.2f, 16f, 1.6f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10043, new _unit_of_monsters(19.2f, 1.92f, "H209", 73.6f, 0, 7.36f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1600f, 160f, "H209", 10043, false, false, 36.8f, 3.68f, 19.2f, 1.92f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 13 of 射手 reaches a second value of 80 (1.6 × 50) and 1120.
		_monsters.Add(10073, new _unit_of_monsters(12.8f, 1.28f, "H209", 80f, 0, 8f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1120f, 112f, "H209", 10073, false, false, 40f, 4f, 12.8f, 1.28f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10103, new _unit_of_monsters(24f, 2.4f, "H209", 88f, 0, 8.8f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1920f, 192f, "H209", 10103, false, false, 43.2f, 4.32f, 24f, 2.4f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10014, new _unit_of_monsters(16.5f, 1.65f, "H207", 66f, 0, 6.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1320f, 132f, "H207", 10014, false, false, 33f, 3.3f, 16.5f, 1.65f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10044, new _unit_of_monsters(19.8f, 1.98f, "H209", 75.9f, 0, 7.59f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1650f, 165f, "H209", 10044, false, false, 37.95f, 3.79f, 19.8f, 1.98f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 14 of 射手: 1.65 × 700 = 1155, the last regular row before the floor-15 bosses.
		_monsters.Add(10074, new _unit_of_monsters(13.2f, 1.32f, "H209", 82.5f, 0, 8.25f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1155f, 115.5f, "H209", 10074, false, false, 41.25f, 4.12f, 13.2f, 1.32f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10104, new _unit_of_monsters(24.75f, 2.47f, "H209", 90.75f, 0, 9.07f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1980f, 198f, "H209", 10104, false, false, 44.55f, 4.46f, 24.75f, 2.47f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 15: 3000 × 1.7 = 5100 for the three boss rows 10203, 10215 and 10227.
		_monsters.Add(10203, new _unit_of_monsters(28.33f, 2.83f, "H210", 113.33f, 0, 11.33f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 5100f, 510f, "H210", 10203, true, true, 56.67f, 5.67f, 28.33f, 2.83f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10215, new _unit_of_monsters(28.33f, 2.83f, "H210", 113.33f, 0, 11.33f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 5100f, 510f, "H210", 10215, true, true, 56.67f, 5.67f, 28.33f, 2.83f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10227, new _unit_of_monsters(28.33f, 2.83f, "H210", 113.33f, 0, 11.33f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 5100f, 510f, "H210", 10227, true, true, 56.67f, 5.67f, 28.33f, 2.83f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 16 is fifteen steps up: 石像鬼 at 1.75 × 800 = 1400 and 战士 at 1.75 × 1000 = 1750.
		_monsters.Add(10016, new _unit_of_monsters(17.5f, 1.75f, "H207", 70f, 0, 7f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1400f, 140f, "H207", 10016, false, false, 35f, 3.5f, 17.5f, 1.75f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10046, new _unit_of_monsters(21f, 2.1f, "H209", 80.5f, 0, 8.05f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1750f, 175f, "H209", 10046, false, false, 40.25f, 4.02f, 21f, 2.1f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10076, new _unit_of_monsters(14f, 1.4f, "H209", 87.5f, 0, 8.75f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1225f, 122.5f, "H209", 10076, false, false, 43.75f, 4.38f, 14f, 1.4f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10106, new _unit_of_monsters(26.25f, 2.62f, "H209", 96.25f, 0, 9.62f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2100f, 210f, "H209", 10106, false, false, 47.25f, 4.73f, 26.25f, 2.62f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 17, at 1.8 times, gives 石像鬼 18, 72 and 1440.
		_monsters.Add(10017, new _unit_of_monsters(18f, 1.8f, "H207", 72f, 0, 7.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1440f, 144f, "H207", 10017, false, false, 36f, 3.6f, 18f, 1.8f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10047, new _unit_of_monsters(21.6f, 2.16f, "H209", 82.8f, 0, 8.28f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1800f, 180f, "H209", 10047, false, false, 41.4f, 4.14f, 21.6f, 2.16f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10077, new _unit_of_monsters(14.4f, 1.44f, "H209", 90f, 0, 9f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1260f, 126f, "H209", 10077, false, false, 45f, 4.5f, 14.4f, 1.44f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10107, new _unit_of_monsters(27f, 2.7f, "H209", 99f, 0, 9.9f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2160f, 216f, "H209", 10107, false, false, 48.6f, 4.86f, 27f, 2.7f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 18, at 1.85 times, gives 1480 for 石像鬼 and 1850 for 战士.
		_monsters.Add(10018, new _unit_of_monsters(18.5f, 1.85f, "H207", 74f, 0, 7.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1480f, 148f, "H207", 10018, false, false, 37f, 3.7f, 18.5f, 1.85f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10048, new _unit_of_monsters(22.2f, 2.22f, "H209", 85.1f, 0, 8.51f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1850f, 185f, "H209", 10048, false, false, 42.55f, 4.25f, 22.2f, 2.22f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10078, new _unit_of_monsters(14.8f, 1.48f, "H209", 92.5f, 0, 9.25f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1295f, 129.5f, "H209", 10078, false, false, 46.25f, 4.62f, 14.8f, 1.48f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10108, new _unit_of_monsters(27.75f, 2.78f, "H209", 101.75f, 0, 10.18f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2220f, 222f, "H209", 10108, false, false, 49.95f, 5f, 27.75f, 2.78f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 19, at 1.9 times, gives 1520, 1900, 1330 and 2280 for the four kinds.
		_monsters.Add(10019, new _unit_of_monsters(19f, 1.9f, "H207", 76f, 0, 7.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1520f, 152f, "H207", 10019, false, false, 38f, 3.8f, 19f, 1.9f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10049, new _unit_of_monsters(22.8f, 2.28f, "H209", 87.4f, 0, 8.74f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1900f, 190f, "H209", 10049, false, false, 43.7f, 4.37f, 22.8f, 2.28f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10079, new _unit_of_monsters(15.2f, 1.52f, "H209", 95f, 0, 9.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1330f, 133f, "H209", 10079, false, false, 47.5f, 4.75f, 15.2f, 1.52f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10109, new _unit_of_monsters(28.5f, 2.85f, "H209", 104.5f, 0, 10.45f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2280f, 228f, "H209", 10109, false, false, 51.3f, 5.13f, 28.5f, 2.85f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 20: 3000 × 1.95 = 5850, and 16.67 × 1.95 = 32.5 for the first value.
		_monsters.Add(10204, new _unit_of_monsters(32.5f, 3.25f, "H210", 130f, 0, 13f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 5850f, 585f, "H210", 10204, true, true, 65f, 6.5f, 32.5f, 3.25f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10216, new _unit_of_monsters(32.5f, 3.25f, "H210", 130f, 0, 13f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 5850f, 585f, "H210", 10216, true, true, 65f, 6.5f, 32.5f, 3.25f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10228, new _unit_of_monsters(32.5f, 3.25f, "H210", 130f, 0, 13f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 5850f, 585f, "H210", 10228, true, true, 65f, 6.5f, 32.5f, 3.25f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 21 doubles each kind's first floor: 20, 80 and 1600 for 石像鬼, 2000 for 战士, 1400 for
		// 射手 and 2400 for 卫士.
		_monsters.Add(10021, new _unit_of_monsters(20f, 2f, "H207", 80f, 0, 8f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1600f, 160f, "H207", 10021, false, false, 40f, 4f, 20f, 2f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10051, new _unit_of_monsters(24f, 2.4f, "H209", 92f, 0, 9.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2000f, 200f, "H209", 10051, false, false, 46f, 4.6f, 24f, 2.4f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10081, new _unit_of_monsters(16f, 1.6f, "H209", 100f, 0, 10f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1400f, 140f, "H209", 10081, false, false, 50f, 5f, 16f, 1.6f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10111, new _unit_of_monsters(30f, 3f, "H209", 110f, 0, 11f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2400f, 240f, "H209", 10111, false, false, 54f, 5.4f, 30f, 3f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 22, at 2.05 times, gives 10022 20.5, 82 and 1640.
		_monsters.Add(10022, new _unit_of_monsters(20.5f, 2.05f, "H207", 82f, 0, 8.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1640f, 164f, "H207", 10022, false, false, 41f, 4.1f, 20.5f, 2.05f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10052, new _unit_of_monsters(24.6f, 2.46f, "H209", 94.3f, 0, 9.43f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2050f, 205f, "H209", 10052, false, false, 47.15f, 4.71f, 24.6f, 2.46f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10082, new _unit_of_monsters(16.4f, 1.64f, "H209", 102.5f, 0, 10.25f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1435f, 143.5f, "H209", 10082, false, false, 51.25f, 5.12f, 16.4f, 1.64f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10112, new _unit_of_monsters(30.75f, 3.07f, "H209", 112.75f, 0, 11.27f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2460f, 246f, "H209", 10112, false, false, 55.35f, 5.54f, 30.75f, 3.07f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 23, at 2.1 times, gives 1680, 2100, 1470 and 2520 for the four kinds.
		_monsters.Add(10023, new _unit_of_monsters(21f, 2.1f, "H207", 84f, 0, 8.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1680f, 168f, "H207", 10023, false, false, 42f, 4.2f, 21f, 2.1f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10053, new _unit_of_monsters(25.2f, 2.52f, "H209", 96.6f, 0, 9.66f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2100f, 210f, "H209", 10053, false, false, 48.3f, 4.83f, 25.2f, 2.52f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10083, new _unit_of_monsters(16.8f, 1.68f, "H209", 105f, 0, 10.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1470f, 147f, "H209", 10083, false, false, 52.5f, 5.25f, 16.8f, 1.68f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10113, new _unit_of_monsters(31.5f, 3.15f, "H209", 115.5f, 0, 11.55f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2520f, 252f, "H209", 10113, false, false, 56.7f, 5.67f, 31.5f, 3.15f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 24, at 2.15 times, gives 1720 for 石像鬼 and 2580 for 卫士.
		_monsters.Add(10024, new _unit_of_monsters(21.5f, 2.15f, "H207", 86f, 0, 8.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1720f, 172f, "H207", 10024, false, false, 43f, 4.3f, 21.5f, 2.15f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10054, new _unit_of_monsters(25.8f, 2.58f, "H209", 98.9f, 0, 9.89f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2150f, 215f, "H209", 10054, false, false, 49.45f, 4.95f, 25.8f, 2.58f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10084, new _unit_of_monsters(17.2f, 1.72f, "H209", 107.5f, 0, 10.75f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1505f, 150.5f, "H209", 10084, false, false, 53.75f, 5.38f, 17.2f, 1.72f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10114, new _unit_of_monsters(32.25f, 3.23f, "H209", 118.25f, 0, 11.83f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2580f, 258f, "H209", 10114, false, false, 58.05f, 5.81f, 32.25f, 3.23f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 25: 3000 × 2.2 = 6600 and 16.67 × 2.2 = 36.67.
		_monsters.Add(10205, new _unit_of_monsters(36.67f, 3.67f, "H210", 146.67f, 0, 14.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 6600f, 660f, "H210", 10205, true, true, 73.33f, 7.33f, 36.67f, 3.67f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10217, new _unit_of_monsters(36.67f, 3.67f, "H210", 146.67f, 0, 14.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 6600f, 660f, "H210", 10217, true, true, 73.33f, 7.33f, 36.67f, 3.67f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10229, new _unit_of_monsters(36.67f, 3.67f, "H210", 146.67f, 0, 14.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 6600f, 660f, "H210", 10229, true, true, 73.33f, 7.33f, 36.67f, 3.67f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 26, at 2.25 times, gives 石像鬼 1800, 战士 2250, 射手 1575 and 卫士 2700.
		_monsters.Add(10026, new _unit_of_monsters(22.5f, 2.25f, "H207", 90f, 0, 9f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1800f, 180f, "H207", 10026, false, false, 45f, 4.5f, 22.5f, 2.25f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10056, new _unit_of_monsters(27f, 2.7f, "H209", 103.5f, 0, 10.35f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2250f, 225f, "H209", 10056, false, false, 51.75f, 5.17f, 27f, 2.7f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10086, new _unit_of_monsters(18f, 1.8f, "H209", 112.5f, 0, 11.25f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1575f, 157.5f, "H209", 10086, false, false, 56.25f, 5.62f, 18f, 1.8f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10116, new _unit_of_monsters(33.75f, 3.38f, "H209", 123.75f, 0, 12.38f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2700f, 270f, "H209", 10116, false, false, 60.75f, 6.08f, 33.75f, 3.38f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 27, at 2.3 times, gives 1840, 2300, 1610 and 2760.
		_monsters.Add(10027, new _unit_of_monsters(23f, 2.3f, "H207", 92f, 0, 9.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1840f, 184f, "H207", 10027, false, false, 46f, 4.6f, 23f, 2.3f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10057, new _unit_of_monsters(27.6f, 2.76f, "H209", 105.8f, 0, 10.58f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2300f, 230f, "H209", 10057, false, false, 52.9f, 5.29f, 27.6f, 2.76f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10087, new _unit_of_monsters(18.4f, 1.84f, "H209", 115f, 0, 11.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1610f, 161f, "H209", 10087, false, false, 57.5f, 5.75f, 18.4f, 1.84f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10117, new _unit_of_monsters(34.5f, 3.45f, "H209", 126.5f, 0, 12.65f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2760f, 276f, "H209", 10117, false, false, 62.1f, 6.21f, 34.5f, 3.45f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 28, at 2.35 times, gives 石像鬼 1880 and 23.5.
		_monsters.Add(10028, new _unit_of_monsters(23.5f, 2.35f, "H207", 94f, 0, 9.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1880f, 188f, "H207", 10028, false, false, 47f, 4.7f, 23.5f, 2.35f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10058, new _unit_of_monsters(28.2f, 2.82f, "H209", 108.1f, 0, 10.81f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2350f, 235f, "H209", 10058, false, false, 54.05f, 5.4f, 28.2f, 2.82f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10088, new _unit_of_monsters(18.8f, 1.88f, "H209", 117.5f, 0, 11.75f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1645f, 164.5f, "H209", 10088, false, false, 58.75f, 5.88f, 18.8f, 1.88f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10118, new _unit_of_monsters(35.25f, 3.53f, "H209", 129.25f, 0, 12.93f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2820f, 282f, "H209", 10118, false, false, 63.45f, 6.35f, 35.25f, 3.53f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// 10029, 10059, 10089 and 10119 are the last ids each kind's thirty-id block reaches:
		// floor 29, since floor 30 is a boss floor.
		_monsters.Add(10029, new _unit_of_monsters(24f, 2.4f, "H207", 96f, 0, 9.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1920f, 192f, "H207", 10029, false, false, 48f, 4.8f, 24f, 2.4f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10059, new _unit_of_monsters(28.8f, 2.88f, "H209", 110.4f, 0, 11.04f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2400f, 240f, "H209", 10059, false, false, 55.2f, 5.52f, 28.8f, 2.88f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10089, new _unit_of_monsters(19.2f, 1.92f, "H209", 120f, 0, 12f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1680f, 168f, "H209", 10089, false, false, 60f, 6f, 19.2f, 1.92f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10119, new _unit_of_monsters(36f, 3.6f, "H209", 132f, 0, 13.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2880f, 288f, "H209", 10119, false, false, 64.8f, 6.48f, 36f, 3.6f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 30: 3000 × 2.45 = 7350 and 16.67 × 2.45 = 40.83.
		_monsters.Add(10206, new _unit_of_monsters(40.83f, 4.08f, "H210", 163.33f, 0, 16.33f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 7350f, 735f, "H210", 10206, true, true, 81.67f, 8.17f, 40.83f, 4.08f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10218, new _unit_of_monsters(40.83f, 4.08f, "H210", 163.33f, 0, 16.33f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 7350f, 735f, "H210", 10218, true, true, 81.67f, 8.17f, 40.83f, 4.08f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10230, new _unit_of_monsters(40.83f, 4.08f, "H210", 163.33f, 0, 16.33f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 7350f, 735f, "H210", 10230, true, true, 81.67f, 8.17f, 40.83f, 4.08f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// From floor 31 on, each kind continues in a second block: 10121 for 石像鬼 and 10131, 10141
		// and 10151 for the others, because 10001 + 30 = 10031 is already 战士's floor 1. 10121 is
		// 2.5 times 10001: 25, 100 and 2000.
		_monsters.Add(10121, new _unit_of_monsters(25f, 2.5f, "H207", 100f, 0, 10f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2000f, 200f, "H207", 10121, false, false, 50f, 5f, 25f, 2.5f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		// 战士's floor 31, 10131, is 2.5 times 10031's values: 30, 115 and 2500.
		_monsters.Add(10131, new _unit_of_monsters(30f, 3f, "H209", 115f, 0, 11.5f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2500f, 250f, "H209", 10131, false, false, 57.5f, 5.75f, 30f, 3f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		// 射手's floor 31, 10141, passes 20, 125 and 1750.
		_monsters.Add(10141, new _unit_of_monsters(20f, 2f, "H209", 125f, 0, 12.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1750f, 175f, "H209", 10141, false, false, 62.5f, 6.25f, 20f, 2f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		// 卫士's floor 31, 10151, passes 37.5, 137.5 and 3000.
		_monsters.Add(10151, new _unit_of_monsters(37.5f, 3.75f, "H209", 137.5f, 0, 13.75f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3000f, 300f, "H209", 10151, false, false, 67.5f, 6.75f, 37.5f, 3.75f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 32 in the second block: the id is 10121 + 1 and the values are 10001's × 2.55.
		_monsters.Add(10122, new _unit_of_monsters(25.5f, 2.55f, "H207", 102f, 0, 10.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2040f, 204f, "H207", 10122, false, false, 51f, 5.1f, 25.5f, 2.55f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10132, new _unit_of_monsters(30.6f, 3.06f, "H209", 117.3f, 0, 11.73f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2550f, 255f, "H209", 10132, false, false, 58.65f, 5.86f, 30.6f, 3.06f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10142, new _unit_of_monsters(20.4f, 2.04f, "H209", 127.5f, 0, 12.75f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1785f, 178.5f, "H209", 10142, false, false, 63.75f, 6.38f, 20.4f, 2.04f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10152, new _unit_of_monsters(38.25f, 3.82f, "H209", 140.25f, 0, 14.02f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3060f, 306f, "H209", 10152, false, false, 68.85f, 6.88f, 38.25f, 3.82f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 33, at 2.6 times, gives 10123 26, 104 and 2080.
		_monsters.Add(10123, new _unit_of_monsters(26f, 2.6f, "H207", 104f, 0, 10.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2080f, 208f, "H207", 10123, false, false, 52f, 5.2f, 26f, 2.6f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10133, new _unit_of_monsters(31.2f, 3.12f, "H209", 119.6f, 0, 11.96f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2600f, 260f, "H209", 10133, false, false, 59.8f, 5.98f, 31.2f, 3.12f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10143, new _unit_of_monsters(20.8f, 2.08f, "H209", 130f, 0, 13f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1820f, 182f, "H209", 10143, false, false, 65f, 6.5f, 20.8f, 2.08f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10153, new _unit_of_monsters(39f, 3.9f, "H209", 143f, 0, 14.3f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3120f, 312f, "H209", 10153, false, false, 70.2f, 7.02f, 39f, 3.9f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 34, at 2.65 times, gives 2120, 2650, 1855 and 3180.
		_monsters.Add(10124, new _unit_of_monsters(26.5f, 2.65f, "H207", 106f, 0, 10.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2120f, 212f, "H207", 10124, false, false, 53f, 5.3f, 26.5f, 2.65f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10134, new _unit_of_monsters(31.8f, 3.18f, "H209", 121.9f, 0, 12.19f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2650f, 265f, "H209", 10134, false, false, 60.95f, 6.1f, 31.8f, 3.18f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10144, new _unit_of_monsters(21.2f, 2.12f, "H209", 132.5f, 0, 13.25f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1855f, 185.5f, "H209", 10144, false, false, 66.25f, 6.63f, 21.2f, 2.12f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10154, new _unit_of_monsters(39.75f, 3.98f, "H209", 145.75f, 0, 14.58f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3180f, 318f, "H209", 10154, false, false, 71.55f, 7.16f, 39.75f, 3.98f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 35: 3000 × 2.7 = 8100 for 10237, 10239 and 10241. These ids step by two because
		// floor 40's rows 10238, 10240 and 10242 sit between them.
		_monsters.Add(10237, new _unit_of_monsters(45f, 4.5f, "H210", 180f, 0, 18f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 8100f, 810f, "H210", 10237, true, true, 90f, 9f, 45f, 4.5f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10239, new _unit_of_monsters(45f, 4.5f, "H210", 180f, 0, 18f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 8100f, 810f, "H210", 10239, true, true, 90f, 9f, 45f, 4.5f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10241, new _unit_of_monsters(45f, 4.5f, "H210", 180f, 0, 18f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 8100f, 810f, "H210", 10241, true, true, 90f, 9f, 45f, 4.5f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 36 returns to the second block at 10126: 2.75 × 800 = 2200.
		_monsters.Add(10126, new _unit_of_monsters(27.5f, 2.75f, "H207", 110f, 0, 11f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2200f, 220f, "H207", 10126, false, false, 55f, 5.5f, 27.5f, 2.75f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 36 of 战士 is 10136: 2.75 × 1000 = 2750.
		_monsters.Add(10136, new _unit_of_monsters(33f, 3.3f, "H209", 126.5f, 0, 12.65f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2750f, 275f, "H209", 10136, false, false, 63.25f, 6.32f, 33f, 3.3f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10146, new _unit_of_monsters(22f, 2.2f, "H209", 137.5f, 0, 13.75f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1925f, 192.5f, "H209", 10146, false, false, 68.75f, 6.88f, 22f, 2.2f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10156, new _unit_of_monsters(41.25f, 4.12f, "H209", 151.25f, 0, 15.12f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3300f, 330f, "H209", 10156, false, false, 74.25f, 7.43f, 41.25f, 4.12f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 37, at 2.8 times, gives 2240, 2800, 1960 and 3360.
		_monsters.Add(10127, new _unit_of_monsters(28f, 2.8f, "H207", 112f, 0, 11.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2240f, 224f, "H207", 10127, false, false, 56f, 5.6f, 28f, 2.8f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10137, new _unit_of_monsters(33.6f, 3.36f, "H209", 128.8f, 0, 12.88f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2800f, 280f, "H209", 10137, false, false, 64.4f, 6.44f, 33.6f, 3.36f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10147, new _unit_of_monsters(22.4f, 2.24f, "H209", 140f, 0, 14f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1960f, 196f, "H209", 10147, false, false, 70f, 7f, 22.4f, 2.24f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10157, new _unit_of_monsters(42f, 4.2f, "H209", 154f, 0, 15.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3360f, 336f, "H209", 10157, false, false, 75.6f, 7.56f, 42f, 4.2f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// 10128 (floor 38, 2.85 × 800 = 2280) is the last 石像鬼 row that follows the 5% rule; 10129
		// is the stronger floor-39 row.
		_monsters.Add(10128, new _unit_of_monsters(28.5f, 2.85f, "H207", 114f, 0, 11.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2280f, 228f, "H207", 10128, false, false, 57f, 5.7f, 28.5f, 2.85f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10138, new _unit_of_monsters(34.2f, 3.42f, "H209", 131.1f, 0, 13.11f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2850f, 285f, "H209", 10138, false, false, 65.55f, 6.55f, 34.2f, 3.42f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10148, new _unit_of_monsters(22.8f, 2.28f, "H209", 142.5f, 0, 14.25f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1995f, 199.5f, "H209", 10148, false, false, 71.25f, 7.12f, 22.8f, 2.28f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10158, new _unit_of_monsters(42.75f, 4.28f, "H209", 156.75f, 0, 15.68f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3420f, 342f, "H209", 10158, false, false, 76.95f, 7.7f, 42.75f, 4.28f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 39 for the other three kinds follows the rule at 2.9 times: 10139 has 2900, 10149
		// has 2030 and 10159 has 3480.
		_monsters.Add(10139, new _unit_of_monsters(34.8f, 3.48f, "H209", 133.4f, 0, 13.34f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2900f, 290f, "H209", 10139, false, false, 66.7f, 6.67f, 34.8f, 3.48f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10149, new _unit_of_monsters(23.2f, 2.32f, "H209", 145f, 0, 14.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2030f, 203f, "H209", 10149, false, false, 72.5f, 7.25f, 23.2f, 2.32f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10159, new _unit_of_monsters(43.5f, 4.35f, "H209", 159.5f, 0, 15.95f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3480f, 348f, "H209", 10159, false, false, 78.3f, 7.83f, 43.5f, 4.35f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		// Floor 40: 3000 × 2.95 = 8850 and 16.67 × 2.95 = 49.17, the highest boss values of the
		// challenge.
		_monsters.Add(10238, new _unit_of_monsters(49.17f, 4.92f, "H210", 196.67f, 0, 19.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 8850f, 885f, "H210", 10238, true, true, 98.33f, 9.83f, 49.17f, 4.92f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		// 10240 and 10242 copy 10238's floor-40 values.
		_monsters.Add(10240, new _unit_of_monsters(49.17f, 4.92f, "H210", 196.67f, 0, 19.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 8850f, 885f, "H210", 10240, true, true, 98.33f, 9.83f, 49.17f, 4.92f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10242, new _unit_of_monsters(49.17f, 4.92f, "H210", 196.67f, 0, 19.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 8850f, 885f, "H210", 10242, true, true, 98.33f, 9.83f, 49.17f, 4.92f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
	}
	/// <summary>
	/// The guild bosses of tiers 1 to 10 (guild_battle 90001 to 90010 pass 100013 to 100022).
	/// </summary>
	private static void init_monsters_3()
	{
		// Tier t passes 44 + 4 × (t − 1) as its first value, 330 + 30 × (t − 1) as its second and
		// t × 50000 as its largest, each with a grow of a tenth. Tier 1 (100013) therefore gives
		// 44, 330 and 50000.
		_monsters.Add(100013, new _unit_of_monsters(44f, 4.4f, "H210", 330f, 0, 33f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 50000f, 5000f, "H210", 100013, true, true, 165f, 16.5f, 44f, 4.4f, 100f, "公会首领1", 0f, 0f, 3f, new int[0], 87.5f));
		// The largest value rises by 50000 a tier while the first value rises by only 4. Tier 2
		// doubles tier 1's 50000 but adds under 10% to its 44.
		_monsters.Add(100014, new _unit_of_monsters(48f, 4.8f, "H210", 360f, 0, 36f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 100000f, 10000f, "H210", 100014, true, true, 180f, 18f, 48f, 4.8f, 100f, "公会首领2", 0f, 0f, 3f, new int[0], 87.5f));
		// Tier 3: 52, 390 and 150000.
		_monsters.Add(100015, new _unit_of_monsters(52f, 5.2f, "H210", 390f, 0, 39f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 150000f, 15000f, "H210", 100015, true, true, 195f, 19.5f, 52f, 5.2f, 100f, "公会首领3", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100016, new _unit_of_monsters(56f, 5.6f, "H210", 420f, 0, 42f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 200000f, 20000f, "H210", 100016, true, true, 210f, 21f, 56f, 5.6f, 100f, "公会首领4", 0f, 0f, 3f, new int[0], 87.5f));
		// Tier 5: 44 + 16 = 60, 330 + 120 = 450 and 5 × 50000 = 250000.
		_monsters.Add(100017, new _unit_of_monsters(60f, 6f, "H210", 450f, 0, 45f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 250000f, 25000f, "H210", 100017, true, true, 225f, 22.5f, 60f, 6f, 100f, "公会首领5", 0f, 0f, 3f, new int[0], 87.5f));
		// The key is 100012 + tier, so 100018 is tier 6, with 64, 480 and 300000.
		_monsters.Add(100018, new _unit_of_monsters(64f, 6.4f, "H210", 480f, 0, 48f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 300000f, 30000f, "H210", 100018, true, true, 240f, 24f, 64f, 6.4f, 100f, "公会首领6", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100019, new _unit_of_monsters(68f, 6.8f, "H210", 510f, 0, 51f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 350000f, 35000f, "H210", 100019, true, true, 255f, 25.5f, 68f, 6.8f, 100f, "公会首领7", 0f, 0f, 3f, new int[0], 87.5f));
		// Tier 8: 72, 540 and 400000.
		_monsters.Add(100020, new _unit_of_monsters(72f, 7.2f, "H210", 540f, 0, 54f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 400000f, 40000f, "H210", 100020, true, true, 270f, 27f, 72f, 7.2f, 100f, "公会首领8", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100021, new _unit_of_monsters(76f, 7.6f, "H210", 570f, 0, 57f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 450000f, 45000f, "H210", 100021, true, true, 285f, 28.5f, 76f, 7.6f, 100f, "公会首领9", 0f, 0f, 3f, new int[0], 87.5f));
		// Tier 10 ends this piece at 80, 600 and 500000, and init_monsters_4 carries the same rule
		// on from tier 11.
		_monsters.Add(100022, new _unit_of_monsters(80f, 8f, "H210", 600f, 0, 60f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 500000f, 50000f, "H210", 100022, true, true, 300f, 30f, 80f, 8f, 100f, "公会首领10", 0f, 0f, 3f, new int[0], 87.5f));
	}
	/// <summary>
	/// The guild bosses of tiers 11 to 20.
	/// </summary>
	private static void init_monsters_4()
	{
		// Tier 11: 44 + 40 = 84, 330 + 300 = 630 and 11 × 50000 = 550000, keyed 100012 + 11 =
		// 100023.
		_monsters.Add(100023, new _unit_of_monsters(84f, 8.4f, "H210", 630f, 0, 63f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 550000f, 55000f, "H210", 100023, true, true, 315f, 31.5f, 84f, 8.4f, 100f, "公会首领11", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100024, new _unit_of_monsters(88f, 8.8f, "H210", 660f, 0, 66f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 600000f, 60000f, "H210", 100024, true, true, 330f, 33f, 88f, 8.8f, 100f, "公会首领12", 0f, 0f, 3f, new int[0], 87.5f));
		// Tier 13: 92, 690 and 650000, keyed 100025.
		_monsters.Add(100025, new _unit_of_monsters(92f, 9.2f, "H210", 690f, 0, 69f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 650000f, 65000f, "H210", 100025, true, true, 345f, 34.5f, 92f, 9.2f, 100f, "公会首领13", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100026, new _unit_of_monsters(96f, 9.6f, "H210", 720f, 0, 72f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 700000f, 70000f, "H210", 100026, true, true, 360f, 36f, 96f, 9.6f, 100f, "公会首领14", 0f, 0f, 3f, new int[0], 87.5f));
		// Tier 15: 44 + 56 = 100, 330 + 420 = 750 and 750000.
		_monsters.Add(100027, new _unit_of_monsters(100f, 10f, "H210", 750f, 0, 75f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 750000f, 75000f, "H210", 100027, true, true, 375f, 37.5f, 100f, 10f, 100f, "公会首领15", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100028, new _unit_of_monsters(104f, 10.4f, "H210", 780f, 0, 78f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 800000f, 80000f, "H210", 100028, true, true, 390f, 39f, 104f, 10.4f, 100f, "公会首领16", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100029, new _unit_of_monsters(108f, 10.8f, "H210", 810f, 0, 81f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 850000f, 85000f, "H210", 100029, true, true, 405f, 40.5f, 108f, 10.8f, 100f, "公会首领17", 0f, 0f, 3f, new int[0], 87.5f));
		// Tier 18: 112, 840 and 900000.
		_monsters.Add(100030, new _unit_of_monsters(112f, 11.2f, "H210", 840f, 0, 84f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 900000f, 90000f, "H210", 100030, true, true, 420f, 42f, 112f, 11.2f, 100f, "公会首领18", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100031, new _unit_of_monsters(116f, 11.6f, "H210", 870f, 0, 87f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 950000f, 95000f, "H210", 100031, true, true, 435f, 43.5f, 116f, 11.6f, 100f, "公会首领19", 0f, 0f, 3f, new int[0], 87.5f));
		// 1e+06f is the float literal for 1,000,000, tier 20's 20 × 50000. A float holds every
		// whole number up to 2^24 exactly, so these values stay whole.
		_monsters.Add(100032, new _unit_of_monsters(120f, 12f, "H210", 900f, 0, 90f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 1e+06f, 100000f, "H210", 100032, true, true, 450f, 45f, 120f, 12f, 100f, "公会首领20", 0f, 0f, 3f, new int[0], 87.5f));
	}
	/// <summary>
	/// The expedition's monsters (base_expedition_monster_config).
	/// </summary>
	private static void init_monsters_5()
	{
		// The scout 3001 passes 12, 60 and 1500, and its second value after the flags, 30, is half
		// of 60, as in most rows.
		_monsters.Add(3001, new _unit_of_monsters(12f, 1.2f, "H211", 60f, 0, 6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1500f, 150f, "H211", 3001, false, false, 30f, 3f, 12f, 1.2f, 100f, "远征斥候", 0f, 0f, 3f, new int[0], 87.5f));
		// The caster 3002 passes 6 where 3001 passes 2, and its largest value is 1200 against
		// 1500.
		_monsters.Add(3002, new _unit_of_monsters(8f, 0.8f, "H212", 70f, 0, 7f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1200f, 120f, "H212", 3002, false, false, 35f, 3.5f, 8f, 0.8f, 100f, "远征术士", 0f, 0f, 3f, new int[0], 87.5f));
		// The expedition boss 3003 passes true, true and 2 like the other bosses. Its values are
		// 25, 120 and 6000, and the 6000 is four times 3001's 1500.
		_monsters.Add(3003, new _unit_of_monsters(25f, 2.5f, "H213", 120f, 0, 12f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 6000f, 600f, "H213", 3003, true, true, 60f, 6f, 25f, 2.5f, 100f, "远征统领", 0f, 0f, 3f, new int[0], 87.5f));
	}
}
