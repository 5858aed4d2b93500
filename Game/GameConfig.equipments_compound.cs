/*
 * Fills the static lookup _equipments_compound with one _unit_of_equipments_compound per result
 * id. Each entry is built from a leading number, the same id again, and a jagged array of
 * two-element [ingredient id, quantity] pairs. The single method runs straight through: it reports
 * itself through GameConfigLogFun if that is set, swaps in a fresh dictionary, then adds 202 fixed
 * rows in order. Many ingredient ids are themselves keys of the same table, so rows form chains,
 * and a row may name an id whose own row is added further down. Nothing is computed or checked
 * here: every value is a literal, and a duplicate key makes Add throw.
 */
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Rebuilds the whole table on every call rather than merging, because it assigns a new
    /// dictionary to the field before adding. A second call discards the earlier table, though any
    /// caller that kept a reference to the old dictionary still holds it. If an Add throws partway,
    /// nothing catches the exception, so the field is left pointing at a partly filled dictionary.
    /// </summary>
    private static void init_equipments_compound()
    {
        // Logging is optional: the hook is called only when set, and the table is built the same
        // way either way. The count in the message is a literal, not read from the dictionary. It
        // matches the 202 Add calls below, so adding or removing a row leaves the message stale
        // unless this number is edited too.
        if (GameConfigLogFun != null)
            GameConfigLogFun("config init : equipments_compound\tmount : " + 202);

        // Keys are typed object, so each int literal below is boxed. Lookups must also pass an
        // int, because a boxed long or short with the same value does not compare equal to a boxed
        // int and would miss. The capacity of 242 is above the 202 rows added, so filling never
        // triggers a resize. The field is assigned before any row goes in, so anything reading it
        // during this run sees a partly filled table.
        _equipments_compound = new Dictionary<object, _unit_of_equipments_compound>(242);
        // Each row repeats its key as the second constructor argument, and every row here keeps
        // the two equal. Result 32 takes one each of 1040 and 15. 1040 is itself a key, added much
        // lower down as needing eight of 3013. A row can cite an id before that id's own row
        // exists, because this method performs no lookups while adding.
        _equipments_compound.Add(32, new _unit_of_equipments_compound(500, 32, new int[2][] { new int[2] { 1040, 1 }, new int[2] { 15, 1 } }));
        // Ingredient 1 is wanted twice here. The amount sits in the second slot of the pair; the
        // id is not repeated as a second pair.
        _equipments_compound.Add(33, new _unit_of_equipments_compound(500, 33, new int[2][] { new int[2] { 15, 1 }, new int[2] { 1, 2 } }));
        // Rows differ only in how many pairs the outer array holds. The declared outer length, as
        // in new int[3][], must equal the number of initialisers, or the line does not compile.
        _equipments_compound.Add(34, new _unit_of_equipments_compound(500, 34, new int[3][] { new int[2] { 15, 1 }, new int[2] { 11, 1 }, new int[2] { 24, 1 } }));
        _equipments_compound.Add(35, new _unit_of_equipments_compound(500, 35, new int[3][] { new int[2] { 15, 1 }, new int[2] { 11, 1 }, new int[2] { 25, 1 } }));
        _equipments_compound.Add(36, new _unit_of_equipments_compound(500, 36, new int[3][] { new int[2] { 15, 1 }, new int[2] { 11, 1 }, new int[2] { 26, 1 } }));
        _equipments_compound.Add(37, new _unit_of_equipments_compound(500, 37, new int[3][] { new int[2] { 1017, 1 }, new int[2] { 14, 1 }, new int[2] { 13, 1 } }));
        _equipments_compound.Add(38, new _unit_of_equipments_compound(500, 38, new int[3][] { new int[2] { 14, 1 }, new int[2] { 3, 1 }, new int[2] { 26, 1 } }));
        _equipments_compound.Add(39, new _unit_of_equipments_compound(500, 39, new int[2][] { new int[2] { 103, 1 }, new int[2] { 104, 1 } }));
        _equipments_compound.Add(40, new _unit_of_equipments_compound(500, 40, new int[3][] { new int[2] { 1007, 1 }, new int[2] { 20, 1 }, new int[2] { 27, 1 } }));
        _equipments_compound.Add(41, new _unit_of_equipments_compound(500, 41, new int[3][] { new int[2] { 1038, 1 }, new int[2] { 21, 1 }, new int[2] { 27, 1 } }));
        _equipments_compound.Add(42, new _unit_of_equipments_compound(500, 42, new int[3][] { new int[2] { 1012, 1 }, new int[2] { 22, 1 }, new int[2] { 27, 1 } }));
        _equipments_compound.Add(43, new _unit_of_equipments_compound(500, 43, new int[3][] { new int[2] { 1042, 1 }, new int[2] { 46, 1 }, new int[2] { 49, 1 } }));
        _equipments_compound.Add(44, new _unit_of_equipments_compound(500, 44, new int[2][] { new int[2] { 15, 1 }, new int[2] { 106, 1 } }));
        _equipments_compound.Add(45, new _unit_of_equipments_compound(500, 45, new int[2][] { new int[2] { 41, 1 }, new int[2] { 115, 1 } }));
        _equipments_compound.Add(46, new _unit_of_equipments_compound(500, 46, new int[3][] { new int[2] { 1033, 1 }, new int[2] { 8, 1 }, new int[2] { 23, 1 } }));
        _equipments_compound.Add(47, new _unit_of_equipments_compound(500, 47, new int[3][] { new int[2] { 1011, 1 }, new int[2] { 49, 1 }, new int[2] { 72, 1 } }));
        // 48 asks for two of 20 in a single pair. Any amount above one lives in the second
        // element, so reading a row means taking each pair's second element, not counting pairs.
        _equipments_compound.Add(48, new _unit_of_equipments_compound(500, 48, new int[3][] { new int[2] { 1036, 1 }, new int[2] { 14, 1 }, new int[2] { 20, 2 } }));
        _equipments_compound.Add(49, new _unit_of_equipments_compound(500, 49, new int[3][] { new int[2] { 1010, 1 }, new int[2] { 13, 1 }, new int[2] { 23, 1 } }));
        _equipments_compound.Add(50, new _unit_of_equipments_compound(500, 50, new int[3][] { new int[2] { 1037, 1 }, new int[2] { 14, 1 }, new int[2] { 8, 1 } }));
        _equipments_compound.Add(51, new _unit_of_equipments_compound(500, 51, new int[3][] { new int[2] { 1032, 1 }, new int[2] { 40, 1 }, new int[2] { 26, 1 } }));
        _equipments_compound.Add(52, new _unit_of_equipments_compound(500, 52, new int[3][] { new int[2] { 15, 1 }, new int[2] { 13, 1 }, new int[2] { 5, 1 } }));
        _equipments_compound.Add(53, new _unit_of_equipments_compound(500, 53, new int[3][] { new int[2] { 104, 1 }, new int[2] { 31, 1 }, new int[2] { 105, 1 } }));
        // 54 takes 38 with quantity 2, and 38 has its own row above. Making one 54 from its parts
        // therefore means two 38s, which is two each of 14, 3 and 26. It also needs one 1041,
        // whose row lower down asks for three of 3004.
        _equipments_compound.Add(54, new _unit_of_equipments_compound(500, 54, new int[2][] { new int[2] { 1041, 1 }, new int[2] { 38, 2 } }));
        // A four-pair row: 55 needs one each of 1001, 14, 30 and 104, where 1001 is built lower
        // down from three of 3002. Row length is free per entry; the rows here hold from one to
        // five pairs.
        _equipments_compound.Add(55, new _unit_of_equipments_compound(500, 55, new int[4][] { new int[2] { 1001, 1 }, new int[2] { 14, 1 }, new int[2] { 30, 1 }, new int[2] { 104, 1 } }));
        _equipments_compound.Add(56, new _unit_of_equipments_compound(500, 56, new int[3][] { new int[2] { 1039, 1 }, new int[2] { 13, 1 }, new int[2] { 30, 1 } }));
        _equipments_compound.Add(57, new _unit_of_equipments_compound(500, 57, new int[3][] { new int[2] { 1003, 1 }, new int[2] { 30, 1 }, new int[2] { 42, 1 } }));
        _equipments_compound.Add(58, new _unit_of_equipments_compound(500, 58, new int[3][] { new int[2] { 1028, 1 }, new int[2] { 30, 1 }, new int[2] { 24, 1 } }));
        // All four inputs of 59 (28, 29, 30 and 107) are keys whose rows are added after this one.
        // This shows that insertion order carries no dependency rule.
        _equipments_compound.Add(59, new _unit_of_equipments_compound(500, 59, new int[4][] { new int[2] { 28, 1 }, new int[2] { 29, 1 }, new int[2] { 30, 1 }, new int[2] { 107, 1 } }));
        _equipments_compound.Add(60, new _unit_of_equipments_compound(500, 60, new int[3][] { new int[2] { 1026, 1 }, new int[2] { 38, 1 }, new int[2] { 39, 1 } }));
        _equipments_compound.Add(61, new _unit_of_equipments_compound(500, 61, new int[3][] { new int[2] { 1004, 1 }, new int[2] { 26, 1 }, new int[2] { 9, 1 } }));
        // 30 is taken twice. The row for 30 below asks for three of 2006, so this pair alone
        // traces to six of 2006.
        _equipments_compound.Add(62, new _unit_of_equipments_compound(500, 62, new int[2][] { new int[2] { 30, 2 }, new int[2] { 108, 1 } }));
        _equipments_compound.Add(63, new _unit_of_equipments_compound(500, 63, new int[4][] { new int[2] { 1020, 1 }, new int[2] { 8, 1 }, new int[2] { 10, 1 }, new int[2] { 102, 1 } }));
        _equipments_compound.Add(64, new _unit_of_equipments_compound(500, 64, new int[3][] { new int[2] { 1014, 1 }, new int[2] { 108, 1 }, new int[2] { 100, 1 } }));
        _equipments_compound.Add(65, new _unit_of_equipments_compound(500, 65, new int[3][] { new int[2] { 1006, 1 }, new int[2] { 28, 1 }, new int[2] { 7, 1 } }));
        _equipments_compound.Add(66, new _unit_of_equipments_compound(500, 66, new int[3][] { new int[2] { 1030, 1 }, new int[2] { 10, 1 }, new int[2] { 105, 1 } }));
        _equipments_compound.Add(67, new _unit_of_equipments_compound(500, 67, new int[2][] { new int[2] { 71, 1 }, new int[2] { 39, 1 } }));
        _equipments_compound.Add(68, new _unit_of_equipments_compound(500, 68, new int[3][] { new int[2] { 1016, 1 }, new int[2] { 31, 1 }, new int[2] { 39, 1 } }));
        _equipments_compound.Add(69, new _unit_of_equipments_compound(500, 69, new int[3][] { new int[2] { 103, 1 }, new int[2] { 108, 1 }, new int[2] { 110, 1 } }));
        _equipments_compound.Add(70, new _unit_of_equipments_compound(500, 70, new int[3][] { new int[2] { 8, 1 }, new int[2] { 2, 1 }, new int[2] { 26, 1 } }));
        // 71 is made from 106, 107 and 108, which each take three of 2021, 2022 and 2023 in later
        // rows. One 71 therefore traces down to three of each of those three ids.
        _equipments_compound.Add(71, new _unit_of_equipments_compound(500, 71, new int[3][] { new int[2] { 106, 1 }, new int[2] { 107, 1 }, new int[2] { 108, 1 } }));
        _equipments_compound.Add(72, new _unit_of_equipments_compound(500, 72, new int[3][] { new int[2] { 103, 1 }, new int[2] { 13, 2 }, new int[2] { 16, 1 } }));
        _equipments_compound.Add(73, new _unit_of_equipments_compound(500, 73, new int[3][] { new int[2] { 1008, 1 }, new int[2] { 31, 1 }, new int[2] { 82, 1 } }));
        _equipments_compound.Add(74, new _unit_of_equipments_compound(500, 74, new int[2][] { new int[2] { 82, 1 }, new int[2] { 78, 1 } }));
        _equipments_compound.Add(75, new _unit_of_equipments_compound(500, 75, new int[3][] { new int[2] { 1022, 1 }, new int[2] { 100, 1 }, new int[2] { 79, 1 } }));
        _equipments_compound.Add(76, new _unit_of_equipments_compound(500, 76, new int[3][] { new int[2] { 1015, 1 }, new int[2] { 80, 1 }, new int[2] { 102, 1 } }));
        // 31 appears with quantity 2. The row for 31 below asks for eight of 2009, so one 77
        // reaches sixteen of 2009 through this pair alone.
        _equipments_compound.Add(77, new _unit_of_equipments_compound(500, 77, new int[3][] { new int[2] { 31, 2 }, new int[2] { 109, 1 }, new int[2] { 107, 1 } }));
        _equipments_compound.Add(78, new _unit_of_equipments_compound(500, 78, new int[3][] { new int[2] { 1023, 1 }, new int[2] { 28, 1 }, new int[2] { 24, 1 } }));
        _equipments_compound.Add(79, new _unit_of_equipments_compound(500, 79, new int[2][] { new int[2] { 12, 1 }, new int[2] { 9, 1 } }));
        _equipments_compound.Add(80, new _unit_of_equipments_compound(500, 80, new int[3][] { new int[2] { 1034, 1 }, new int[2] { 7, 1 }, new int[2] { 11, 1 } }));
        _equipments_compound.Add(81, new _unit_of_equipments_compound(500, 81, new int[2][] { new int[2] { 1002, 1 }, new int[2] { 7, 2 } }));
        _equipments_compound.Add(82, new _unit_of_equipments_compound(500, 82, new int[3][] { new int[2] { 1035, 1 }, new int[2] { 29, 1 }, new int[2] { 25, 1 } }));
        _equipments_compound.Add(83, new _unit_of_equipments_compound(500, 83, new int[2][] { new int[2] { 1005, 1 }, new int[2] { 12, 1 } }));
        _equipments_compound.Add(84, new _unit_of_equipments_compound(500, 84, new int[3][] { new int[2] { 1024, 1 }, new int[2] { 29, 2 }, new int[2] { 26, 1 } }));
        _equipments_compound.Add(85, new _unit_of_equipments_compound(500, 85, new int[2][] { new int[2] { 78, 1 }, new int[2] { 17, 1 } }));
        _equipments_compound.Add(86, new _unit_of_equipments_compound(500, 86, new int[2][] { new int[2] { 98, 1 }, new int[2] { 101, 1 } }));
        _equipments_compound.Add(87, new _unit_of_equipments_compound(500, 87, new int[2][] { new int[2] { 98, 1 }, new int[2] { 6, 2 } }));
        _equipments_compound.Add(88, new _unit_of_equipments_compound(500, 88, new int[2][] { new int[2] { 1009, 1 }, new int[2] { 101, 1 } }));
        _equipments_compound.Add(89, new _unit_of_equipments_compound(500, 89, new int[3][] { new int[2] { 3, 1 }, new int[2] { 99, 1 }, new int[2] { 17, 1 } }));
        // 90 cites 1043 as its third ingredient rather than its first. Pair order inside a row
        // varies, so the position of a four-digit id carries no meaning the code relies on.
        _equipments_compound.Add(90, new _unit_of_equipments_compound(500, 90, new int[3][] { new int[2] { 98, 1 }, new int[2] { 94, 1 }, new int[2] { 1043, 1 } }));
        _equipments_compound.Add(91, new _unit_of_equipments_compound(500, 91, new int[3][] { new int[2] { 1029, 1 }, new int[2] { 24, 1 }, new int[2] { 6, 1 } }));
        _equipments_compound.Add(92, new _unit_of_equipments_compound(500, 92, new int[3][] { new int[2] { 2, 1 }, new int[2] { 4, 1 }, new int[2] { 39, 1 } }));
        _equipments_compound.Add(93, new _unit_of_equipments_compound(500, 93, new int[2][] { new int[2] { 101, 1 }, new int[2] { 91, 1 } }));
        _equipments_compound.Add(94, new _unit_of_equipments_compound(500, 94, new int[3][] { new int[2] { 1027, 1 }, new int[2] { 1, 1 }, new int[2] { 2, 1 } }));
        _equipments_compound.Add(95, new _unit_of_equipments_compound(500, 95, new int[4][] { new int[2] { 1025, 1 }, new int[2] { 1, 1 }, new int[2] { 11, 1 }, new int[2] { 9, 1 } }));
        _equipments_compound.Add(96, new _unit_of_equipments_compound(500, 96, new int[2][] { new int[2] { 4, 1 }, new int[2] { 19, 1 } }));
        _equipments_compound.Add(97, new _unit_of_equipments_compound(500, 97, new int[2][] { new int[2] { 99, 1 }, new int[2] { 18, 1 } }));
        // Keys need not be contiguous or ascending. The jump to 111 is harmless to the dictionary,
        // and rows for several ids used above, such as 98, 100 and 105, appear further down.
        _equipments_compound.Add(111, new _unit_of_equipments_compound(500, 111, new int[2][] { new int[2] { 1018, 1 }, new int[2] { 11, 1 } }));
        _equipments_compound.Add(112, new _unit_of_equipments_compound(500, 112, new int[2][] { new int[2] { 110, 1 }, new int[2] { 21, 1 } }));
        _equipments_compound.Add(113, new _unit_of_equipments_compound(500, 113, new int[3][] { new int[2] { 1019, 1 }, new int[2] { 117, 1 }, new int[2] { 23, 1 } }));
        _equipments_compound.Add(114, new _unit_of_equipments_compound(500, 114, new int[4][] { new int[2] { 1031, 1 }, new int[2] { 115, 1 }, new int[2] { 12, 1 }, new int[2] { 13, 1 } }));
        // 115 is added after the row for 114, which already cites it. The row for 45 near the top
        // also takes one 115.
        _equipments_compound.Add(115, new _unit_of_equipments_compound(500, 115, new int[2][] { new int[2] { 14, 1 }, new int[2] { 5, 1 } }));
        // A run of single-pair rows starts here, each taking one id in the 2001 to 2018 range at a
        // quantity of 3, 5, 8 or 10. Many multi-ingredient rows above bottom out in these, such as
        // 28, 2, 4, 29 and 30.
        _equipments_compound.Add(28, new _unit_of_equipments_compound(500, 28, new int[1][] { new int[2] { 2001, 3 } }));
        _equipments_compound.Add(2, new _unit_of_equipments_compound(500, 2, new int[1][] { new int[2] { 2002, 3 } }));
        _equipments_compound.Add(4, new _unit_of_equipments_compound(500, 4, new int[1][] { new int[2] { 2004, 3 } }));
        _equipments_compound.Add(29, new _unit_of_equipments_compound(500, 29, new int[1][] { new int[2] { 2005, 3 } }));
        _equipments_compound.Add(30, new _unit_of_equipments_compound(500, 30, new int[1][] { new int[2] { 2006, 3 } }));
        _equipments_compound.Add(7, new _unit_of_equipments_compound(500, 7, new int[1][] { new int[2] { 2007, 5 } }));
        _equipments_compound.Add(17, new _unit_of_equipments_compound(500, 17, new int[1][] { new int[2] { 2003, 5 } }));
        _equipments_compound.Add(19, new _unit_of_equipments_compound(500, 19, new int[1][] { new int[2] { 2008, 5 } }));
        // Quantities are set per row and are not tied to the key: 31 takes eight of 2009, while 28
        // above takes three of 2001.
        _equipments_compound.Add(31, new _unit_of_equipments_compound(500, 31, new int[1][] { new int[2] { 2009, 8 } }));
        _equipments_compound.Add(3, new _unit_of_equipments_compound(500, 3, new int[1][] { new int[2] { 2010, 3 } }));
        _equipments_compound.Add(100, new _unit_of_equipments_compound(500, 100, new int[1][] { new int[2] { 2011, 10 } }));
        _equipments_compound.Add(10, new _unit_of_equipments_compound(500, 10, new int[1][] { new int[2] { 2012, 5 } }));
        _equipments_compound.Add(105, new _unit_of_equipments_compound(500, 105, new int[1][] { new int[2] { 2013, 10 } }));
        _equipments_compound.Add(98, new _unit_of_equipments_compound(500, 98, new int[1][] { new int[2] { 2014, 10 } }));
        _equipments_compound.Add(6, new _unit_of_equipments_compound(500, 6, new int[1][] { new int[2] { 2015, 8 } }));
        _equipments_compound.Add(99, new _unit_of_equipments_compound(500, 99, new int[1][] { new int[2] { 2016, 10 } }));
        _equipments_compound.Add(102, new _unit_of_equipments_compound(500, 102, new int[1][] { new int[2] { 2017, 10 } }));
        _equipments_compound.Add(18, new _unit_of_equipments_compound(500, 18, new int[1][] { new int[2] { 2018, 10 } }));
        // These rows give each of the four-digit ids used as the first ingredient above a single
        // recipe: one 3001 to 3017 id times 3, 5, 8 or 10. For example, 1026 needs ten of 3005, so
        // the row for 60 (1026, 38, 39) reaches ten of 3005 through that one pair.
        _equipments_compound.Add(1042, new _unit_of_equipments_compound(500, 1042, new int[1][] { new int[2] { 3001, 3 } }));
        _equipments_compound.Add(1001, new _unit_of_equipments_compound(500, 1001, new int[1][] { new int[2] { 3002, 3 } }));
        _equipments_compound.Add(1028, new _unit_of_equipments_compound(500, 1028, new int[1][] { new int[2] { 3003, 5 } }));
        _equipments_compound.Add(1041, new _unit_of_equipments_compound(500, 1041, new int[1][] { new int[2] { 3004, 3 } }));
        _equipments_compound.Add(1026, new _unit_of_equipments_compound(500, 1026, new int[1][] { new int[2] { 3005, 10 } }));
        _equipments_compound.Add(1015, new _unit_of_equipments_compound(500, 1015, new int[1][] { new int[2] { 3006, 3 } }));
        _equipments_compound.Add(1016, new _unit_of_equipments_compound(500, 1016, new int[1][] { new int[2] { 3007, 8 } }));
        _equipments_compound.Add(1009, new _unit_of_equipments_compound(500, 1009, new int[1][] { new int[2] { 3008, 10 } }));
        _equipments_compound.Add(1020, new _unit_of_equipments_compound(500, 1020, new int[1][] { new int[2] { 3009, 10 } }));
        _equipments_compound.Add(1022, new _unit_of_equipments_compound(500, 1022, new int[1][] { new int[2] { 3010, 10 } }));
        _equipments_compound.Add(1030, new _unit_of_equipments_compound(500, 1030, new int[1][] { new int[2] { 3011, 5 } }));
        _equipments_compound.Add(1006, new _unit_of_equipments_compound(500, 1006, new int[1][] { new int[2] { 3012, 8 } }));
        _equipments_compound.Add(1040, new _unit_of_equipments_compound(500, 1040, new int[1][] { new int[2] { 3013, 8 } }));
        _equipments_compound.Add(1008, new _unit_of_equipments_compound(500, 1008, new int[1][] { new int[2] { 3014, 10 } }));
        _equipments_compound.Add(1043, new _unit_of_equipments_compound(500, 1043, new int[1][] { new int[2] { 3015, 10 } }));
        _equipments_compound.Add(1011, new _unit_of_equipments_compound(500, 1011, new int[1][] { new int[2] { 3016, 8 } }));
        _equipments_compound.Add(1003, new _unit_of_equipments_compound(500, 1003, new int[1][] { new int[2] { 3017, 10 } }));
        // 101 sits after the 1003 row, outside its id group. Position has no effect because the
        // table is keyed; only uniqueness of the key matters.
        _equipments_compound.Add(101, new _unit_of_equipments_compound(500, 101, new int[1][] { new int[2] { 2019, 10 } }));
        // Rows 119 to 131 each take two of one earlier result, and rows 132 to 144 double those
        // again. So 132 needs two of 119, which is four of 53. Since 53 needs one each of 104, 31
        // and 105, one 132 traces to four of each. Through 31 and 105 that becomes 32 of 2009 and
        // 40 of 2013.
        _equipments_compound.Add(119, new _unit_of_equipments_compound(500, 119, new int[1][] { new int[2] { 53, 2 } }));
        _equipments_compound.Add(120, new _unit_of_equipments_compound(500, 120, new int[1][] { new int[2] { 59, 2 } }));
        _equipments_compound.Add(121, new _unit_of_equipments_compound(500, 121, new int[1][] { new int[2] { 60, 2 } }));
        _equipments_compound.Add(122, new _unit_of_equipments_compound(500, 122, new int[1][] { new int[2] { 67, 2 } }));
        _equipments_compound.Add(123, new _unit_of_equipments_compound(500, 123, new int[1][] { new int[2] { 63, 2 } }));
        _equipments_compound.Add(124, new _unit_of_equipments_compound(500, 124, new int[1][] { new int[2] { 64, 2 } }));
        _equipments_compound.Add(125, new _unit_of_equipments_compound(500, 125, new int[1][] { new int[2] { 66, 2 } }));
        _equipments_compound.Add(126, new _unit_of_equipments_compound(500, 126, new int[1][] { new int[2] { 89, 2 } }));
        _equipments_compound.Add(127, new _unit_of_equipments_compound(500, 127, new int[1][] { new int[2] { 90, 2 } }));
        _equipments_compound.Add(128, new _unit_of_equipments_compound(500, 128, new int[1][] { new int[2] { 57, 2 } }));
        _equipments_compound.Add(129, new _unit_of_equipments_compound(500, 129, new int[1][] { new int[2] { 58, 2 } }));
        _equipments_compound.Add(130, new _unit_of_equipments_compound(500, 130, new int[1][] { new int[2] { 84, 2 } }));
        _equipments_compound.Add(131, new _unit_of_equipments_compound(500, 131, new int[1][] { new int[2] { 65, 2 } }));
        // The same doubling applies: 135 takes two of 122, which takes two of 67, so one 135 is
        // four of 67.
        _equipments_compound.Add(132, new _unit_of_equipments_compound(500, 132, new int[1][] { new int[2] { 119, 2 } }));
        _equipments_compound.Add(133, new _unit_of_equipments_compound(500, 133, new int[1][] { new int[2] { 120, 2 } }));
        _equipments_compound.Add(134, new _unit_of_equipments_compound(500, 134, new int[1][] { new int[2] { 121, 2 } }));
        _equipments_compound.Add(135, new _unit_of_equipments_compound(500, 135, new int[1][] { new int[2] { 122, 2 } }));
        _equipments_compound.Add(136, new _unit_of_equipments_compound(500, 136, new int[1][] { new int[2] { 123, 2 } }));
        _equipments_compound.Add(137, new _unit_of_equipments_compound(500, 137, new int[1][] { new int[2] { 124, 2 } }));
        _equipments_compound.Add(138, new _unit_of_equipments_compound(500, 138, new int[1][] { new int[2] { 125, 2 } }));
        _equipments_compound.Add(139, new _unit_of_equipments_compound(500, 139, new int[1][] { new int[2] { 126, 2 } }));
        _equipments_compound.Add(140, new _unit_of_equipments_compound(500, 140, new int[1][] { new int[2] { 127, 2 } }));
        _equipments_compound.Add(141, new _unit_of_equipments_compound(500, 141, new int[1][] { new int[2] { 128, 2 } }));
        _equipments_compound.Add(142, new _unit_of_equipments_compound(500, 142, new int[1][] { new int[2] { 129, 2 } }));
        _equipments_compound.Add(143, new _unit_of_equipments_compound(500, 143, new int[1][] { new int[2] { 130, 2 } }));
        _equipments_compound.Add(144, new _unit_of_equipments_compound(500, 144, new int[1][] { new int[2] { 131, 2 } }));
        // 118, 106, 107 and 108 close the single-pair rows with 2020 to 2023. 106 to 108 here are
        // the three ids the row for 71 combines.
        _equipments_compound.Add(118, new _unit_of_equipments_compound(500, 118, new int[1][] { new int[2] { 2020, 8 } }));
        _equipments_compound.Add(106, new _unit_of_equipments_compound(500, 106, new int[1][] { new int[2] { 2021, 3 } }));
        _equipments_compound.Add(107, new _unit_of_equipments_compound(500, 107, new int[1][] { new int[2] { 2022, 3 } }));
        _equipments_compound.Add(108, new _unit_of_equipments_compound(500, 108, new int[1][] { new int[2] { 2023, 3 } }));
        // Rows 145 to 153 each mix two earlier results at quantity 2 with one of 1044 to 1052.
        // Each of those takes 100 of a 2024 to 2032 id below. So one 145 needs two of 53, two of
        // 67 and, through 1044, a hundred of 2024.
        _equipments_compound.Add(145, new _unit_of_equipments_compound(500, 145, new int[3][] { new int[2] { 53, 2 }, new int[2] { 67, 2 }, new int[2] { 1044, 1 } }));
        _equipments_compound.Add(146, new _unit_of_equipments_compound(500, 146, new int[3][] { new int[2] { 87, 2 }, new int[2] { 90, 2 }, new int[2] { 1045, 1 } }));
        _equipments_compound.Add(147, new _unit_of_equipments_compound(500, 147, new int[3][] { new int[2] { 86, 2 }, new int[2] { 93, 2 }, new int[2] { 1046, 1 } }));
        _equipments_compound.Add(148, new _unit_of_equipments_compound(500, 148, new int[3][] { new int[2] { 66, 2 }, new int[2] { 68, 2 }, new int[2] { 1047, 1 } }));
        _equipments_compound.Add(149, new _unit_of_equipments_compound(500, 149, new int[3][] { new int[2] { 89, 2 }, new int[2] { 97, 2 }, new int[2] { 1048, 1 } }));
        _equipments_compound.Add(150, new _unit_of_equipments_compound(500, 150, new int[3][] { new int[2] { 64, 2 }, new int[2] { 63, 2 }, new int[2] { 1049, 1 } }));
        _equipments_compound.Add(151, new _unit_of_equipments_compound(500, 151, new int[3][] { new int[2] { 60, 2 }, new int[2] { 59, 2 }, new int[2] { 1050, 1 } }));
        _equipments_compound.Add(152, new _unit_of_equipments_compound(500, 152, new int[3][] { new int[2] { 89, 2 }, new int[2] { 63, 2 }, new int[2] { 1051, 1 } }));
        _equipments_compound.Add(153, new _unit_of_equipments_compound(500, 153, new int[3][] { new int[2] { 93, 2 }, new int[2] { 63, 2 }, new int[2] { 1052, 1 } }));
        // Each of 1044 to 1052 asks for 100 of one id. That is the largest single quantity among
        // the rows whose leading value is 500.
        _equipments_compound.Add(1044, new _unit_of_equipments_compound(500, 1044, new int[1][] { new int[2] { 2024, 100 } }));
        _equipments_compound.Add(1045, new _unit_of_equipments_compound(500, 1045, new int[1][] { new int[2] { 2025, 100 } }));
        _equipments_compound.Add(1046, new _unit_of_equipments_compound(500, 1046, new int[1][] { new int[2] { 2026, 100 } }));
        _equipments_compound.Add(1047, new _unit_of_equipments_compound(500, 1047, new int[1][] { new int[2] { 2027, 100 } }));
        _equipments_compound.Add(1048, new _unit_of_equipments_compound(500, 1048, new int[1][] { new int[2] { 2028, 100 } }));
        _equipments_compound.Add(1049, new _unit_of_equipments_compound(500, 1049, new int[1][] { new int[2] { 2029, 100 } }));
        _equipments_compound.Add(1050, new _unit_of_equipments_compound(500, 1050, new int[1][] { new int[2] { 2030, 100 } }));
        _equipments_compound.Add(1051, new _unit_of_equipments_compound(500, 1051, new int[1][] { new int[2] { 2031, 100 } }));
        _equipments_compound.Add(1052, new _unit_of_equipments_compound(500, 1052, new int[1][] { new int[2] { 2032, 100 } }));
        // 154 to 156 take two each of 32, 87 and 97, and 157 to 159 double those again. So 157
        // traces to four of 32, hence four of 1040 and four of 15, and through 1040 to 32 of 3013.
        _equipments_compound.Add(154, new _unit_of_equipments_compound(500, 154, new int[1][] { new int[2] { 32, 2 } }));
        _equipments_compound.Add(155, new _unit_of_equipments_compound(500, 155, new int[1][] { new int[2] { 87, 2 } }));
        _equipments_compound.Add(156, new _unit_of_equipments_compound(500, 156, new int[1][] { new int[2] { 97, 2 } }));
        _equipments_compound.Add(157, new _unit_of_equipments_compound(500, 157, new int[1][] { new int[2] { 154, 2 } }));
        _equipments_compound.Add(158, new _unit_of_equipments_compound(500, 158, new int[1][] { new int[2] { 155, 2 } }));
        _equipments_compound.Add(159, new _unit_of_equipments_compound(500, 159, new int[1][] { new int[2] { 156, 2 } }));
        // 160 takes three of 128 rather than two. Since 128 takes two of 57, one 160 is six of 57.
        _equipments_compound.Add(160, new _unit_of_equipments_compound(500, 160, new int[1][] { new int[2] { 128, 3 } }));
        // The leading argument changes from 500 to 10000 for the seven-digit ids. 1000001 takes
        // fifteen of 2000001 and one 4001. 4001 never appears as a key, so it is the bottom of the
        // 4002 to 4005 chain built at the end.
        _equipments_compound.Add(1000001, new _unit_of_equipments_compound(10000, 1000001, new int[2][] { new int[2] { 2000001, 15 }, new int[2] { 4001, 1 } }));
        _equipments_compound.Add(1000002, new _unit_of_equipments_compound(10000, 1000002, new int[2][] { new int[2] { 2000002, 15 }, new int[2] { 4001, 1 } }));
        _equipments_compound.Add(1000003, new _unit_of_equipments_compound(10000, 1000003, new int[2][] { new int[2] { 2000003, 30 }, new int[2] { 4002, 1 } }));
        _equipments_compound.Add(1000004, new _unit_of_equipments_compound(10000, 1000004, new int[2][] { new int[2] { 2000004, 30 }, new int[2] { 4002, 1 } }));
        _equipments_compound.Add(1000005, new _unit_of_equipments_compound(10000, 1000005, new int[2][] { new int[2] { 2000005, 30 }, new int[2] { 4002, 1 } }));
        // In these single-material rows the amount follows the second ingredient: 15 with 4001, 30
        // with 4002, 90 with 4003 and 200 with 4004.
        _equipments_compound.Add(1000006, new _unit_of_equipments_compound(10000, 1000006, new int[2][] { new int[2] { 2000006, 90 }, new int[2] { 4003, 1 } }));
        _equipments_compound.Add(1000007, new _unit_of_equipments_compound(10000, 1000007, new int[2][] { new int[2] { 2000007, 30 }, new int[2] { 4002, 1 } }));
        // Key 1000009 takes 2000008, so from here the key's last digits and the ingredient's no
        // longer line up. The pairing is set by the literals, not derived.
        _equipments_compound.Add(1000009, new _unit_of_equipments_compound(10000, 1000009, new int[2][] { new int[2] { 2000008, 90 }, new int[2] { 4003, 1 } }));
        _equipments_compound.Add(1000010, new _unit_of_equipments_compound(10000, 1000010, new int[2][] { new int[2] { 2000009, 90 }, new int[2] { 4003, 1 } }));
        _equipments_compound.Add(1000011, new _unit_of_equipments_compound(10000, 1000011, new int[2][] { new int[2] { 2000010, 90 }, new int[2] { 4003, 1 } }));
        _equipments_compound.Add(1000012, new _unit_of_equipments_compound(10000, 1000012, new int[2][] { new int[2] { 2000011, 200 }, new int[2] { 4004, 1 } }));
        _equipments_compound.Add(1000013, new _unit_of_equipments_compound(10000, 1000013, new int[2][] { new int[2] { 2000012, 200 }, new int[2] { 4004, 1 } }));
        // From here, rows combine earlier seven-digit results with one 2001xxx id and one 4003 to
        // 4005 id. 1000014 uses 1000001 and 1000004. It therefore reaches fifteen of 2000001,
        // thirty of 2000004, one 4001, one 4002 and its own 4003.
        _equipments_compound.Add(1000014, new _unit_of_equipments_compound(10000, 1000014, new int[4][] { new int[2] { 1000001, 1 }, new int[2] { 1000004, 1 }, new int[2] { 2001001, 1 }, new int[2] { 4003, 1 } }));
        _equipments_compound.Add(1000015, new _unit_of_equipments_compound(10000, 1000015, new int[4][] { new int[2] { 1000001, 1 }, new int[2] { 1000007, 1 }, new int[2] { 2001002, 1 }, new int[2] { 4003, 1 } }));
        // 1000016 nests two levels. It takes 1000014 and 1000015, and each of those already
        // includes one 1000001. One 1000016 thus needs two 1000001, which is thirty of 2000001 and
        // two 4001, on top of what the other branches add.
        _equipments_compound.Add(1000016, new _unit_of_equipments_compound(10000, 1000016, new int[4][] { new int[2] { 1000014, 1 }, new int[2] { 1000015, 1 }, new int[2] { 2001003, 1 }, new int[2] { 4004, 1 } }));
        // 1000011 is taken twice here. Through its own row that is 180 of 2000010 and two 4003.
        _equipments_compound.Add(1000017, new _unit_of_equipments_compound(10000, 1000017, new int[4][] { new int[2] { 1000004, 1 }, new int[2] { 1000011, 2 }, new int[2] { 1000008, 1 }, new int[2] { 4004, 1 } }));
        _equipments_compound.Add(1000018, new _unit_of_equipments_compound(10000, 1000018, new int[4][] { new int[2] { 1000017, 1 }, new int[2] { 1000014, 1 }, new int[2] { 2001004, 1 }, new int[2] { 4005, 1 } }));
        _equipments_compound.Add(1000019, new _unit_of_equipments_compound(10000, 1000019, new int[4][] { new int[2] { 1000002, 1 }, new int[2] { 1000005, 1 }, new int[2] { 2001005, 1 }, new int[2] { 4003, 1 } }));
        _equipments_compound.Add(1000020, new _unit_of_equipments_compound(10000, 1000020, new int[4][] { new int[2] { 1000007, 1 }, new int[2] { 1000005, 1 }, new int[2] { 2001006, 1 }, new int[2] { 4003, 1 } }));
        // The only five-pair row: three earlier results, one 2001007 and one 4005.
        _equipments_compound.Add(1000021, new _unit_of_equipments_compound(10000, 1000021, new int[5][] { new int[2] { 1000007, 1 }, new int[2] { 1000009, 1 }, new int[2] { 1000012, 1 }, new int[2] { 2001007, 1 }, new int[2] { 4005, 1 } }));
        _equipments_compound.Add(1000022, new _unit_of_equipments_compound(10000, 1000022, new int[4][] { new int[2] { 1000010, 2 }, new int[2] { 1000003, 1 }, new int[2] { 2001008, 1 }, new int[2] { 4005, 1 } }));
        _equipments_compound.Add(1000023, new _unit_of_equipments_compound(10000, 1000023, new int[4][] { new int[2] { 1000006, 1 }, new int[2] { 1000013, 1 }, new int[2] { 2001009, 1 }, new int[2] { 4005, 1 } }));
        _equipments_compound.Add(1000024, new _unit_of_equipments_compound(10000, 1000024, new int[3][] { new int[2] { 1000013, 2 }, new int[2] { 2001010, 1 }, new int[2] { 4005, 1 } }));
        // The 4002 to 4005 ladder triples at each step, while the leading value climbs 5000,
        // 10000, 20000, 30000. One 4005 takes three 4004, which is nine 4003, twenty-seven 4002
        // and eighty-one 4001. Summing the leading values over those crafts gives 27×5000 +
        // 9×10000 + 3×20000 + 30000 = 315000.
        _equipments_compound.Add(4002, new _unit_of_equipments_compound(5000, 4002, new int[1][] { new int[2] { 4001, 3 } }));
        _equipments_compound.Add(4003, new _unit_of_equipments_compound(10000, 4003, new int[1][] { new int[2] { 4002, 3 } }));
        _equipments_compound.Add(4004, new _unit_of_equipments_compound(20000, 4004, new int[1][] { new int[2] { 4003, 3 } }));
        _equipments_compound.Add(4005, new _unit_of_equipments_compound(30000, 4005, new int[1][] { new int[2] { 4004, 3 } }));
        // The last block uses 20000 as the leading value, and each row doubles one earlier result.
        // 161 takes two of 75, whose own row above needs 1022, 100 and 79.
        _equipments_compound.Add(161, new _unit_of_equipments_compound(20000, 161, new int[1][] { new int[2] { 75, 2 } }));
        _equipments_compound.Add(162, new _unit_of_equipments_compound(20000, 162, new int[1][] { new int[2] { 93, 2 } }));
        _equipments_compound.Add(163, new _unit_of_equipments_compound(20000, 163, new int[1][] { new int[2] { 154, 2 } }));
        _equipments_compound.Add(164, new _unit_of_equipments_compound(20000, 164, new int[1][] { new int[2] { 86, 2 } }));
        // 165 to 173 each take two of 145 to 153 in order. So 165 needs four of 53, four of 67 and
        // two of 1044, hence two hundred of 2024.
        _equipments_compound.Add(165, new _unit_of_equipments_compound(20000, 165, new int[1][] { new int[2] { 145, 2 } }));
        _equipments_compound.Add(166, new _unit_of_equipments_compound(20000, 166, new int[1][] { new int[2] { 146, 2 } }));
        _equipments_compound.Add(167, new _unit_of_equipments_compound(20000, 167, new int[1][] { new int[2] { 147, 2 } }));
        _equipments_compound.Add(168, new _unit_of_equipments_compound(20000, 168, new int[1][] { new int[2] { 148, 2 } }));
        _equipments_compound.Add(169, new _unit_of_equipments_compound(20000, 169, new int[1][] { new int[2] { 149, 2 } }));
        _equipments_compound.Add(170, new _unit_of_equipments_compound(20000, 170, new int[1][] { new int[2] { 150, 2 } }));
        _equipments_compound.Add(171, new _unit_of_equipments_compound(20000, 171, new int[1][] { new int[2] { 151, 2 } }));
        _equipments_compound.Add(172, new _unit_of_equipments_compound(20000, 172, new int[1][] { new int[2] { 152, 2 } }));
        // This is the last row. Any row added after it must use a key not yet present, since Add
        // throws on a duplicate. The 202 in the log message does not follow the row count on its
        // own and has to be changed by hand.
        _equipments_compound.Add(173, new _unit_of_equipments_compound(20000, 173, new int[1][] { new int[2] { 153, 2 } }));
        _equipments_compound.Add(1020003, new _unit_of_equipments_compound(1000, 1020003, new int[2][] { new int[2] { 1020001, 2 }, new int[2] { 1020002, 1 } }));
        _equipments_compound.Add(0, new _unit_of_equipments_compound(1000, 0, new int[4][] { new int[2] { 5001, 1 }, new int[2] { 5002, 1 }, new int[2] { 5003, 1 }, new int[2] { 5004, 1 } }));
    }
}
