/*
 * Builds the skill_camera lookup table in one pass: it creates a fresh dictionary and fills it
 * with 24 hard-coded _unit_of_skill_camera records. Each record is keyed by a string of the form
 * prefix, dot, number. An optional logging hook is called first, then the field is replaced, then
 * entries are added in source order; nothing is read from outside or computed. Every record passes
 * eighteen constructor arguments in the same order. They are a few scalars, a jagged array of
 * three-float rows with three arrays parallel to it, six parallel per-effect arrays, the key
 * again, and two trailing float arrays of equal length.
 */
using System;
using System.Collections.Generic;
public partial class GameConfig
{
    /// <summary>
    /// Each call rebuilds the table from scratch. Because the field is reassigned before any Add, a
    /// second call discards the old dictionary instead of throwing on duplicate keys. The table is
    /// keyed by object, so string keys match by ordinary case-sensitive string equality. For
    /// example, "h14.0" and "H14.239" below are distinct, and a lookup for "H14.0" would not find
    /// the first.
    /// </summary>
    private static void init_skill_camera()
    {
        // The hook is optional; when it is null, loading runs silently. The count in the message
        // is a fixed literal, not derived from the table. It matches only while there are exactly
        // 24 Add calls below, so it must be edited by hand when entries are added or removed.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : skill_camera\tmount : 24");
        // The initial capacity of 28 exceeds the 24 entries, so every Add fits without the
        // dictionary growing; past 28 it would resize, which affects cost but not contents.
        // Dictionary.Add throws ArgumentException on a repeated key, so every key below must be
        // unique. One repeated key stops the load partway and leaves the field holding a partly
        // filled table.
        _skill_camera = new Dictionary<object, _unit_of_skill_camera>(28);
        // Here there are zero rows, built with new float[0][], yet one effect, so the row group
        // and the effect group are sized independently. The third argument "H16" does not match
        // the key prefix "Die", so keys are not always formed from that argument. The sixteenth
        // argument repeats the key string exactly, as in every entry.
        _skill_camera.Add("Die.0",
            new _unit_of_skill_camera("die",
                2.4f,
                "H16",
                (float)3,
                0,
                new float[0][],
                new float[0],
                new Int32[0],
                new float[0],
                new string[]{"5034"},
                new string[]{"FXbody"},
                new float[]{(float)1},
                new Int32[]{(int)1},
                new float[]{(float)0},
                new Int32[]{(int)0},
                "Die.0",
                new float[]{(float)0.2, (float)0.8, (float)1},
                new float[]{(float)0.5, (float)1, (float)1.2}
             ));
        // A single row with one value in each of the three row-parallel arrays. Coordinates such
        // as 1.000002 and -1.999998 are double literals narrowed by the float cast, so the nearest
        // float is stored, not the exact decimal. The fifth argument, 0, equals the key's numeric
        // suffix, which holds for every entry in the table.
        _skill_camera.Add("H14-02.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H14-02",
                (float)7,
                0,
                new float[][]{new float[]{(float)1.000002, (float)2, (float)-1.999998}},
                new float[]{(float)80},
                new Int32[]{(int)0},
                new float[]{(float)0},
                new string[]{"2008"},
                new string[]{"FXHead"},
                new float[]{(float)3},
                new Int32[]{(int)1},
                new float[]{(float)0},
                new Int32[]{(int)0},
                "H14-02.0",
                new float[]{(float)0.2, (float)0, (float)0.2},
                new float[]{(float)2, (float)1, (float)3}
             ));
        // Three rows and three values in each of the following three arrays. This keeps the rule
        // that holds across the whole table: the row count equals the length of each row-parallel
        // array. The key is lowercase "h14.0", so under case-sensitive matching it must be looked
        // up with that exact casing.
        _skill_camera.Add("h14.0",
            new _unit_of_skill_camera("show",
                (float)2,
                "h14",
                (float)2.52,
                0,
                new float[][]{new float[]{(float)6.99, (float)7.860001, (float)8.87}, new float[]{(float)6.99, (float)4.323904, (float)4.050673}, new float[]{(float)3.829544, (float)2.269949, (float)-1.674044}},
                new float[]{(float)22, (float)37.5, (float)47.95},
                new Int32[]{(int)0, (int)1, (int)3},
                new float[]{(float)0.2, (float)0.5, (float)0.82},
                new string[]{"2036"},
                new string[]{"FXbody"},
                new float[]{(float)2.5},
                new Int32[]{(int)0},
                new float[]{(float)0.2},
                new Int32[]{(int)1},
                "h14.0",
                new float[]{(float)0.5, (float)0.8, (float)1},
                new float[]{(float)0.8, (float)0.6, (float)1}
             ));
        // Close to "h14.0" but not identical. The fourth scalar is 2.66 against 2.52, and one
        // coordinate is 7.86 against 7.860001. The last row-parallel timing value is 1 against
        // 0.82, and the attach string is "FXHead" against "FXbody". The second effect float is 0.1
        // against 0.2, and the final array differs. The fifth argument, 239, equals the key
        // suffix, while the third argument keeps lowercase "h14" although the key uses "H14".
        _skill_camera.Add("H14.239",
            new _unit_of_skill_camera("show",
                (float)2,
                "h14",
                (float)2.66,
                239,
                new float[][]{new float[]{(float)6.99, (float)7.86, (float)8.87}, new float[]{(float)6.99, (float)4.323904, (float)4.050673}, new float[]{(float)3.829544, (float)2.269949, (float)-1.674044}},
                new float[]{(float)22, (float)37.5, (float)47.95},
                new Int32[]{(int)0, (int)1, (int)3},
                new float[]{(float)0.2, (float)0.5, (float)1},
                new string[]{"2036"},
                new string[]{"FXHead"},
                new float[]{(float)2.5},
                new Int32[]{(int)0},
                new float[]{(float)0.1},
                new Int32[]{(int)1},
                "H14.239",
                new float[]{(float)0.5, (float)0.8, (float)1},
                new float[]{(float)1, (float)0.8, (float)0.86}
             ));
        // No effects: all six per-effect arrays are empty. The new T[]{} form gives zero-length
        // arrays, not null, so they can be iterated without a null check. The trailing pair has
        // two elements each, which shows those arrays may have length two or three as long as the
        // two match.
        _skill_camera.Add("H15.0",
            new _unit_of_skill_camera("attack",
                (float)2,
                "H15",
                (float)2.373333,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)1.721767, (float)2.062838, (float)2.70785}, new float[]{(float)3.981968, (float)2.062838, (float)0.6776636}},
                new float[]{(float)60, (float)60, (float)60},
                new Int32[]{(int)0, (int)3, (int)0},
                new float[]{(float)0.2, (float)1, (float)1.173333},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H15.0",
                new float[]{(float)0.2, (float)1.5},
                new float[]{(float)1.2, (float)1.173333}
             ));
        // The suffix 2001 appears three times: in the key, as the int argument, and as the lone
        // effect string "2001". The effect string matches the suffix here and in "H4.5002" but not
        // in "Die.0", so the two values are not tied. The second scalar is 2.5, and there is a
        // single row with one row-parallel value each, which sets this entry apart from "H15.0"
        // with the same "H15" string.
        _skill_camera.Add("H15.2001",
            new _unit_of_skill_camera("attack",
                (float)2.5,
                "H15",
                (float)3.5,
                2001,
                new float[][]{new float[]{(float)-10000, (float)50, (float)600}},
                new float[]{(float)-100000},
                new Int32[]{(int)0},
                new float[]{(float)0},
                new string[]{"2001"},
                new string[]{"FXweapon"},
                new float[]{(float)2},
                new Int32[]{(int)1},
                new float[]{(float)1.5},
                new Int32[]{(int)1},
                "H15.2001",
                new float[]{(float)1, (float)0.5},
                new float[]{(float)1.5, (float)2}
             ));
        // Every number matches "H15.0"; only the first string ("attack01" against "attack"), the
        // prefix and the key differ. Each entry still gets its own newly allocated arrays even
        // where the values repeat, because every new expression creates a separate instance.
        _skill_camera.Add("H19.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H19",
                (float)2.373333,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)1.721767, (float)2.062838, (float)2.70785}, new float[]{(float)3.981968, (float)2.062838, (float)0.6776636}},
                new float[]{(float)60, (float)60, (float)60},
                new Int32[]{(int)0, (int)3, (int)0},
                new float[]{(float)0.2, (float)1, (float)1.173333},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H19.0",
                new float[]{(float)0.2, (float)1.5},
                new float[]{(float)1.2, (float)1.173333}
             ));
        // A value-for-value repeat of "H19.0" under the "H22" prefix. Nothing in the table refers
        // to another entry, so changing numbers that look shared means editing each entry
        // separately.
        _skill_camera.Add("H22.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H22",
                (float)2.373333,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)1.721767, (float)2.062838, (float)2.70785}, new float[]{(float)3.981968, (float)2.062838, (float)0.6776636}},
                new float[]{(float)60, (float)60, (float)60},
                new Int32[]{(int)0, (int)3, (int)0},
                new float[]{(float)0.2, (float)1, (float)1.173333},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H22.0",
                new float[]{(float)0.2, (float)1.5},
                new float[]{(float)1.2, (float)1.173333}
             ));
        // Uses the same three-row layout but has 2.4 as the fourth scalar and 0.8 twice at the end
        // of the row-parallel timing array. Equal neighbouring values therefore occur, and that
        // array is not strictly increasing.
        _skill_camera.Add("H28.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H28",
                (float)2.4,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)1.721767, (float)2.062838, (float)2.70785}, new float[]{(float)3.981968, (float)2.062838, (float)0.6776636}},
                new float[]{(float)60, (float)60, (float)60},
                new Int32[]{(int)0, (int)3, (int)0},
                new float[]{(float)0.2, (float)0.8, (float)0.8},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H28.0",
                new float[]{(float)0.2, (float)1.5},
                new float[]{(float)1, (float)0.8}
             ));
        // The sparsest entry: no rows, no row-parallel values and no effects, so only the scalars,
        // the key and the trailing pair carry data. The empty row array is written new
        // float[][]{}, which gives the same zero-length result as the new float[0][] used for
        // "Die.0".
        _skill_camera.Add("H31.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H31",
                (float)3.5,
                0,
                new float[][]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H31.0",
                new float[]{(float)0.1, (float)0.5, (float)1},
                new float[]{(float)1, (float)1.2, (float)1.3}
             ));
        // Matches the following "H37.0" in every row and trailing value but adds one effect. Its
        // strings "2008" and "FXHead" are the same as in "H14-02.0", while its effect floats are 4
        // and 3 where that entry has 3 and 0.
        _skill_camera.Add("H36.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H36",
                (float)2.8,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)1.721767, (float)2.062838, (float)2.70785}, new float[]{(float)3.981968, (float)2.062838, (float)0.6776636}},
                new float[]{(float)60, (float)60, (float)60},
                new Int32[]{(int)0, (int)3, (int)0},
                new float[]{(float)0.2, (float)0.8, (float)1},
                new string[]{"2008"},
                new string[]{"FXHead"},
                new float[]{(float)4},
                new Int32[]{(int)1},
                new float[]{(float)3},
                new Int32[]{(int)1},
                "H36.0",
                new float[]{(float)0.2, (float)1},
                new float[]{(float)1, (float)1.8}
             ));
        // Identical to "H36.0" except that the six per-effect arrays are empty. This shows the
        // effect group can be emptied without touching the rows or the trailing pair.
        _skill_camera.Add("H37.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H37",
                (float)2.8,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)1.721767, (float)2.062838, (float)2.70785}, new float[]{(float)3.981968, (float)2.062838, (float)0.6776636}},
                new float[]{(float)60, (float)60, (float)60},
                new Int32[]{(int)0, (int)3, (int)0},
                new float[]{(float)0.2, (float)0.8, (float)1},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H37.0",
                new float[]{(float)0.2, (float)1},
                new float[]{(float)1, (float)1.8}
             ));
        // The first string is "Show" with a capital S, while other entries use "show"; an ordinal
        // comparison treats the two as different strings. The timing array starts at 0 rather than
        // 0.2. The second row-parallel array holds 60, 58.82839 and 58.85051 instead of three
        // equal values.
        _skill_camera.Add("H4.0",
            new _unit_of_skill_camera("Show",
                (float)2,
                "H4",
                (float)3.5,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)2.144348, (float)2.303786, (float)2.415108}, new float[]{(float)4.226408, (float)3.996124, (float)2.967216}},
                new float[]{(float)60, (float)58.82839, (float)58.85051},
                new Int32[]{(int)0, (int)0, (int)1},
                new float[]{(float)0, (float)0.7, (float)1},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H4.0",
                new float[]{(float)0.4, (float)1, (float)0.4},
                new float[]{(float)0.7, (float)1, (float)1.8}
             ));
        // Two rows with two values in each row-parallel array, while the trailing pair has three
        // values each, so the row count and the trailing length are independent. The suffix 5002
        // equals both the int argument and the single effect string.
        _skill_camera.Add("H4.5002",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H4",
                (float)2.5,
                5002,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)0, (float)1.319252, (float)2.416281}},
                new float[]{(float)60, (float)60},
                new Int32[]{(int)0, (int)0},
                new float[]{(float)0, (float)0},
                new string[]{"5002"},
                new string[]{"FXHead"},
                new float[]{(float)0},
                new Int32[]{(int)0},
                new float[]{(float)1},
                new Int32[]{(int)1},
                "H4.5002",
                new float[]{(float)1, (float)0.5, (float)1},
                new float[]{(float)0.5, (float)1, (float)0.5}
             ));
        // Same rows, row-parallel values and trailing pair as "H37.0", with the first string
        // "attack" instead of "attack01".
        _skill_camera.Add("H47.0",
            new _unit_of_skill_camera("attack",
                (float)2,
                "H47",
                (float)2.8,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)1.721767, (float)2.062838, (float)2.70785}, new float[]{(float)3.981968, (float)2.062838, (float)0.6776636}},
                new float[]{(float)60, (float)60, (float)60},
                new Int32[]{(int)0, (int)3, (int)0},
                new float[]{(float)0.2, (float)0.8, (float)1},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H47.0",
                new float[]{(float)0.2, (float)1},
                new float[]{(float)1, (float)1.8}
             ));
        // The largest entry: four rows, so each of the three row-parallel arrays has four
        // elements. Coordinates written in exponent form, such as -1.509957E-06, stay tiny nonzero
        // floats after the cast rather than becoming zero. The second trailing array ends in 0.
        _skill_camera.Add("H5.0",
            new _unit_of_skill_camera("show",
                (float)2,
                "H5",
                (float)2.8,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)-1.509957E-06, (float)4, (float)4.999998}, new float[]{(float)0, (float)1.009949, (float)5}, new float[]{(float)-2.303612E-06, (float)0.31, (float)2.2}},
                new float[]{(float)60, (float)60, (float)60, (float)81.5},
                new Int32[]{(int)2, (int)0, (int)1, (int)1},
                new float[]{(float)0, (float)0, (float)1, (float)0.5},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H5.0",
                new float[]{(float)0.2, (float)1},
                new float[]{(float)1, (float)0}
             ));
        // Two rows and one effect. The effect's first float is 10, the largest such value in the
        // table, and each per-effect array still holds exactly one element.
        _skill_camera.Add("H68.0",
            new _unit_of_skill_camera("show",
                (float)2,
                "H68",
                (float)2.8,
                0,
                new float[][]{new float[]{(float)0, (float)1.430248, (float)2.297594}, new float[]{(float)-2.64, (float)1.1, (float)2.84}},
                new float[]{(float)60, (float)60},
                new Int32[]{(int)0, (int)3},
                new float[]{(float)0.5, (float)2},
                new string[]{"2012"},
                new string[]{"FXHead"},
                new float[]{(float)10},
                new Int32[]{(int)0},
                new float[]{(float)0},
                new Int32[]{(int)1},
                "H68.0",
                new float[]{(float)0.2, (float)1},
                new float[]{(float)1, (float)1}
             ));
        // Has the same rows and row-parallel values as "H68.0". It differs in having no effects, a
        // fourth scalar of 3.2 instead of 2.8, and a second trailing array of 1.5 and 1.
        _skill_camera.Add("H69.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H69",
                (float)3.2,
                0,
                new float[][]{new float[]{(float)0, (float)1.430248, (float)2.297594}, new float[]{(float)-2.64, (float)1.1, (float)2.84}},
                new float[]{(float)60, (float)60},
                new Int32[]{(int)0, (int)3},
                new float[]{(float)0.5, (float)2},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H69.0",
                new float[]{(float)0.2, (float)1},
                new float[]{(float)1.5, (float)1}
             ));
        // Four rows whose second row-parallel array repeats 86.2 for every row. The timing values
        // 0.2, 1, 0.5 and 0.9599998 go up and down, so the elements are not sorted, and they are
        // stored as written.
        _skill_camera.Add("H73.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H73",
                (float)2.66,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)0, (float)3.670099, (float)4.024622}, new float[]{(float)1.117401E-06, (float)1.184307, (float)-2.86944}, new float[]{(float)7.546344E-07, (float)0.1399221, (float)-1.93787}},
                new float[]{(float)86.2, (float)86.2, (float)86.2, (float)86.2},
                new Int32[]{(int)0, (int)1, (int)3, (int)1},
                new float[]{(float)0.2, (float)1, (float)0.5, (float)0.9599998},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H73.0",
                new float[]{(float)0.5, (float)0.8, (float)1},
                new float[]{(float)1, (float)0.8, (float)0.86}
             ));
        // Value-for-value the same as "H69.0", under the "H76" prefix.
        _skill_camera.Add("H76.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H76",
                (float)3.2,
                0,
                new float[][]{new float[]{(float)0, (float)1.430248, (float)2.297594}, new float[]{(float)-2.64, (float)1.1, (float)2.84}},
                new float[]{(float)60, (float)60},
                new Int32[]{(int)0, (int)3},
                new float[]{(float)0.5, (float)2},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H76.0",
                new float[]{(float)0.2, (float)1},
                new float[]{(float)1.5, (float)1}
             ));
        // Two rows whose second row-parallel values differ, 60 and 86.2. The second trailing array
        // ends at 0, as in "H5.0".
        _skill_camera.Add("H8.0",
            new _unit_of_skill_camera("show",
                (float)2,
                "H8",
                (float)2.56,
                0,
                new float[][]{new float[]{(float)0, (float)4, (float)5}, new float[]{(float)0, (float)0.8006868, (float)2.448311}},
                new float[]{(float)60, (float)86.2},
                new Int32[]{(int)0, (int)1},
                new float[]{(float)0, (float)1},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H8.0",
                new float[]{(float)0.2, (float)0.8},
                new float[]{(float)0.7, (float)0}
             ));
        // Another repeat of the "H69.0" numbers, here for "H84".
        _skill_camera.Add("H84.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H84",
                (float)3.2,
                0,
                new float[][]{new float[]{(float)0, (float)1.430248, (float)2.297594}, new float[]{(float)-2.64, (float)1.1, (float)2.84}},
                new float[]{(float)60, (float)60},
                new Int32[]{(int)0, (int)3},
                new float[]{(float)0.5, (float)2},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H84.0",
                new float[]{(float)0.2, (float)1},
                new float[]{(float)1.5, (float)1}
             ));
        // The same numbers again, for "H95". Four entries (H69, H76, H84 and H95) now carry these
        // identical two-row values, each in its own arrays.
        _skill_camera.Add("H95.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H95",
                (float)3.2,
                0,
                new float[][]{new float[]{(float)0, (float)1.430248, (float)2.297594}, new float[]{(float)-2.64, (float)1.1, (float)2.84}},
                new float[]{(float)60, (float)60},
                new Int32[]{(int)0, (int)3},
                new float[]{(float)0.5, (float)2},
                new string[]{},
                new string[]{},
                new float[]{},
                new Int32[]{},
                new float[]{},
                new Int32[]{},
                "H95.0",
                new float[]{(float)0.2, (float)1},
                new float[]{(float)1.5, (float)1}
             ));
        // The last entry breaks the naming pattern: the key and the repeated key are "Pluviose.0",
        // while the third argument is "H96". A key formed as that argument plus ".0" would
        // therefore not match this entry. Its single row has a row-parallel int of 1 and a timing
        // value of 1, and its lone effect string "20200" has five characters where the others have
        // four.
        _skill_camera.Add("Pluviose.0",
            new _unit_of_skill_camera("attack01",
                (float)2,
                "H96",
                (float)2.39,
                0,
                new float[][]{new float[]{(float)3.120001, (float)3.32, (float)3.529999}},
                new float[]{(float)60},
                new Int32[]{(int)1},
                new float[]{(float)1},
                new string[]{"20200"},
                new string[]{"FXHead"},
                new float[]{(float)1},
                new Int32[]{(int)0},
                new float[]{(float)0.5},
                new Int32[]{(int)1},
                "Pluviose.0",
                new float[]{(float)0.2, (float)0.5, (float)1},
                new float[]{(float)0.3, (float)0.3, (float)1}
             ));
    }
}
