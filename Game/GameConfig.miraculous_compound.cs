public partial class GameConfig
{
	/// <summary>
	/// Builds the recipe table in a single pass, with no inputs and no return value, and stores it
	/// in the static field _miraculous_compound. Each key is the same number as the first
	/// constructor argument of its entry. Lookups must use a boxed int, because a boxed long or
	/// short with the same value is not equal to it. Calling the method again builds a new
	/// dictionary and replaces the field. Code still holding the earlier reference keeps the
	/// earlier table.
	/// </summary>
	static void init_miraculous_compound(){
		// Sends the log line "config init : miraculous_compound", a tab, then "mount : 78". The
		// call happens only when GameConfigLogFun is non-null, and it runs before the table is
		// built. The 78 is written as a literal, not read from the dictionary's Count. It matches
		// the rows below: ids 1 to 3 give 3, and ids 6 to 80 give 75, for 78 in all. Adding or
		// removing rows leaves this text unchanged unless it is edited by hand.
		if( GameConfigLogFun != null)GameConfigLogFun("config init : miraculous_compound" + "\t" + "mount" + " : " +"78");
		// The 93 only sets the starting capacity, so the 78 entries fit without the dictionary
		// resizing; it is not an upper limit. Each entry goes in through Add, and a repeated key
		// throws ArgumentException. The rows fall into four groups. Ids 1 to 3 have required item
		// 0 and reward 0, use grades 1, 2 and 3 with a count of 5, cost 1000, 5000 and 50000, have
		// chances of 1, 0.5 and 0.28, and use kind flag 1. Every row from id 6 on has chance 1 and
		// flag 0, and its reward equals the id plus 3000041; for example, id 6 gives 3000047 and
		// id 80 gives 3000121. Ids 4 and 5 are not present, so a lookup for them finds nothing.
		_miraculous_compound = new System.Collections.Generic.Dictionary<object, _unit_of_miraculous_compound>(93)
		{
			{(object)1,new _unit_of_miraculous_compound(1, 0, new int[][]{new int[]{1, 5}}, 1000, 0, 1f, 1)},
			{(object)2,new _unit_of_miraculous_compound(2, 0, new int[][]{new int[]{2, 5}}, 5000, 0, 0.5f, 1)},
			{(object)3,new _unit_of_miraculous_compound(3, 0, new int[][]{new int[]{3, 5}}, 50000, 0, 0.28f, 1)},
			{(object)6,new _unit_of_miraculous_compound(6, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000047, 1f, 0)},
			{(object)7,new _unit_of_miraculous_compound(7, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000048, 1f, 0)},
			{(object)8,new _unit_of_miraculous_compound(8, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000049, 1f, 0)},
			{(object)9,new _unit_of_miraculous_compound(9, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000050, 1f, 0)},
			{(object)10,new _unit_of_miraculous_compound(10, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000051, 1f, 0)},
			{(object)11,new _unit_of_miraculous_compound(11, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000052, 1f, 0)},
			{(object)12,new _unit_of_miraculous_compound(12, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000053, 1f, 0)},
			{(object)13,new _unit_of_miraculous_compound(13, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000054, 1f, 0)},
			{(object)14,new _unit_of_miraculous_compound(14, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000055, 1f, 0)},
			{(object)15,new _unit_of_miraculous_compound(15, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000056, 1f, 0)},
			{(object)16,new _unit_of_miraculous_compound(16, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000057, 1f, 0)},
			{(object)17,new _unit_of_miraculous_compound(17, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000058, 1f, 0)},
			{(object)18,new _unit_of_miraculous_compound(18, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000059, 1f, 0)},
			{(object)19,new _unit_of_miraculous_compound(19, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000060, 1f, 0)},
			{(object)20,new _unit_of_miraculous_compound(20, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000061, 1f, 0)},
			{(object)21,new _unit_of_miraculous_compound(21, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000062, 1f, 0)},
			{(object)22,new _unit_of_miraculous_compound(22, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000063, 1f, 0)},
			{(object)23,new _unit_of_miraculous_compound(23, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000064, 1f, 0)},
			{(object)24,new _unit_of_miraculous_compound(24, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000065, 1f, 0)},
			{(object)25,new _unit_of_miraculous_compound(25, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000066, 1f, 0)},
			{(object)26,new _unit_of_miraculous_compound(26, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000067, 1f, 0)},
			{(object)27,new _unit_of_miraculous_compound(27, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000068, 1f, 0)},
			{(object)28,new _unit_of_miraculous_compound(28, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000069, 1f, 0)},
			{(object)29,new _unit_of_miraculous_compound(29, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000070, 1f, 0)},
			{(object)30,new _unit_of_miraculous_compound(30, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000071, 1f, 0)},
			{(object)31,new _unit_of_miraculous_compound(31, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000072, 1f, 0)},
			{(object)32,new _unit_of_miraculous_compound(32, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000073, 1f, 0)},
			{(object)33,new _unit_of_miraculous_compound(33, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000074, 1f, 0)},
			{(object)34,new _unit_of_miraculous_compound(34, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000075, 1f, 0)},
			{(object)35,new _unit_of_miraculous_compound(35, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000076, 1f, 0)},
			{(object)36,new _unit_of_miraculous_compound(36, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000077, 1f, 0)},
			{(object)37,new _unit_of_miraculous_compound(37, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000078, 1f, 0)},
			{(object)38,new _unit_of_miraculous_compound(38, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000079, 1f, 0)},
			{(object)39,new _unit_of_miraculous_compound(39, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000080, 1f, 0)},
			{(object)40,new _unit_of_miraculous_compound(40, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000081, 1f, 0)},
			{(object)41,new _unit_of_miraculous_compound(41, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000082, 1f, 0)},
			{(object)42,new _unit_of_miraculous_compound(42, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000083, 1f, 0)},
			{(object)43,new _unit_of_miraculous_compound(43, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000084, 1f, 0)},
			{(object)44,new _unit_of_miraculous_compound(44, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000085, 1f, 0)},
			{(object)45,new _unit_of_miraculous_compound(45, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000086, 1f, 0)},
			{(object)46,new _unit_of_miraculous_compound(46, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000087, 1f, 0)},
			{(object)47,new _unit_of_miraculous_compound(47, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000088, 1f, 0)},
			{(object)48,new _unit_of_miraculous_compound(48, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000089, 1f, 0)},
			{(object)49,new _unit_of_miraculous_compound(49, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000090, 1f, 0)},
			{(object)50,new _unit_of_miraculous_compound(50, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000091, 1f, 0)},
			{(object)51,new _unit_of_miraculous_compound(51, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000092, 1f, 0)},
			{(object)52,new _unit_of_miraculous_compound(52, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000093, 1f, 0)},
			{(object)53,new _unit_of_miraculous_compound(53, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000094, 1f, 0)},
			{(object)54,new _unit_of_miraculous_compound(54, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000095, 1f, 0)},
			{(object)55,new _unit_of_miraculous_compound(55, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000096, 1f, 0)},
			{(object)56,new _unit_of_miraculous_compound(56, 4004, new int[][]{new int[]{3, 4}}, 50000, 3000097, 1f, 0)},
			{(object)57,new _unit_of_miraculous_compound(57, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000098, 1f, 0)},
			{(object)58,new _unit_of_miraculous_compound(58, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000099, 1f, 0)},
			{(object)59,new _unit_of_miraculous_compound(59, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000100, 1f, 0)},
			{(object)60,new _unit_of_miraculous_compound(60, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000101, 1f, 0)},
			{(object)61,new _unit_of_miraculous_compound(61, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000102, 1f, 0)},
			{(object)62,new _unit_of_miraculous_compound(62, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000103, 1f, 0)},
			{(object)63,new _unit_of_miraculous_compound(63, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000104, 1f, 0)},
			{(object)64,new _unit_of_miraculous_compound(64, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000105, 1f, 0)},
			{(object)65,new _unit_of_miraculous_compound(65, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000106, 1f, 0)},
			{(object)66,new _unit_of_miraculous_compound(66, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000107, 1f, 0)},
			{(object)67,new _unit_of_miraculous_compound(67, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000108, 1f, 0)},
			{(object)68,new _unit_of_miraculous_compound(68, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000109, 1f, 0)},
			{(object)69,new _unit_of_miraculous_compound(69, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000110, 1f, 0)},
			{(object)70,new _unit_of_miraculous_compound(70, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000111, 1f, 0)},
			{(object)71,new _unit_of_miraculous_compound(71, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000112, 1f, 0)},
			{(object)72,new _unit_of_miraculous_compound(72, 4005, new int[][]{new int[]{4, 4}}, 500000, 3000113, 1f, 0)},
			{(object)73,new _unit_of_miraculous_compound(73, 4006, new int[][]{new int[]{5, 4}}, 2000000, 3000114, 1f, 0)},
			{(object)74,new _unit_of_miraculous_compound(74, 4006, new int[][]{new int[]{5, 4}}, 2000000, 3000115, 1f, 0)},
			{(object)75,new _unit_of_miraculous_compound(75, 4006, new int[][]{new int[]{5, 4}}, 2000000, 3000116, 1f, 0)},
			{(object)76,new _unit_of_miraculous_compound(76, 4006, new int[][]{new int[]{5, 4}}, 2000000, 3000117, 1f, 0)},
			{(object)77,new _unit_of_miraculous_compound(77, 4006, new int[][]{new int[]{5, 4}}, 2000000, 3000118, 1f, 0)},
			{(object)78,new _unit_of_miraculous_compound(78, 4006, new int[][]{new int[]{5, 4}}, 2000000, 3000119, 1f, 0)},
			{(object)79,new _unit_of_miraculous_compound(79, 4006, new int[][]{new int[]{5, 4}}, 2000000, 3000120, 1f, 0)},
			{(object)80,new _unit_of_miraculous_compound(80, 4006, new int[][]{new int[]{5, 4}}, 2000000, 3000121, 1f, 0)},
		}
		// The field is assigned only after every entry has been added. If an Add throws, the field
		// keeps whatever value it had before. The three groups from id 6 on differ only in
		// required item, grade and cost. Ids 6 to 56 (51 rows) use item 4004, grade 3 with a count
		// of 4, and cost 50000. Ids 57 to 72 (16 rows) use item 4005, grade 4 with a count of 4,
		// and cost 500000. Ids 73 to 80 (8 rows) use item 4006, grade 5 with a count of 4, and
		// cost 2000000.
		;
	}
}
