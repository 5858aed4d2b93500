/*
 * Two private static initializers each build a fresh dictionary keyed by boxed int and assign it
 * to a static field of the partial class. The new dictionary replaces whatever the field held
 * before, so calling a method again rebuilds its table rather than failing on duplicate keys. Each
 * method first reports a fixed entry count through GameConfigLogFun when that callback is set,
 * then inserts its rows in a fixed order. The two methods share nothing but that callback, so they
 * can run in either order. In the first table each key equals the id inside its row, so a lookup
 * by key and the row's own id agree.
 */
using System.Collections.Generic;

public partial class GameConfig{
	/// <summary>
	/// Rows go in grouped by the last constructor argument: 51 rows at 4 (ids 3000047 to 3000097),
	/// 16 at 5 (3000098 to 3000113) and 8 at 6 (3000114 to 3000121). Within each group the first
	/// argument rises from 111 to 114. The ids run without gaps, so the next free id is 3000122.
	/// The logged count below is a literal and does not follow the table by itself.
	/// </summary>
	private static void init_spirit_output(){
		// mount is a hand-kept literal used only in the log message. It matches the 75 Add calls
		// (3000047 through 3000121 inclusive is 121 − 47 + 1 = 75), and nothing checks it against
		// the dictionary's Count.
		int mount = 75;
		// The null check lets initialization run with no logger attached. The message joins a
		// fixed prefix, a tab and the count, giving "config init : spirit_output", a tab, then
		// "mount : 75".
		if(GameConfigLogFun!=null)GameConfigLogFun.Invoke("config init : spirit_output\tmount : "+mount);
		// Capacity 90 is only a starting size above the 75 rows, so the fill completes without the
		// dictionary growing. It is not a limit, and more rows would still be accepted. Keys are
		// typed object, so each int key is boxed, and a lookup succeeds only with a boxed int of
		// the same value: a long 3000047L or the string "3000047" compares unequal and misses.
		_spirit_output=new Dictionary<object, _unit_of_spirit_output>(90);
		// Every row repeats its key as the second constructor argument. Source lists are arrays of
		// two-string pairs, a source name and then a value kept as text, here "Nightmare" with
		// "12049". Any numeric use of that second string needs parsing by the reader.
		_spirit_output.Add(			3000047,
		new _unit_of_spirit_output(111,
		                           3000047,
		                           "魔王刀锋精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12049"}
			                       },
		                           4
		));
		// Rows with no listed source pass new string[0][], an empty but non-null array, so they
		// have the same shape as sourced rows, just with length zero. Dictionary.Add throws
		// ArgumentException on a repeated key. A row whose key was not changed after copying would
		// therefore stop the fill at that point, leaving the field holding only the rows added
		// before it.
		_spirit_output.Add(			3000048,
		new _unit_of_spirit_output(111,
		                           3000048,
		                           "空明禅杖精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000049,
		new _unit_of_spirit_output(111,
		                           3000049,
		                           "黑黄精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000050,
		new _unit_of_spirit_output(111,
		                           3000050,
		                           "小电锤精魄",
		                           new string[0][],
		                           4
		));
		// 3000051 is the second and last row with first argument 111 in the value-4 group to list
		// a source. Across the whole table every "Nightmare" value string is distinct, fourteen in
		// all.
		_spirit_output.Add(			3000051,
		new _unit_of_spirit_output(111,
		                           3000051,
		                           "夜叉精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12056"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000052,
		new _unit_of_spirit_output(111,
		                           3000052,
		                           "散失精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000053,
		new _unit_of_spirit_output(111,
		                           3000053,
		                           "天堂精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000054,
		new _unit_of_spirit_output(111,
		                           3000054,
		                           "碎骨锤精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000055,
		new _unit_of_spirit_output(111,
		                           3000055,
		                           "水晶剑精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000056,
		new _unit_of_spirit_output(111,
		                           3000056,
		                           "鬼手精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000057,
		new _unit_of_spirit_output(111,
		                           3000057,
		                           "隐刀精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000058,
		new _unit_of_spirit_output(111,
		                           3000058,
		                           "角鹰弓精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000059,
		new _unit_of_spirit_output(111,
		                           3000059,
		                           "掠夺之斧精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000060,
		new _unit_of_spirit_output(111,
		                           3000060,
		                           "远古遗物精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000061,
		new _unit_of_spirit_output(111,
		                           3000061,
		                           "水晶法杖精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000062,
		new _unit_of_spirit_output(111,
		                           3000062,
		                           "狂战斧精魄",
		                           new string[0][],
		                           4
		));
		// This is the first row with first argument 112, and every row from here to 3000078
		// carries 112. The block opens with five sourced rows (3000063 to 3000067), each holding a
		// single "Nightmare" pair.
		_spirit_output.Add(			3000063,
		new _unit_of_spirit_output(112,
		                           3000063,
		                           "吸血面具精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12032"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000064,
		new _unit_of_spirit_output(112,
		                           3000064,
		                           "魂戒精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12039"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000065,
		new _unit_of_spirit_output(112,
		                           3000065,
		                           "闪避护符精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12046"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000066,
		new _unit_of_spirit_output(112,
		                           3000066,
		                           "暗影符精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12053"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000067,
		new _unit_of_spirit_output(112,
		                           3000067,
		                           "极限球精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12057"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000068,
		new _unit_of_spirit_output(112,
		                           3000068,
		                           "坚韧法球精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000069,
		new _unit_of_spirit_output(112,
		                           3000069,
		                           "振奋石精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000070,
		new _unit_of_spirit_output(112,
		                           3000070,
		                           "法力之球精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000071,
		new _unit_of_spirit_output(112,
		                           3000071,
		                           "元气之球精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000072,
		new _unit_of_spirit_output(112,
		                           3000072,
		                           "生命之球精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000073,
		new _unit_of_spirit_output(112,
		                           3000073,
		                           "长笛精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000074,
		new _unit_of_spirit_output(112,
		                           3000074,
		                           "风杖精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000075,
		new _unit_of_spirit_output(112,
		                           3000075,
		                           "红杖精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000076,
		new _unit_of_spirit_output(112,
		                           3000076,
		                           "小人书精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000077,
		new _unit_of_spirit_output(112,
		                           3000077,
		                           "疯脸精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000078,
		new _unit_of_spirit_output(112,
		                           3000078,
		                           "振魂玫瑰精魄",
		                           new string[0][],
		                           4
		));
		// The 113 block of the value-4 group starts here and runs to 3000092. Its first five rows
		// each list one "Nightmare" pair, and the rest list none.
		_spirit_output.Add(			3000079,
		new _unit_of_spirit_output(113,
		                           3000079,
		                           "玄铁盾牌精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12035"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000080,
		new _unit_of_spirit_output(113,
		                           3000080,
		                           "板甲精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12042"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000081,
		new _unit_of_spirit_output(113,
		                           3000081,
		                           "勇气勋章精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12060"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000082,
		new _unit_of_spirit_output(113,
		                           3000082,
		                           "古之耐歌精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12064"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000083,
		new _unit_of_spirit_output(113,
		                           3000083,
		                           "反伤甲精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12067"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000084,
		new _unit_of_spirit_output(113,
		                           3000084,
		                           "散华精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000085,
		new _unit_of_spirit_output(113,
		                           3000085,
		                           "支配精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000086,
		new _unit_of_spirit_output(113,
		                           3000086,
		                           "点金手精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000087,
		new _unit_of_spirit_output(113,
		                           3000087,
		                           "祭品精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000088,
		new _unit_of_spirit_output(113,
		                           3000088,
		                           "梅肯精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000089,
		new _unit_of_spirit_output(113,
		                           3000089,
		                           "纷争精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000090,
		new _unit_of_spirit_output(113,
		                           3000090,
		                           "阿托斯精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000091,
		new _unit_of_spirit_output(113,
		                           3000091,
		                           "冲锋盾精魄",
		                           new string[0][],
		                           4
		));
		_spirit_output.Add(			3000092,
		new _unit_of_spirit_output(113,
		                           3000092,
		                           "魔抗头巾精魄",
		                           new string[0][],
		                           4
		));
		// The 114 block of the value-4 group holds only five rows, 3000093 to 3000097.
		_spirit_output.Add(			3000093,
		new _unit_of_spirit_output(114,
		                           3000093,
		                           "相位鞋精魄",
		                           new string[0][],
		                           4
		));
		// Rows 3000094, 3000095 and 3000096 share the same source pair, "GuildShop" and "1". They
		// are the only rows in the table with a source other than "Nightmare". Each row builds its
		// own arrays, so no two rows share an array instance.
		_spirit_output.Add(			3000094,
		new _unit_of_spirit_output(114,
		                           3000094,
		                           "力量假腿精魄",
		                           new string[][]{
				                   	new string[]{"GuildShop","1"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000095,
		new _unit_of_spirit_output(114,
		                           3000095,
		                           "敏捷假腿精魄",
		                           new string[][]{
				                   	new string[]{"GuildShop","1"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000096,
		new _unit_of_spirit_output(114,
		                           3000096,
		                           "智力假腿精魄",
		                           new string[][]{
				                   	new string[]{"GuildShop","1"}
			                       },
		                           4
		));
		_spirit_output.Add(			3000097,
		new _unit_of_spirit_output(114,
		                           3000097,
		                           "秘法鞋精魄",
		                           new string[0][],
		                           4
		));
		// Here the last argument changes from 4 to 5 and the first argument restarts at 111, so
		// the table is not sorted by the first argument alone. Code that assumes neighbouring ids
		// share a first argument would break at this boundary.
		_spirit_output.Add(			3000098,
		new _unit_of_spirit_output(111,
		                           3000098,
		                           "分身斧精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000099,
		new _unit_of_spirit_output(111,
		                           3000099,
		                           "双刀精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000100,
		new _unit_of_spirit_output(111,
		                           3000100,
		                           "暗灭精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000101,
		new _unit_of_spirit_output(111,
		                           3000101,
		                           "金箍棒精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000102,
		new _unit_of_spirit_output(111,
		                           3000102,
		                           "虚灵精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000103,
		new _unit_of_spirit_output(111,
		                           3000103,
		                           "蓝杖精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000104,
		new _unit_of_spirit_output(112,
		                           3000104,
		                           "紫苑精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000105,
		new _unit_of_spirit_output(112,
		                           3000105,
		                           "龙心精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000106,
		new _unit_of_spirit_output(112,
		                           3000106,
		                           "林肯精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000107,
		new _unit_of_spirit_output(112,
		                           3000107,
		                           "光耀精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000108,
		new _unit_of_spirit_output(112,
		                           3000108,
		                           "血晶石精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000109,
		new _unit_of_spirit_output(112,
		                           3000109,
		                           "冰眼精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000110,
		new _unit_of_spirit_output(113,
		                           3000110,
		                           "红甲精魄",
		                           new string[0][],
		                           5
		));
		_spirit_output.Add(			3000111,
		new _unit_of_spirit_output(113,
		                           3000111,
		                           "强袭精魄",
		                           new string[0][],
		                           5
		));
		// Only two rows in the value-5 group list a source: 3000112 here and 3000113 below, each
		// with one "Nightmare" pair.
		_spirit_output.Add(			3000112,
		new _unit_of_spirit_output(113,
		                           3000112,
		                           "冰甲精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12063"}
			                       },
		                           5
		));
		// The value-5 group's 114 block is this single row.
		_spirit_output.Add(			3000113,
		new _unit_of_spirit_output(114,
		                           3000113,
		                           "飞鞋精魄",
		                           new string[][]{
				                   	new string[]{"Nightmare","12070"}
			                       },
		                           5
		));
		// The value-6 group begins here: eight rows, 3000114 to 3000121, all with first argument
		// 111 and none with a source.
		_spirit_output.Add(			3000114,
		new _unit_of_spirit_output(111,
		                           3000114,
		                           "羊刀精魄",
		                           new string[0][],
		                           6
		));
		_spirit_output.Add(			3000115,
		new _unit_of_spirit_output(111,
		                           3000115,
		                           "大电锤精魄",
		                           new string[0][],
		                           6
		));
		_spirit_output.Add(			3000116,
		new _unit_of_spirit_output(111,
		                           3000116,
		                           "神剑精魄",
		                           new string[0][],
		                           6
		));
		_spirit_output.Add(			3000117,
		new _unit_of_spirit_output(111,
		                           3000117,
		                           "深渊之刃精魄",
		                           new string[0][],
		                           6
		));
		_spirit_output.Add(			3000118,
		new _unit_of_spirit_output(111,
		                           3000118,
		                           "刷新珠精魄",
		                           new string[0][],
		                           6
		));
		_spirit_output.Add(			3000119,
		new _unit_of_spirit_output(111,
		                           3000119,
		                           "撒旦精魄",
		                           new string[0][],
		                           6
		));
		_spirit_output.Add(			3000120,
		new _unit_of_spirit_output(111,
		                           3000120,
		                           "蝴蝶精魄",
		                           new string[0][],
		                           6
		));
		// After this last Add the dictionary holds 75 entries, matching the logged count and
		// staying under the starting capacity of 90.
		_spirit_output.Add(			3000121,
		new _unit_of_spirit_output(111,
		                           3000121,
		                           "大炮精魄",
		                           new string[0][],
		                           6
		));
	}

	/// <summary>
	/// The second table is built the same way: a fresh dictionary, a log line, then one Add per key
	/// from 1 to 5 in ascending order. Each row's third argument equals its key, the first argument
	/// is a flag and the second is a number. Keeping the third argument equal to the key keeps rows
	/// consistent with their lookup.
	/// </summary>
	private static void init_star_to_lv(){
		// Like the other count, mount is a literal used only for the log message. It matches the
		// five Add calls below.
		int mount = 5;
		if(GameConfigLogFun!=null)GameConfigLogFun.Invoke("config init : star_to_lv\tmount : "+mount);
		// Capacity 6 leaves room for one more row without growth. Keys run 1 to 5 with none at 0,
		// so a lookup of 0 or 6 through the indexer throws KeyNotFoundException, and TryGetValue
		// returns false. As above, keys must be boxed ints to match.
		_star_to_lv=new Dictionary<object, _unit_of_star_to_lv>(6);
		// Key 1 is the only row whose flag is false; every later row passes true.
		_star_to_lv.Add(			1,
		new _unit_of_star_to_lv(false,
		                        2,
		                        1
		));
		// The second argument does not strictly rise: keys 1 and 2 both carry 2, key 3 carries 4,
		// and keys 4 and 5 both carry 6. It therefore cannot be mapped back to a single key; a
		// reverse search for 6, for example, finds two rows.
		_star_to_lv.Add(			2,
		new _unit_of_star_to_lv(true,
		                        2,
		                        2
		));
		_star_to_lv.Add(			3,
		new _unit_of_star_to_lv(true,
		                        4,
		                        3
		));
		_star_to_lv.Add(			4,
		new _unit_of_star_to_lv(true,
		                        6,
		                        4
		));
		// This is the final row. The table stops at key 5, so any rank above 5 has no entry here.
		_star_to_lv.Add(			5,
		new _unit_of_star_to_lv(true,
		                        6,
		                        5
		));
	}
}
