/*
 * Builds GameConfig's static lookup tables, one private static init method per table. Each method
 * first reports the table name and row count through the GameConfigLogFun hook when one is set. It
 * then assigns a fresh, presized Dictionary to its backing field and adds the rows. The times
 * tables map the counts 1..N plus a closing -1 key to a times_unit whose third argument repeats
 * the key. The title table maps ids 1..9 to rows of per-stat BuffVO bonuses and display text, and
 * the tuitu_step table is created here but filled by two helper methods.
 */
using System.Collections.Generic;


public partial class GameConfig
{
	/// <summary>
	/// Its row values match init_times_shop_zhongli row for row, so a change to one shop's prices
	/// does not carry over to the other.
	/// </summary>
	private static void init_times_shop_yewai()
	{
		// The row count in the log text is a fixed literal that matches the eleven Add calls
		// below, counting the -1 row. Adding or removing a row means editing this string by hand.
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : times_shop_yewai\tmount : 11");
		// The capacity in every table here is the row count times 1.2, rounded down: 11 * 1.2 =
		// 13.2 gives 13. Because the capacity is at least the row count, none of the Add calls has
		// to grow the table.
		_times_shop_yewai = new Dictionary<object, times_unit>(13);
		// Keys are ints boxed into object. A lookup only matches when it also passes a boxed
		// Int32, because a boxed long or short 1 does not equal a boxed int 1. The second argument
		// doubles from 50 to 400 over the first four rows and then rises by a steady 200 per row.
		_times_shop_yewai.Add(1, new times_unit(1,50,1));
		_times_shop_yewai.Add(2, new times_unit(1,100,2));
		_times_shop_yewai.Add(3, new times_unit(1,200,3));
		_times_shop_yewai.Add(4, new times_unit(1,400,4));
		_times_shop_yewai.Add(5, new times_unit(1,600,5));
		_times_shop_yewai.Add(6, new times_unit(1,800,6));
		_times_shop_yewai.Add(7, new times_unit(1,1000,7));
		_times_shop_yewai.Add(8, new times_unit(1,1200,8));
		_times_shop_yewai.Add(9, new times_unit(1,1400,9));
		_times_shop_yewai.Add(10, new times_unit(1,1600,10));
		// Every times table ends with a -1 key whose third argument is also -1. In this table that
		// row holds the largest second value, 1800, one step of 200 past row 10.
		_times_shop_yewai.Add(-1, new times_unit(1,1800,-1));
	}

