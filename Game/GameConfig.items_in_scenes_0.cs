public partial class GameConfig
{
	/// <summary>
	/// Fills the shared static collection _items_in_scenes with one _unit_of_items_in_scenes record
	/// per key, each built from that same key and an int array literal, through straight-line Add
	/// calls with no branching. The collection must exist before this runs, because a null field
	/// would end the method at its first Add with a NullReferenceException. Keys are added in
	/// ascending order from 2 to 1254113. Keys up to 173 carry two to four item numbers, and keys
	/// from 1000001 on carry zero-length arrays. Being private and static, it is reached only from
	/// code inside GameConfig, and it should run only once per collection, since a repeat resubmits
	/// every key.
	/// </summary>
	private static void init_items_in_scenes_0() {
		// On every row the key given to Add and the first constructor argument are the same
		// number, here 2. When adding or editing a row, change both together so they stay equal. A
		// four-element array like this one is the usual size for keys below 1000001, but nothing
		// enforces it.
		_items_in_scenes.Add(2, new _unit_of_items_in_scenes(2, new int[]{56, 65, 82, 84}));
		_items_in_scenes.Add(3, new _unit_of_items_in_scenes(3, new int[]{28, 63, 112, 114}));
		_items_in_scenes.Add(4, new _unit_of_items_in_scenes(4, new int[]{41, 45, 60, 112}));
		// Keys 1 and 5 are not added by this method, so a lookup for them finds no entry at all.
		// That differs from keys such as 1000001 further down, which are present but hold an empty
		// array.
		_items_in_scenes.Add(6, new _unit_of_items_in_scenes(6, new int[]{69, 108, 110, 138}));
		_items_in_scenes.Add(7, new _unit_of_items_in_scenes(7, new int[]{35, 65, 99, 101}));
		// Keys 8 and 9 are skipped before this entry, so the keys are not a dense range and cannot
		// double as indexes into an array.
		_items_in_scenes.Add(10, new _unit_of_items_in_scenes(10, new int[]{82, 84, 86, 88}));
		// Only two item numbers here, and arrays are not padded to a fixed length. Code reading
		// them must use the array's Length rather than assume four. For key 17 the Length is 2,
		// and for key 106 later it is also 2. Keys 11 through 16 are not added.
		_items_in_scenes.Add(17, new _unit_of_items_in_scenes(17, new int[]{52, 12024}));
		// Item numbers within one array can differ widely in size; this one holds 140 and 170 next
		// to 10051 and 10072. All such literals fit easily in int.
		_items_in_scenes.Add(18, new _unit_of_items_in_scenes(18, new int[]{140, 170, 10051, 10072}));
		// Keys 19 through 27 are not added. From 28 the keys run without a gap up to 102, which is
		// seventy-five consecutive Add calls. Inserting a row in this block means checking that
		// its key is not already one of them, or the same key would reach Add twice.
		_items_in_scenes.Add(28, new _unit_of_items_in_scenes(28, new int[]{48, 67, 95, 97}));
		_items_in_scenes.Add(29, new _unit_of_items_in_scenes(29, new int[]{45, 140, 146, 155}));
		// This is the only three-element array in the method, so its Length is 3. Key 62 later
		// starts with the same three values 33, 39, 12018 and adds 52. The two arrays are
		// therefore different and must be edited separately.
		_items_in_scenes.Add(30, new _unit_of_items_in_scenes(30, new int[]{33, 39, 12018}));
		_items_in_scenes.Add(31, new _unit_of_items_in_scenes(31, new int[]{63, 86, 88, 10029}));
		_items_in_scenes.Add(32, new _unit_of_items_in_scenes(32, new int[]{71, 99, 101, 103}));
		_items_in_scenes.Add(33, new _unit_of_items_in_scenes(33, new int[]{22, 26, 41, 45}));
		// Keys 34, 35 and 36 repeat key 33's values 22, 26, 41, 45 exactly, and keys 44 and 52 do
		// too. Each row still builds its own array with new, so these are six separate arrays with
		// equal contents, not one shared instance. Changing one row's literal leaves the other
		// five untouched.
		_items_in_scenes.Add(34, new _unit_of_items_in_scenes(34, new int[]{22, 26, 41, 45}));
		_items_in_scenes.Add(35, new _unit_of_items_in_scenes(35, new int[]{22, 26, 41, 45}));
		_items_in_scenes.Add(36, new _unit_of_items_in_scenes(36, new int[]{22, 26, 41, 45}));
		// Keys 37 and 38 overlap but are not equal. Key 37 holds 9, 18, 37, 52, while key 38 drops
		// 9 and adds 54. Key 50 repeats key 37 exactly, and key 115 repeats key 38.
		_items_in_scenes.Add(37, new _unit_of_items_in_scenes(37, new int[]{9, 18, 37, 52}));
		_items_in_scenes.Add(38, new _unit_of_items_in_scenes(38, new int[]{18, 37, 52, 54}));
		_items_in_scenes.Add(39, new _unit_of_items_in_scenes(39, new int[]{39, 43, 58, 157}));
		_items_in_scenes.Add(40, new _unit_of_items_in_scenes(40, new int[]{13, 20, 22, 37}));
		// Key 45 repeats this array of 30, 41, 10014, 12014 exactly. Any change meant for both
		// keys must be written into both literals.
		_items_in_scenes.Add(41, new _unit_of_items_in_scenes(41, new int[]{30, 41, 10014, 12014}));
		// This array is not in ascending order: element 0 is 20, element 1 is 12009 and element 2
		// is 7. Positions follow the literal as written. A binary search over it such as
		// Array.BinarySearch, which needs sorted input, could miss values that are present, so a
		// linear scan is needed unless the values are sorted first.
		_items_in_scenes.Add(42, new _unit_of_items_in_scenes(42, new int[]{20, 12009, 7, 33}));
		// Here too, small and large item numbers alternate, with 56 and 60 each followed by a
		// value above 12000. Element order is whatever the literal gives and is not a sort.
		_items_in_scenes.Add(43, new _unit_of_items_in_scenes(43, new int[]{56, 12026, 60, 12028}));
		_items_in_scenes.Add(44, new _unit_of_items_in_scenes(44, new int[]{22, 26, 41, 45}));
		_items_in_scenes.Add(45, new _unit_of_items_in_scenes(45, new int[]{30, 41, 10014, 12014}));
		_items_in_scenes.Add(46, new _unit_of_items_in_scenes(46, new int[]{60, 12028, 48, 63}));
		// Four distinct values with no repeats inside the array. No array in this method contains
		// the same item number twice, so a count of elements equals a count of distinct items.
		_items_in_scenes.Add(47, new _unit_of_items_in_scenes(47, new int[]{95, 97, 12044, 12045}));
		_items_in_scenes.Add(48, new _unit_of_items_in_scenes(48, new int[]{35, 37, 50, 56}));
		_items_in_scenes.Add(49, new _unit_of_items_in_scenes(49, new int[]{58, 12027, 11, 13}));
		_items_in_scenes.Add(50, new _unit_of_items_in_scenes(50, new int[]{9, 18, 37, 52}));
		_items_in_scenes.Add(51, new _unit_of_items_in_scenes(51, new int[]{71, 12033, 13, 20}));
		_items_in_scenes.Add(52, new _unit_of_items_in_scenes(52, new int[]{22, 26, 41, 45}));
		// The values 37, 50, 159, 165 recur unchanged under keys 119, 132, 145 and 165. Each of
		// those rows is its own literal.
		_items_in_scenes.Add(53, new _unit_of_items_in_scenes(53, new int[]{37, 50, 159, 165}));
		_items_in_scenes.Add(54, new _unit_of_items_in_scenes(54, new int[]{67, 99, 101, 12031}));
		_items_in_scenes.Add(55, new _unit_of_items_in_scenes(55, new int[]{50, 12023, 18, 37}));
		_items_in_scenes.Add(56, new _unit_of_items_in_scenes(56, new int[]{54, 12025, 11, 13}));
		_items_in_scenes.Add(57, new _unit_of_items_in_scenes(57, new int[]{65, 12030, 33, 39}));
		_items_in_scenes.Add(58, new _unit_of_items_in_scenes(58, new int[]{52, 12024, 33, 39}));
		// This repeats key 28's array of 48, 67, 95, 97. Keys 120 and 133 later hold the same four
		// values again.
		_items_in_scenes.Add(59, new _unit_of_items_in_scenes(59, new int[]{48, 67, 95, 97}));
		// The values 142, 153, 159, 172 recur under keys 121, 134, 151 and 171.
		_items_in_scenes.Add(60, new _unit_of_items_in_scenes(60, new int[]{142, 153, 159, 172}));
		_items_in_scenes.Add(61, new _unit_of_items_in_scenes(61, new int[]{67, 12031, 22, 35}));
		_items_in_scenes.Add(62, new _unit_of_items_in_scenes(62, new int[]{33, 39, 12018, 52}));
		// Keys 63 and 64 share 120 and 123. Key 63 ends with them, while key 64 starts with them
		// and adds 10046 and 10067. Keys 123/124 and 136/137 repeat this same pair of arrays.
		_items_in_scenes.Add(63, new _unit_of_items_in_scenes(63, new int[]{112, 114, 120, 123}));
		_items_in_scenes.Add(64, new _unit_of_items_in_scenes(64, new int[]{120, 123, 10046, 10067}));
		_items_in_scenes.Add(65, new _unit_of_items_in_scenes(65, new int[]{90, 93, 95, 97}));
		_items_in_scenes.Add(66, new _unit_of_items_in_scenes(66, new int[]{78, 80, 82, 84}));
		_items_in_scenes.Add(67, new _unit_of_items_in_scenes(67, new int[]{41, 12019, 30, 69}));
		_items_in_scenes.Add(68, new _unit_of_items_in_scenes(68, new int[]{103, 105, 153, 183}));
		// Key 69 and key 72 both repeat key 39's array of 39, 43, 58, 157.
		_items_in_scenes.Add(69, new _unit_of_items_in_scenes(69, new int[]{39, 43, 58, 157}));
		_items_in_scenes.Add(70, new _unit_of_items_in_scenes(70, new int[]{48, 63, 78, 80}));
		// This repeats key 67's array, which is neither sorted nor grouped by size: 41, 12019, 30,
		// 69. Keys 122 and 135 carry it again. Key 106 carries only its first two values.
		_items_in_scenes.Add(71, new _unit_of_items_in_scenes(71, new int[]{41, 12019, 30, 69}));
		_items_in_scenes.Add(72, new _unit_of_items_in_scenes(72, new int[]{39, 43, 58, 157}));
		_items_in_scenes.Add(73, new _unit_of_items_in_scenes(73, new int[]{82, 84, 12038, 12039}));
		_items_in_scenes.Add(74, new _unit_of_items_in_scenes(74, new int[]{58, 138, 144, 153}));
		_items_in_scenes.Add(75, new _unit_of_items_in_scenes(75, new int[]{108, 110, 116, 118}));
		_items_in_scenes.Add(76, new _unit_of_items_in_scenes(76, new int[]{125, 138, 142, 157}));
		// This repeats key 31's array of 63, 86, 88, 10029.
		_items_in_scenes.Add(77, new _unit_of_items_in_scenes(77, new int[]{63, 86, 88, 10029}));
		_items_in_scenes.Add(78, new _unit_of_items_in_scenes(78, new int[]{73, 75, 144, 150}));
		_items_in_scenes.Add(79, new _unit_of_items_in_scenes(79, new int[]{33, 50, 65, 112}));
		_items_in_scenes.Add(80, new _unit_of_items_in_scenes(80, new int[]{48, 12022, 35, 65}));
		_items_in_scenes.Add(81, new _unit_of_items_in_scenes(81, new int[]{73, 10034, 12034, 35}));
		// Key 82 repeats key 74, and key 85 repeats key 78. In both pairs the contents are equal,
		// but the arrays are separately allocated.
		_items_in_scenes.Add(82, new _unit_of_items_in_scenes(82, new int[]{58, 138, 144, 153}));
		_items_in_scenes.Add(83, new _unit_of_items_in_scenes(83, new int[]{60, 63, 10028, 12028}));
		_items_in_scenes.Add(84, new _unit_of_items_in_scenes(84, new int[]{71, 82, 84, 10033}));
		_items_in_scenes.Add(85, new _unit_of_items_in_scenes(85, new int[]{73, 75, 144, 150}));
		_items_in_scenes.Add(86, new _unit_of_items_in_scenes(86, new int[]{78, 80, 138, 153}));
		// Keys 86, 87, 90 and 98 all hold 78, 80, 138, 153. The same four values appear again
		// under many keys from 127 to 167.
		_items_in_scenes.Add(87, new _unit_of_items_in_scenes(87, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(88, new _unit_of_items_in_scenes(88, new int[]{125, 127, 153, 183}));
		// This repeats key 3's values 28, 63, 112, 114. Keys 126, 139, 149, 152, 169 and 172 reuse
		// them too.
		_items_in_scenes.Add(89, new _unit_of_items_in_scenes(89, new int[]{28, 63, 112, 114}));
		_items_in_scenes.Add(90, new _unit_of_items_in_scenes(90, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(91, new _unit_of_items_in_scenes(91, new int[]{67, 157, 187, 10031}));
		// Key 92 repeats key 2, and key 96 repeats key 4.
		_items_in_scenes.Add(92, new _unit_of_items_in_scenes(92, new int[]{56, 65, 82, 84}));
		_items_in_scenes.Add(93, new _unit_of_items_in_scenes(93, new int[]{103, 105, 140, 150}));
		_items_in_scenes.Add(94, new _unit_of_items_in_scenes(94, new int[]{54, 10025, 12025, 24}));
		_items_in_scenes.Add(95, new _unit_of_items_in_scenes(95, new int[]{65, 69, 90, 93}));
		_items_in_scenes.Add(96, new _unit_of_items_in_scenes(96, new int[]{41, 45, 60, 112}));
		_items_in_scenes.Add(97, new _unit_of_items_in_scenes(97, new int[]{86, 88, 12040, 12041}));
		_items_in_scenes.Add(98, new _unit_of_items_in_scenes(98, new int[]{78, 80, 138, 153}));
		// Key 99 repeats key 97's 86, 88, 12040, 12041, and key 101 repeats key 93's 103, 105,
		// 140, 150.
		_items_in_scenes.Add(99, new _unit_of_items_in_scenes(99, new int[]{86, 88, 12040, 12041}));
		_items_in_scenes.Add(100, new _unit_of_items_in_scenes(100, new int[]{78, 80, 108, 110}));
		_items_in_scenes.Add(101, new _unit_of_items_in_scenes(101, new int[]{103, 105, 140, 150}));
		_items_in_scenes.Add(102, new _unit_of_items_in_scenes(102, new int[]{116, 118, 133, 135}));
		// Keys 103 and 104 are not added, so the consecutive run that began at 28 ends at 102. The
		// next run is the four keys 105 to 108.
		_items_in_scenes.Add(105, new _unit_of_items_in_scenes(105, new int[]{86, 88, 90, 93}));
		// Two elements only, and they equal the first two elements of key 67's array. A reader
		// that indexes positions 2 or 3 without checking Length would go past the end of this
		// array and throw IndexOutOfRangeException.
		_items_in_scenes.Add(106, new _unit_of_items_in_scenes(106, new int[]{41, 12019}));
		_items_in_scenes.Add(107, new _unit_of_items_in_scenes(107, new int[]{30, 69, 12014, 12032}));
		_items_in_scenes.Add(108, new _unit_of_items_in_scenes(108, new int[]{52, 58, 73, 10024}));
		// Keys 109 to 111 are not added. Keys 112 to 115 form their own short run.
		_items_in_scenes.Add(112, new _unit_of_items_in_scenes(112, new int[]{3, 5, 78, 80}));
		// The smallest value, 3, comes last in this array, after 28, 10013 and 12013. This is
		// another case where element order is not ascending.
		_items_in_scenes.Add(113, new _unit_of_items_in_scenes(113, new int[]{28, 10013, 12013, 3}));
		_items_in_scenes.Add(114, new _unit_of_items_in_scenes(114, new int[]{48, 50, 63, 69}));
		_items_in_scenes.Add(115, new _unit_of_items_in_scenes(115, new int[]{18, 37, 52, 54}));
		// Keys 116 and 117 are not added. From 118 the keys run without a gap to 173, which is
		// fifty-six consecutive entries.
		_items_in_scenes.Add(118, new _unit_of_items_in_scenes(118, new int[]{45, 133, 135, 146}));
		_items_in_scenes.Add(119, new _unit_of_items_in_scenes(119, new int[]{37, 50, 159, 165}));
		// From key 120 to key 132, every array is an exact copy of one written earlier; key 120
		// matches key 28, and key 132 matches key 53. No new combinations appear in this stretch.
		_items_in_scenes.Add(120, new _unit_of_items_in_scenes(120, new int[]{48, 67, 95, 97}));
		_items_in_scenes.Add(121, new _unit_of_items_in_scenes(121, new int[]{142, 153, 159, 172}));
		_items_in_scenes.Add(122, new _unit_of_items_in_scenes(122, new int[]{41, 12019, 30, 69}));
		_items_in_scenes.Add(123, new _unit_of_items_in_scenes(123, new int[]{112, 114, 120, 123}));
		_items_in_scenes.Add(124, new _unit_of_items_in_scenes(124, new int[]{120, 123, 10046, 10067}));
		_items_in_scenes.Add(125, new _unit_of_items_in_scenes(125, new int[]{78, 80, 82, 84}));
		_items_in_scenes.Add(126, new _unit_of_items_in_scenes(126, new int[]{28, 63, 112, 114}));
		_items_in_scenes.Add(127, new _unit_of_items_in_scenes(127, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(128, new _unit_of_items_in_scenes(128, new int[]{65, 12030, 33, 39}));
		_items_in_scenes.Add(129, new _unit_of_items_in_scenes(129, new int[]{52, 12024, 33, 39}));
		_items_in_scenes.Add(130, new _unit_of_items_in_scenes(130, new int[]{71, 82, 84, 10033}));
		_items_in_scenes.Add(131, new _unit_of_items_in_scenes(131, new int[]{90, 93, 95, 97}));
		_items_in_scenes.Add(132, new _unit_of_items_in_scenes(132, new int[]{37, 50, 159, 165}));
		// Keys 133 through 145 repeat, in the same order, the thirteen arrays of keys 120 through
		// 132. For example, 133 matches 120 with 48, 67, 95, 97, and 145 matches 132 with 37, 50,
		// 159, 165. The repeat is by literal, not by reference.
		_items_in_scenes.Add(133, new _unit_of_items_in_scenes(133, new int[]{48, 67, 95, 97}));
		_items_in_scenes.Add(134, new _unit_of_items_in_scenes(134, new int[]{142, 153, 159, 172}));
		_items_in_scenes.Add(135, new _unit_of_items_in_scenes(135, new int[]{41, 12019, 30, 69}));
		_items_in_scenes.Add(136, new _unit_of_items_in_scenes(136, new int[]{112, 114, 120, 123}));
		_items_in_scenes.Add(137, new _unit_of_items_in_scenes(137, new int[]{120, 123, 10046, 10067}));
		_items_in_scenes.Add(138, new _unit_of_items_in_scenes(138, new int[]{78, 80, 82, 84}));
		_items_in_scenes.Add(139, new _unit_of_items_in_scenes(139, new int[]{28, 63, 112, 114}));
		_items_in_scenes.Add(140, new _unit_of_items_in_scenes(140, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(141, new _unit_of_items_in_scenes(141, new int[]{65, 12030, 33, 39}));
		_items_in_scenes.Add(142, new _unit_of_items_in_scenes(142, new int[]{52, 12024, 33, 39}));
		_items_in_scenes.Add(143, new _unit_of_items_in_scenes(143, new int[]{71, 82, 84, 10033}));
		_items_in_scenes.Add(144, new _unit_of_items_in_scenes(144, new int[]{90, 93, 95, 97}));
		_items_in_scenes.Add(145, new _unit_of_items_in_scenes(145, new int[]{37, 50, 159, 165}));
		// Keys 146 through 153 form a block of eight arrays, all copied from earlier keys. Keys
		// 166 through 173 later repeat this block in the same order.
		_items_in_scenes.Add(146, new _unit_of_items_in_scenes(146, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(147, new _unit_of_items_in_scenes(147, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(148, new _unit_of_items_in_scenes(148, new int[]{78, 80, 82, 84}));
		_items_in_scenes.Add(149, new _unit_of_items_in_scenes(149, new int[]{28, 63, 112, 114}));
		_items_in_scenes.Add(150, new _unit_of_items_in_scenes(150, new int[]{120, 123, 10046, 10067}));
		_items_in_scenes.Add(151, new _unit_of_items_in_scenes(151, new int[]{142, 153, 159, 172}));
		_items_in_scenes.Add(152, new _unit_of_items_in_scenes(152, new int[]{28, 63, 112, 114}));
		_items_in_scenes.Add(153, new _unit_of_items_in_scenes(153, new int[]{103, 105, 140, 150}));
		// Keys 154, 155 and 156 hold arrays that keys 157, 158 and 159 repeat directly afterward.
		_items_in_scenes.Add(154, new _unit_of_items_in_scenes(154, new int[]{71, 99, 101, 103}));
		_items_in_scenes.Add(155, new _unit_of_items_in_scenes(155, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(156, new _unit_of_items_in_scenes(156, new int[]{86, 88, 12040, 12041}));
		_items_in_scenes.Add(157, new _unit_of_items_in_scenes(157, new int[]{71, 99, 101, 103}));
		_items_in_scenes.Add(158, new _unit_of_items_in_scenes(158, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(159, new _unit_of_items_in_scenes(159, new int[]{86, 88, 12040, 12041}));
		_items_in_scenes.Add(160, new _unit_of_items_in_scenes(160, new int[]{65, 12030, 33, 39}));
		// This repeats key 75's array of 108, 110, 116, 118. Key 162 then repeats key 153, and key
		// 163 repeats key 154.
		_items_in_scenes.Add(161, new _unit_of_items_in_scenes(161, new int[]{108, 110, 116, 118}));
		_items_in_scenes.Add(162, new _unit_of_items_in_scenes(162, new int[]{103, 105, 140, 150}));
		_items_in_scenes.Add(163, new _unit_of_items_in_scenes(163, new int[]{71, 99, 101, 103}));
		_items_in_scenes.Add(164, new _unit_of_items_in_scenes(164, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(165, new _unit_of_items_in_scenes(165, new int[]{37, 50, 159, 165}));
		// This starts the repeat of keys 146 through 153 in order. Key 166 matches 146, and key
		// 173 matches 153.
		_items_in_scenes.Add(166, new _unit_of_items_in_scenes(166, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(167, new _unit_of_items_in_scenes(167, new int[]{78, 80, 138, 153}));
		_items_in_scenes.Add(168, new _unit_of_items_in_scenes(168, new int[]{78, 80, 82, 84}));
		_items_in_scenes.Add(169, new _unit_of_items_in_scenes(169, new int[]{28, 63, 112, 114}));
		_items_in_scenes.Add(170, new _unit_of_items_in_scenes(170, new int[]{120, 123, 10046, 10067}));
		_items_in_scenes.Add(171, new _unit_of_items_in_scenes(171, new int[]{142, 153, 159, 172}));
		_items_in_scenes.Add(172, new _unit_of_items_in_scenes(172, new int[]{28, 63, 112, 114}));
		// This is the last key with a non-empty array. The next key jumps from 173 to 1000001, and
		// no key in between is added.
		_items_in_scenes.Add(173, new _unit_of_items_in_scenes(173, new int[]{103, 105, 140, 150}));
		// The expression new int[]{} creates a zero-length array, not null, so code iterating it
		// runs zero times without a null check. Key 1000001 is present with no items, whereas a
		// key such as 174 is not added at all. Keys 1000001 through 1000028 run without gaps.
		_items_in_scenes.Add(1000001, new _unit_of_items_in_scenes(1000001, new int[]{}));
		_items_in_scenes.Add(1000002, new _unit_of_items_in_scenes(1000002, new int[]{}));
		_items_in_scenes.Add(1000003, new _unit_of_items_in_scenes(1000003, new int[]{}));
		_items_in_scenes.Add(1000004, new _unit_of_items_in_scenes(1000004, new int[]{}));
		_items_in_scenes.Add(1000005, new _unit_of_items_in_scenes(1000005, new int[]{}));
		_items_in_scenes.Add(1000006, new _unit_of_items_in_scenes(1000006, new int[]{}));
		_items_in_scenes.Add(1000007, new _unit_of_items_in_scenes(1000007, new int[]{}));
		_items_in_scenes.Add(1000008, new _unit_of_items_in_scenes(1000008, new int[]{}));
		_items_in_scenes.Add(1000009, new _unit_of_items_in_scenes(1000009, new int[]{}));
		_items_in_scenes.Add(1000010, new _unit_of_items_in_scenes(1000010, new int[]{}));
		_items_in_scenes.Add(1000011, new _unit_of_items_in_scenes(1000011, new int[]{}));
		_items_in_scenes.Add(1000012, new _unit_of_items_in_scenes(1000012, new int[]{}));
		_items_in_scenes.Add(1000013, new _unit_of_items_in_scenes(1000013, new int[]{}));
		_items_in_scenes.Add(1000014, new _unit_of_items_in_scenes(1000014, new int[]{}));
		_items_in_scenes.Add(1000015, new _unit_of_items_in_scenes(1000015, new int[]{}));
		_items_in_scenes.Add(1000016, new _unit_of_items_in_scenes(1000016, new int[]{}));
		_items_in_scenes.Add(1000017, new _unit_of_items_in_scenes(1000017, new int[]{}));
		_items_in_scenes.Add(1000018, new _unit_of_items_in_scenes(1000018, new int[]{}));
		_items_in_scenes.Add(1000019, new _unit_of_items_in_scenes(1000019, new int[]{}));
		_items_in_scenes.Add(1000020, new _unit_of_items_in_scenes(1000020, new int[]{}));
		_items_in_scenes.Add(1000021, new _unit_of_items_in_scenes(1000021, new int[]{}));
		_items_in_scenes.Add(1000022, new _unit_of_items_in_scenes(1000022, new int[]{}));
		_items_in_scenes.Add(1000023, new _unit_of_items_in_scenes(1000023, new int[]{}));
		_items_in_scenes.Add(1000024, new _unit_of_items_in_scenes(1000024, new int[]{}));
		_items_in_scenes.Add(1000025, new _unit_of_items_in_scenes(1000025, new int[]{}));
		_items_in_scenes.Add(1000026, new _unit_of_items_in_scenes(1000026, new int[]{}));
		_items_in_scenes.Add(1000027, new _unit_of_items_in_scenes(1000027, new int[]{}));
		_items_in_scenes.Add(1000028, new _unit_of_items_in_scenes(1000028, new int[]{}));
		// After the run ending at 1000028, the keys become sparse. 1014011 and 1024028 each stand
		// alone, followed by the pair 1034045 and 1034046.
		_items_in_scenes.Add(1014011, new _unit_of_items_in_scenes(1014011, new int[]{}));
		_items_in_scenes.Add(1024028, new _unit_of_items_in_scenes(1024028, new int[]{}));
		_items_in_scenes.Add(1034045, new _unit_of_items_in_scenes(1034045, new int[]{}));
		_items_in_scenes.Add(1034046, new _unit_of_items_in_scenes(1034046, new int[]{}));
		// This starts runs that together cover final three digits 047 through 121 without a gap,
		// ending at 1061121. The runs are 1041047 to 1041062, 1042063 to 1042078, 1043079 to
		// 1043092, 1044093 to 1044097, 1051098 to 1051103, 1052104 to 1052109, 1053110 to 1053112,
		// 1054113, and 1061114 to 1061121.
		_items_in_scenes.Add(1041047, new _unit_of_items_in_scenes(1041047, new int[]{}));
		_items_in_scenes.Add(1041048, new _unit_of_items_in_scenes(1041048, new int[]{}));
		_items_in_scenes.Add(1041049, new _unit_of_items_in_scenes(1041049, new int[]{}));
		_items_in_scenes.Add(1041050, new _unit_of_items_in_scenes(1041050, new int[]{}));
		_items_in_scenes.Add(1041051, new _unit_of_items_in_scenes(1041051, new int[]{}));
		_items_in_scenes.Add(1041052, new _unit_of_items_in_scenes(1041052, new int[]{}));
		_items_in_scenes.Add(1041053, new _unit_of_items_in_scenes(1041053, new int[]{}));
		_items_in_scenes.Add(1041054, new _unit_of_items_in_scenes(1041054, new int[]{}));
		_items_in_scenes.Add(1041055, new _unit_of_items_in_scenes(1041055, new int[]{}));
		_items_in_scenes.Add(1041056, new _unit_of_items_in_scenes(1041056, new int[]{}));
		_items_in_scenes.Add(1041057, new _unit_of_items_in_scenes(1041057, new int[]{}));
		_items_in_scenes.Add(1041058, new _unit_of_items_in_scenes(1041058, new int[]{}));
		_items_in_scenes.Add(1041059, new _unit_of_items_in_scenes(1041059, new int[]{}));
		_items_in_scenes.Add(1041060, new _unit_of_items_in_scenes(1041060, new int[]{}));
		_items_in_scenes.Add(1041061, new _unit_of_items_in_scenes(1041061, new int[]{}));
		_items_in_scenes.Add(1041062, new _unit_of_items_in_scenes(1041062, new int[]{}));
		_items_in_scenes.Add(1042063, new _unit_of_items_in_scenes(1042063, new int[]{}));
		_items_in_scenes.Add(1042064, new _unit_of_items_in_scenes(1042064, new int[]{}));
		_items_in_scenes.Add(1042065, new _unit_of_items_in_scenes(1042065, new int[]{}));
		_items_in_scenes.Add(1042066, new _unit_of_items_in_scenes(1042066, new int[]{}));
		_items_in_scenes.Add(1042067, new _unit_of_items_in_scenes(1042067, new int[]{}));
		_items_in_scenes.Add(1042068, new _unit_of_items_in_scenes(1042068, new int[]{}));
		_items_in_scenes.Add(1042069, new _unit_of_items_in_scenes(1042069, new int[]{}));
		_items_in_scenes.Add(1042070, new _unit_of_items_in_scenes(1042070, new int[]{}));
		_items_in_scenes.Add(1042071, new _unit_of_items_in_scenes(1042071, new int[]{}));
		_items_in_scenes.Add(1042072, new _unit_of_items_in_scenes(1042072, new int[]{}));
		_items_in_scenes.Add(1042073, new _unit_of_items_in_scenes(1042073, new int[]{}));
		_items_in_scenes.Add(1042074, new _unit_of_items_in_scenes(1042074, new int[]{}));
		_items_in_scenes.Add(1042075, new _unit_of_items_in_scenes(1042075, new int[]{}));
		_items_in_scenes.Add(1042076, new _unit_of_items_in_scenes(1042076, new int[]{}));
		_items_in_scenes.Add(1042077, new _unit_of_items_in_scenes(1042077, new int[]{}));
		_items_in_scenes.Add(1042078, new _unit_of_items_in_scenes(1042078, new int[]{}));
		_items_in_scenes.Add(1043079, new _unit_of_items_in_scenes(1043079, new int[]{}));
		_items_in_scenes.Add(1043080, new _unit_of_items_in_scenes(1043080, new int[]{}));
		_items_in_scenes.Add(1043081, new _unit_of_items_in_scenes(1043081, new int[]{}));
		_items_in_scenes.Add(1043082, new _unit_of_items_in_scenes(1043082, new int[]{}));
		_items_in_scenes.Add(1043083, new _unit_of_items_in_scenes(1043083, new int[]{}));
		_items_in_scenes.Add(1043084, new _unit_of_items_in_scenes(1043084, new int[]{}));
		_items_in_scenes.Add(1043085, new _unit_of_items_in_scenes(1043085, new int[]{}));
		_items_in_scenes.Add(1043086, new _unit_of_items_in_scenes(1043086, new int[]{}));
		_items_in_scenes.Add(1043087, new _unit_of_items_in_scenes(1043087, new int[]{}));
		_items_in_scenes.Add(1043088, new _unit_of_items_in_scenes(1043088, new int[]{}));
		_items_in_scenes.Add(1043089, new _unit_of_items_in_scenes(1043089, new int[]{}));
		_items_in_scenes.Add(1043090, new _unit_of_items_in_scenes(1043090, new int[]{}));
		_items_in_scenes.Add(1043091, new _unit_of_items_in_scenes(1043091, new int[]{}));
		_items_in_scenes.Add(1043092, new _unit_of_items_in_scenes(1043092, new int[]{}));
		// Only five keys fall in this run, 1044093 through 1044097, before 1051098 continues the
		// sequence.
		_items_in_scenes.Add(1044093, new _unit_of_items_in_scenes(1044093, new int[]{}));
		_items_in_scenes.Add(1044094, new _unit_of_items_in_scenes(1044094, new int[]{}));
		_items_in_scenes.Add(1044095, new _unit_of_items_in_scenes(1044095, new int[]{}));
		_items_in_scenes.Add(1044096, new _unit_of_items_in_scenes(1044096, new int[]{}));
		_items_in_scenes.Add(1044097, new _unit_of_items_in_scenes(1044097, new int[]{}));
		_items_in_scenes.Add(1051098, new _unit_of_items_in_scenes(1051098, new int[]{}));
		_items_in_scenes.Add(1051099, new _unit_of_items_in_scenes(1051099, new int[]{}));
		_items_in_scenes.Add(1051100, new _unit_of_items_in_scenes(1051100, new int[]{}));
		_items_in_scenes.Add(1051101, new _unit_of_items_in_scenes(1051101, new int[]{}));
		_items_in_scenes.Add(1051102, new _unit_of_items_in_scenes(1051102, new int[]{}));
		_items_in_scenes.Add(1051103, new _unit_of_items_in_scenes(1051103, new int[]{}));
		_items_in_scenes.Add(1052104, new _unit_of_items_in_scenes(1052104, new int[]{}));
		_items_in_scenes.Add(1052105, new _unit_of_items_in_scenes(1052105, new int[]{}));
		_items_in_scenes.Add(1052106, new _unit_of_items_in_scenes(1052106, new int[]{}));
		_items_in_scenes.Add(1052107, new _unit_of_items_in_scenes(1052107, new int[]{}));
		_items_in_scenes.Add(1052108, new _unit_of_items_in_scenes(1052108, new int[]{}));
		_items_in_scenes.Add(1052109, new _unit_of_items_in_scenes(1052109, new int[]{}));
		_items_in_scenes.Add(1053110, new _unit_of_items_in_scenes(1053110, new int[]{}));
		_items_in_scenes.Add(1053111, new _unit_of_items_in_scenes(1053111, new int[]{}));
		_items_in_scenes.Add(1053112, new _unit_of_items_in_scenes(1053112, new int[]{}));
		// 1054113 stands alone as a one-key run. The sequence then continues at 1061114.
		_items_in_scenes.Add(1054113, new _unit_of_items_in_scenes(1054113, new int[]{}));
		_items_in_scenes.Add(1061114, new _unit_of_items_in_scenes(1061114, new int[]{}));
		_items_in_scenes.Add(1061115, new _unit_of_items_in_scenes(1061115, new int[]{}));
		_items_in_scenes.Add(1061116, new _unit_of_items_in_scenes(1061116, new int[]{}));
		_items_in_scenes.Add(1061117, new _unit_of_items_in_scenes(1061117, new int[]{}));
		_items_in_scenes.Add(1061118, new _unit_of_items_in_scenes(1061118, new int[]{}));
		_items_in_scenes.Add(1061119, new _unit_of_items_in_scenes(1061119, new int[]{}));
		_items_in_scenes.Add(1061120, new _unit_of_items_in_scenes(1061120, new int[]{}));
		_items_in_scenes.Add(1061121, new _unit_of_items_in_scenes(1061121, new int[]{}));
		// A second group begins here with 1131029 and 1131030, then 1134045 and 1134046.
		_items_in_scenes.Add(1131029, new _unit_of_items_in_scenes(1131029, new int[]{}));
		_items_in_scenes.Add(1131030, new _unit_of_items_in_scenes(1131030, new int[]{}));
		_items_in_scenes.Add(1134045, new _unit_of_items_in_scenes(1134045, new int[]{}));
		_items_in_scenes.Add(1134046, new _unit_of_items_in_scenes(1134046, new int[]{}));
		// Keys 1141047 through 1161121 repeat the run layout of 1041047 through 1061121, with the
		// same final three digits, using 114 to 116 in place of 104 to 106. That makes
		// seventy-five entries, each with a zero-length array.
		_items_in_scenes.Add(1141047, new _unit_of_items_in_scenes(1141047, new int[]{}));
		_items_in_scenes.Add(1141048, new _unit_of_items_in_scenes(1141048, new int[]{}));
		_items_in_scenes.Add(1141049, new _unit_of_items_in_scenes(1141049, new int[]{}));
		_items_in_scenes.Add(1141050, new _unit_of_items_in_scenes(1141050, new int[]{}));
		_items_in_scenes.Add(1141051, new _unit_of_items_in_scenes(1141051, new int[]{}));
		_items_in_scenes.Add(1141052, new _unit_of_items_in_scenes(1141052, new int[]{}));
		_items_in_scenes.Add(1141053, new _unit_of_items_in_scenes(1141053, new int[]{}));
		_items_in_scenes.Add(1141054, new _unit_of_items_in_scenes(1141054, new int[]{}));
		_items_in_scenes.Add(1141055, new _unit_of_items_in_scenes(1141055, new int[]{}));
		_items_in_scenes.Add(1141056, new _unit_of_items_in_scenes(1141056, new int[]{}));
		_items_in_scenes.Add(1141057, new _unit_of_items_in_scenes(1141057, new int[]{}));
		_items_in_scenes.Add(1141058, new _unit_of_items_in_scenes(1141058, new int[]{}));
		_items_in_scenes.Add(1141059, new _unit_of_items_in_scenes(1141059, new int[]{}));
		_items_in_scenes.Add(1141060, new _unit_of_items_in_scenes(1141060, new int[]{}));
		_items_in_scenes.Add(1141061, new _unit_of_items_in_scenes(1141061, new int[]{}));
		_items_in_scenes.Add(1141062, new _unit_of_items_in_scenes(1141062, new int[]{}));
		_items_in_scenes.Add(1142063, new _unit_of_items_in_scenes(1142063, new int[]{}));
		_items_in_scenes.Add(1142064, new _unit_of_items_in_scenes(1142064, new int[]{}));
		_items_in_scenes.Add(1142065, new _unit_of_items_in_scenes(1142065, new int[]{}));
		_items_in_scenes.Add(1142066, new _unit_of_items_in_scenes(1142066, new int[]{}));
		_items_in_scenes.Add(1142067, new _unit_of_items_in_scenes(1142067, new int[]{}));
		_items_in_scenes.Add(1142068, new _unit_of_items_in_scenes(1142068, new int[]{}));
		_items_in_scenes.Add(1142069, new _unit_of_items_in_scenes(1142069, new int[]{}));
		_items_in_scenes.Add(1142070, new _unit_of_items_in_scenes(1142070, new int[]{}));
		_items_in_scenes.Add(1142071, new _unit_of_items_in_scenes(1142071, new int[]{}));
		_items_in_scenes.Add(1142072, new _unit_of_items_in_scenes(1142072, new int[]{}));
		_items_in_scenes.Add(1142073, new _unit_of_items_in_scenes(1142073, new int[]{}));
		_items_in_scenes.Add(1142074, new _unit_of_items_in_scenes(1142074, new int[]{}));
		_items_in_scenes.Add(1142075, new _unit_of_items_in_scenes(1142075, new int[]{}));
		_items_in_scenes.Add(1142076, new _unit_of_items_in_scenes(1142076, new int[]{}));
		_items_in_scenes.Add(1142077, new _unit_of_items_in_scenes(1142077, new int[]{}));
		_items_in_scenes.Add(1142078, new _unit_of_items_in_scenes(1142078, new int[]{}));
		_items_in_scenes.Add(1143079, new _unit_of_items_in_scenes(1143079, new int[]{}));
		_items_in_scenes.Add(1143080, new _unit_of_items_in_scenes(1143080, new int[]{}));
		_items_in_scenes.Add(1143081, new _unit_of_items_in_scenes(1143081, new int[]{}));
		_items_in_scenes.Add(1143082, new _unit_of_items_in_scenes(1143082, new int[]{}));
		_items_in_scenes.Add(1143083, new _unit_of_items_in_scenes(1143083, new int[]{}));
		_items_in_scenes.Add(1143084, new _unit_of_items_in_scenes(1143084, new int[]{}));
		_items_in_scenes.Add(1143085, new _unit_of_items_in_scenes(1143085, new int[]{}));
		_items_in_scenes.Add(1143086, new _unit_of_items_in_scenes(1143086, new int[]{}));
		_items_in_scenes.Add(1143087, new _unit_of_items_in_scenes(1143087, new int[]{}));
		_items_in_scenes.Add(1143088, new _unit_of_items_in_scenes(1143088, new int[]{}));
		_items_in_scenes.Add(1143089, new _unit_of_items_in_scenes(1143089, new int[]{}));
		_items_in_scenes.Add(1143090, new _unit_of_items_in_scenes(1143090, new int[]{}));
		_items_in_scenes.Add(1143091, new _unit_of_items_in_scenes(1143091, new int[]{}));
		_items_in_scenes.Add(1143092, new _unit_of_items_in_scenes(1143092, new int[]{}));
		// The runs 1144093 to 1144097 and 1151098 to 1151103 mirror 1044093 to 1044097 and 1051098
		// to 1051103 exactly in their final digits.
		_items_in_scenes.Add(1144093, new _unit_of_items_in_scenes(1144093, new int[]{}));
		_items_in_scenes.Add(1144094, new _unit_of_items_in_scenes(1144094, new int[]{}));
		_items_in_scenes.Add(1144095, new _unit_of_items_in_scenes(1144095, new int[]{}));
		_items_in_scenes.Add(1144096, new _unit_of_items_in_scenes(1144096, new int[]{}));
		_items_in_scenes.Add(1144097, new _unit_of_items_in_scenes(1144097, new int[]{}));
		_items_in_scenes.Add(1151098, new _unit_of_items_in_scenes(1151098, new int[]{}));
		_items_in_scenes.Add(1151099, new _unit_of_items_in_scenes(1151099, new int[]{}));
		_items_in_scenes.Add(1151100, new _unit_of_items_in_scenes(1151100, new int[]{}));
		_items_in_scenes.Add(1151101, new _unit_of_items_in_scenes(1151101, new int[]{}));
		_items_in_scenes.Add(1151102, new _unit_of_items_in_scenes(1151102, new int[]{}));
		_items_in_scenes.Add(1151103, new _unit_of_items_in_scenes(1151103, new int[]{}));
		_items_in_scenes.Add(1152104, new _unit_of_items_in_scenes(1152104, new int[]{}));
		_items_in_scenes.Add(1152105, new _unit_of_items_in_scenes(1152105, new int[]{}));
		_items_in_scenes.Add(1152106, new _unit_of_items_in_scenes(1152106, new int[]{}));
		_items_in_scenes.Add(1152107, new _unit_of_items_in_scenes(1152107, new int[]{}));
		_items_in_scenes.Add(1152108, new _unit_of_items_in_scenes(1152108, new int[]{}));
		_items_in_scenes.Add(1152109, new _unit_of_items_in_scenes(1152109, new int[]{}));
		_items_in_scenes.Add(1153110, new _unit_of_items_in_scenes(1153110, new int[]{}));
		_items_in_scenes.Add(1153111, new _unit_of_items_in_scenes(1153111, new int[]{}));
		_items_in_scenes.Add(1153112, new _unit_of_items_in_scenes(1153112, new int[]{}));
		_items_in_scenes.Add(1154113, new _unit_of_items_in_scenes(1154113, new int[]{}));
		// Keys 1161114 through 1161121 close this group, matching 1061114 through 1061121.
		_items_in_scenes.Add(1161114, new _unit_of_items_in_scenes(1161114, new int[]{}));
		_items_in_scenes.Add(1161115, new _unit_of_items_in_scenes(1161115, new int[]{}));
		_items_in_scenes.Add(1161116, new _unit_of_items_in_scenes(1161116, new int[]{}));
		_items_in_scenes.Add(1161117, new _unit_of_items_in_scenes(1161117, new int[]{}));
		_items_in_scenes.Add(1161118, new _unit_of_items_in_scenes(1161118, new int[]{}));
		_items_in_scenes.Add(1161119, new _unit_of_items_in_scenes(1161119, new int[]{}));
		_items_in_scenes.Add(1161120, new _unit_of_items_in_scenes(1161120, new int[]{}));
		_items_in_scenes.Add(1161121, new _unit_of_items_in_scenes(1161121, new int[]{}));
		// The third group starts here at 1241047 and has no entries before it such as 1231029 or
		// 1234045. It follows the same final-digit runs as the earlier groups but stops at
		// 1254113, with nothing in the 1261114 range.
		_items_in_scenes.Add(1241047, new _unit_of_items_in_scenes(1241047, new int[]{}));
		_items_in_scenes.Add(1241048, new _unit_of_items_in_scenes(1241048, new int[]{}));
		_items_in_scenes.Add(1241049, new _unit_of_items_in_scenes(1241049, new int[]{}));
		_items_in_scenes.Add(1241050, new _unit_of_items_in_scenes(1241050, new int[]{}));
		_items_in_scenes.Add(1241051, new _unit_of_items_in_scenes(1241051, new int[]{}));
		_items_in_scenes.Add(1241052, new _unit_of_items_in_scenes(1241052, new int[]{}));
		_items_in_scenes.Add(1241053, new _unit_of_items_in_scenes(1241053, new int[]{}));
		_items_in_scenes.Add(1241054, new _unit_of_items_in_scenes(1241054, new int[]{}));
		_items_in_scenes.Add(1241055, new _unit_of_items_in_scenes(1241055, new int[]{}));
		_items_in_scenes.Add(1241056, new _unit_of_items_in_scenes(1241056, new int[]{}));
		_items_in_scenes.Add(1241057, new _unit_of_items_in_scenes(1241057, new int[]{}));
		_items_in_scenes.Add(1241058, new _unit_of_items_in_scenes(1241058, new int[]{}));
		_items_in_scenes.Add(1241059, new _unit_of_items_in_scenes(1241059, new int[]{}));
		_items_in_scenes.Add(1241060, new _unit_of_items_in_scenes(1241060, new int[]{}));
		_items_in_scenes.Add(1241061, new _unit_of_items_in_scenes(1241061, new int[]{}));
		_items_in_scenes.Add(1241062, new _unit_of_items_in_scenes(1241062, new int[]{}));
		_items_in_scenes.Add(1242063, new _unit_of_items_in_scenes(1242063, new int[]{}));
		_items_in_scenes.Add(1242064, new _unit_of_items_in_scenes(1242064, new int[]{}));
		_items_in_scenes.Add(1242065, new _unit_of_items_in_scenes(1242065, new int[]{}));
		_items_in_scenes.Add(1242066, new _unit_of_items_in_scenes(1242066, new int[]{}));
		_items_in_scenes.Add(1242067, new _unit_of_items_in_scenes(1242067, new int[]{}));
		_items_in_scenes.Add(1242068, new _unit_of_items_in_scenes(1242068, new int[]{}));
		_items_in_scenes.Add(1242069, new _unit_of_items_in_scenes(1242069, new int[]{}));
		_items_in_scenes.Add(1242070, new _unit_of_items_in_scenes(1242070, new int[]{}));
		_items_in_scenes.Add(1242071, new _unit_of_items_in_scenes(1242071, new int[]{}));
		_items_in_scenes.Add(1242072, new _unit_of_items_in_scenes(1242072, new int[]{}));
		_items_in_scenes.Add(1242073, new _unit_of_items_in_scenes(1242073, new int[]{}));
		_items_in_scenes.Add(1242074, new _unit_of_items_in_scenes(1242074, new int[]{}));
		_items_in_scenes.Add(1242075, new _unit_of_items_in_scenes(1242075, new int[]{}));
		_items_in_scenes.Add(1242076, new _unit_of_items_in_scenes(1242076, new int[]{}));
		_items_in_scenes.Add(1242077, new _unit_of_items_in_scenes(1242077, new int[]{}));
		_items_in_scenes.Add(1242078, new _unit_of_items_in_scenes(1242078, new int[]{}));
		_items_in_scenes.Add(1243079, new _unit_of_items_in_scenes(1243079, new int[]{}));
		_items_in_scenes.Add(1243080, new _unit_of_items_in_scenes(1243080, new int[]{}));
		_items_in_scenes.Add(1243081, new _unit_of_items_in_scenes(1243081, new int[]{}));
		_items_in_scenes.Add(1243082, new _unit_of_items_in_scenes(1243082, new int[]{}));
		_items_in_scenes.Add(1243083, new _unit_of_items_in_scenes(1243083, new int[]{}));
		_items_in_scenes.Add(1243084, new _unit_of_items_in_scenes(1243084, new int[]{}));
		_items_in_scenes.Add(1243085, new _unit_of_items_in_scenes(1243085, new int[]{}));
		_items_in_scenes.Add(1243086, new _unit_of_items_in_scenes(1243086, new int[]{}));
		_items_in_scenes.Add(1243087, new _unit_of_items_in_scenes(1243087, new int[]{}));
		_items_in_scenes.Add(1243088, new _unit_of_items_in_scenes(1243088, new int[]{}));
		_items_in_scenes.Add(1243089, new _unit_of_items_in_scenes(1243089, new int[]{}));
		_items_in_scenes.Add(1243090, new _unit_of_items_in_scenes(1243090, new int[]{}));
		_items_in_scenes.Add(1243091, new _unit_of_items_in_scenes(1243091, new int[]{}));
		_items_in_scenes.Add(1243092, new _unit_of_items_in_scenes(1243092, new int[]{}));
		// 1244093 through 1244097 mirror the five-key runs at 1044093 and 1144093.
		_items_in_scenes.Add(1244093, new _unit_of_items_in_scenes(1244093, new int[]{}));
		_items_in_scenes.Add(1244094, new _unit_of_items_in_scenes(1244094, new int[]{}));
		_items_in_scenes.Add(1244095, new _unit_of_items_in_scenes(1244095, new int[]{}));
		_items_in_scenes.Add(1244096, new _unit_of_items_in_scenes(1244096, new int[]{}));
		_items_in_scenes.Add(1244097, new _unit_of_items_in_scenes(1244097, new int[]{}));
		_items_in_scenes.Add(1251098, new _unit_of_items_in_scenes(1251098, new int[]{}));
		_items_in_scenes.Add(1251099, new _unit_of_items_in_scenes(1251099, new int[]{}));
		_items_in_scenes.Add(1251100, new _unit_of_items_in_scenes(1251100, new int[]{}));
		_items_in_scenes.Add(1251101, new _unit_of_items_in_scenes(1251101, new int[]{}));
		_items_in_scenes.Add(1251102, new _unit_of_items_in_scenes(1251102, new int[]{}));
		_items_in_scenes.Add(1251103, new _unit_of_items_in_scenes(1251103, new int[]{}));
		_items_in_scenes.Add(1252104, new _unit_of_items_in_scenes(1252104, new int[]{}));
		_items_in_scenes.Add(1252105, new _unit_of_items_in_scenes(1252105, new int[]{}));
		_items_in_scenes.Add(1252106, new _unit_of_items_in_scenes(1252106, new int[]{}));
		_items_in_scenes.Add(1252107, new _unit_of_items_in_scenes(1252107, new int[]{}));
		_items_in_scenes.Add(1252108, new _unit_of_items_in_scenes(1252108, new int[]{}));
		_items_in_scenes.Add(1252109, new _unit_of_items_in_scenes(1252109, new int[]{}));
		// 1253110 to 1253112 and then 1254113 end this group, just as 1053110 to 1054113 did in
		// the first.
		_items_in_scenes.Add(1253110, new _unit_of_items_in_scenes(1253110, new int[]{}));
		_items_in_scenes.Add(1253111, new _unit_of_items_in_scenes(1253111, new int[]{}));
		_items_in_scenes.Add(1253112, new _unit_of_items_in_scenes(1253112, new int[]{}));
		// This is the final Add. The largest key, 1254113, is far below int.MaxValue of
		// 2147483647, so no key literal overflows int. If any Add throws partway, the keys added
		// before it stay in the collection and the later ones are absent.
		_items_in_scenes.Add(1254113, new _unit_of_items_in_scenes(1254113, new int[]{}));
	}
}
