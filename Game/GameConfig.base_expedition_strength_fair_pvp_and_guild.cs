/*
 * Builds the game's fixed lookup tables in code: each init method logs a row count, creates a
 * fresh dictionary with a preset capacity, then adds rows with literal values. Every method
 * replaces its static field outright, so calling one again discards the old table rather than
 * merging into it. All tables are keyed by boxed ints, which means lookups must pass an int; a
 * long or string key with the same digits will not match. The arena reward tables chain together,
 * with ids and score ranges continuing from one table to the next.
 */
using System.Collections.Generic;

//资源表
public partial class GameConfig{

	private static void init_base_expedition_strength()
	{
		// The count in the log message is a literal typed beside the rows, not read from the
		// dictionary, and logging is skipped entirely when no log callback has been set.
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : base_expedition_strength	mount : "+(3).ToString());
		_base_expedition_strength = new Dictionary<object, _unit_of_base_expedition_strength>(3);
		// Each key repeats the row's first constructor argument. Every array holds 60 values in
		// six blocks of ten, with step sizes 2, 4, 4, 6, 8 and 20; for example, entries 11 to 20
		// run 24, 28 … 60.
		_base_expedition_strength.Add(10, new _unit_of_base_expedition_strength(10, new int[] {2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 24, 28, 32, 36, 40, 44, 48, 52, 56, 60, 64, 68, 72, 76, 80, 84, 88, 92, 96, 100, 106, 112, 118, 124, 130, 136, 142, 148, 154, 160, 168, 176, 184, 192, 200, 208, 216, 224, 232, 240, 260, 280, 300, 320, 340, 360, 380, 400, 420, 440})); 
		// Row 41 holds exactly the same 60 values as row 10, so editing one of them leaves the
		// other unchanged unless both are edited.
		_base_expedition_strength.Add(41, new _unit_of_base_expedition_strength(41, new int[] {2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 24, 28, 32, 36, 40, 44, 48, 52, 56, 60, 64, 68, 72, 76, 80, 84, 88, 92, 96, 100, 106, 112, 118, 124, 130, 136, 142, 148, 154, 160, 168, 176, 184, 192, 200, 208, 216, 224, 232, 240, 260, 280, 300, 320, 340, 360, 380, 400, 420, 440})); 
		// The first 50 values are row 10's multiplied by 1.5 (for example 2→3 and 240→360). The
		// last ten then climb by 20 each, from 380 to 560, instead of 1.5 times row 10's 260…440.
		_base_expedition_strength.Add(61, new _unit_of_base_expedition_strength(61, new int[] {3, 6, 9, 12, 15, 18, 21, 24, 27, 30, 36, 42, 48, 54, 60, 66, 72, 78, 84, 90, 96, 102, 108, 114, 120, 126, 132, 138, 144, 150, 159, 168, 177, 186, 195, 204, 213, 222, 231, 240, 252, 264, 276, 288, 300, 312, 324, 336, 348, 360, 380, 400, 420, 440, 460, 480, 500, 520, 540, 560})); 
	}
 	
