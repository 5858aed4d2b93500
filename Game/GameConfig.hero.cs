/*
 * Builds GameConfig's hero progression lookup tables as static dictionaries keyed by boxed ints,
 * with one private init method per table. Each method first reports the table name and row count
 * through GameConfigLogFun when that callback is set. It then replaces its static field with a
 * fresh dictionary sized a little above the row count and adds rows with Add. The level, star
 * strengthen point, strengthen and upgrade star tables are filled inline, while the upgrade phase
 * and heroes methods assign their dictionary and then call numbered helper methods in sequence.
 */
using System.Collections.Generic;
public partial class GameConfig{
	/// <summary>
	/// Fills _hero_level with keys 1 to 100; in every row the second constructor argument repeats
	/// the key.
	/// </summary>
	private static void init_hero_level(){
		// The message is sent before the dictionary is created, so it appears even if a later Add
		// throws; the count is a literal, not computed from the rows, and here it matches the 100
		// rows added.
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : hero_level\tmount : 100");
		// Assigning a new dictionary discards any earlier table, so calling this again rebuilds
		// the table rather than appending to it. Keys are stored as boxed Int32, so a lookup must
		// pass an int: a boxed long 5 does not equal a boxed int 5.
		_hero_level=new Dictionary<object,_unit_of_hero_level>(120);
		// Add throws ArgumentException on a repeated key, so each key may appear only once in this
		// list.
		_hero_level.Add(1,new _unit_of_hero_level(25,1));
		_hero_level.Add(2,new _unit_of_hero_level(30,2));
		_hero_level.Add(3,new _unit_of_hero_level(40,3));
		_hero_level.Add(4,new _unit_of_hero_level(60,4));
		_hero_level.Add(5,new _unit_of_hero_level(80,5));
		_hero_level.Add(6,new _unit_of_hero_level(100,6));
		_hero_level.Add(7,new _unit_of_hero_level(130,7));
		_hero_level.Add(8,new _unit_of_hero_level(150,8));
		_hero_level.Add(9,new _unit_of_hero_level(180,9));
		// Keys 9 and 10 share 180, and values also repeat at keys 12-13, 18-19, 56-57 and 61-62,
		// so the first argument never decreases but is not strictly increasing.
		_hero_level.Add(10,new _unit_of_hero_level(180,10));
		_hero_level.Add(11,new _unit_of_hero_level(210,11));
		_hero_level.Add(12,new _unit_of_hero_level(220,12));
		_hero_level.Add(13,new _unit_of_hero_level(220,13));
		_hero_level.Add(14,new _unit_of_hero_level(230,14));
		_hero_level.Add(15,new _unit_of_hero_level(240,15));
		_hero_level.Add(16,new _unit_of_hero_level(270,16));
		_hero_level.Add(17,new _unit_of_hero_level(280,17));
		_hero_level.Add(18,new _unit_of_hero_level(290,18));
		_hero_level.Add(19,new _unit_of_hero_level(290,19));
		_hero_level.Add(20,new _unit_of_hero_level(300,20));
		_hero_level.Add(21,new _unit_of_hero_level(310,21));
		_hero_level.Add(22,new _unit_of_hero_level(320,22));
		_hero_level.Add(23,new _unit_of_hero_level(330,23));
		_hero_level.Add(24,new _unit_of_hero_level(340,24));
		_hero_level.Add(25,new _unit_of_hero_level(350,25));
		_hero_level.Add(26,new _unit_of_hero_level(360,26));
		_hero_level.Add(27,new _unit_of_hero_level(370,27));
		_hero_level.Add(28,new _unit_of_hero_level(380,28));
		_hero_level.Add(29,new _unit_of_hero_level(390,29));
		_hero_level.Add(30,new _unit_of_hero_level(400,30));
		// The first argument jumps from 400 at key 30 to 530 here, then grows by 150 per row up to
		// 980 at key 34.
		_hero_level.Add(31,new _unit_of_hero_level(530,31));
		_hero_level.Add(32,new _unit_of_hero_level(680,32));
		_hero_level.Add(33,new _unit_of_hero_level(830,33));
		_hero_level.Add(34,new _unit_of_hero_level(980,34));
		_hero_level.Add(35,new _unit_of_hero_level(1100,35));
		_hero_level.Add(36,new _unit_of_hero_level(1400,36));
		_hero_level.Add(37,new _unit_of_hero_level(1700,37));
		_hero_level.Add(38,new _unit_of_hero_level(2000,38));
		_hero_level.Add(39,new _unit_of_hero_level(2300,39));
		_hero_level.Add(40,new _unit_of_hero_level(2600,40));
		_hero_level.Add(41,new _unit_of_hero_level(3000,41));
		_hero_level.Add(42,new _unit_of_hero_level(3300,42));
		_hero_level.Add(43,new _unit_of_hero_level(3700,43));
		_hero_level.Add(44,new _unit_of_hero_level(4100,44));
		_hero_level.Add(45,new _unit_of_hero_level(4500,45));
		_hero_level.Add(46,new _unit_of_hero_level(5000,46));
		_hero_level.Add(47,new _unit_of_hero_level(5400,47));
		_hero_level.Add(48,new _unit_of_hero_level(5900,48));
		_hero_level.Add(49,new _unit_of_hero_level(6400,49));
		_hero_level.Add(50,new _unit_of_hero_level(7000,50));
		_hero_level.Add(51,new _unit_of_hero_level(7500,51));
		_hero_level.Add(52,new _unit_of_hero_level(8100,52));
		_hero_level.Add(53,new _unit_of_hero_level(8700,53));
		_hero_level.Add(54,new _unit_of_hero_level(9300,54));
		_hero_level.Add(55,new _unit_of_hero_level(10000,55));
		_hero_level.Add(56,new _unit_of_hero_level(11000,56));
		_hero_level.Add(57,new _unit_of_hero_level(11000,57));
		_hero_level.Add(58,new _unit_of_hero_level(12000,58));
		_hero_level.Add(59,new _unit_of_hero_level(13000,59));
		_hero_level.Add(60,new _unit_of_hero_level(14000,60));
		_hero_level.Add(61,new _unit_of_hero_level(15000,61));
		_hero_level.Add(62,new _unit_of_hero_level(15000,62));
		_hero_level.Add(63,new _unit_of_hero_level(16000,63));
		_hero_level.Add(64,new _unit_of_hero_level(17000,64));
		_hero_level.Add(65,new _unit_of_hero_level(18000,65));
		_hero_level.Add(66,new _unit_of_hero_level(20000,66));
		_hero_level.Add(67,new _unit_of_hero_level(21000,67));
		_hero_level.Add(68,new _unit_of_hero_level(22000,68));
		_hero_level.Add(69,new _unit_of_hero_level(23000,69));
		_hero_level.Add(70,new _unit_of_hero_level(24000,70));
		_hero_level.Add(71,new _unit_of_hero_level(26000,71));
		_hero_level.Add(72,new _unit_of_hero_level(27000,72));
		_hero_level.Add(73,new _unit_of_hero_level(28000,73));
		_hero_level.Add(74,new _unit_of_hero_level(30000,74));
		_hero_level.Add(75,new _unit_of_hero_level(31000,75));
		_hero_level.Add(76,new _unit_of_hero_level(33000,76));
		_hero_level.Add(77,new _unit_of_hero_level(35000,77));
		_hero_level.Add(78,new _unit_of_hero_level(36000,78));
		_hero_level.Add(79,new _unit_of_hero_level(38000,79));
		// From key 80 to key 100 the first argument rises by a steady 2000 per row: 40000 + 20 ×
		// 2000 = 80000.
		_hero_level.Add(80,new _unit_of_hero_level(40000,80));
		_hero_level.Add(81,new _unit_of_hero_level(42000,81));
		_hero_level.Add(82,new _unit_of_hero_level(44000,82));
		_hero_level.Add(83,new _unit_of_hero_level(46000,83));
		_hero_level.Add(84,new _unit_of_hero_level(48000,84));
		_hero_level.Add(85,new _unit_of_hero_level(50000,85));
		_hero_level.Add(86,new _unit_of_hero_level(52000,86));
		_hero_level.Add(87,new _unit_of_hero_level(54000,87));
		_hero_level.Add(88,new _unit_of_hero_level(56000,88));
		_hero_level.Add(89,new _unit_of_hero_level(58000,89));
		_hero_level.Add(90,new _unit_of_hero_level(60000,90));
		_hero_level.Add(91,new _unit_of_hero_level(62000,91));
		_hero_level.Add(92,new _unit_of_hero_level(64000,92));
		_hero_level.Add(93,new _unit_of_hero_level(66000,93));
		_hero_level.Add(94,new _unit_of_hero_level(68000,94));
		_hero_level.Add(95,new _unit_of_hero_level(70000,95));
		_hero_level.Add(96,new _unit_of_hero_level(72000,96));
		_hero_level.Add(97,new _unit_of_hero_level(74000,97));
		_hero_level.Add(98,new _unit_of_hero_level(76000,98));
		_hero_level.Add(99,new _unit_of_hero_level(78000,99));
		_hero_level.Add(100,new _unit_of_hero_level(80000,100));
		}
	/// <summary>
	/// Fills six rows keyed 1 to 6 whose first argument quadruples each row, starting at 100: 100,
	/// 400, 1600 and so on up to 102400 at key 6; the second argument repeats the key.
	/// </summary>
	private static void init_hero_star_strengthen_point(){
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : hero_star_strengthen_point\tmount : 6");
		_hero_star_strengthen_point=new Dictionary<object,_unit_of_hero_star_strengthen_point>(7);
		_hero_star_strengthen_point.Add(1,new _unit_of_hero_star_strengthen_point(100,1));
		_hero_star_strengthen_point.Add(2,new _unit_of_hero_star_strengthen_point(400,2));
		_hero_star_strengthen_point.Add(3,new _unit_of_hero_star_strengthen_point(1600,3));
		_hero_star_strengthen_point.Add(4,new _unit_of_hero_star_strengthen_point(6400,4));
		_hero_star_strengthen_point.Add(5,new _unit_of_hero_star_strengthen_point(25600,5));
		_hero_star_strengthen_point.Add(6,new _unit_of_hero_star_strengthen_point(102400,6));
		}
	/// <summary>
	/// Fills eleven rows keyed from 0 rather than 1, so key 0 is a valid lookup here, unlike in the
	/// level and star tables. The first argument is always 0, the third repeats the key, and the
	/// trailing array lengthens from {1} to {1,2,3,4} as the key rises.
	/// </summary>
	private static void init_hero_strengthen(){
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : hero_strengthen\tmount : 11");
		_hero_strengthen=new Dictionary<object,_unit_of_hero_strengthen>(13);
		// Each row is given its own array instance rather than one shared array.
		_hero_strengthen.Add(0,new _unit_of_hero_strengthen(0,1000,0,0,400,new int[]{1}));
		_hero_strengthen.Add(1,new _unit_of_hero_strengthen(0,2000,1,0,800,new int[]{1}));
		_hero_strengthen.Add(2,new _unit_of_hero_strengthen(0,3000,2,0,1600,new int[]{1,2}));
		_hero_strengthen.Add(3,new _unit_of_hero_strengthen(0,5000,3,1,3200,new int[]{1,2}));
		_hero_strengthen.Add(4,new _unit_of_hero_strengthen(0,10000,4,1,6400,new int[]{1,2}));
		_hero_strengthen.Add(5,new _unit_of_hero_strengthen(0,15000,5,2,20000,new int[]{1,2,3}));
		_hero_strengthen.Add(6,new _unit_of_hero_strengthen(0,20000,6,2,50000,new int[]{1,2,3}));
		_hero_strengthen.Add(7,new _unit_of_hero_strengthen(0,30000,7,3,90000,new int[]{1,2,3,4}));
		_hero_strengthen.Add(8,new _unit_of_hero_strengthen(0,40000,8,4,180000,new int[]{1,2,3,4}));
		// Keys 9 and 10 share the fifth argument 400000, while their second, third and fourth
		// arguments differ.
		_hero_strengthen.Add(9,new _unit_of_hero_strengthen(0,50000,9,5,400000,new int[]{1,2,3,4}));
		_hero_strengthen.Add(10,new _unit_of_hero_strengthen(0,80000,10,6,400000,new int[]{1,2,3,4}));
		}
	private static void init_hero_upgrade_phase(){
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : hero_upgrade_phase\tmount : 648");
		// Every table here sizes its dictionary at the row count times 1.2, rounded down: 648 ×
		// 1.2 = 777.6 gives 777, and likewise 100 gives 120, 6 gives 7, 11 gives 13 and 18 gives
		// 21.
		_hero_upgrade_phase=new Dictionary<object,_unit_of_hero_upgrade_phase>(777);
// Both calls come after the assignment above, so _hero_upgrade_phase already exists when they run;
// this method adds no rows itself.
init_hero_upgrade_phase_0();
init_hero_upgrade_phase_1();
		}
	/// <summary>
	/// Fills 18 rows keyed 1 to 18. The first two arguments are always 0, the third is always 1 and
	/// the last repeats the key, while the fifth rises every row, from 6 to 2208.
	/// </summary>
	private static void init_hero_upgrade_star(){
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : hero_upgrade_star\tmount : 18");
		_hero_upgrade_star=new Dictionary<object,_unit_of_hero_upgrade_star>(21);
		_hero_upgrade_star.Add(1,new _unit_of_hero_upgrade_star(0,0,1,20,6,1));
		_hero_upgrade_star.Add(2,new _unit_of_hero_upgrade_star(0,0,1,50,18,2));
		_hero_upgrade_star.Add(3,new _unit_of_hero_upgrade_star(0,0,1,100,48,3));
		_hero_upgrade_star.Add(4,new _unit_of_hero_upgrade_star(0,0,1,150,108,4));
		_hero_upgrade_star.Add(5,new _unit_of_hero_upgrade_star(0,0,1,200,198,5));
		// The fourth argument falls from 200 at key 5 back to 50 here, then climbs by 50 per row
		// to 600 at key 17.
		_hero_upgrade_star.Add(6,new _unit_of_hero_upgrade_star(0,0,1,50,318,6));
		_hero_upgrade_star.Add(7,new _unit_of_hero_upgrade_star(0,0,1,100,348,7));
		_hero_upgrade_star.Add(8,new _unit_of_hero_upgrade_star(0,0,1,150,408,8));
		_hero_upgrade_star.Add(9,new _unit_of_hero_upgrade_star(0,0,1,200,498,9));
		_hero_upgrade_star.Add(10,new _unit_of_hero_upgrade_star(0,0,1,250,618,10));
		_hero_upgrade_star.Add(11,new _unit_of_hero_upgrade_star(0,0,1,300,768,11));
		_hero_upgrade_star.Add(12,new _unit_of_hero_upgrade_star(0,0,1,350,948,12));
		// The fifth argument's step per row drops here to 60 (948 to 1008), after a step of 180
		// between keys 11 and 12.
		_hero_upgrade_star.Add(13,new _unit_of_hero_upgrade_star(0,0,1,400,1008,13));
		_hero_upgrade_star.Add(14,new _unit_of_hero_upgrade_star(0,0,1,450,1128,14));
		_hero_upgrade_star.Add(15,new _unit_of_hero_upgrade_star(0,0,1,500,1308,15));
		_hero_upgrade_star.Add(16,new _unit_of_hero_upgrade_star(0,0,1,550,1548,16));
		_hero_upgrade_star.Add(17,new _unit_of_hero_upgrade_star(0,0,1,600,1848,17));
		// The last row holds the only 0 in the fourth argument column.
		_hero_upgrade_star.Add(18,new _unit_of_hero_upgrade_star(0,0,1,0,2208,18));
		}
	/// <summary>
	/// This only creates and sizes _heroes, at 1108 for the 924 rows named in the log, and adds no
	/// rows itself. init_heroes_0, init_heroes_1 and init_heroes_2 are then called in that order,
	/// after the assignment.
	/// </summary>
	private static void init_heroes(){
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : heroes\tmount : 924");
		_heroes=new Dictionary<object,_unit_of_heroes>(1108);
init_heroes_0();
init_heroes_1();
init_heroes_2();
init_heroes_3();
init_heroes_4();
init_heroes_mobs();
		}
}
