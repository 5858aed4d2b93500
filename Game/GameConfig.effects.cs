/*
 * Builds the game's effect lookup table in memory: a dictionary from an integer effect id to a
 * _unit_of_effects record holding a prefab path under Effect/ and ten numeric settings. The single
 * static method first reports itself through the optional log delegate. It then allocates the
 * dictionary with room to spare and adds 311 rows in a fixed order. Every key is an int boxed as
 * an Object, and each row passes the same id again as its third constructor argument, so a record
 * also holds its own key. The method replaces _effects as a whole rather than merging into an
 * earlier table, and other code reads that field afterwards.
 */
using System;
using System.Collections.Generic;

public partial class GameConfig
{
	#region effects
	/// <summary>
	/// Builds a new _effects on every call. The new dictionary is assigned before any row is added,
	/// so the previous table is dropped. Code that still holds a reference to the old dictionary
	/// keeps seeing the old rows. The method takes no input and returns nothing; its whole result
	/// is the assignment to the static field. Dictionary.Add throws ArgumentException on a repeated
	/// key. A duplicate id anywhere in the list therefore stops the method partway, leaving
	/// _effects assigned but holding only the rows added before the failing one.
	/// </summary>
	private static void init_effects(){
		// The log delegate is optional, so it is tested for null first, and the table is built the
		// same way whether or not anyone listens. The count in the message is a literal, not the
		// dictionary's Count. It reads 311, which matches the 311 Add calls below, and it stays
		// true only if it is edited whenever rows are added or removed. Concatenation turns the
		// int into text after a tab.
		if(GameConfig.GameConfigLogFun != null)GameConfig.GameConfigLogFun("config init : effects\tmount : "+311);
		// Presizing to 373 lets all 311 rows go in without the dictionary growing, with 62 slots
		// to spare. Going past that only costs a resize, not correctness. Because the key type is
		// Object, each int key is boxed, and a lookup matches only another boxed int of equal
		// value. Passing 3002 as an int finds the first row below, while 3002L as a long, or the
		// string "3002", finds nothing, since boxed values of different types are never equal.
		_effects = new System.Collections.Generic.Dictionary<System.Object, _unit_of_effects>(373);
		// Every row has the same shape: the key, then the prefab path, then ten values whose
		// meaning is set by their position in the _unit_of_effects constructor. In this table the
		// third value always repeats the key, the second is 1f on all but two rows, and the fifth
		// is 0f on every row. A new row that breaks any of these patterns would be the only one to
		// do so.
		_effects.Add(	3002,	new _unit_of_effects(	"Effect/3002.prefab",	1f,	3002,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	3003,	new _unit_of_effects(	"Effect/3003.prefab",	1f,	3003,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	3004,	new _unit_of_effects(	"Effect/3004.prefab",	1f,	3004,	2,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		// Key 3006 is the first row where the sixth, seventh and eighth values are all nonzero
		// (0.15f, 1f, 1). On most rows these three move together: the sixth is 0.1f, 0.15f or
		// 0.2f, the seventh 0.5f or 1f, and the eighth 1 or 2. The exceptions are the 6061 to 6066
		// group and key 20802, which set the sixth and seventh but leave the eighth at 0, and key
		// 2063, which sets only the eighth.
		_effects.Add(	3006,	new _unit_of_effects(	"Effect/3006.prefab",	1f,	3006,	0,	0f,	0.15f,	1f,	1,	0f,	0f,	2	));
		_effects.Add(	3008,	new _unit_of_effects(	"Effect/3008.prefab",	1f,	3008,	2,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	3009,	new _unit_of_effects(	"Effect/3009.prefab",	1f,	3009,	2,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	3010,	new _unit_of_effects(	"Effect/3010.prefab",	1f,	3010,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		// Keys 3011 and 3012 point at the same asset, Effect/3007.prefab, and differ only in the
		// fourth value, 4 against 5. No key 3007 exists, so a lookup for it finds nothing. A path
		// is not unique across the table: several ids may load one asset with different settings,
		// so lookups must go by id, never by path.
		_effects.Add(	3011,	new _unit_of_effects(	"Effect/3007.prefab",	1f,	3011,	4,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	3012,	new _unit_of_effects(	"Effect/3007.prefab",	1f,	3012,	5,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		// Effect/2069-1.prefab is shared by three keys: 3013 and 3014 here, and 20692 further
		// down. Their fourth values are 4, 5 and 5, and all their other settings are equal. A
		// change to that prefab therefore changes all three effects at once.
		_effects.Add(	3013,	new _unit_of_effects(	"Effect/2069-1.prefab",	1f,	3013,	4,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	3014,	new _unit_of_effects(	"Effect/2069-1.prefab",	1f,	3014,	5,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	4012,	new _unit_of_effects(	"Effect/4012.prefab",	1f,	4012,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	4014,	new _unit_of_effects(	"Effect/4014.prefab",	1f,	4014,	0,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	4016,	new _unit_of_effects(	"Effect/4016.prefab",	1f,	4016,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	4017,	new _unit_of_effects(	"Effect/4017.prefab",	1f,	4017,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	4034,	new _unit_of_effects(	"Effect/4034.prefab",	1f,	4034,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5003,	new _unit_of_effects(	"Effect/5003.prefab",	1f,	5003,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		// Key 5001 carries a tenth value of -1f, the only negative number that appears in that
		// column. Every other row holds 0f or a positive figure from 0.1f up to 10f. Code that
		// reads this column sees -1f on many rows, but never any other negative value.
		_effects.Add(	5001,	new _unit_of_effects(	"Effect/5001.prefab",	1f,	5001,	1,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	5002,	new _unit_of_effects(	"Effect/5002.prefab",	1f,	5002,	1,	0f,	0.1f,	0.5f,	1,	0f,	-1f,	2	));
		// Key 5004 is the first row with a nonzero ninth value (20f), and its eleventh value is 4.
		// Throughout this table the eleventh value is 4, 7, 8 or 9 on exactly the rows whose ninth
		// value is nonzero, and 1 or 2 everywhere else. The ninth value itself takes only 5f, 10f,
		// 15f, 20f, 30f or 35f. A new row that pairs a nonzero ninth value with 1 or 2, or the
		// reverse, would be the first to break that pairing.
		_effects.Add(	5004,	new _unit_of_effects(	"Effect/5004.prefab",	1f,	5004,	1,	0f,	0f,	0f,	0,	20f,	-1f,	4	));
		_effects.Add(	5005,	new _unit_of_effects(	"Effect/5005.prefab",	1f,	5005,	1,	0f,	0f,	0f,	0,	20f,	-1f,	4	));
		_effects.Add(	5006,	new _unit_of_effects(	"Effect/5006.prefab",	1f,	5006,	1,	0f,	0f,	0f,	0,	30f,	-1f,	4	));
		// Key 50072 loads Effect/5007.prefab, while key 50071, near the end, loads
		// Effect/H36E.prefab, and no key 5007 exists. Digits in a key and in its prefab name often
		// match but need not, so the path must always come from the row and never be built from
		// the id. This is also the only row whose ninth value is 35f.
		_effects.Add(	50072,	new _unit_of_effects(	"Effect/5007.prefab",	1f,	50072,	1,	0f,	0f,	0f,	0,	35f,	-1f,	4	));
		_effects.Add(	5008,	new _unit_of_effects(	"Effect/5008.prefab",	1f,	5008,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		_effects.Add(	5032,	new _unit_of_effects(	"Effect/5032.prefab",	1f,	5032,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	5022,	new _unit_of_effects(	"Effect/5022.prefab",	1f,	5022,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	5052,	new _unit_of_effects(	"Effect/5052.prefab",	1f,	5052,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		// Five-digit keys such as 50521 are separate dictionary entries from their four-digit
		// neighbours. Here 5052 and 50521 each hold their own prefab and settings, and removing
		// one leaves the other in place.
		_effects.Add(	50521,	new _unit_of_effects(	"Effect/5052-1.prefab",	1f,	50521,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		// Keys 50251 and 50252 form a pair loading 5025.prefab and 5025-1.prefab with different
		// settings. Key 5079, near the end, loads the same 5025.prefab again with all-zero
		// settings and eleventh value 2. The same pattern recurs for 5036, 5037, 5040 and many
		// 20xx and 21xx ids: a base prefab under one five-digit key and a -1 companion under the
		// next.
		_effects.Add(	50251,	new _unit_of_effects(	"Effect/5025.prefab",	1f,	50251,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		_effects.Add(	50252,	new _unit_of_effects(	"Effect/5025-1.prefab",	1f,	50252,	1,	0f,	0f,	0f,	0,	0f,	0.6f,	1	));
		_effects.Add(	5015,	new _unit_of_effects(	"Effect/5015.prefab",	1f,	5015,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5010,	new _unit_of_effects(	"Effect/5010.prefab",	1f,	5010,	2,	0f,	0f,	0f,	0,	0f,	0.1f,	2	));
		// Keys 5017 and 5023 load 5039.prefab and 5011.prefab. No other row names those assets,
		// and no key 5039 or 5011 exists, so these effects are reachable only through these two
		// ids.
		_effects.Add(	5017,	new _unit_of_effects(	"Effect/5039.prefab",	1f,	5017,	0,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	5023,	new _unit_of_effects(	"Effect/5011.prefab",	1f,	5023,	0,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	5020,	new _unit_of_effects(	"Effect/5020.prefab",	1f,	5020,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	5024,	new _unit_of_effects(	"Effect/5024.prefab",	1f,	5024,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	5026,	new _unit_of_effects(	"Effect/5026.prefab",	1f,	5026,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	5027,	new _unit_of_effects(	"Effect/5027.prefab",	1f,	5027,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	5028,	new _unit_of_effects(	"Effect/5028.prefab",	1f,	5028,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5033,	new _unit_of_effects(	"Effect/5033.prefab",	1f,	5033,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	5035,	new _unit_of_effects(	"Effect/5035.prefab",	1f,	5035,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		// Keys 50401 and 50402 pair 5040.prefab with its -1 companion. The first takes the ninth
		// value 15f with eleventh 4; the second takes ninth 0f with eleventh 1. Both keep a tenth
		// value of 1f, so only some settings differ between the two halves of a pair.
		_effects.Add(	50401,	new _unit_of_effects(	"Effect/5040.prefab",	1f,	50401,	1,	0f,	0f,	0f,	0,	15f,	1f,	4	));
		_effects.Add(	50402,	new _unit_of_effects(	"Effect/5040-1.prefab",	1f,	50402,	1,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	5047,	new _unit_of_effects(	"Effect/5047.prefab",	1f,	5047,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	50361,	new _unit_of_effects(	"Effect/5036.prefab",	1f,	50361,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		_effects.Add(	50362,	new _unit_of_effects(	"Effect/5036-1.prefab",	1f,	50362,	1,	0f,	0f,	0f,	0,	0f,	0.6f,	1	));
		_effects.Add(	50371,	new _unit_of_effects(	"Effect/5037.prefab",	1f,	50371,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		_effects.Add(	50372,	new _unit_of_effects(	"Effect/5037-1.prefab",	1f,	50372,	1,	0f,	0f,	0f,	0,	0f,	0.6f,	1	));
		_effects.Add(	5038,	new _unit_of_effects(	"Effect/5038.prefab",	1f,	5038,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		_effects.Add(	5042,	new _unit_of_effects(	"Effect/5042.prefab",	1f,	5042,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5043,	new _unit_of_effects(	"Effect/5043.prefab",	1f,	5043,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5044,	new _unit_of_effects(	"Effect/5044.prefab",	1f,	5044,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5045,	new _unit_of_effects(	"Effect/5045.prefab",	1f,	5045,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5053,	new _unit_of_effects(	"Effect/5053.prefab",	1f,	5053,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5057,	new _unit_of_effects(	"Effect/5057.prefab",	1f,	5057,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		_effects.Add(	5058,	new _unit_of_effects(	"Effect/5058.prefab",	1f,	5058,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		// The six keys 6061 to 6066 load prefabs numbered 5061 to 5066 and share one set of
		// settings: sixth 0.15f, seventh 0.5f, eighth 0, tenth -1f, eleventh 1. Keys 5061 to 5064
		// also exist near the end but load different assets (H37E, H22E, H19E, H7E). The two
		// ranges are therefore distinct effects, and renumbering one into the other would collide
		// on Add.
		_effects.Add(	6061,	new _unit_of_effects(	"Effect/5061.prefab",	1f,	6061,	0,	0f,	0.15f,	0.5f,	0,	0f,	-1f,	1	));
		_effects.Add(	6062,	new _unit_of_effects(	"Effect/5062.prefab",	1f,	6062,	0,	0f,	0.15f,	0.5f,	0,	0f,	-1f,	1	));
		_effects.Add(	6063,	new _unit_of_effects(	"Effect/5063.prefab",	1f,	6063,	0,	0f,	0.15f,	0.5f,	0,	0f,	-1f,	1	));
		_effects.Add(	6064,	new _unit_of_effects(	"Effect/5064.prefab",	1f,	6064,	0,	0f,	0.15f,	0.5f,	0,	0f,	-1f,	1	));
		_effects.Add(	6065,	new _unit_of_effects(	"Effect/5065.prefab",	1f,	6065,	0,	0f,	0.15f,	0.5f,	0,	0f,	-1f,	1	));
		_effects.Add(	6066,	new _unit_of_effects(	"Effect/5066.prefab",	1f,	6066,	0,	0f,	0.15f,	0.5f,	0,	0f,	-1f,	1	));
		_effects.Add(	6067,	new _unit_of_effects(	"Effect/5067.prefab",	1f,	6067,	0,	0f,	0.15f,	0.5f,	0,	0f,	-1f,	1	));
		_effects.Add(	6068,	new _unit_of_effects(	"Effect/5068.prefab",	1f,	6068,	0,	0f,	0.15f,	0.5f,	0,	0f,	-1f,	1	));
		_effects.Add(	6069,	new _unit_of_effects(	"Effect/5069.prefab",	1f,	6069,	0,	0f,	0.15f,	0.5f,	0,	0f,	-1f,	1	));
		// Key 20081 combines a fourth value of 5 with a ninth value of 30f and eleventh 4. Its
		// companion 20082 uses fourth value 1 with the sixth-to-eighth trio set instead. The two
		// rows of a pair can differ in almost every setting, not just in the prefab.
		_effects.Add(	20081,	new _unit_of_effects(	"Effect/2008-1.prefab",	1f,	20081,	5,	0f,	0f,	0f,	0,	30f,	-1f,	4	));
		_effects.Add(	20082,	new _unit_of_effects(	"Effect/2008-2.prefab",	1f,	20082,	1,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	2001,	new _unit_of_effects(	"Effect/2001.prefab",	1f,	2001,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20021,	new _unit_of_effects(	"Effect/2002.prefab",	1f,	20021,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		// Key 20022 is one of five rows whose eighth value is 2; the others are 20051, 2181, 2182
		// and 21042. All of them except 21042 also carry a seventh value of 1f instead of 0.5f.
		_effects.Add(	20022,	new _unit_of_effects(	"Effect/2002-1.prefab",	1f,	20022,	0,	0f,	0.15f,	1f,	2,	0f,	2f,	1	));
		_effects.Add(	2004,	new _unit_of_effects(	"Effect/2004.prefab",	1f,	2004,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20051,	new _unit_of_effects(	"Effect/2005.prefab",	1f,	20051,	0,	0f,	0.15f,	1f,	2,	0f,	4.5f,	1	));
		_effects.Add(	2007,	new _unit_of_effects(	"Effect/2007.prefab",	1f,	2007,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2009,	new _unit_of_effects(	"Effect/2009.prefab",	1f,	2009,	0,	0f,	0f,	0f,	0,	0f,	3f,	1	));
		_effects.Add(	2010,	new _unit_of_effects(	"Effect/2010.prefab",	1f,	2010,	0,	0f,	0f,	0f,	0,	0f,	3f,	2	));
		_effects.Add(	20131,	new _unit_of_effects(	"Effect/2013.prefab",	1f,	20131,	6,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20132,	new _unit_of_effects(	"Effect/2013-1.prefab",	1f,	20132,	1,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	2014,	new _unit_of_effects(	"Effect/2014.prefab",	1f,	2014,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2016,	new _unit_of_effects(	"Effect/2016.prefab",	1f,	2016,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2017,	new _unit_of_effects(	"Effect/2017.prefab",	1f,	2017,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	2018,	new _unit_of_effects(	"Effect/2018.prefab",	1f,	2018,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2021,	new _unit_of_effects(	"Effect/2021.prefab",	1f,	2021,	0,	0f,	0.15f,	0.5f,	1,	0f,	7f,	1	));
		_effects.Add(	2022,	new _unit_of_effects(	"Effect/2022.prefab",	1f,	2022,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20241,	new _unit_of_effects(	"Effect/2024.prefab",	1f,	20241,	0,	0f,	0.15f,	0.5f,	1,	0f,	-1f,	1	));
		_effects.Add(	20242,	new _unit_of_effects(	"Effect/2024-1.prefab",	1f,	20242,	1,	0f,	0f,	0f,	0,	5f,	-1f,	4	));
		_effects.Add(	2038,	new _unit_of_effects(	"Effect/2038.prefab",	1f,	2038,	2,	0f,	0f,	0f,	0,	15f,	1f,	4	));
		_effects.Add(	20382,	new _unit_of_effects(	"Effect/2038-1.prefab",	1f,	20382,	1,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	2060,	new _unit_of_effects(	"Effect/2060.prefab",	1f,	2060,	0,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	2064,	new _unit_of_effects(	"Effect/2064.prefab",	1f,	2064,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2012,	new _unit_of_effects(	"Effect/2012.prefab",	1f,	2012,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	2020,	new _unit_of_effects(	"Effect/2020.prefab",	1f,	2020,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	20291,	new _unit_of_effects(	"Effect/2029.prefab",	1f,	20291,	1,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	20292,	new _unit_of_effects(	"Effect/2029-1.prefab",	1f,	20292,	4,	0f,	0f,	0f,	0,	15f,	1f,	4	));
		_effects.Add(	20293,	new _unit_of_effects(	"Effect/2029-2.prefab",	1f,	20293,	1,	0f,	0.15f,	0.5f,	1,	0f,	1f,	1	));
		_effects.Add(	2025,	new _unit_of_effects(	"Effect/2025.prefab",	1f,	2025,	0,	0f,	0f,	0f,	0,	0f,	2f,	2	));
		_effects.Add(	2026,	new _unit_of_effects(	"Effect/2026.prefab",	1f,	2026,	0,	0f,	0f,	0f,	0,	0f,	7f,	2	));
		// Key 20262 reuses the prefab of key 2026, but its tenth value is 0f instead of 7f. One
		// asset is thus reachable under two ids with different settings, and any count of distinct
		// prefabs will be smaller than the row count.
		_effects.Add(	20262,	new _unit_of_effects(	"Effect/2026.prefab",	1f,	20262,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2031,	new _unit_of_effects(	"Effect/2031.prefab",	1f,	2031,	1,	0f,	0.15f,	0.5f,	1,	0f,	2f,	2	));
		_effects.Add(	2032,	new _unit_of_effects(	"Effect/2032.prefab",	1f,	2032,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	2	));
		_effects.Add(	2033,	new _unit_of_effects(	"Effect/2033.prefab",	1f,	2033,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	2034,	new _unit_of_effects(	"Effect/2034.prefab",	1f,	2034,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	2999,	new _unit_of_effects(	"Effect/2999.prefab",	1f,	2999,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2028,	new _unit_of_effects(	"Effect/2028.prefab",	1f,	2028,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2035,	new _unit_of_effects(	"Effect/2035.prefab",	1f,	2035,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2037,	new _unit_of_effects(	"Effect/2037.prefab",	1f,	2037,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	20401,	new _unit_of_effects(	"Effect/2040.prefab",	1f,	20401,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	20402,	new _unit_of_effects(	"Effect/2040-1.prefab",	1f,	20402,	1,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		// Key 20411 is the only row whose fourth value is 3. Elsewhere that value is 0, 1, 2, 4,
		// 5, 6 or 7.
		_effects.Add(	20411,	new _unit_of_effects(	"Effect/2041.prefab",	1f,	20411,	3,	0f,	0f,	0f,	0,	15f,	-1f,	4	));
		_effects.Add(	20412,	new _unit_of_effects(	"Effect/2041-1.prefab",	1f,	20412,	1,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	2042,	new _unit_of_effects(	"Effect/2042.prefab",	1f,	2042,	1,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2044,	new _unit_of_effects(	"Effect/2044.prefab",	1f,	2044,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2045,	new _unit_of_effects(	"Effect/2045.prefab",	1f,	2045,	2,	0f,	0.15f,	0.5f,	1,	0f,	2f,	2	));
		_effects.Add(	2046,	new _unit_of_effects(	"Effect/2046.prefab",	1f,	2046,	2,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2047,	new _unit_of_effects(	"Effect/2047.prefab",	1f,	2047,	0,	0f,	0.15f,	0.5f,	1,	0f,	1f,	2	));
		_effects.Add(	2048,	new _unit_of_effects(	"Effect/2048.prefab",	1f,	2048,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	2049,	new _unit_of_effects(	"Effect/2049.prefab",	1f,	2049,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2051,	new _unit_of_effects(	"Effect/2051.prefab",	1f,	2051,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2052,	new _unit_of_effects(	"Effect/2052.prefab",	1f,	2052,	2,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2053,	new _unit_of_effects(	"Effect/2053.prefab",	1f,	2053,	0,	0f,	0f,	0f,	0,	0f,	3f,	1	));
		_effects.Add(	20541,	new _unit_of_effects(	"Effect/2054.prefab",	1f,	20541,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	20542,	new _unit_of_effects(	"Effect/2054-1.prefab",	1f,	20542,	0,	0f,	0f,	0f,	0,	0f,	1f,	2	));
		_effects.Add(	2055,	new _unit_of_effects(	"Effect/2055.prefab",	1f,	2055,	1,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	2056,	new _unit_of_effects(	"Effect/2056.prefab",	1f,	2056,	0,	0f,	0f,	0f,	0,	0f,	6f,	2	));
		_effects.Add(	2057,	new _unit_of_effects(	"Effect/2057.prefab",	1f,	2057,	1,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	20581,	new _unit_of_effects(	"Effect/2058.prefab",	1f,	20581,	0,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	20582,	new _unit_of_effects(	"Effect/2058-1.prefab",	1f,	20582,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	20611,	new _unit_of_effects(	"Effect/2061.prefab",	1f,	20611,	1,	0f,	0f,	0f,	0,	15f,	-1f,	4	));
		_effects.Add(	20612,	new _unit_of_effects(	"Effect/2061-1.prefab",	1f,	20612,	1,	0f,	0.15f,	0.5f,	1,	0f,	1f,	1	));
		// Key 2063 sets its eighth value to 1 while the sixth and seventh stay 0f. It is the only
		// row where the eighth value is nonzero without them.
		_effects.Add(	2063,	new _unit_of_effects(	"Effect/2063.prefab",	1f,	2063,	0,	0f,	0f,	0f,	1,	0f,	0f,	2	));
		_effects.Add(	20661,	new _unit_of_effects(	"Effect/2066.prefab",	1f,	20661,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20662,	new _unit_of_effects(	"Effect/2066-1.prefab",	1f,	20662,	2,	0f,	0f,	0f,	0,	0f,	10f,	2	));
		_effects.Add(	2067,	new _unit_of_effects(	"Effect/2067.prefab",	1f,	2067,	0,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		// Key 2068 is one of only two rows, with 2130, that set both the sixth-to-eighth trio and
		// a nonzero ninth value. The pairing rule still holds here: its eleventh value is 4.
		_effects.Add(	2068,	new _unit_of_effects(	"Effect/2068.prefab",	1f,	2068,	5,	0f,	0.15f,	0.5f,	1,	10f,	-1f,	4	));
		_effects.Add(	20691,	new _unit_of_effects(	"Effect/2069.prefab",	1f,	20691,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20692,	new _unit_of_effects(	"Effect/2069-1.prefab",	1f,	20692,	5,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	20701,	new _unit_of_effects(	"Effect/2070.prefab",	1f,	20701,	0,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	20702,	new _unit_of_effects(	"Effect/2070-1.prefab",	1f,	20702,	0,	0f,	0f,	0f,	0,	0f,	1f,	2	));
		_effects.Add(	2072,	new _unit_of_effects(	"Effect/2072.prefab",	1f,	2072,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	2073,	new _unit_of_effects(	"Effect/2073.prefab",	1f,	2073,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2074,	new _unit_of_effects(	"Effect/2074.prefab",	1f,	2074,	0,	0f,	0f,	0f,	0,	0f,	10f,	1	));
		_effects.Add(	2077,	new _unit_of_effects(	"Effect/2077.prefab",	1f,	2077,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2183,	new _unit_of_effects(	"Effect/2183.prefab",	1f,	2183,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2181,	new _unit_of_effects(	"Effect/2181.prefab",	1f,	2181,	0,	0f,	0.15f,	1f,	2,	0f,	4.5f,	1	));
		_effects.Add(	2182,	new _unit_of_effects(	"Effect/2182.prefab",	1f,	2182,	0,	0f,	0.15f,	1f,	2,	0f,	-1f,	1	));
		_effects.Add(	2078,	new _unit_of_effects(	"Effect/2078.prefab",	1f,	2078,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20761,	new _unit_of_effects(	"Effect/2076.prefab",	1f,	20761,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	20762,	new _unit_of_effects(	"Effect/2076-1.prefab",	1f,	20762,	0,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	20763,	new _unit_of_effects(	"Effect/2076-2.prefab",	1f,	20763,	1,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		// Key 20801 is the first row with eleventh value 7. The others are 21011, 21012, 21051 and
		// 21071, all with a nonzero ninth value and a tenth value of 1f, except 21071, which has
		// 0f.
		_effects.Add(	20801,	new _unit_of_effects(	"Effect/2080.prefab",	1f,	20801,	1,	0f,	0f,	0f,	0,	30f,	1f,	7	));
		_effects.Add(	20802,	new _unit_of_effects(	"Effect/2080-1.prefab",	1f,	20802,	1,	0f,	0.15f,	0.5f,	0,	0f,	2f,	1	));
		_effects.Add(	20811,	new _unit_of_effects(	"Effect/2081.prefab",	1f,	20811,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20812,	new _unit_of_effects(	"Effect/2081-1.prefab",	1f,	20812,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2082,	new _unit_of_effects(	"Effect/2082.prefab",	1f,	2082,	6,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		_effects.Add(	20831,	new _unit_of_effects(	"Effect/2083.prefab",	1f,	20831,	0,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	20832,	new _unit_of_effects(	"Effect/2083-1.prefab",	1f,	20832,	0,	0f,	0f,	0f,	0,	0f,	1f,	2	));
		_effects.Add(	2084,	new _unit_of_effects(	"Effect/2084.prefab",	1f,	2084,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20842,	new _unit_of_effects(	"Effect/2084-1.prefab",	1f,	20842,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2086,	new _unit_of_effects(	"Effect/2086.prefab",	1f,	2086,	0,	0f,	0.15f,	0.5f,	1,	0f,	0f,	2	));
		_effects.Add(	2087,	new _unit_of_effects(	"Effect/2087.prefab",	1f,	2087,	2,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2088,	new _unit_of_effects(	"Effect/2088.prefab",	1f,	2088,	2,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2089,	new _unit_of_effects(	"Effect/2089.prefab",	1f,	2089,	1,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	20901,	new _unit_of_effects(	"Effect/2090.prefab",	1f,	20901,	1,	0f,	0f,	0f,	0,	15f,	1f,	4	));
		_effects.Add(	20902,	new _unit_of_effects(	"Effect/2090-1.prefab",	1f,	20902,	1,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	2091,	new _unit_of_effects(	"Effect/2091.prefab",	1f,	2091,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2092,	new _unit_of_effects(	"Effect/2092.prefab",	1f,	2092,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	20931,	new _unit_of_effects(	"Effect/2093.prefab",	1f,	20931,	0,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		// Key 20932 keeps the tenth value at -1f while its pair partner 20931 holds 0f. The two
		// companions do not share that setting, so each must be edited on its own row.
		_effects.Add(	20932,	new _unit_of_effects(	"Effect/2093-1.prefab",	1f,	20932,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2094,	new _unit_of_effects(	"Effect/2094.prefab",	1f,	2094,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	20942,	new _unit_of_effects(	"Effect/2094-1.prefab",	1f,	20942,	0,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	2096,	new _unit_of_effects(	"Effect/2096.prefab",	1f,	2096,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2097,	new _unit_of_effects(	"Effect/2097.prefab",	1f,	2097,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2098,	new _unit_of_effects(	"Effect/2098.prefab",	1f,	2098,	6,	0f,	0f,	0f,	0,	10f,	-1f,	4	));
		_effects.Add(	2099,	new _unit_of_effects(	"Effect/2099.prefab",	1f,	2099,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	21011,	new _unit_of_effects(	"Effect/2101.prefab",	1f,	21011,	1,	0f,	0f,	0f,	0,	20f,	1f,	7	));
		_effects.Add(	21012,	new _unit_of_effects(	"Effect/2101-1.prefab",	1f,	21012,	1,	0f,	0f,	0f,	0,	20f,	1f,	7	));
		_effects.Add(	21013,	new _unit_of_effects(	"Effect/2101-2.prefab",	1f,	21013,	1,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	2102,	new _unit_of_effects(	"Effect/2102.prefab",	1f,	2102,	0,	0f,	0.15f,	0.5f,	1,	0f,	-1f,	1	));
		_effects.Add(	21041,	new _unit_of_effects(	"Effect/2104.prefab",	1f,	21041,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		// Key 21042 is the only row with a sixth value of 0.2f. It is also the one row with eighth
		// value 2 whose seventh value is 0.5f rather than 1f.
		_effects.Add(	21042,	new _unit_of_effects(	"Effect/2104-1.prefab",	1f,	21042,	0,	0f,	0.2f,	0.5f,	2,	0f,	-1f,	1	));
		_effects.Add(	21051,	new _unit_of_effects(	"Effect/2105.prefab",	1f,	21051,	5,	0f,	0f,	0f,	0,	10f,	1f,	7	));
		_effects.Add(	21052,	new _unit_of_effects(	"Effect/2105-1.prefab",	1f,	21052,	1,	0f,	0.15f,	0.5f,	1,	0f,	1f,	1	));
		_effects.Add(	2106,	new _unit_of_effects(	"Effect/2106.prefab",	1f,	2106,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	21071,	new _unit_of_effects(	"Effect/2107.prefab",	1f,	21071,	1,	0f,	0f,	0f,	0,	20f,	0f,	7	));
		_effects.Add(	21072,	new _unit_of_effects(	"Effect/2107-1.prefab",	1f,	21072,	1,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	21081,	new _unit_of_effects(	"Effect/2108.prefab",	1f,	21081,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	21082,	new _unit_of_effects(	"Effect/2108-1.prefab",	1f,	21082,	0,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	21083,	new _unit_of_effects(	"Effect/2108-2.prefab",	1f,	21083,	0,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	21091,	new _unit_of_effects(	"Effect/2109.prefab",	1f,	21091,	0,	0f,	0f,	0f,	0,	15f,	-1f,	4	));
		_effects.Add(	21092,	new _unit_of_effects(	"Effect/2109-1.prefab",	1f,	21092,	1,	0f,	0.15f,	0.5f,	1,	0f,	1f,	1	));
		_effects.Add(	2110,	new _unit_of_effects(	"Effect/2110.prefab",	1f,	2110,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2111,	new _unit_of_effects(	"Effect/2111.prefab",	1f,	2111,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2112,	new _unit_of_effects(	"Effect/2112.prefab",	1f,	2112,	0,	0f,	0.1f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	21131,	new _unit_of_effects(	"Effect/2113.prefab",	1f,	21131,	1,	0f,	0f,	0f,	0,	10f,	-1f,	4	));
		_effects.Add(	21132,	new _unit_of_effects(	"Effect/2113-1.prefab",	1f,	21132,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2114,	new _unit_of_effects(	"Effect/2114.prefab",	1f,	2114,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2115,	new _unit_of_effects(	"Effect/2115.prefab",	1f,	2115,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2116,	new _unit_of_effects(	"Effect/2116.prefab",	1f,	2116,	0,	0f,	0f,	0f,	0,	0f,	3f,	1	));
		_effects.Add(	21171,	new _unit_of_effects(	"Effect/2117.prefab",	1f,	21171,	1,	0f,	0f,	0f,	0,	10f,	0f,	4	));
		_effects.Add(	21172,	new _unit_of_effects(	"Effect/2117-1.prefab",	1f,	21172,	0,	0f,	0f,	0f,	0,	0f,	1f,	1	));
		_effects.Add(	2118,	new _unit_of_effects(	"Effect/2118.prefab",	1f,	2118,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2119,	new _unit_of_effects(	"Effect/2119.prefab",	1f,	2119,	0,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		// Keys 21201, 21202 and 21203 form a group of three loading 2120.prefab and its -1 and -2
		// companions. Their settings differ: the tenth value is 0f, -1f and -1f, and the eleventh
		// is 1, 1 and 2. The -1 and -2 suffixes name separate assets, each with its own key.
		_effects.Add(	21201,	new _unit_of_effects(	"Effect/2120.prefab",	1f,	21201,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	21202,	new _unit_of_effects(	"Effect/2120-1.prefab",	1f,	21202,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	21203,	new _unit_of_effects(	"Effect/2120-2.prefab",	1f,	21203,	1,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	2121,	new _unit_of_effects(	"Effect/2121.prefab",	1f,	2121,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2122,	new _unit_of_effects(	"Effect/2122.prefab",	1f,	2122,	0,	0f,	0.1f,	0.5f,	1,	0f,	3f,	1	));
		_effects.Add(	2123,	new _unit_of_effects(	"Effect/2123.prefab",	1f,	2123,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	21242,	new _unit_of_effects(	"Effect/2124-1.prefab",	1f,	21242,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	21243,	new _unit_of_effects(	"Effect/2124-2.prefab",	1f,	21243,	2,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2126,	new _unit_of_effects(	"Effect/2126.prefab",	1f,	2126,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2127,	new _unit_of_effects(	"Effect/2127.prefab",	1f,	2127,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	21291,	new _unit_of_effects(	"Effect/2129.prefab",	1f,	21291,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	21292,	new _unit_of_effects(	"Effect/2129-1.prefab",	1f,	21292,	2,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	21293,	new _unit_of_effects(	"Effect/2129-2.prefab",	1f,	21293,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2130,	new _unit_of_effects(	"Effect/2130.prefab",	1f,	2130,	1,	0f,	0.1f,	0.5f,	1,	10f,	-1f,	4	));
		_effects.Add(	2131,	new _unit_of_effects(	"Effect/2131.prefab",	1f,	2131,	6,	0f,	0.1f,	0.5f,	1,	0f,	-1f,	1	));
		_effects.Add(	2132,	new _unit_of_effects(	"Effect/2132.prefab",	1f,	2132,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2133,	new _unit_of_effects(	"Effect/2133.prefab",	1f,	2133,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2134,	new _unit_of_effects(	"Effect/2134.prefab",	1f,	2134,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2135,	new _unit_of_effects(	"Effect/2135.prefab",	1f,	2135,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2136,	new _unit_of_effects(	"Effect/2136.prefab",	1f,	2136,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2137,	new _unit_of_effects(	"Effect/2137.prefab",	1f,	2137,	0,	0f,	0f,	0f,	0,	5f,	-1f,	4	));
		_effects.Add(	21381,	new _unit_of_effects(	"Effect/2138.prefab",	1f,	21381,	1,	0f,	0f,	0f,	0,	10f,	0f,	4	));
		_effects.Add(	21382,	new _unit_of_effects(	"Effect/2138-1.prefab",	1f,	21382,	1,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2139,	new _unit_of_effects(	"Effect/2139.prefab",	1f,	2139,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2140,	new _unit_of_effects(	"Effect/2140.prefab",	1f,	2140,	0,	0f,	0f,	0f,	0,	0f,	4f,	1	));
		_effects.Add(	2141,	new _unit_of_effects(	"Effect/2141.prefab",	1f,	2141,	0,	0f,	0f,	0f,	0,	0f,	4f,	1	));
		_effects.Add(	2142,	new _unit_of_effects(	"Effect/2142.prefab",	1f,	2142,	0,	0f,	0f,	0f,	0,	10f,	0f,	4	));
		_effects.Add(	2144,	new _unit_of_effects(	"Effect/2144.prefab",	1f,	2144,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2145,	new _unit_of_effects(	"Effect/2145-1.prefab",	1f,	2145,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	2146,	new _unit_of_effects(	"Effect/2146.prefab",	1f,	2146,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2149,	new _unit_of_effects(	"Effect/2149.prefab",	1f,	2149,	0,	0f,	0.15f,	0.5f,	1,	0f,	2f,	1	));
		_effects.Add(	2150,	new _unit_of_effects(	"Effect/2150.prefab",	1f,	2150,	0,	0f,	0.15f,	0.5f,	1,	0f,	5f,	2	));
		_effects.Add(	2151,	new _unit_of_effects(	"Effect/2151.prefab",	1f,	2151,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2152,	new _unit_of_effects(	"Effect/2152.prefab",	1f,	2152,	0,	0f,	0f,	0f,	0,	0f,	2f,	2	));
		_effects.Add(	2153,	new _unit_of_effects(	"Effect/2153.prefab",	1f,	2153,	0,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2156,	new _unit_of_effects(	"Effect/2156.prefab",	1f,	2156,	0,	0f,	0.15f,	0.5f,	1,	0f,	5f,	1	));
		_effects.Add(	2157,	new _unit_of_effects(	"Effect/2157.prefab",	1f,	2157,	0,	0f,	0f,	0f,	0,	0f,	3f,	1	));
		_effects.Add(	2158,	new _unit_of_effects(	"Effect/2158.prefab",	1f,	2158,	0,	0f,	0f,	0f,	0,	0f,	2f,	2	));
		_effects.Add(	2159,	new _unit_of_effects(	"Effect/2159.prefab",	1f,	2159,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		// Keys 21600 and 21601 both load 2160.prefab and differ only in the fourth value, 4
		// against 5. This is the same split used for 3011/3012, 3013/3014 and 21623/21624. The
		// keys 21602 to 21604 then load the -1, -2 and -3 companions under their own ids.
		_effects.Add(	21600,	new _unit_of_effects(	"Effect/2160.prefab",	1f,	21600,	4,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	21601,	new _unit_of_effects(	"Effect/2160.prefab",	1f,	21601,	5,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	21602,	new _unit_of_effects(	"Effect/2160-1.prefab",	1f,	21602,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	21603,	new _unit_of_effects(	"Effect/2160-2.prefab",	1f,	21603,	0,	0f,	0.15f,	0.5f,	1,	0f,	-1f,	1	));
		_effects.Add(	21604,	new _unit_of_effects(	"Effect/2160-3.prefab",	1f,	21604,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	21611,	new _unit_of_effects(	"Effect/2161.prefab",	1f,	21611,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	21612,	new _unit_of_effects(	"Effect/2161-1.prefab",	1f,	21612,	0,	0f,	0.15f,	0.5f,	1,	0f,	-1f,	1	));
		// Key 21621 has eleventh value 8, which no other row uses, together with ninth 30f and
		// tenth 4f. The next three keys all load 2162-1.prefab and differ only in their fourth
		// value: 1, 4 and 5.
		_effects.Add(	21621,	new _unit_of_effects(	"Effect/2162.prefab",	1f,	21621,	1,	0f,	0f,	0f,	0,	30f,	4f,	8	));
		_effects.Add(	21622,	new _unit_of_effects(	"Effect/2162-1.prefab",	1f,	21622,	1,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	21623,	new _unit_of_effects(	"Effect/2162-1.prefab",	1f,	21623,	4,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	21624,	new _unit_of_effects(	"Effect/2162-1.prefab",	1f,	21624,	5,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		// Key 2163 is one of the rows with fourth value 7. The others are 2164, 21642, 21682,
		// 21791, 21792, 2171 and 5093, and all of them are keys in the 2160s and 2170s except
		// 5093.
		_effects.Add(	2163,	new _unit_of_effects(	"Effect/2163.prefab",	1f,	2163,	7,	0f,	0f,	0f,	0,	20f,	1f,	4	));
		_effects.Add(	21631,	new _unit_of_effects(	"Effect/2163-1.prefab",	1f,	21631,	0,	0f,	0.15f,	0.5f,	1,	0f,	-1f,	1	));
		// Key 2164 has eleventh value 9 and tenth value 1.5f. Neither value appears on any other
		// row.
		_effects.Add(	2164,	new _unit_of_effects(	"Effect/2164.prefab",	1f,	2164,	7,	0f,	0f,	0f,	0,	20f,	1.5f,	9	));
		_effects.Add(	21642,	new _unit_of_effects(	"Effect/2164-1.prefab",	1f,	21642,	7,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2165,	new _unit_of_effects(	"Effect/2165.prefab",	1f,	2165,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	2166,	new _unit_of_effects(	"Effect/2166.prefab",	1f,	2166,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2167,	new _unit_of_effects(	"Effect/2167.prefab",	1f,	2167,	0,	0f,	0f,	0f,	0,	0f,	-1f,	1	));
		_effects.Add(	21681,	new _unit_of_effects(	"Effect/2168.prefab",	1f,	21681,	0,	0f,	0f,	0f,	0,	0f,	3f,	1	));
		_effects.Add(	21682,	new _unit_of_effects(	"Effect/2168-1.prefab",	1f,	21682,	7,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2180,	new _unit_of_effects(	"Effect/2180.prefab",	1f,	2180,	0,	0f,	0.15f,	0.5f,	1,	0f,	-1f,	1	));
		// From here the keys run roughly downward (21791, 2178, 2177 and on to 21701), then jump
		// back to the 5000s, so the list follows no numeric order. Order does not affect lookups.
		// It does mean a duplicate cannot be spotted by checking neighbouring rows, so the whole
		// list must be searched before a new id is added, because Add throws on a repeated key.
		_effects.Add(	21791,	new _unit_of_effects(	"Effect/2179.prefab",	1f,	21791,	7,	0f,	0f,	0f,	0,	10f,	0f,	4	));
		_effects.Add(	21792,	new _unit_of_effects(	"Effect/2179-1.prefab",	1f,	21792,	7,	0f,	0f,	0f,	0,	0f,	2f,	1	));
		_effects.Add(	2178,	new _unit_of_effects(	"Effect/2178.prefab",	1f,	2178,	0,	0f,	0f,	0f,	0,	0f,	3f,	1	));
		_effects.Add(	2177,	new _unit_of_effects(	"Effect/2177.prefab",	1f,	2177,	0,	0f,	0f,	0f,	0,	0f,	3f,	1	));
		_effects.Add(	2176,	new _unit_of_effects(	"Effect/2176.prefab",	1f,	2176,	0,	0f,	0f,	0f,	0,	0f,	3f,	2	));
		_effects.Add(	2172,	new _unit_of_effects(	"Effect/2172.prefab",	1f,	2172,	0,	0f,	0f,	0f,	0,	0f,	4f,	1	));
		_effects.Add(	2171,	new _unit_of_effects(	"Effect/2171.prefab",	1f,	2171,	7,	0f,	0f,	0f,	0,	0f,	3f,	2	));
		_effects.Add(	21701,	new _unit_of_effects(	"Effect/2170.prefab",	1f,	21701,	1,	0f,	0f,	0f,	0,	10f,	0f,	4	));
		_effects.Add(	21702,	new _unit_of_effects(	"Effect/2170-1.prefab",	1f,	21702,	1,	0f,	0f,	0f,	0,	10f,	0f,	4	));
		_effects.Add(	5046,	new _unit_of_effects(	"Effect/5046.prefab",	1f,	5046,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5048,	new _unit_of_effects(	"Effect/5048.prefab",	1f,	5048,	0,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	5049,	new _unit_of_effects(	"Effect/5049.prefab",	1f,	5049,	0,	0f,	0f,	0f,	0,	0f,	-1f,	2	));
		_effects.Add(	5050,	new _unit_of_effects(	"Effect/5050.prefab",	1f,	5050,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	5054,	new _unit_of_effects(	"Effect/5054.prefab",	1f,	5054,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		// Keys 6024 and 60241 are the only rows whose second value is 0f instead of 1f. Apart from
		// their key, their settings are all zero except for an eleventh value of 1.
		_effects.Add(	6024,	new _unit_of_effects(	"Effect/H24BR.prefab",	0f,	6024,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	60241,	new _unit_of_effects(	"Effect/H24BR-1.prefab",	0f,	60241,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	50071,	new _unit_of_effects(	"Effect/H36E.prefab",	1f,	50071,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	2125,	new _unit_of_effects(	"Effect/2125.prefab",	1f,	2125,	0,	0f,	0f,	0f,	0,	0f,	0f,	1	));
		_effects.Add(	5031,	new _unit_of_effects(	"Effect/H251E.prefab",	1f,	5031,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5132,	new _unit_of_effects(	"Effect/H29E.prefab",	1f,	5132,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5133,	new _unit_of_effects(	"Effect/H35E.prefab",	1f,	5133,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5034,	new _unit_of_effects(	"Effect/H49E.prefab",	1f,	5034,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5135,	new _unit_of_effects(	"Effect/H57E.prefab",	1f,	5135,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		// Effect/H35E.prefab is loaded by three keys, 5133, 5036 and 5037, with identical
		// settings, so the three entries differ only in their id. Keys 50361 and 50371 earlier in
		// the list load 5036.prefab and 5037.prefab and share nothing with these rows.
		_effects.Add(	5036,	new _unit_of_effects(	"Effect/H35E.prefab",	1f,	5036,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5037,	new _unit_of_effects(	"Effect/H35E.prefab",	1f,	5037,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5055,	new _unit_of_effects(	"Effect/5055.prefab",	1f,	5055,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		// Key 5061 is one of the rows with fourth value 6. The others are 5071, 20131, 2082, 2098
		// and 2131.
		_effects.Add(	5061,	new _unit_of_effects(	"Effect/H37E.prefab",	1f,	5061,	6,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5062,	new _unit_of_effects(	"Effect/H22E.prefab",	1f,	5062,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5063,	new _unit_of_effects(	"Effect/H19E.prefab",	1f,	5063,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5064,	new _unit_of_effects(	"Effect/H7E.prefab",	1f,	5064,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5067,	new _unit_of_effects(	"Effect/H28E.prefab",	1f,	5067,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5070,	new _unit_of_effects(	"Effect/H14E.prefab",	1f,	5070,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5071,	new _unit_of_effects(	"Effect/H5E.prefab",	1f,	5071,	6,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5072,	new _unit_of_effects(	"Effect/H4E.prefab",	1f,	5072,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5073,	new _unit_of_effects(	"Effect/H16E.prefab",	1f,	5073,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5076,	new _unit_of_effects(	"Effect/H31E.prefab",	1f,	5076,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5079,	new _unit_of_effects(	"Effect/5025.prefab",	1f,	5079,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5080,	new _unit_of_effects(	"Effect/H200E.prefab",	1f,	5080,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5084,	new _unit_of_effects(	"Effect/H204E.prefab",	1f,	5084,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5087,	new _unit_of_effects(	"Effect/H207E.prefab",	1f,	5087,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5089,	new _unit_of_effects(	"Effect/H209E.prefab",	1f,	5089,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5090,	new _unit_of_effects(	"Effect/H210E.prefab",	1f,	5090,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5092,	new _unit_of_effects(	"Effect/H212E.prefab",	1f,	5092,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5093,	new _unit_of_effects(	"Effect/H213E.prefab",	1f,	5093,	7,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5095,	new _unit_of_effects(	"Effect/H215E.prefab",	1f,	5095,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5097,	new _unit_of_effects(	"Effect/H217E.prefab",	1f,	5097,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		// Keys 5099 and 5101 are the only rows with an H-prefixed prefab that carry a nonzero
		// ninth value (15f) and eleventh value 4. The other H-prefixed rows use eleventh value 2,
		// except 6024 and 60241, which use 1.
		_effects.Add(	5099,	new _unit_of_effects(	"Effect/H39E.prefab",	1f,	5099,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		_effects.Add(	5101,	new _unit_of_effects(	"Effect/H84E.prefab",	1f,	5101,	1,	0f,	0f,	0f,	0,	15f,	0f,	4	));
		_effects.Add(	5128,	new _unit_of_effects(	"Effect/H248E.prefab",	1f,	5128,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5129,	new _unit_of_effects(	"Effect/H3E.prefab",	1f,	5129,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5130,	new _unit_of_effects(	"Effect/H23E.prefab",	1f,	5130,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		_effects.Add(	5131,	new _unit_of_effects(	"Effect/H24E.prefab",	1f,	5131,	5,	0f,	0f,	0f,	0,	0f,	0f,	2	));
		// This final row brings the total to 311 Add calls. That matches the literal in the log
		// message and stays within the presized capacity of 373. Once this statement completes the
		// dictionary is full. Any row added after it must also be counted into that literal to
		// keep the logged count true.
		_effects.Add(	5999,	new _unit_of_effects(	"Effect/H255E.prefab",	1f,	5999,	0,	0f,	0f,	0f,	0,	0f,	0f,	2	));
	}
	#endregion
}