	private static void init_base_fair_begin_hero()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : base_fair_begin_hero	mount : "+(1).ToString());
		// A single row, so the capacity of 1 matches the row count. Dictionary.Add throws
		// ArgumentException if a second row reuses key 1.
		_base_fair_begin_hero = new Dictionary<object, _unit_of_base_fair_begin_hero>(1);
		// The key and the trailing constructor argument are both 1, and the int array holds three
		// ids.
		_base_fair_begin_hero.Add(1, new _unit_of_base_fair_begin_hero(new int[] {4, 76, 36}, 1)); 
	}
 	
	private static void init_base_fair_pvp()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : base_fair_pvp	mount : "+(2).ToString());
		_base_fair_pvp = new Dictionary<object, _unit_of_base_fair_pvp>(2);
		// The two rows differ only in their time strings and their fourth argument (1 and 2); the
		// other numeric arguments are identical in both.
		_base_fair_pvp.Add(1, new _unit_of_base_fair_pvp("12:00", "14:00", 5, 1, 20, 10)); 
		// Times are stored as "HH:mm" text, so whatever reads them must parse them.
		_base_fair_pvp.Add(2, new _unit_of_base_fair_pvp("18:00", "20:00", 5, 2, 20, 10)); 
	}
 	
	private static void init_base_fair_pvp_reward_1()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : base_fair_pvp_reward_1	mount : "+(9).ToString());
		// Capacity is only a starting size, so nine rows fit in room for ten without resizing.
		_base_fair_pvp_reward_1 = new Dictionary<object, _unit_of_base_fair_pvp_reward_1>(10);
		// Each row is id, display label, an inclusive {low, high} score pair, and a reward entry
		// holding one "fair_honor" item with a single weight of 1. The item and weight arrays
		// therefore have matching lengths of one.
		_base_fair_pvp_reward_1.Add(1, new _unit_of_base_fair_pvp_reward_1(1, "黄金9段（第172--180分）", new int[] {172, 180}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 850)}, new float[] {1}))); 
		_base_fair_pvp_reward_1.Add(2, new _unit_of_base_fair_pvp_reward_1(2, "黄金8段（第163--171分）", new int[] {163, 171}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 800)}, new float[] {1}))); 
		_base_fair_pvp_reward_1.Add(3, new _unit_of_base_fair_pvp_reward_1(3, "黄金7段（第154--162分）", new int[] {154, 162}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 750)}, new float[] {1}))); 
		_base_fair_pvp_reward_1.Add(4, new _unit_of_base_fair_pvp_reward_1(4, "黄金6段（第146--153分）", new int[] {146, 153}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 700)}, new float[] {1}))); 
		_base_fair_pvp_reward_1.Add(5, new _unit_of_base_fair_pvp_reward_1(5, "黄金5段（第138--145分）", new int[] {138, 145}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 650)}, new float[] {1}))); 
		_base_fair_pvp_reward_1.Add(6, new _unit_of_base_fair_pvp_reward_1(6, "黄金4段（第130--137分）", new int[] {130, 137}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 600)}, new float[] {1}))); 
		_base_fair_pvp_reward_1.Add(7, new _unit_of_base_fair_pvp_reward_1(7, "黄金3段（第122--129分）", new int[] {122, 129}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 550)}, new float[] {1}))); 
		_base_fair_pvp_reward_1.Add(8, new _unit_of_base_fair_pvp_reward_1(8, "黄金2段（第114--121分）", new int[] {114, 121}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 500)}, new float[] {1}))); 
		// Honour falls by 50 per tier, from 850 down to 450, and the scores here cover 106 to 180
		// without gaps. Score 150, for example, matches row 4 (146–153) and gives 700.
		_base_fair_pvp_reward_1.Add(9, new _unit_of_base_fair_pvp_reward_1(9, "黄金1段（第106--113分）", new int[] {106, 113}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 450)}, new float[] {1}))); 
	}
 	
	private static void init_base_fair_pvp_reward_2()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : base_fair_pvp_reward_2	mount : "+(9).ToString());
		_base_fair_pvp_reward_2 = new Dictionary<object, _unit_of_base_fair_pvp_reward_2>(10);
		// Ids carry on from 10, after the first table's 1–9. The top of this table's range (105)
		// sits just below the first table's lowest score (106), so a search across all three
		// tables finds exactly one row per score.
		_base_fair_pvp_reward_2.Add(10, new _unit_of_base_fair_pvp_reward_2(10, "白银9段（第99--105分）", new int[] {99, 105}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 400)}, new float[] {1}))); 
		_base_fair_pvp_reward_2.Add(11, new _unit_of_base_fair_pvp_reward_2(11, "白银8段（第92--98分）", new int[] {92, 98}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 370)}, new float[] {1}))); 
		_base_fair_pvp_reward_2.Add(12, new _unit_of_base_fair_pvp_reward_2(12, "白银7段（第85--91分）", new int[] {85, 91}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 340)}, new float[] {1}))); 
		_base_fair_pvp_reward_2.Add(13, new _unit_of_base_fair_pvp_reward_2(13, "白银6段（第78--84分）", new int[] {78, 84}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 310)}, new float[] {1}))); 
		_base_fair_pvp_reward_2.Add(14, new _unit_of_base_fair_pvp_reward_2(14, "白银5段（第71--77分）", new int[] {71, 77}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 280)}, new float[] {1}))); 
		_base_fair_pvp_reward_2.Add(15, new _unit_of_base_fair_pvp_reward_2(15, "白银4段（第64--70分）", new int[] {64, 70}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 250)}, new float[] {1}))); 
		_base_fair_pvp_reward_2.Add(16, new _unit_of_base_fair_pvp_reward_2(16, "白银3段（第58--63分）", new int[] {58, 63}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 220)}, new float[] {1}))); 
		_base_fair_pvp_reward_2.Add(17, new _unit_of_base_fair_pvp_reward_2(17, "白银2段（第52--57分）", new int[] {52, 57}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 190)}, new float[] {1}))); 
		// Honour steps down by 30 per row, from 400 to 160. A score of 100 falls in row 10
		// (99–105) and gives 400.
		_base_fair_pvp_reward_2.Add(18, new _unit_of_base_fair_pvp_reward_2(18, "白银1段（第46--51分）", new int[] {46, 51}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 160)}, new float[] {1}))); 
	}
 	
	private static void init_base_fair_pvp_reward_3()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : base_fair_pvp_reward_3	mount : "+(9).ToString());
		_base_fair_pvp_reward_3 = new Dictionary<object, _unit_of_base_fair_pvp_reward_3>(10);
		// Ids continue at 19. This table's ranges cover scores 1 to 45, ending where the second
		// table starts at 46. The lookup uses the int pair, not the text label.
		_base_fair_pvp_reward_3.Add(19, new _unit_of_base_fair_pvp_reward_3(19, "青铜9段（第41--45分）", new int[] {41, 45}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 130)}, new float[] {1}))); 
		_base_fair_pvp_reward_3.Add(20, new _unit_of_base_fair_pvp_reward_3(20, "青铜8段（第36--40分）", new int[] {36, 40}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 120)}, new float[] {1}))); 
		_base_fair_pvp_reward_3.Add(21, new _unit_of_base_fair_pvp_reward_3(21, "青铜7段（第31--35分）", new int[] {31, 35}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 110)}, new float[] {1}))); 
		_base_fair_pvp_reward_3.Add(22, new _unit_of_base_fair_pvp_reward_3(22, "青铜6段（第26--30分）", new int[] {26, 30}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 100)}, new float[] {1}))); 
		_base_fair_pvp_reward_3.Add(23, new _unit_of_base_fair_pvp_reward_3(23, "青铜5段（第21--25分）", new int[] {21, 25}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 90)}, new float[] {1}))); 
		_base_fair_pvp_reward_3.Add(24, new _unit_of_base_fair_pvp_reward_3(24, "青铜4段（第16--20分）", new int[] {16, 20}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 80)}, new float[] {1}))); 
		_base_fair_pvp_reward_3.Add(25, new _unit_of_base_fair_pvp_reward_3(25, "青铜3段（第11--15分）", new int[] {11, 15}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 70)}, new float[] {1}))); 
		_base_fair_pvp_reward_3.Add(26, new _unit_of_base_fair_pvp_reward_3(26, "青铜2段（第6--10分）", new int[] {6, 10}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 60)}, new float[] {1}))); 
		// Honour drops by 10 per row, from 130 to 50. Score 0 or below matches no row in any of
		// the three tables.
		_base_fair_pvp_reward_3.Add(27, new _unit_of_base_fair_pvp_reward_3(27, "青铜1段（第1--5分）", new int[] {1, 5}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 50)}, new float[] {1}))); 
	}
 	
	private static void init_base_fair_pvp_reward_legend()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : base_fair_pvp_reward_legend	mount : "+(7).ToString());
		// These rows are keyed 1–7 again, so the same ids as the first score table refer to
		// different rows here. The {low, high} pairs are leaderboard positions rather than scores.
		_base_fair_pvp_reward_legend = new Dictionary<object, _unit_of_base_fair_pvp_reward_legend>(8);
		_base_fair_pvp_reward_legend.Add(1, new _unit_of_base_fair_pvp_reward_legend(1, "第1名", new int[] {1, 1}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 2000)}, new float[] {1}))); 
		_base_fair_pvp_reward_legend.Add(2, new _unit_of_base_fair_pvp_reward_legend(2, "第2--5名", new int[] {2, 5}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 1800)}, new float[] {1}))); 
		// Position 10, for example, falls in {6, 20} and earns 1650 honour.
		_base_fair_pvp_reward_legend.Add(3, new _unit_of_base_fair_pvp_reward_legend(3, "第6-20名", new int[] {6, 20}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 1650)}, new float[] {1}))); 
		_base_fair_pvp_reward_legend.Add(4, new _unit_of_base_fair_pvp_reward_legend(4, "第21--50名", new int[] {21, 50}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 1500)}, new float[] {1}))); 
		// The pair starts at 51, so position 50 is counted only in row 4.
		_base_fair_pvp_reward_legend.Add(5, new _unit_of_base_fair_pvp_reward_legend(5, "第51--200名", new int[] {51, 200}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 1350)}, new float[] {1}))); 
		_base_fair_pvp_reward_legend.Add(6, new _unit_of_base_fair_pvp_reward_legend(6, "第201--1000名", new int[] {201, 1000}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 1200)}, new float[] {1}))); 
		// The upper bound of -1 means a plain low ≤ x ≤ high test would match no position at all.
		// Code that reads this row must treat -1 as open-ended to cover every position past 1000.
		_base_fair_pvp_reward_legend.Add(7, new _unit_of_base_fair_pvp_reward_legend(7, "第1001名以后", new int[] {1001, -1}, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("fair_honor", 0, 1000)}, new float[] {1}))); 
	}
 	
	private static void init_base_guild()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : base_guild	mount : "+(1).ToString());
		_base_guild = new Dictionary<object, _unit_of_base_guild>(1);
		// One guild settings row under key 1, holding six integer arguments whose order is set by
		// the constructor.
		_base_guild.Add(1, new _unit_of_base_guild(100, 0, 500000, 1, 50, 2)); 
	}
}
