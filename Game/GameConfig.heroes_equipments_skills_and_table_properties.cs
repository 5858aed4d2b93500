/*
 * Builds the static lookup tables kept in the game's configuration class. The equipment and skill
 * tables are filled by private init methods. Each of these reports its entry count through
 * GameConfigLogFun when a callback is set. The count, purchase, title and stage tables are public
 * properties. Each one builds its backing field on the first read and returns the cached
 * dictionary after that. All tables use object keys, so the keys here are boxed integers, and a
 * lookup must pass an int to match them.
 */
using System.Collections.Generic;
public partial class GameConfig
{
	/// <summary>
	/// Replaces __heroes_equipments with a new table of 48 entries keyed by the second constructor
	/// argument, so calling it again discards the previous table. Add throws ArgumentException on a
	/// repeated key, so every key listed here must stay distinct.
	/// </summary>
	private static void init__heroes_equipments()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : _heroes_equipments	mount : 48");
		// The capacity of 57 is more than the 48 entries added, so filling the table never
		// triggers a resize.
		__heroes_equipments = new Dictionary<object, _unit_of__heroes_equipments>(57);
	
		// The first argument is not unique: 997 to 999 take 1 to 3, then the remaining entries
		// count again from 1 up to 45.
		__heroes_equipments.Add(997, new _unit_of__heroes_equipments(1, 997));
		__heroes_equipments.Add(998, new _unit_of__heroes_equipments(2, 998));
		__heroes_equipments.Add(999, new _unit_of__heroes_equipments(3, 999));
		__heroes_equipments.Add(57, new _unit_of__heroes_equipments(1, 57));
		__heroes_equipments.Add(35, new _unit_of__heroes_equipments(2, 35));
		__heroes_equipments.Add(37, new _unit_of__heroes_equipments(3, 37));
		__heroes_equipments.Add(49, new _unit_of__heroes_equipments(4, 49));
		__heroes_equipments.Add(43, new _unit_of__heroes_equipments(5, 43));
		__heroes_equipments.Add(39, new _unit_of__heroes_equipments(6, 39));
		__heroes_equipments.Add(36, new _unit_of__heroes_equipments(7, 36));
		__heroes_equipments.Add(47, new _unit_of__heroes_equipments(8, 47));
		__heroes_equipments.Add(53, new _unit_of__heroes_equipments(9, 53));
		__heroes_equipments.Add(67, new _unit_of__heroes_equipments(10, 67));
		__heroes_equipments.Add(69, new _unit_of__heroes_equipments(11, 69));
		__heroes_equipments.Add(68, new _unit_of__heroes_equipments(12, 68));
		__heroes_equipments.Add(76, new _unit_of__heroes_equipments(13, 76));
		__heroes_equipments.Add(84, new _unit_of__heroes_equipments(14, 84));
		__heroes_equipments.Add(103, new _unit_of__heroes_equipments(15, 103));
		__heroes_equipments.Add(73, new _unit_of__heroes_equipments(16, 73));
		__heroes_equipments.Add(78, new _unit_of__heroes_equipments(17, 78));
		__heroes_equipments.Add(91, new _unit_of__heroes_equipments(18, 91));
		__heroes_equipments.Add(96, new _unit_of__heroes_equipments(19, 96));
		__heroes_equipments.Add(95, new _unit_of__heroes_equipments(20, 95));
		__heroes_equipments.Add(7, new _unit_of__heroes_equipments(21, 7));
		__heroes_equipments.Add(3, new _unit_of__heroes_equipments(22, 3));
		__heroes_equipments.Add(16, new _unit_of__heroes_equipments(23, 16));
		__heroes_equipments.Add(23, new _unit_of__heroes_equipments(24, 23));
		__heroes_equipments.Add(31, new _unit_of__heroes_equipments(25, 31));
		__heroes_equipments.Add(29, new _unit_of__heroes_equipments(26, 29));
		__heroes_equipments.Add(4, new _unit_of__heroes_equipments(27, 4));
		__heroes_equipments.Add(5, new _unit_of__heroes_equipments(28, 5));
		__heroes_equipments.Add(19, new _unit_of__heroes_equipments(29, 19));
		__heroes_equipments.Add(24, new _unit_of__heroes_equipments(30, 24));
		__heroes_equipments.Add(8, new _unit_of__heroes_equipments(31, 8));
		__heroes_equipments.Add(28, new _unit_of__heroes_equipments(32, 28));
		__heroes_equipments.Add(14, new _unit_of__heroes_equipments(33, 14));
		__heroes_equipments.Add(15, new _unit_of__heroes_equipments(34, 15));
		__heroes_equipments.Add(22, new _unit_of__heroes_equipments(35, 22));
		__heroes_equipments.Add(58, new _unit_of__heroes_equipments(36, 58));
		__heroes_equipments.Add(80, new _unit_of__heroes_equipments(37, 80));
		__heroes_equipments.Add(66, new _unit_of__heroes_equipments(38, 66));
		__heroes_equipments.Add(102, new _unit_of__heroes_equipments(39, 102));
		__heroes_equipments.Add(108, new _unit_of__heroes_equipments(40, 108));
		__heroes_equipments.Add(109, new _unit_of__heroes_equipments(41, 109));
		__heroes_equipments.Add(110, new _unit_of__heroes_equipments(42, 110));
		__heroes_equipments.Add(111, new _unit_of__heroes_equipments(43, 111));
		__heroes_equipments.Add(112, new _unit_of__heroes_equipments(44, 112));
		__heroes_equipments.Add(113, new _unit_of__heroes_equipments(45, 113));
		
	}
	
	/// <summary>
	/// Creates an empty __skills table sized 1126, which is more than the 939 entries the log
	/// reports, and then runs the three part loaders in order, 0 through 2.
	/// </summary>
	private static void init__skills()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : _skills	mount : 939");
		__skills = new Dictionary<object, _unit_of__skills>(1126);
		init__skills_0();
		init__skills_1();
		init__skills_2();
		init__skills_3();
		init__skills_4();
		init__skills_6();
		init__skills_5();
	}
	/// <summary>
	/// Each table property below loads on demand. The first read finds the backing field null and
	/// runs the matching init method, and later reads return the same cached dictionary. If that
	/// init leaves the field null, every read runs it again and returns null.
	/// </summary>
	public static Dictionary<object, times_unit> times_shop_yewai
	{
		get
		{
			if ((_times_shop_yewai == null)) init_times_shop_yewai();
			return _times_shop_yewai;
		}
	}
	
	public static Dictionary<object, times_unit> times_shop_yunzhi
	{
		get
		{
			if ((_times_shop_yunzhi == null)) init_times_shop_yunzhi();
			return _times_shop_yunzhi;
		}
	}
	
	public static Dictionary<object, times_unit> times_shop_zhongli
	{
		get
		{
			if ((_times_shop_zhongli == null)) init_times_shop_zhongli();
			return _times_shop_zhongli;
		}
	}
	
	public static Dictionary<object, times_unit> times_skill_point
	{
		get
		{
			if ((_times_skill_point == null)) init_times_skill_point();
			return _times_skill_point;
		}
	}
	
	/// <summary>
	/// times_tuitu and its elite, nightmare and sweep variants each have their own backing field
	/// and init method, so reading one never loads the others.
	/// </summary>
	public static Dictionary<object, times_unit> times_tuitu
	{
		get
		{
			if ((_times_tuitu == null)) init_times_tuitu();
			return _times_tuitu;
		}
	}
	
	public static Dictionary<object, times_unit> times_tuitu_elite
	{
		get
		{
			if ((_times_tuitu_elite == null)) init_times_tuitu_elite();
			return _times_tuitu_elite;
		}
	}
	
	public static Dictionary<object, times_unit> times_tuitu_nightmare
	{
		get
		{
			if ((_times_tuitu_nightmare == null)) init_times_tuitu_nightmare();
			return _times_tuitu_nightmare;
		}
	}
	
	public static Dictionary<object, times_unit> times_tuitu_sweep
	{
		get
		{
			if ((_times_tuitu_sweep == null)) init_times_tuitu_sweep();
			return _times_tuitu_sweep;
		}
	}
	
	public static Dictionary<object, times_unit> times_vigour
	{
		get
		{
			if ((_times_vigour == null)) init_times_vigour();
			return _times_vigour;
		}
	}
	
	/// <summary>
	/// title and tuitu_step follow the same null check and init pattern, but they hold
	/// _unit_of_title and _unit_of_tuitu_step values instead of times_unit.
	/// </summary>
	public static Dictionary<object, _unit_of_title> title
	{
		get
		{
			if ((_title == null)) init_title();
			return _title;
		}
	}
	
	public static Dictionary<object, _unit_of_tuitu_step> tuitu_step
	{
		get
		{
			if ((_tuitu_step == null)) init_tuitu_step();
			return _tuitu_step;
		}
	}
}