	/// <summary>
	/// Unlike the other two shop tables, the second argument here stays at 50 for rows 1 to 10.
	/// Only the -1 row differs, at 100.
	/// </summary>
	private static void init_times_shop_yunzhi()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : times_shop_yunzhi\tmount : 11");
		// A fresh dictionary replaces the field on every call, so calling the method again
		// rebuilds the table instead of throwing on duplicate keys. Within one call, a repeated
		// key in the Add list would make Dictionary.Add throw ArgumentException.
		_times_shop_yunzhi = new Dictionary<object, times_unit>(13);
		_times_shop_yunzhi.Add(1, new times_unit(1,50,1));
		_times_shop_yunzhi.Add(2, new times_unit(1,50,2));
		_times_shop_yunzhi.Add(3, new times_unit(1,50,3));
		_times_shop_yunzhi.Add(4, new times_unit(1,50,4));
		_times_shop_yunzhi.Add(5, new times_unit(1,50,5));
		_times_shop_yunzhi.Add(6, new times_unit(1,50,6));
		_times_shop_yunzhi.Add(7, new times_unit(1,50,7));
		_times_shop_yunzhi.Add(8, new times_unit(1,50,8));
		_times_shop_yunzhi.Add(9, new times_unit(1,50,9));
		_times_shop_yunzhi.Add(10, new times_unit(1,50,10));
		_times_shop_yunzhi.Add(-1, new times_unit(1,100,-1));
	}

	/// <summary>
	/// Its rows are identical to init_times_shop_yewai, so changing one shop's prices does not
	/// change the other.
	/// </summary>
	private static void init_times_shop_zhongli()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : times_shop_zhongli\tmount : 11");
		// 11 rows * 1.2 = 13.2, so the capacity is 13.
		_times_shop_zhongli = new Dictionary<object, times_unit>(13);
		_times_shop_zhongli.Add(1, new times_unit(1,50,1));
		_times_shop_zhongli.Add(2, new times_unit(1,100,2));
		_times_shop_zhongli.Add(3, new times_unit(1,200,3));
		_times_shop_zhongli.Add(4, new times_unit(1,400,4));
		_times_shop_zhongli.Add(5, new times_unit(1,600,5));
		_times_shop_zhongli.Add(6, new times_unit(1,800,6));
		_times_shop_zhongli.Add(7, new times_unit(1,1000,7));
		_times_shop_zhongli.Add(8, new times_unit(1,1200,8));
		_times_shop_zhongli.Add(9, new times_unit(1,1400,9));
		_times_shop_zhongli.Add(10, new times_unit(1,1600,10));
		_times_shop_zhongli.Add(-1, new times_unit(1,1800,-1));
	}

	/// <summary>
	/// The first argument is 10 in every row of this table. The second climbs irregularly to 1000,
	/// repeats some values, and holds at 1500 from row 16 through the -1 row.
	/// </summary>
	private static void init_times_skill_point()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : times_skill_point\tmount : 31");
		// 31 rows * 1.2 = 37.2, so the capacity is 37.
		_times_skill_point = new Dictionary<object, times_unit>(37);
		_times_skill_point.Add(1, new times_unit(10,20,1));
		_times_skill_point.Add(2, new times_unit(10,50,2));
		_times_skill_point.Add(3, new times_unit(10,100,3));
		_times_skill_point.Add(4, new times_unit(10,200,4));
		_times_skill_point.Add(5, new times_unit(10,300,5));
		_times_skill_point.Add(6, new times_unit(10,400,6));
		_times_skill_point.Add(7, new times_unit(10,500,7));
		_times_skill_point.Add(8, new times_unit(10,600,8));
		_times_skill_point.Add(9, new times_unit(10,700,9));
		_times_skill_point.Add(10, new times_unit(10,800,10));
		_times_skill_point.Add(11, new times_unit(10,900,11));
		_times_skill_point.Add(12, new times_unit(10,1000,12));
		// Rows 12 and 13 share 1000, and rows 14 and 15 share 1200. Equal neighbours are allowed,
		// so the second value is non-decreasing, not strictly rising.
		_times_skill_point.Add(13, new times_unit(10,1000,13));
		_times_skill_point.Add(14, new times_unit(10,1200,14));
		_times_skill_point.Add(15, new times_unit(10,1200,15));
		// From this row on, every entry, including the -1 row, repeats 1500, so row 30 and
		// anything past it get the same value.
		_times_skill_point.Add(16, new times_unit(10,1500,16));
		_times_skill_point.Add(17, new times_unit(10,1500,17));
		_times_skill_point.Add(18, new times_unit(10,1500,18));
		_times_skill_point.Add(19, new times_unit(10,1500,19));
		_times_skill_point.Add(20, new times_unit(10,1500,20));
		_times_skill_point.Add(21, new times_unit(10,1500,21));
		_times_skill_point.Add(22, new times_unit(10,1500,22));
		_times_skill_point.Add(23, new times_unit(10,1500,23));
		_times_skill_point.Add(24, new times_unit(10,1500,24));
		_times_skill_point.Add(25, new times_unit(10,1500,25));
		_times_skill_point.Add(26, new times_unit(10,1500,26));
		_times_skill_point.Add(27, new times_unit(10,1500,27));
		_times_skill_point.Add(28, new times_unit(10,1500,28));
		_times_skill_point.Add(29, new times_unit(10,1500,29));
		_times_skill_point.Add(30, new times_unit(10,1500,30));
		_times_skill_point.Add(-1, new times_unit(10,1500,-1));
	}

	/// <summary>
	/// The table has only row 1 and the -1 row. Its second value doubles from 5 to 10.
	/// </summary>
	private static void init_times_tuitu()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : times_tuitu\tmount : 2");
		// Two rows * 1.2 = 2.4, so the capacity is 2.
		_times_tuitu = new Dictionary<object, times_unit>(2);
		_times_tuitu.Add(1, new times_unit(1,5,1));
		_times_tuitu.Add(-1, new times_unit(1,10,-1));
	}

	/// <summary>
	/// It shares every value with init_times_tuitu_nightmare. The first argument is 3 in every row,
	/// and the second rises in steps to 200, which it holds from row 9 on.
	/// </summary>
	private static void init_times_tuitu_elite()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : times_tuitu_elite\tmount : 21");
		// 21 rows * 1.2 = 25.2, so the capacity is 25.
		_times_tuitu_elite = new Dictionary<object, times_unit>(25);
		_times_tuitu_elite.Add(1, new times_unit(3,20,1));
		_times_tuitu_elite.Add(2, new times_unit(3,40,2));
		// Rows 3 and 4 both use 50, and later pairs repeat in the same way until the value settles
		// at 200.
		_times_tuitu_elite.Add(3, new times_unit(3,50,3));
		_times_tuitu_elite.Add(4, new times_unit(3,50,4));
		_times_tuitu_elite.Add(5, new times_unit(3,100,5));
		_times_tuitu_elite.Add(6, new times_unit(3,100,6));
		_times_tuitu_elite.Add(7, new times_unit(3,150,7));
		_times_tuitu_elite.Add(8, new times_unit(3,150,8));
		_times_tuitu_elite.Add(9, new times_unit(3,200,9));
		_times_tuitu_elite.Add(10, new times_unit(3,200,10));
		_times_tuitu_elite.Add(11, new times_unit(3,200,11));
		_times_tuitu_elite.Add(12, new times_unit(3,200,12));
		_times_tuitu_elite.Add(13, new times_unit(3,200,13));
		_times_tuitu_elite.Add(14, new times_unit(3,200,14));
		_times_tuitu_elite.Add(15, new times_unit(3,200,15));
		_times_tuitu_elite.Add(16, new times_unit(3,200,16));
		_times_tuitu_elite.Add(17, new times_unit(3,200,17));
		_times_tuitu_elite.Add(18, new times_unit(3,200,18));
		_times_tuitu_elite.Add(19, new times_unit(3,200,19));
		_times_tuitu_elite.Add(20, new times_unit(3,200,20));
		_times_tuitu_elite.Add(-1, new times_unit(3,200,-1));
	}

	/// <summary>
	/// These values mirror init_times_tuitu_elite, so an edit to one difficulty's table has to be
	/// copied to the other by hand if they should stay equal.
	/// </summary>
	private static void init_times_tuitu_nightmare()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : times_tuitu_nightmare\tmount : 21");
		_times_tuitu_nightmare = new Dictionary<object, times_unit>(25);
		_times_tuitu_nightmare.Add(1, new times_unit(3,20,1));
		_times_tuitu_nightmare.Add(2, new times_unit(3,40,2));
		_times_tuitu_nightmare.Add(3, new times_unit(3,50,3));
		_times_tuitu_nightmare.Add(4, new times_unit(3,50,4));
		_times_tuitu_nightmare.Add(5, new times_unit(3,100,5));
		_times_tuitu_nightmare.Add(6, new times_unit(3,100,6));
		_times_tuitu_nightmare.Add(7, new times_unit(3,150,7));
		_times_tuitu_nightmare.Add(8, new times_unit(3,150,8));
		_times_tuitu_nightmare.Add(9, new times_unit(3,200,9));
		_times_tuitu_nightmare.Add(10, new times_unit(3,200,10));
		_times_tuitu_nightmare.Add(11, new times_unit(3,200,11));
		_times_tuitu_nightmare.Add(12, new times_unit(3,200,12));
		_times_tuitu_nightmare.Add(13, new times_unit(3,200,13));
		_times_tuitu_nightmare.Add(14, new times_unit(3,200,14));
		_times_tuitu_nightmare.Add(15, new times_unit(3,200,15));
		_times_tuitu_nightmare.Add(16, new times_unit(3,200,16));
		_times_tuitu_nightmare.Add(17, new times_unit(3,200,17));
		_times_tuitu_nightmare.Add(18, new times_unit(3,200,18));
		_times_tuitu_nightmare.Add(19, new times_unit(3,200,19));
		_times_tuitu_nightmare.Add(20, new times_unit(3,200,20));
		_times_tuitu_nightmare.Add(-1, new times_unit(3,200,-1));
	}

	/// <summary>
	/// Every argument is 1 in both rows, including the second argument, so it does not grow with
	/// the count.
	/// </summary>
	private static void init_times_tuitu_sweep()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : times_tuitu_sweep\tmount : 2");
		_times_tuitu_sweep = new Dictionary<object, times_unit>(2);
		_times_tuitu_sweep.Add(1, new times_unit(1,1,1));
		_times_tuitu_sweep.Add(-1, new times_unit(1,1,-1));
	}

	/// <summary>
	/// The first argument is a constant 20. The second is 20 times the key divided by 5, rounded
	/// up. For key 37, 37 / 5 = 7.4 rounds up to 8, and 8 * 20 = 160, which matches the row below.
	/// </summary>
	private static void init_times_vigour()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : times_vigour\tmount : 81");
		// 81 rows * 1.2 = 97.2, so the capacity is 97.
		_times_vigour = new Dictionary<object, times_unit>(97);
		_times_vigour.Add(1, new times_unit(20,20,1));
		_times_vigour.Add(2, new times_unit(20,20,2));
		_times_vigour.Add(3, new times_unit(20,20,3));
		_times_vigour.Add(4, new times_unit(20,20,4));
		_times_vigour.Add(5, new times_unit(20,20,5));
		_times_vigour.Add(6, new times_unit(20,40,6));
		_times_vigour.Add(7, new times_unit(20,40,7));
		_times_vigour.Add(8, new times_unit(20,40,8));
		_times_vigour.Add(9, new times_unit(20,40,9));
		_times_vigour.Add(10, new times_unit(20,40,10));
		_times_vigour.Add(11, new times_unit(20,60,11));
		_times_vigour.Add(12, new times_unit(20,60,12));
		_times_vigour.Add(13, new times_unit(20,60,13));
		_times_vigour.Add(14, new times_unit(20,60,14));
		_times_vigour.Add(15, new times_unit(20,60,15));
		_times_vigour.Add(16, new times_unit(20,80,16));
		_times_vigour.Add(17, new times_unit(20,80,17));
		_times_vigour.Add(18, new times_unit(20,80,18));
		_times_vigour.Add(19, new times_unit(20,80,19));
		_times_vigour.Add(20, new times_unit(20,80,20));
		_times_vigour.Add(21, new times_unit(20,100,21));
		_times_vigour.Add(22, new times_unit(20,100,22));
		_times_vigour.Add(23, new times_unit(20,100,23));
		_times_vigour.Add(24, new times_unit(20,100,24));
		_times_vigour.Add(25, new times_unit(20,100,25));
		_times_vigour.Add(26, new times_unit(20,120,26));
		_times_vigour.Add(27, new times_unit(20,120,27));
		_times_vigour.Add(28, new times_unit(20,120,28));
		_times_vigour.Add(29, new times_unit(20,120,29));
		_times_vigour.Add(30, new times_unit(20,120,30));
		_times_vigour.Add(31, new times_unit(20,140,31));
		_times_vigour.Add(32, new times_unit(20,140,32));
		_times_vigour.Add(33, new times_unit(20,140,33));
		_times_vigour.Add(34, new times_unit(20,140,34));
		_times_vigour.Add(35, new times_unit(20,140,35));
		_times_vigour.Add(36, new times_unit(20,160,36));
		_times_vigour.Add(37, new times_unit(20,160,37));
		_times_vigour.Add(38, new times_unit(20,160,38));
		_times_vigour.Add(39, new times_unit(20,160,39));
		_times_vigour.Add(40, new times_unit(20,160,40));
		_times_vigour.Add(41, new times_unit(20,180,41));
		_times_vigour.Add(42, new times_unit(20,180,42));
		_times_vigour.Add(43, new times_unit(20,180,43));
		_times_vigour.Add(44, new times_unit(20,180,44));
		_times_vigour.Add(45, new times_unit(20,180,45));
		_times_vigour.Add(46, new times_unit(20,200,46));
		_times_vigour.Add(47, new times_unit(20,200,47));
		_times_vigour.Add(48, new times_unit(20,200,48));
		_times_vigour.Add(49, new times_unit(20,200,49));
		_times_vigour.Add(50, new times_unit(20,200,50));
		_times_vigour.Add(51, new times_unit(20,220,51));
		_times_vigour.Add(52, new times_unit(20,220,52));
		_times_vigour.Add(53, new times_unit(20,220,53));
		_times_vigour.Add(54, new times_unit(20,220,54));
		_times_vigour.Add(55, new times_unit(20,220,55));
		_times_vigour.Add(56, new times_unit(20,240,56));
		_times_vigour.Add(57, new times_unit(20,240,57));
		_times_vigour.Add(58, new times_unit(20,240,58));
		_times_vigour.Add(59, new times_unit(20,240,59));
		_times_vigour.Add(60, new times_unit(20,240,60));
		_times_vigour.Add(61, new times_unit(20,260,61));
		_times_vigour.Add(62, new times_unit(20,260,62));
		_times_vigour.Add(63, new times_unit(20,260,63));
		_times_vigour.Add(64, new times_unit(20,260,64));
		_times_vigour.Add(65, new times_unit(20,260,65));
		_times_vigour.Add(66, new times_unit(20,280,66));
		_times_vigour.Add(67, new times_unit(20,280,67));
		_times_vigour.Add(68, new times_unit(20,280,68));
		_times_vigour.Add(69, new times_unit(20,280,69));
		_times_vigour.Add(70, new times_unit(20,280,70));
		_times_vigour.Add(71, new times_unit(20,300,71));
		_times_vigour.Add(72, new times_unit(20,300,72));
		_times_vigour.Add(73, new times_unit(20,300,73));
		_times_vigour.Add(74, new times_unit(20,300,74));
		_times_vigour.Add(75, new times_unit(20,300,75));
		_times_vigour.Add(76, new times_unit(20,320,76));
		_times_vigour.Add(77, new times_unit(20,320,77));
		_times_vigour.Add(78, new times_unit(20,320,78));
		_times_vigour.Add(79, new times_unit(20,320,79));
		_times_vigour.Add(80, new times_unit(20,320,80));
		// The -1 row continues the pattern one step past row 80: 320 + 20 = 340.
		_times_vigour.Add(-1, new times_unit(20,340,-1));
	}

	/// <summary>
	/// Each row passes a dictionary that maps a stat key to a BuffVO, then two display strings,
	/// then a code string "F" plus the id, then the id again as an int, then a display name, and
	/// finally an int array.
	/// </summary>
	private static void init_title()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : title\tmount : 9");
		// Nine rows * 1.2 = 10.8, so the capacity is 10.
		_title = new Dictionary<object, _unit_of_title>(10);
		// Only the first BuffVO argument is non-zero in any row of this table. Rows with no ids
		// pass an empty int array rather than null.
		_title.Add(1, new _unit_of_title(new Dictionary<string,BuffVO>(){{"hp", new BuffVO(600,0,0,0,0)}},"血量:+600\n(所有英雄均增加)","已装备3件神装(紫)","F1",1,"神兵出世",new int[0]));
		_title.Add(2, new _unit_of_title(new Dictionary<string,BuffVO>(){{"hp", new BuffVO(1500,0,0,0,0)}},"血量:+1500\n(所有英雄均增加)","已装备18件神装(紫)","F2",2,"如虎添翼",new int[0]));
		_title.Add(3, new _unit_of_title(new Dictionary<string,BuffVO>(){{"hp", new BuffVO(2500,0,0,0,0)}},"血量:+2500\n(所有英雄均增加)","已装备30件神装(紫)","F3",3,"英雄纵横",new int[0]));
		_title.Add(4, new _unit_of_title(new Dictionary<string,BuffVO>(){{"att", new BuffVO(30,0,0,0,0)}},"攻击:+30\n(所有英雄均增加)","VIP等级达到4","F4",4,"谁与争锋",new int[0]));
		// Titles 5 and 6 are the only rows with a non-empty int array, each holding a single id.
		// Their display text lists a percentage line that has no matching entry in the stat
		// dictionary.
		_title.Add(5, new _unit_of_title(new Dictionary<string,BuffVO>(){{"att", new BuffVO(100,0,0,0,0)}},"攻击:+100\n攻击:+5%\n(所有英雄均增加)","VIP等级达到7","F5",5,"傲视孤雄",new int[]{3030001}));
		_title.Add(6, new _unit_of_title(new Dictionary<string,BuffVO>(){{"att", new BuffVO(100,0,0,0,0)}},"攻击:+100\n攻击:+10%\n(所有英雄均增加)","VIP等级达到10","F6",6,"唯我独尊",new int[]{3030002}));
		// Titles 7 to 9 carry two stat entries, "arm" and "md". In every one of these rows the
		// "md" value is twice the "arm" value.
		_title.Add(7, new _unit_of_title(new Dictionary<string,BuffVO>(){{"arm", new BuffVO(30,0,0,0,0)},{"md", new BuffVO(60,0,0,0,0)}},"护甲:+30\n法抗:+60\n(所有英雄均增加)","至少拥有\n6个4星级的伙伴","F7",7,"四平八稳",new int[0]));
		_title.Add(8, new _unit_of_title(new Dictionary<string,BuffVO>(){{"arm", new BuffVO(50,0,0,0,0)},{"md", new BuffVO(100,0,0,0,0)}},"护甲:+50\n法抗:+100\n(所有英雄均增加)","至少拥有\n6个5星级的伙伴","F8",8,"奋勇争先",new int[0]));
		_title.Add(9, new _unit_of_title(new Dictionary<string,BuffVO>(){{"arm", new BuffVO(100,0,0,0,0)},{"md", new BuffVO(200,0,0,0,0)}},"护甲:+100\n法抗:+200\n(所有英雄均增加)","至少拥有\n6个6星级的伙伴","F9",9,"人多势众",new int[0]));
	}

	/// <summary>
	/// The 684 in the log text is a fixed literal. Nothing in this method checks it against the
	/// rows that are actually added.
	/// </summary>
	private static void init_tuitu_step()
	{
		if (GameConfigLogFun != null)
			GameConfigLogFun("config init : tuitu_step\tmount : 684");
		// 684 * 1.2 = 820.8, so the capacity is 820. The field gets its fresh dictionary before
		// either helper is called.
		_tuitu_step = new Dictionary<object, _unit_of_tuitu_step>(820);
		// The two helpers run in a fixed order, init_tuitu_step_0 first and init_tuitu_step_1
		// second.
		init_tuitu_step_0();
		init_tuitu_step_1();
	}

}
