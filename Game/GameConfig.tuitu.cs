/*
 * The stage tables. base_tuitu holds a stage (tuitu): the first battle 1000000 and the chapters as
 * their windows lay them out: a normal chapter has 15 stages (NormalBattleWin), an elite or nightmare
 * chapter 7 (EliteBattleWin, NightmareBattleWin); in a normal chapter every second stage from the
 * third is a boss stage (7 × 3 stars for the chapter chests), and the elite and nightmare stages
 * need the normal boss stage of their place; stage 14 is fought on a battlefield (base_moba 81001).
 * Chapters 1 to 11, 101 to 104 and 201 to 203 hold every stage that feature, guide and
 * items_in_scenes name.
 * Its passes are the scenes (tuitu_step) fought in turn; a scene places the player, the monsters
 * (monster_monsterid from the monster table, each under a scene-local monster_id) and the door.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// Each row: boss, chapter (cls: 1 to 100 normal, 101 to 199 elite), text, the time grades of the
	/// stars, icon, id, monster level, name, scenes, drop text, whether it is a boss stage, its
	/// requirements, the summed exp and gold, the drops shown, and the stage's hero skills.
	/// </summary>
	private static void init_base_tuitu()
	{
		// The 215 in the text counts the rows written before the campaign loop: 1 + 15 + 7 + 7
		// literal rows, plus 150 + 21 + 14 built by init_base_tuitu_chapters.
		if (GameConfigLogFun != null) GameConfigLogFun("config init : base_tuitu\tmount : 215");
		// Capacity 256 leaves room above those 215 rows for the campaign stages added below.
		_base_tuitu = new Dictionary<object, _unit_of_base_tuitu>(256);
		// The first battle has cls 0, costs no energy, gives no exp or gold and starts with an
		// empty drops dictionary; AddDrop creates its "item" entry if a source names this stage.
		_base_tuitu.Add(1000000, new _unit_of_base_tuitu(1003, 0, "", new int[]{120, 60}, "H202", 1000000, 1, "序章", new int[]{10000, 9999}, "", false, new Dictionary<string, int>{{"energy", 0}, {"times", 99}}, 0, 0, new Dictionary<string, int[]>{}, new int[0]));
		// Stage 1 has three scenes and no player_level requirement. From it, exp and gold rise by
		// 6 and 60 per stage, so stage k gives 54 + 6k exp and 540 + 60k gold (stage 15: 144 and
		// 1440). Each row builds its own dictionaries, so AddDrop's change to one row's drops
		// reaches no other row.
		_base_tuitu.Add(1, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H203", 1, 1, "森林入口", new int[]{101, 102, 103}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}}, 60, 600, new Dictionary<string, int[]>{{"item", new int[]{100009, 23}}}, new int[0]));
		_base_tuitu.Add(2, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H204", 2, 1, "林间小径", new int[]{102}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 1}}, 66, 660, new Dictionary<string, int[]>{{"item", new int[]{100009, 117}}}, new int[0]));
		// Boss stages allow 10 runs instead of 99 and list 100004 as their first drop, where the
		// others list 100009. Chapter 1's bosses alternate scenes 301 and 201, starting with 301.
		_base_tuitu.Add(3, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H205", 3, 1, "巨魔营地", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 10}, {"player_level", 1}}, 72, 720, new Dictionary<string, int[]>{{"item", new int[]{100004, 27}}}, new int[0]));
		_base_tuitu.Add(4, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H204", 4, 1, "幽暗树丛", new int[]{102}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 1}}, 78, 780, new Dictionary<string, int[]>{{"item", new int[]{100009, 13}}}, new int[0]));
		_base_tuitu.Add(5, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H205", 5, 1, "幽暗密林", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 10}, {"player_level", 1}}, 84, 840, new Dictionary<string, int[]>{{"item", new int[]{100004, 14}}}, new int[0]));
		_base_tuitu.Add(6, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H204", 6, 1, "古树之下", new int[]{102}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 1}}, 90, 900, new Dictionary<string, int[]>{{"item", new int[]{100009, 15}}}, new int[0]));
		_base_tuitu.Add(7, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H205", 7, 1, "森林祭坛", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 10}, {"player_level", 1}}, 96, 960, new Dictionary<string, int[]>{{"item", new int[]{100004, 16}}}, new int[0]));
		_base_tuitu.Add(8, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H204", 8, 1, "迷雾沼泽", new int[]{102}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 1}}, 102, 1020, new Dictionary<string, int[]>{{"item", new int[]{100009, 20}}}, new int[0]));
		_base_tuitu.Add(9, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H205", 9, 1, "沼泽深处", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 10}, {"player_level", 1}}, 108, 1080, new Dictionary<string, int[]>{{"item", new int[]{100004, 22}}}, new int[0]));
		_base_tuitu.Add(10, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H204", 10, 1, "荆棘小道", new int[]{102}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 1}}, 114, 1140, new Dictionary<string, int[]>{{"item", new int[]{100009, 24}}}, new int[0]));
		_base_tuitu.Add(11, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H205", 11, 1, "荆棘王座", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 10}, {"player_level", 1}}, 120, 1200, new Dictionary<string, int[]>{{"item", new int[]{100004, 26}}}, new int[0]));
		_base_tuitu.Add(12, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H204", 12, 1, "月光林地", new int[]{102}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 1}}, 126, 1260, new Dictionary<string, int[]>{{"item", new int[]{100009, 28}}}, new int[0]));
		_base_tuitu.Add(13, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H205", 13, 1, "月神神殿", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 10}, {"player_level", 1}}, 132, 1320, new Dictionary<string, int[]>{{"item", new int[]{100004, 30}}}, new int[0]));
		// The only row whose scene is the battlefield 81001.
		_base_tuitu.Add(14, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H204", 14, 1, "林间战场", new int[]{81001}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 1}}, 138, 1380, new Dictionary<string, int[]>{{"item", new int[]{100009, 40}}}, new int[0]));
		_base_tuitu.Add(15, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H205", 15, 1, "森林之王", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 10}, {"player_level", 1}}, 144, 1440, new Dictionary<string, int[]>{{"item", new int[]{100004, 42}}}, new int[0]));
		// Elite stage k requires the normal boss stage 2k + 1 (3, 5, ... 15), allows 3 runs, costs
		// 12 energy and gives 120 + 12(k − 1) exp.
		_base_tuitu.Add(10001, new _unit_of_base_tuitu(1013, 101, "", new int[]{120, 60}, "H205", 10001, 2, "精英·巨魔营地", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 3}, {"pass_tuitu_id", 3}}, 120, 1200, new Dictionary<string, int[]>{{"item", new int[]{800004, 800068}}}, new int[0]));
		_base_tuitu.Add(10002, new _unit_of_base_tuitu(1013, 101, "", new int[]{120, 60}, "H205", 10002, 2, "精英·幽暗密林", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 3}, {"pass_tuitu_id", 5}}, 132, 1320, new Dictionary<string, int[]>{{"item", new int[]{800004, 800068}}}, new int[0]));
		_base_tuitu.Add(10003, new _unit_of_base_tuitu(1013, 101, "", new int[]{120, 60}, "H205", 10003, 2, "精英·森林祭坛", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 3}, {"pass_tuitu_id", 7}}, 144, 1440, new Dictionary<string, int[]>{{"item", new int[]{800004, 800068}}}, new int[0]));
		_base_tuitu.Add(10004, new _unit_of_base_tuitu(1013, 101, "", new int[]{120, 60}, "H205", 10004, 2, "精英·沼泽深处", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 3}, {"pass_tuitu_id", 9}}, 156, 1560, new Dictionary<string, int[]>{{"item", new int[]{800004, 800068}}}, new int[0]));
		_base_tuitu.Add(10005, new _unit_of_base_tuitu(1013, 101, "", new int[]{120, 60}, "H205", 10005, 2, "精英·荆棘王座", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 3}, {"pass_tuitu_id", 11}}, 168, 1680, new Dictionary<string, int[]>{{"item", new int[]{800004, 800068}}}, new int[0]));
		_base_tuitu.Add(10006, new _unit_of_base_tuitu(1013, 101, "", new int[]{120, 60}, "H205", 10006, 2, "精英·月神神殿", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 3}, {"pass_tuitu_id", 13}}, 180, 1800, new Dictionary<string, int[]>{{"item", new int[]{800004, 800068}}}, new int[0]));
		_base_tuitu.Add(10007, new _unit_of_base_tuitu(1013, 101, "", new int[]{120, 60}, "H205", 10007, 2, "精英·森林之王", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 3}, {"pass_tuitu_id", 15}}, 192, 1920, new Dictionary<string, int[]>{{"item", new int[]{800004, 800068}}}, new int[0]));
		// Nightmare stages need the same normal boss stages as the elite ones but allow 10 runs;
		// exp starts at 150 and adds 15 per stage.
		_base_tuitu.Add(12001, new _unit_of_base_tuitu(1013, 201, "", new int[]{120, 60}, "H205", 12001, 3, "噩梦·巨魔营地", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 10}, {"pass_tuitu_id", 3}}, 150, 1500, new Dictionary<string, int[]>{{"item", new int[]{100004, 800004}}}, new int[0]));
		_base_tuitu.Add(12002, new _unit_of_base_tuitu(1013, 201, "", new int[]{120, 60}, "H205", 12002, 3, "噩梦·幽暗密林", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 10}, {"pass_tuitu_id", 5}}, 165, 1650, new Dictionary<string, int[]>{{"item", new int[]{100004, 800004}}}, new int[0]));
		_base_tuitu.Add(12003, new _unit_of_base_tuitu(1013, 201, "", new int[]{120, 60}, "H205", 12003, 3, "噩梦·森林祭坛", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 10}, {"pass_tuitu_id", 7}}, 180, 1800, new Dictionary<string, int[]>{{"item", new int[]{100004, 800004}}}, new int[0]));
		_base_tuitu.Add(12004, new _unit_of_base_tuitu(1013, 201, "", new int[]{120, 60}, "H205", 12004, 3, "噩梦·沼泽深处", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 10}, {"pass_tuitu_id", 9}}, 195, 1950, new Dictionary<string, int[]>{{"item", new int[]{100004, 800004}}}, new int[0]));
		_base_tuitu.Add(12005, new _unit_of_base_tuitu(1013, 201, "", new int[]{120, 60}, "H205", 12005, 3, "噩梦·荆棘王座", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 10}, {"pass_tuitu_id", 11}}, 210, 2100, new Dictionary<string, int[]>{{"item", new int[]{100004, 800004}}}, new int[0]));
		_base_tuitu.Add(12006, new _unit_of_base_tuitu(1013, 201, "", new int[]{120, 60}, "H205", 12006, 3, "噩梦·月神神殿", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 10}, {"pass_tuitu_id", 13}}, 225, 2250, new Dictionary<string, int[]>{{"item", new int[]{100004, 800004}}}, new int[0]));
		_base_tuitu.Add(12007, new _unit_of_base_tuitu(1013, 201, "", new int[]{120, 60}, "H205", 12007, 3, "噩梦·森林之王", new int[]{201}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 10}, {"pass_tuitu_id", 15}}, 240, 2400, new Dictionary<string, int[]>{{"item", new int[]{100004, 800004}}}, new int[0]));
		// Must run after the literal rows, since its first ids (16, 10008, 12008) continue from
		// them and Add throws ArgumentException on a repeated key.
		init_base_tuitu_chapters();
		// The campaigns' dungeons fought as stages (base_campaign type 1), in the campaign scene 60110, their
		// monsters at the level of the normal chapter that opens with them.
		foreach (_unit_of_base_campaign c in base_campaign.Values)
		{
			// Integer arithmetic: a player_level_limit of 25 gives 50 / 5 + 1 = 11. That equals 2c
			// − 1 for normal chapter c = 6, whose player_level requirement 5(c − 1) is 25. The
			// level is computed for every campaign but used only for type 1.
			int level = c.player_level_limit * 2 / 5 + 1;
			// Exp and gold are 60 and 600 times that level (11 gives 660 and 6600). The battle_id
			// must not already be a key of the table, or Add throws. The drops start empty, with
			// no "item" entry.
			if (c.type == 1) _base_tuitu.Add(c.battle_id, new _unit_of_base_tuitu(1013, 0, "", new int[]{120, 60}, "H205", c.battle_id, level, c.name, new int[]{60110}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 99}}, 60 * level, 600 * level, new Dictionary<string, int[]>(), new int[0]));
		}
		// A stage also drops each item that the sources windows send the player there for: the stages
		// of items_in_scenes and the Normal and Elite soul stone sources of hero_category.
		foreach (_unit_of_items_in_scenes s in items_in_scenes.Values)
		{
			// s.id is the item and each scene id a stage; AddDrop skips ids that are not stages or
			// not items.
			foreach (int id in s.scene_ids) AddDrop(id, s.id);
		}
		foreach (_unit_of_hero_category c in hero_category.Values)
		{
			// The check on o[0] runs first, so int.Parse only sees the o[1] of Normal and Elite
			// sources; a non-numeric o[1] there throws FormatException.
			foreach (string[] o in c.soul_stone_output) if (o[0] == "Normal" || o[0] == "Elite") AddDrop(int.Parse(o[1]), c.soul_stone);
		}
	}

	/// <summary>
	/// Adds an item (of the item table) to a stage's drops, after those it has.
	/// </summary>
	private static void AddDrop(int stage, int item)
	{
		_unit_of_base_tuitu row;
		int[] drops;
		// Returns without a change when the stage or the item is unknown, so sources naming stages
		// this table lacks are ignored.
		if (!_base_tuitu.TryGetValue(stage, out row) || !items.ContainsKey(item)) return;
		// Copies the current drops into a list, or starts empty when the row has no "item" entry,
		// as with the campaign stages and the first battle.
		List<int> list = new List<int>(row.rewards_in_client.TryGetValue("item", out drops) ? drops : new int[0]);
		// A duplicate is skipped: adding 23 to stage 1's {100009, 23} leaves it unchanged. A new
		// item goes to the end, after the drops already listed.
		if (!list.Contains(item)) list.Add(item);
		// Stores a new array in the row's own dictionary, so later readers of this row see the
		// added item.
		row.rewards_in_client["item"] = list.ToArray();
	}

	/// <summary>
	/// The chapters after the first ones (normal 2 to 11, elite 102 to 104, nightmare 202 and 203),
	/// laid out as those: requirements, monster level and rewards rise a chapter, a boss stage drops
	/// a large exp potion and the others a small one.
	/// </summary>
	private static void init_base_tuitu_chapters()
	{
		// Mode 0 builds the normal chapters, 1 the elite ones and 2 the nightmare ones.
		for (int mode = 0; mode < 3; mode++)
		{
			// A normal chapter has 15 stages and the others 7. first is the id of each mode's
			// first stage, and a mode's ids run on from it without gaps.
			int size = mode == 0 ? 15 : 7, first = new[]{1, 10001, 12001}[mode];
			// n starts at one chapter's size to skip chapter 1, written out above. The bound is
			// size times the chapter count: 15 × 11 = 165 for normal (chapters 2 to 11), 7 × 4 =
			// 28 for elite and 7 × 3 = 21 for nightmare.
			for (int n = size; n < size * new[]{11, 4, 3}[mode]; n++)
			{
				// c is the 1-based chapter and i the 0-based place in it: mode 0 with n = 17 gives
				// id 18, c = 2, i = 2.
				int id = first + n, c = n / size + 1, i = n % size;
				// && binds tighter than ||, so every elite and nightmare stage is a boss, and a
				// normal stage is one at i = 2, 4, ... 14, the odd places 3 to 15.
				bool boss = mode > 0 || i % 2 == 0 && i > 0;
				// Runs per stage are 3 for elite, 10 for any other boss and 99 otherwise; energy
				// is 6 for normal stages and 12 for the rest.
				Dictionary<string, int> requires = new Dictionary<string, int>{{"energy", mode == 0 ? 6 : 12}, {"times", mode == 1 ? 3 : boss ? 10 : 99}};
				// Normal stages need player level 5(c − 1) (chapter 2: 5, chapter 11: 50). Elite
				// and nightmare stages need the normal boss stage at their place, (c − 1) × 15 +
				// 2i + 3, so elite chapter 2 at i = 0 needs stage 18, the third stage of normal
				// chapter 2.
				requires.Add(mode == 0 ? "player_level" : "pass_tuitu_id", mode == 0 ? 5 * (c - 1) : (c - 1) * 15 + 2 * i + 3);
				// cls is mode × 100 + c (elite chapter 2: 102) and must be a key of chapter for
				// the name; monster level is 2c − 1 + mode. Normal boss scenes alternate 201 at i
				// = 2 and 301 at i = 4, and elite starts at 301 for i = 0. Exp and gold scale by
				// mode + 1: elite n = 7 gives (54 + 42) × 2 = 192 and 1920, and normal n = 15
				// gives 144 and 1440, the same as stage 15.
				_base_tuitu.Add(id, new _unit_of_base_tuitu(1013, mode * 100 + c, "", new int[]{120, 60}, boss ? "H205" : "H204", id, 2 * c - 1 + mode, chapter[mode * 100 + c].name + "·" + (i + 1), boss ? new int[]{i / 2 % 2 == 0 ? 301 : 201} : new int[]{102}, "", boss, requires, (54 + 6 * n) * (mode + 1), (540 + 60 * n) * (mode + 1), new Dictionary<string, int[]>{{"item", new int[]{boss ? 100004 : 100009}}}, new int[0]));
			}
		}
	}

	/// <summary>
	/// The first battle's scenes (10000, then the chief's 9999) and the first stage's first two scenes.
	/// </summary>
	private static void init_tuitu_step_0()
	{
		// Every per-monster array in a row has one entry per monster, seven here. The monster ids
		// alternate 1001 and 1002, and the value before the last triple is 0, where scenes ending
		// in a boss hold its scene-local id.
		_tuitu_step.Add(10000, new _unit_of_tuitu_step(new float[]{0, 90, 0}, new float[]{-30, 0, 7}, new float[0][], new int[0], new int[0], new float[0][], 10000, new float[][]{new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}}, new int[][]{new int[0], new int[0], new int[0], new int[0], new int[0], new int[0], new int[0]}, new int[]{1, 2, 3, 4, 5, 6, 7}, new float[]{3, 3, 3, 3, 3, 3, 3}, new int[]{1001, 1002, 1001, 1002, 1001, 1002, 1001}, new float[][]{new float[]{4, 0, 5}, new float[]{6, 0, 9}, new float[]{12, 0, 6}, new float[]{14, 0, 9}, new float[]{20, 0, 5}, new float[]{22, 0, 8}, new float[]{-4, 0, 7}}, new int[]{0, 0, 0, 0, 0, 0, 0}, new float[]{8, 8, 8, 8, 8, 8, 8}, 0, new float[]{30, 0, 7}, 10000, new float[0][], new int[0], new float[0][], new float[0][]));
		// The value 3 names the third scene-local monster, here 1003, as the boss.
		_tuitu_step.Add(9999, new _unit_of_tuitu_step(new float[]{0, 90, 0}, new float[]{-10, 0, 7}, new float[0][], new int[0], new int[0], new float[0][], 9999, new float[][]{new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1001, 1002, 1003}, new float[][]{new float[]{6, 0, 5}, new float[]{6, 0, 9}, new float[]{10, 0, 7}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 3, new float[]{20, 0, 7}, 10000, new float[0][], new int[0], new float[0][], new float[0][]));
		// Scenes 101 to 103 and the boss scenes place their monsters along z at 8, 12 and 16. The
		// triple after the boss value lies 4 further on: 16 with two monsters, 20 with three.
		_tuitu_step.Add(101, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 101, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0]}, new int[]{1, 2}, new float[]{3, 3}, new int[]{1011, 1012}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}}, new int[]{0, 0}, new float[]{8, 8}, 0, new float[]{0, 0, 16}, 12, new float[0][], new int[0], new float[0][], new float[0][]));
		// Differs from boss scene 103 only in its third monster, 1011 instead of 1013, and in a
		// boss value of 0.
		_tuitu_step.Add(102, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 102, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1011, 1012, 1011}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}, new float[]{0, 0, 16}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 0, new float[]{0, 0, 20}, 12, new float[0][], new int[0], new float[0][], new float[0][]));
	}

	/// <summary>
	/// The scenes that end in a boss (monsters_bossid names its scene-local id).
	/// </summary>
	private static void init_tuitu_step_1()
	{
		// In each boss scene the value 3 points at scene-local id 3, which is monster 1013 in all
		// of them.
		_tuitu_step.Add(103, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 103, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1011, 1012, 1013}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}, new float[]{0, 0, 16}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 3, new float[]{0, 0, 20}, 12, new float[0][], new int[0], new float[0][], new float[0][]));
		// Matches 103 in every monster and position; only the value after the last triple differs,
		// 13 against 12.
		_tuitu_step.Add(201, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 201, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1011, 1012, 1013}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}, new float[]{0, 0, 16}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 3, new float[]{0, 0, 20}, 13, new float[0][], new int[0], new float[0][], new float[0][]));
		// Swaps the first two monster ids of 201 and carries 14 after the last triple; scene 60110
		// below repeats this row under its own key.
		_tuitu_step.Add(301, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 301, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1012, 1011, 1013}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}, new float[]{0, 0, 16}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 3, new float[]{0, 0, 20}, 14, new float[0][], new int[0], new float[0][], new float[0][]));
		// The campaign scene: as the boss scene 301.
		_tuitu_step.Add(60110, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 60110, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1012, 1011, 1013}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}, new float[]{0, 0, 16}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 3, new float[]{0, 0, 20}, 14, new float[0][], new int[0], new float[0][], new float[0][]));
	}
}
