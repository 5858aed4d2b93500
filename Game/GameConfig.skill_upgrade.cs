/*
 * Fills a static lookup with 324 fixed upgrade rows, 81 for each of four skill types, keyed so
 * that type and level can be turned straight into a key. Each row's key is its type times 1000
 * plus its level, and the same number is passed as the row's third constructor argument. The rows
 * go in by type and then by level, and each type's cost curve has its own breakpoints, which the
 * comments below trace. Nothing is read from outside. After the single static method returns, the
 * rest of the partial class reads the table through its dictionary field.
 */
using System;
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Builds the table in one pass of literal Add calls, with no loops or computed values. Every
    /// key is type × 1000 + level, so type 3 at level 40 is key 3040 and type 1 at level 0 is key
    /// 1000. Each call makes a new dictionary and assigns it before adding any rows, so a second
    /// call replaces the old table rather than adding to it. That means it never hits the
    /// duplicate-key exception from rows already loaded.
    /// </summary>
    private static void init_skill_upgrade()
    {
        // The null check makes the log hook optional, so loading works with no logger attached.
        // The count 324 in the message is fixed text (4 types × 81 levels, 0 through 80), not a
        // count of the dictionary. If rows are added or removed, this string must be edited by
        // hand or it will report the wrong number.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : skill_upgrade\tmount : 324");
        // The initial capacity of 388 is above the 324 rows, so the dictionary never has to grow
        // while it loads. Keys are typed as object, so each int literal is boxed. Lookups succeed
        // only with a boxed Int32 of equal value, because a long or short with the same number is
        // not equal to a boxed int under Equals. Dictionary.Add throws on a repeated key, so a
        // copied row left with an unchanged key stops the load partway through.
        _skill_upgrade = new Dictionary<System.Object, _unit_of_skill_upgrade>(388);
        // Reading the argument order from the rows: skill type, cost listed for the level, the
        // row's key repeated, the level, and a flag that is false on every row except level 80.
        // The key (1000) and the third argument must be kept equal when editing. Nothing here
        // checks that they match, so a mismatch would not fail at load.
        _skill_upgrade.Add(1000, new _unit_of_skill_upgrade(1, 100, 1000, 0, false));
        // Level 0 of type 1 lists 100, but level 1 lists 500. The first step is therefore +400,
        // and from level 1 to level 40 the cost is 500 × level. This row is where that linear part
        // starts: 500 × 1 = 500.
        _skill_upgrade.Add(1001, new _unit_of_skill_upgrade(1, 500, 1001, 1, false));
        _skill_upgrade.Add(1002, new _unit_of_skill_upgrade(1, 1000, 1002, 2, false));
        _skill_upgrade.Add(1003, new _unit_of_skill_upgrade(1, 1500, 1003, 3, false));
        _skill_upgrade.Add(1004, new _unit_of_skill_upgrade(1, 2000, 1004, 4, false));
        _skill_upgrade.Add(1005, new _unit_of_skill_upgrade(1, 2500, 1005, 5, false));
        _skill_upgrade.Add(1006, new _unit_of_skill_upgrade(1, 3000, 1006, 6, false));
        _skill_upgrade.Add(1007, new _unit_of_skill_upgrade(1, 3500, 1007, 7, false));
        _skill_upgrade.Add(1008, new _unit_of_skill_upgrade(1, 4000, 1008, 8, false));
        _skill_upgrade.Add(1009, new _unit_of_skill_upgrade(1, 4500, 1009, 9, false));
        _skill_upgrade.Add(1010, new _unit_of_skill_upgrade(1, 5000, 1010, 10, false));
        _skill_upgrade.Add(1011, new _unit_of_skill_upgrade(1, 5500, 1011, 11, false));
        _skill_upgrade.Add(1012, new _unit_of_skill_upgrade(1, 6000, 1012, 12, false));
        _skill_upgrade.Add(1013, new _unit_of_skill_upgrade(1, 6500, 1013, 13, false));
        _skill_upgrade.Add(1014, new _unit_of_skill_upgrade(1, 7000, 1014, 14, false));
        _skill_upgrade.Add(1015, new _unit_of_skill_upgrade(1, 7500, 1015, 15, false));
        _skill_upgrade.Add(1016, new _unit_of_skill_upgrade(1, 8000, 1016, 16, false));
        _skill_upgrade.Add(1017, new _unit_of_skill_upgrade(1, 8500, 1017, 17, false));
        _skill_upgrade.Add(1018, new _unit_of_skill_upgrade(1, 9000, 1018, 18, false));
        _skill_upgrade.Add(1019, new _unit_of_skill_upgrade(1, 9500, 1019, 19, false));
        // Midpoint check of the 500-per-level part for type 1: level 20 gives 500 × 20 = 10000.
        _skill_upgrade.Add(1020, new _unit_of_skill_upgrade(1, 10000, 1020, 20, false));
        _skill_upgrade.Add(1021, new _unit_of_skill_upgrade(1, 10500, 1021, 21, false));
        _skill_upgrade.Add(1022, new _unit_of_skill_upgrade(1, 11000, 1022, 22, false));
        _skill_upgrade.Add(1023, new _unit_of_skill_upgrade(1, 11500, 1023, 23, false));
        _skill_upgrade.Add(1024, new _unit_of_skill_upgrade(1, 12000, 1024, 24, false));
        _skill_upgrade.Add(1025, new _unit_of_skill_upgrade(1, 12500, 1025, 25, false));
        _skill_upgrade.Add(1026, new _unit_of_skill_upgrade(1, 13000, 1026, 26, false));
        _skill_upgrade.Add(1027, new _unit_of_skill_upgrade(1, 13500, 1027, 27, false));
        _skill_upgrade.Add(1028, new _unit_of_skill_upgrade(1, 14000, 1028, 28, false));
        _skill_upgrade.Add(1029, new _unit_of_skill_upgrade(1, 14500, 1029, 29, false));
        _skill_upgrade.Add(1030, new _unit_of_skill_upgrade(1, 15000, 1030, 30, false));
        _skill_upgrade.Add(1031, new _unit_of_skill_upgrade(1, 15500, 1031, 31, false));
        _skill_upgrade.Add(1032, new _unit_of_skill_upgrade(1, 16000, 1032, 32, false));
        _skill_upgrade.Add(1033, new _unit_of_skill_upgrade(1, 16500, 1033, 33, false));
        _skill_upgrade.Add(1034, new _unit_of_skill_upgrade(1, 17000, 1034, 34, false));
        _skill_upgrade.Add(1035, new _unit_of_skill_upgrade(1, 17500, 1035, 35, false));
        _skill_upgrade.Add(1036, new _unit_of_skill_upgrade(1, 18000, 1036, 36, false));
        _skill_upgrade.Add(1037, new _unit_of_skill_upgrade(1, 18500, 1037, 37, false));
        _skill_upgrade.Add(1038, new _unit_of_skill_upgrade(1, 19000, 1038, 38, false));
        _skill_upgrade.Add(1039, new _unit_of_skill_upgrade(1, 19500, 1039, 39, false));
        // Level 40 is the last row priced at 500 × level, giving 500 × 40 = 20000. The step size
        // doubles on the next row.
        _skill_upgrade.Add(1040, new _unit_of_skill_upgrade(1, 20000, 1040, 40, false));
        // From level 41 the cost for types 1 and 2 rises by 1000 per level, following 20000 + 1000
        // × (level − 40). For example, level 41 gives 21000 and level 60 gives 20000 + 20000 =
        // 40000.
        _skill_upgrade.Add(1041, new _unit_of_skill_upgrade(1, 21000, 1041, 41, false));
        _skill_upgrade.Add(1042, new _unit_of_skill_upgrade(1, 22000, 1042, 42, false));
        _skill_upgrade.Add(1043, new _unit_of_skill_upgrade(1, 23000, 1043, 43, false));
        _skill_upgrade.Add(1044, new _unit_of_skill_upgrade(1, 24000, 1044, 44, false));
        _skill_upgrade.Add(1045, new _unit_of_skill_upgrade(1, 25000, 1045, 45, false));
        _skill_upgrade.Add(1046, new _unit_of_skill_upgrade(1, 26000, 1046, 46, false));
        _skill_upgrade.Add(1047, new _unit_of_skill_upgrade(1, 27000, 1047, 47, false));
        _skill_upgrade.Add(1048, new _unit_of_skill_upgrade(1, 28000, 1048, 48, false));
        _skill_upgrade.Add(1049, new _unit_of_skill_upgrade(1, 29000, 1049, 49, false));
        _skill_upgrade.Add(1050, new _unit_of_skill_upgrade(1, 30000, 1050, 50, false));
        _skill_upgrade.Add(1051, new _unit_of_skill_upgrade(1, 31000, 1051, 51, false));
        _skill_upgrade.Add(1052, new _unit_of_skill_upgrade(1, 32000, 1052, 52, false));
        _skill_upgrade.Add(1053, new _unit_of_skill_upgrade(1, 33000, 1053, 53, false));
        _skill_upgrade.Add(1054, new _unit_of_skill_upgrade(1, 34000, 1054, 54, false));
        _skill_upgrade.Add(1055, new _unit_of_skill_upgrade(1, 35000, 1055, 55, false));
        _skill_upgrade.Add(1056, new _unit_of_skill_upgrade(1, 36000, 1056, 56, false));
        _skill_upgrade.Add(1057, new _unit_of_skill_upgrade(1, 37000, 1057, 57, false));
        _skill_upgrade.Add(1058, new _unit_of_skill_upgrade(1, 38000, 1058, 58, false));
        _skill_upgrade.Add(1059, new _unit_of_skill_upgrade(1, 39000, 1059, 59, false));
        _skill_upgrade.Add(1060, new _unit_of_skill_upgrade(1, 40000, 1060, 60, false));
        _skill_upgrade.Add(1061, new _unit_of_skill_upgrade(1, 41000, 1061, 61, false));
        _skill_upgrade.Add(1062, new _unit_of_skill_upgrade(1, 42000, 1062, 62, false));
        _skill_upgrade.Add(1063, new _unit_of_skill_upgrade(1, 43000, 1063, 63, false));
        _skill_upgrade.Add(1064, new _unit_of_skill_upgrade(1, 44000, 1064, 64, false));
        _skill_upgrade.Add(1065, new _unit_of_skill_upgrade(1, 45000, 1065, 65, false));
        _skill_upgrade.Add(1066, new _unit_of_skill_upgrade(1, 46000, 1066, 66, false));
        _skill_upgrade.Add(1067, new _unit_of_skill_upgrade(1, 47000, 1067, 67, false));
        _skill_upgrade.Add(1068, new _unit_of_skill_upgrade(1, 48000, 1068, 68, false));
        _skill_upgrade.Add(1069, new _unit_of_skill_upgrade(1, 49000, 1069, 69, false));
        _skill_upgrade.Add(1070, new _unit_of_skill_upgrade(1, 50000, 1070, 70, false));
        _skill_upgrade.Add(1071, new _unit_of_skill_upgrade(1, 51000, 1071, 71, false));
        _skill_upgrade.Add(1072, new _unit_of_skill_upgrade(1, 52000, 1072, 72, false));
        _skill_upgrade.Add(1073, new _unit_of_skill_upgrade(1, 53000, 1073, 73, false));
        _skill_upgrade.Add(1074, new _unit_of_skill_upgrade(1, 54000, 1074, 74, false));
        _skill_upgrade.Add(1075, new _unit_of_skill_upgrade(1, 55000, 1075, 75, false));
        _skill_upgrade.Add(1076, new _unit_of_skill_upgrade(1, 56000, 1076, 76, false));
        _skill_upgrade.Add(1077, new _unit_of_skill_upgrade(1, 57000, 1077, 77, false));
        _skill_upgrade.Add(1078, new _unit_of_skill_upgrade(1, 58000, 1078, 78, false));
        // Level 79 is the last priced row for type 1: 20000 + 1000 × 39 = 59000. Adding the listed
        // costs for levels 0 through 79 gives 100 + 500 × (1 + … + 40) + 39 × 20000 + 1000 × (1 +
        // … + 39) = 100 + 410000 + 780000 + 780000 = 1,970,100.
        _skill_upgrade.Add(1079, new _unit_of_skill_upgrade(1, 59000, 1079, 79, false));
        // The level-80 row lists -1 and is the only row of its type with the flag set to true. The
        // -1 is a sentinel, not a price. Any code that sums or compares costs across a type's rows
        // has to leave this row out, or totals come out one short, for example 1,970,099 instead
        // of 1,970,100 for type 1.
        _skill_upgrade.Add(1080, new _unit_of_skill_upgrade(1, -1, 1080, 80, true));
        // Type 2 has exactly the same cost numbers as type 1 at every level: 100 at level 0, 500 ×
        // level up to 40, then +1000 per level. Its keys differ from type 1's only in the leading
        // digit, since 2001 pairs with 1001.
        _skill_upgrade.Add(2000, new _unit_of_skill_upgrade(2, 100, 2000, 0, false));
        _skill_upgrade.Add(2001, new _unit_of_skill_upgrade(2, 500, 2001, 1, false));
        _skill_upgrade.Add(2002, new _unit_of_skill_upgrade(2, 1000, 2002, 2, false));
        _skill_upgrade.Add(2003, new _unit_of_skill_upgrade(2, 1500, 2003, 3, false));
        _skill_upgrade.Add(2004, new _unit_of_skill_upgrade(2, 2000, 2004, 4, false));
        _skill_upgrade.Add(2005, new _unit_of_skill_upgrade(2, 2500, 2005, 5, false));
        _skill_upgrade.Add(2006, new _unit_of_skill_upgrade(2, 3000, 2006, 6, false));
        _skill_upgrade.Add(2007, new _unit_of_skill_upgrade(2, 3500, 2007, 7, false));
        _skill_upgrade.Add(2008, new _unit_of_skill_upgrade(2, 4000, 2008, 8, false));
        _skill_upgrade.Add(2009, new _unit_of_skill_upgrade(2, 4500, 2009, 9, false));
        _skill_upgrade.Add(2010, new _unit_of_skill_upgrade(2, 5000, 2010, 10, false));
        _skill_upgrade.Add(2011, new _unit_of_skill_upgrade(2, 5500, 2011, 11, false));
        _skill_upgrade.Add(2012, new _unit_of_skill_upgrade(2, 6000, 2012, 12, false));
        _skill_upgrade.Add(2013, new _unit_of_skill_upgrade(2, 6500, 2013, 13, false));
        _skill_upgrade.Add(2014, new _unit_of_skill_upgrade(2, 7000, 2014, 14, false));
        _skill_upgrade.Add(2015, new _unit_of_skill_upgrade(2, 7500, 2015, 15, false));
        _skill_upgrade.Add(2016, new _unit_of_skill_upgrade(2, 8000, 2016, 16, false));
        _skill_upgrade.Add(2017, new _unit_of_skill_upgrade(2, 8500, 2017, 17, false));
        _skill_upgrade.Add(2018, new _unit_of_skill_upgrade(2, 9000, 2018, 18, false));
        _skill_upgrade.Add(2019, new _unit_of_skill_upgrade(2, 9500, 2019, 19, false));
        _skill_upgrade.Add(2020, new _unit_of_skill_upgrade(2, 10000, 2020, 20, false));
        _skill_upgrade.Add(2021, new _unit_of_skill_upgrade(2, 10500, 2021, 21, false));
        _skill_upgrade.Add(2022, new _unit_of_skill_upgrade(2, 11000, 2022, 22, false));
        _skill_upgrade.Add(2023, new _unit_of_skill_upgrade(2, 11500, 2023, 23, false));
        _skill_upgrade.Add(2024, new _unit_of_skill_upgrade(2, 12000, 2024, 24, false));
        _skill_upgrade.Add(2025, new _unit_of_skill_upgrade(2, 12500, 2025, 25, false));
        _skill_upgrade.Add(2026, new _unit_of_skill_upgrade(2, 13000, 2026, 26, false));
        _skill_upgrade.Add(2027, new _unit_of_skill_upgrade(2, 13500, 2027, 27, false));
        _skill_upgrade.Add(2028, new _unit_of_skill_upgrade(2, 14000, 2028, 28, false));
        _skill_upgrade.Add(2029, new _unit_of_skill_upgrade(2, 14500, 2029, 29, false));
        _skill_upgrade.Add(2030, new _unit_of_skill_upgrade(2, 15000, 2030, 30, false));
        _skill_upgrade.Add(2031, new _unit_of_skill_upgrade(2, 15500, 2031, 31, false));
        _skill_upgrade.Add(2032, new _unit_of_skill_upgrade(2, 16000, 2032, 32, false));
        _skill_upgrade.Add(2033, new _unit_of_skill_upgrade(2, 16500, 2033, 33, false));
        _skill_upgrade.Add(2034, new _unit_of_skill_upgrade(2, 17000, 2034, 34, false));
        _skill_upgrade.Add(2035, new _unit_of_skill_upgrade(2, 17500, 2035, 35, false));
        _skill_upgrade.Add(2036, new _unit_of_skill_upgrade(2, 18000, 2036, 36, false));
        _skill_upgrade.Add(2037, new _unit_of_skill_upgrade(2, 18500, 2037, 37, false));
        _skill_upgrade.Add(2038, new _unit_of_skill_upgrade(2, 19000, 2038, 38, false));
        _skill_upgrade.Add(2039, new _unit_of_skill_upgrade(2, 19500, 2039, 39, false));
        // Type 2 has the same breakpoint as type 1: level 40 is 20000 and is the last row on the
        // 500 step.
        _skill_upgrade.Add(2040, new _unit_of_skill_upgrade(2, 20000, 2040, 40, false));
        _skill_upgrade.Add(2041, new _unit_of_skill_upgrade(2, 21000, 2041, 41, false));
        _skill_upgrade.Add(2042, new _unit_of_skill_upgrade(2, 22000, 2042, 42, false));
        _skill_upgrade.Add(2043, new _unit_of_skill_upgrade(2, 23000, 2043, 43, false));
        _skill_upgrade.Add(2044, new _unit_of_skill_upgrade(2, 24000, 2044, 44, false));
        _skill_upgrade.Add(2045, new _unit_of_skill_upgrade(2, 25000, 2045, 45, false));
        _skill_upgrade.Add(2046, new _unit_of_skill_upgrade(2, 26000, 2046, 46, false));
        _skill_upgrade.Add(2047, new _unit_of_skill_upgrade(2, 27000, 2047, 47, false));
        _skill_upgrade.Add(2048, new _unit_of_skill_upgrade(2, 28000, 2048, 48, false));
        _skill_upgrade.Add(2049, new _unit_of_skill_upgrade(2, 29000, 2049, 49, false));
        _skill_upgrade.Add(2050, new _unit_of_skill_upgrade(2, 30000, 2050, 50, false));
        _skill_upgrade.Add(2051, new _unit_of_skill_upgrade(2, 31000, 2051, 51, false));
        _skill_upgrade.Add(2052, new _unit_of_skill_upgrade(2, 32000, 2052, 52, false));
        _skill_upgrade.Add(2053, new _unit_of_skill_upgrade(2, 33000, 2053, 53, false));
        _skill_upgrade.Add(2054, new _unit_of_skill_upgrade(2, 34000, 2054, 54, false));
        _skill_upgrade.Add(2055, new _unit_of_skill_upgrade(2, 35000, 2055, 55, false));
        _skill_upgrade.Add(2056, new _unit_of_skill_upgrade(2, 36000, 2056, 56, false));
        _skill_upgrade.Add(2057, new _unit_of_skill_upgrade(2, 37000, 2057, 57, false));
        _skill_upgrade.Add(2058, new _unit_of_skill_upgrade(2, 38000, 2058, 58, false));
        _skill_upgrade.Add(2059, new _unit_of_skill_upgrade(2, 39000, 2059, 59, false));
        // Check against the type 2 formula: level 60 is 20000 + 1000 × 20 = 40000, the same as key
        // 1060.
        _skill_upgrade.Add(2060, new _unit_of_skill_upgrade(2, 40000, 2060, 60, false));
        _skill_upgrade.Add(2061, new _unit_of_skill_upgrade(2, 41000, 2061, 61, false));
        _skill_upgrade.Add(2062, new _unit_of_skill_upgrade(2, 42000, 2062, 62, false));
        _skill_upgrade.Add(2063, new _unit_of_skill_upgrade(2, 43000, 2063, 63, false));
        _skill_upgrade.Add(2064, new _unit_of_skill_upgrade(2, 44000, 2064, 64, false));
        _skill_upgrade.Add(2065, new _unit_of_skill_upgrade(2, 45000, 2065, 65, false));
        _skill_upgrade.Add(2066, new _unit_of_skill_upgrade(2, 46000, 2066, 66, false));
        _skill_upgrade.Add(2067, new _unit_of_skill_upgrade(2, 47000, 2067, 67, false));
        _skill_upgrade.Add(2068, new _unit_of_skill_upgrade(2, 48000, 2068, 68, false));
        _skill_upgrade.Add(2069, new _unit_of_skill_upgrade(2, 49000, 2069, 69, false));
        _skill_upgrade.Add(2070, new _unit_of_skill_upgrade(2, 50000, 2070, 70, false));
        _skill_upgrade.Add(2071, new _unit_of_skill_upgrade(2, 51000, 2071, 71, false));
        _skill_upgrade.Add(2072, new _unit_of_skill_upgrade(2, 52000, 2072, 72, false));
        _skill_upgrade.Add(2073, new _unit_of_skill_upgrade(2, 53000, 2073, 73, false));
        _skill_upgrade.Add(2074, new _unit_of_skill_upgrade(2, 54000, 2074, 74, false));
        _skill_upgrade.Add(2075, new _unit_of_skill_upgrade(2, 55000, 2075, 75, false));
        _skill_upgrade.Add(2076, new _unit_of_skill_upgrade(2, 56000, 2076, 76, false));
        _skill_upgrade.Add(2077, new _unit_of_skill_upgrade(2, 57000, 2077, 77, false));
        _skill_upgrade.Add(2078, new _unit_of_skill_upgrade(2, 58000, 2078, 78, false));
        // Type 2's last priced row is 59000. Its levels 0–79 add up to the same 1,970,100 as type
        // 1.
        _skill_upgrade.Add(2079, new _unit_of_skill_upgrade(2, 59000, 2079, 79, false));
        // This is the level-80 sentinel for type 2, with the same -1 and true flag as keys 1080,
        // 3080 and 4080.
        _skill_upgrade.Add(2080, new _unit_of_skill_upgrade(2, -1, 2080, 80, true));
        // Type 3 starts higher and has no separate level-0 price. From level 0 the cost is 2000 +
        // 500 × level, so level 0 is 2000 and level 1 is 2500.
        _skill_upgrade.Add(3000, new _unit_of_skill_upgrade(3, 2000, 3000, 0, false));
        _skill_upgrade.Add(3001, new _unit_of_skill_upgrade(3, 2500, 3001, 1, false));
        _skill_upgrade.Add(3002, new _unit_of_skill_upgrade(3, 3000, 3002, 2, false));
        _skill_upgrade.Add(3003, new _unit_of_skill_upgrade(3, 3500, 3003, 3, false));
        _skill_upgrade.Add(3004, new _unit_of_skill_upgrade(3, 4000, 3004, 4, false));
        _skill_upgrade.Add(3005, new _unit_of_skill_upgrade(3, 4500, 3005, 5, false));
        _skill_upgrade.Add(3006, new _unit_of_skill_upgrade(3, 5000, 3006, 6, false));
        _skill_upgrade.Add(3007, new _unit_of_skill_upgrade(3, 5500, 3007, 7, false));
        _skill_upgrade.Add(3008, new _unit_of_skill_upgrade(3, 6000, 3008, 8, false));
        _skill_upgrade.Add(3009, new _unit_of_skill_upgrade(3, 6500, 3009, 9, false));
        _skill_upgrade.Add(3010, new _unit_of_skill_upgrade(3, 7000, 3010, 10, false));
        _skill_upgrade.Add(3011, new _unit_of_skill_upgrade(3, 7500, 3011, 11, false));
        _skill_upgrade.Add(3012, new _unit_of_skill_upgrade(3, 8000, 3012, 12, false));
        _skill_upgrade.Add(3013, new _unit_of_skill_upgrade(3, 8500, 3013, 13, false));
        _skill_upgrade.Add(3014, new _unit_of_skill_upgrade(3, 9000, 3014, 14, false));
        _skill_upgrade.Add(3015, new _unit_of_skill_upgrade(3, 9500, 3015, 15, false));
        // Midpoint check for type 3: level 16 gives 2000 + 500 × 16 = 10000.
        _skill_upgrade.Add(3016, new _unit_of_skill_upgrade(3, 10000, 3016, 16, false));
        _skill_upgrade.Add(3017, new _unit_of_skill_upgrade(3, 10500, 3017, 17, false));
        _skill_upgrade.Add(3018, new _unit_of_skill_upgrade(3, 11000, 3018, 18, false));
        _skill_upgrade.Add(3019, new _unit_of_skill_upgrade(3, 11500, 3019, 19, false));
        _skill_upgrade.Add(3020, new _unit_of_skill_upgrade(3, 12000, 3020, 20, false));
        _skill_upgrade.Add(3021, new _unit_of_skill_upgrade(3, 12500, 3021, 21, false));
        _skill_upgrade.Add(3022, new _unit_of_skill_upgrade(3, 13000, 3022, 22, false));
        _skill_upgrade.Add(3023, new _unit_of_skill_upgrade(3, 13500, 3023, 23, false));
        _skill_upgrade.Add(3024, new _unit_of_skill_upgrade(3, 14000, 3024, 24, false));
        _skill_upgrade.Add(3025, new _unit_of_skill_upgrade(3, 14500, 3025, 25, false));
        _skill_upgrade.Add(3026, new _unit_of_skill_upgrade(3, 15000, 3026, 26, false));
        _skill_upgrade.Add(3027, new _unit_of_skill_upgrade(3, 15500, 3027, 27, false));
        _skill_upgrade.Add(3028, new _unit_of_skill_upgrade(3, 16000, 3028, 28, false));
        _skill_upgrade.Add(3029, new _unit_of_skill_upgrade(3, 16500, 3029, 29, false));
        _skill_upgrade.Add(3030, new _unit_of_skill_upgrade(3, 17000, 3030, 30, false));
        _skill_upgrade.Add(3031, new _unit_of_skill_upgrade(3, 17500, 3031, 31, false));
        _skill_upgrade.Add(3032, new _unit_of_skill_upgrade(3, 18000, 3032, 32, false));
        _skill_upgrade.Add(3033, new _unit_of_skill_upgrade(3, 18500, 3033, 33, false));
        _skill_upgrade.Add(3034, new _unit_of_skill_upgrade(3, 19000, 3034, 34, false));
        _skill_upgrade.Add(3035, new _unit_of_skill_upgrade(3, 19500, 3035, 35, false));
        // Level 36 is the last 500-step row for type 3: 2000 + 500 × 36 = 20000. Type 3 reaches
        // 20000 four levels earlier than types 1 and 2, which reach it at level 40.
        _skill_upgrade.Add(3036, new _unit_of_skill_upgrade(3, 20000, 3036, 36, false));
        // From level 37 type 3 rises by 1000 per level, following 20000 + 1000 × (level − 36).
        // Level 37 gives 21000, and level 56 gives 40000.
        _skill_upgrade.Add(3037, new _unit_of_skill_upgrade(3, 21000, 3037, 37, false));
        _skill_upgrade.Add(3038, new _unit_of_skill_upgrade(3, 22000, 3038, 38, false));
        _skill_upgrade.Add(3039, new _unit_of_skill_upgrade(3, 23000, 3039, 39, false));
        _skill_upgrade.Add(3040, new _unit_of_skill_upgrade(3, 24000, 3040, 40, false));
        _skill_upgrade.Add(3041, new _unit_of_skill_upgrade(3, 25000, 3041, 41, false));
        _skill_upgrade.Add(3042, new _unit_of_skill_upgrade(3, 26000, 3042, 42, false));
        _skill_upgrade.Add(3043, new _unit_of_skill_upgrade(3, 27000, 3043, 43, false));
        _skill_upgrade.Add(3044, new _unit_of_skill_upgrade(3, 28000, 3044, 44, false));
        _skill_upgrade.Add(3045, new _unit_of_skill_upgrade(3, 29000, 3045, 45, false));
        _skill_upgrade.Add(3046, new _unit_of_skill_upgrade(3, 30000, 3046, 46, false));
        _skill_upgrade.Add(3047, new _unit_of_skill_upgrade(3, 31000, 3047, 47, false));
        _skill_upgrade.Add(3048, new _unit_of_skill_upgrade(3, 32000, 3048, 48, false));
        _skill_upgrade.Add(3049, new _unit_of_skill_upgrade(3, 33000, 3049, 49, false));
        _skill_upgrade.Add(3050, new _unit_of_skill_upgrade(3, 34000, 3050, 50, false));
        _skill_upgrade.Add(3051, new _unit_of_skill_upgrade(3, 35000, 3051, 51, false));
        _skill_upgrade.Add(3052, new _unit_of_skill_upgrade(3, 36000, 3052, 52, false));
        _skill_upgrade.Add(3053, new _unit_of_skill_upgrade(3, 37000, 3053, 53, false));
        _skill_upgrade.Add(3054, new _unit_of_skill_upgrade(3, 38000, 3054, 54, false));
        _skill_upgrade.Add(3055, new _unit_of_skill_upgrade(3, 39000, 3055, 55, false));
        _skill_upgrade.Add(3056, new _unit_of_skill_upgrade(3, 40000, 3056, 56, false));
        _skill_upgrade.Add(3057, new _unit_of_skill_upgrade(3, 41000, 3057, 57, false));
        _skill_upgrade.Add(3058, new _unit_of_skill_upgrade(3, 42000, 3058, 58, false));
        _skill_upgrade.Add(3059, new _unit_of_skill_upgrade(3, 43000, 3059, 59, false));
        // Where the curves differ: type 3 at level 60 lists 20000 + 1000 × 24 = 44000, while types
        // 1 and 2 list 40000 at level 60.
        _skill_upgrade.Add(3060, new _unit_of_skill_upgrade(3, 44000, 3060, 60, false));
        _skill_upgrade.Add(3061, new _unit_of_skill_upgrade(3, 45000, 3061, 61, false));
        _skill_upgrade.Add(3062, new _unit_of_skill_upgrade(3, 46000, 3062, 62, false));
        _skill_upgrade.Add(3063, new _unit_of_skill_upgrade(3, 47000, 3063, 63, false));
        _skill_upgrade.Add(3064, new _unit_of_skill_upgrade(3, 48000, 3064, 64, false));
        _skill_upgrade.Add(3065, new _unit_of_skill_upgrade(3, 49000, 3065, 65, false));
        _skill_upgrade.Add(3066, new _unit_of_skill_upgrade(3, 50000, 3066, 66, false));
        _skill_upgrade.Add(3067, new _unit_of_skill_upgrade(3, 51000, 3067, 67, false));
        _skill_upgrade.Add(3068, new _unit_of_skill_upgrade(3, 52000, 3068, 68, false));
        _skill_upgrade.Add(3069, new _unit_of_skill_upgrade(3, 53000, 3069, 69, false));
        _skill_upgrade.Add(3070, new _unit_of_skill_upgrade(3, 54000, 3070, 70, false));
        _skill_upgrade.Add(3071, new _unit_of_skill_upgrade(3, 55000, 3071, 71, false));
        _skill_upgrade.Add(3072, new _unit_of_skill_upgrade(3, 56000, 3072, 72, false));
        _skill_upgrade.Add(3073, new _unit_of_skill_upgrade(3, 57000, 3073, 73, false));
        _skill_upgrade.Add(3074, new _unit_of_skill_upgrade(3, 58000, 3074, 74, false));
        _skill_upgrade.Add(3075, new _unit_of_skill_upgrade(3, 59000, 3075, 75, false));
        _skill_upgrade.Add(3076, new _unit_of_skill_upgrade(3, 60000, 3076, 76, false));
        _skill_upgrade.Add(3077, new _unit_of_skill_upgrade(3, 61000, 3077, 77, false));
        _skill_upgrade.Add(3078, new _unit_of_skill_upgrade(3, 62000, 3078, 78, false));
        // Type 3's last priced row is 20000 + 1000 × 43 = 63000. Its levels 0–79 add up to 37 ×
        // 2000 + 500 × 666 + 43 × 20000 + 1000 × 946 = 407000 + 1,806,000 = 2,213,000.
        _skill_upgrade.Add(3079, new _unit_of_skill_upgrade(3, 63000, 3079, 79, false));
        // This is the level-80 sentinel for type 3. The cost is -1 and the flag is true, like the
        // other types' top rows.
        _skill_upgrade.Add(3080, new _unit_of_skill_upgrade(3, -1, 3080, 80, true));
        // Type 4 has a single linear curve with no breakpoint: 20000 + 1000 × level from level 0
        // through 79. Its level-0 cost equals the 20000 that types 1–3 only reach at level 36 or
        // 40.
        _skill_upgrade.Add(4000, new _unit_of_skill_upgrade(4, 20000, 4000, 0, false));
        _skill_upgrade.Add(4001, new _unit_of_skill_upgrade(4, 21000, 4001, 1, false));
        _skill_upgrade.Add(4002, new _unit_of_skill_upgrade(4, 22000, 4002, 2, false));
        _skill_upgrade.Add(4003, new _unit_of_skill_upgrade(4, 23000, 4003, 3, false));
        _skill_upgrade.Add(4004, new _unit_of_skill_upgrade(4, 24000, 4004, 4, false));
        _skill_upgrade.Add(4005, new _unit_of_skill_upgrade(4, 25000, 4005, 5, false));
        _skill_upgrade.Add(4006, new _unit_of_skill_upgrade(4, 26000, 4006, 6, false));
        _skill_upgrade.Add(4007, new _unit_of_skill_upgrade(4, 27000, 4007, 7, false));
        _skill_upgrade.Add(4008, new _unit_of_skill_upgrade(4, 28000, 4008, 8, false));
        _skill_upgrade.Add(4009, new _unit_of_skill_upgrade(4, 29000, 4009, 9, false));
        _skill_upgrade.Add(4010, new _unit_of_skill_upgrade(4, 30000, 4010, 10, false));
        _skill_upgrade.Add(4011, new _unit_of_skill_upgrade(4, 31000, 4011, 11, false));
        _skill_upgrade.Add(4012, new _unit_of_skill_upgrade(4, 32000, 4012, 12, false));
        _skill_upgrade.Add(4013, new _unit_of_skill_upgrade(4, 33000, 4013, 13, false));
        _skill_upgrade.Add(4014, new _unit_of_skill_upgrade(4, 34000, 4014, 14, false));
        _skill_upgrade.Add(4015, new _unit_of_skill_upgrade(4, 35000, 4015, 15, false));
        _skill_upgrade.Add(4016, new _unit_of_skill_upgrade(4, 36000, 4016, 16, false));
        _skill_upgrade.Add(4017, new _unit_of_skill_upgrade(4, 37000, 4017, 17, false));
        _skill_upgrade.Add(4018, new _unit_of_skill_upgrade(4, 38000, 4018, 18, false));
        _skill_upgrade.Add(4019, new _unit_of_skill_upgrade(4, 39000, 4019, 19, false));
        _skill_upgrade.Add(4020, new _unit_of_skill_upgrade(4, 40000, 4020, 20, false));
        _skill_upgrade.Add(4021, new _unit_of_skill_upgrade(4, 41000, 4021, 21, false));
        _skill_upgrade.Add(4022, new _unit_of_skill_upgrade(4, 42000, 4022, 22, false));
        _skill_upgrade.Add(4023, new _unit_of_skill_upgrade(4, 43000, 4023, 23, false));
        _skill_upgrade.Add(4024, new _unit_of_skill_upgrade(4, 44000, 4024, 24, false));
        _skill_upgrade.Add(4025, new _unit_of_skill_upgrade(4, 45000, 4025, 25, false));
        _skill_upgrade.Add(4026, new _unit_of_skill_upgrade(4, 46000, 4026, 26, false));
        _skill_upgrade.Add(4027, new _unit_of_skill_upgrade(4, 47000, 4027, 27, false));
        _skill_upgrade.Add(4028, new _unit_of_skill_upgrade(4, 48000, 4028, 28, false));
        _skill_upgrade.Add(4029, new _unit_of_skill_upgrade(4, 49000, 4029, 29, false));
        _skill_upgrade.Add(4030, new _unit_of_skill_upgrade(4, 50000, 4030, 30, false));
        _skill_upgrade.Add(4031, new _unit_of_skill_upgrade(4, 51000, 4031, 31, false));
        _skill_upgrade.Add(4032, new _unit_of_skill_upgrade(4, 52000, 4032, 32, false));
        _skill_upgrade.Add(4033, new _unit_of_skill_upgrade(4, 53000, 4033, 33, false));
        _skill_upgrade.Add(4034, new _unit_of_skill_upgrade(4, 54000, 4034, 34, false));
        _skill_upgrade.Add(4035, new _unit_of_skill_upgrade(4, 55000, 4035, 35, false));
        _skill_upgrade.Add(4036, new _unit_of_skill_upgrade(4, 56000, 4036, 36, false));
        _skill_upgrade.Add(4037, new _unit_of_skill_upgrade(4, 57000, 4037, 37, false));
        _skill_upgrade.Add(4038, new _unit_of_skill_upgrade(4, 58000, 4038, 38, false));
        _skill_upgrade.Add(4039, new _unit_of_skill_upgrade(4, 59000, 4039, 39, false));
        // Check for type 4: level 40 gives 20000 + 40000 = 60000, three times the 20000 listed for
        // types 1 and 2 at that level.
        _skill_upgrade.Add(4040, new _unit_of_skill_upgrade(4, 60000, 4040, 40, false));
        _skill_upgrade.Add(4041, new _unit_of_skill_upgrade(4, 61000, 4041, 41, false));
        _skill_upgrade.Add(4042, new _unit_of_skill_upgrade(4, 62000, 4042, 42, false));
        _skill_upgrade.Add(4043, new _unit_of_skill_upgrade(4, 63000, 4043, 43, false));
        _skill_upgrade.Add(4044, new _unit_of_skill_upgrade(4, 64000, 4044, 44, false));
        _skill_upgrade.Add(4045, new _unit_of_skill_upgrade(4, 65000, 4045, 45, false));
        _skill_upgrade.Add(4046, new _unit_of_skill_upgrade(4, 66000, 4046, 46, false));
        _skill_upgrade.Add(4047, new _unit_of_skill_upgrade(4, 67000, 4047, 47, false));
        _skill_upgrade.Add(4048, new _unit_of_skill_upgrade(4, 68000, 4048, 48, false));
        _skill_upgrade.Add(4049, new _unit_of_skill_upgrade(4, 69000, 4049, 49, false));
        _skill_upgrade.Add(4050, new _unit_of_skill_upgrade(4, 70000, 4050, 50, false));
        _skill_upgrade.Add(4051, new _unit_of_skill_upgrade(4, 71000, 4051, 51, false));
        _skill_upgrade.Add(4052, new _unit_of_skill_upgrade(4, 72000, 4052, 52, false));
        _skill_upgrade.Add(4053, new _unit_of_skill_upgrade(4, 73000, 4053, 53, false));
        _skill_upgrade.Add(4054, new _unit_of_skill_upgrade(4, 74000, 4054, 54, false));
        _skill_upgrade.Add(4055, new _unit_of_skill_upgrade(4, 75000, 4055, 55, false));
        _skill_upgrade.Add(4056, new _unit_of_skill_upgrade(4, 76000, 4056, 56, false));
        _skill_upgrade.Add(4057, new _unit_of_skill_upgrade(4, 77000, 4057, 57, false));
        _skill_upgrade.Add(4058, new _unit_of_skill_upgrade(4, 78000, 4058, 58, false));
        _skill_upgrade.Add(4059, new _unit_of_skill_upgrade(4, 79000, 4059, 59, false));
        // Type 4 at level 60 lists 80000, against 44000 for type 3 and 40000 for types 1 and 2.
        _skill_upgrade.Add(4060, new _unit_of_skill_upgrade(4, 80000, 4060, 60, false));
        _skill_upgrade.Add(4061, new _unit_of_skill_upgrade(4, 81000, 4061, 61, false));
        _skill_upgrade.Add(4062, new _unit_of_skill_upgrade(4, 82000, 4062, 62, false));
        _skill_upgrade.Add(4063, new _unit_of_skill_upgrade(4, 83000, 4063, 63, false));
        _skill_upgrade.Add(4064, new _unit_of_skill_upgrade(4, 84000, 4064, 64, false));
        _skill_upgrade.Add(4065, new _unit_of_skill_upgrade(4, 85000, 4065, 65, false));
        _skill_upgrade.Add(4066, new _unit_of_skill_upgrade(4, 86000, 4066, 66, false));
        _skill_upgrade.Add(4067, new _unit_of_skill_upgrade(4, 87000, 4067, 67, false));
        _skill_upgrade.Add(4068, new _unit_of_skill_upgrade(4, 88000, 4068, 68, false));
        _skill_upgrade.Add(4069, new _unit_of_skill_upgrade(4, 89000, 4069, 69, false));
        _skill_upgrade.Add(4070, new _unit_of_skill_upgrade(4, 90000, 4070, 70, false));
        _skill_upgrade.Add(4071, new _unit_of_skill_upgrade(4, 91000, 4071, 71, false));
        _skill_upgrade.Add(4072, new _unit_of_skill_upgrade(4, 92000, 4072, 72, false));
        _skill_upgrade.Add(4073, new _unit_of_skill_upgrade(4, 93000, 4073, 73, false));
        _skill_upgrade.Add(4074, new _unit_of_skill_upgrade(4, 94000, 4074, 74, false));
        _skill_upgrade.Add(4075, new _unit_of_skill_upgrade(4, 95000, 4075, 75, false));
        _skill_upgrade.Add(4076, new _unit_of_skill_upgrade(4, 96000, 4076, 76, false));
        _skill_upgrade.Add(4077, new _unit_of_skill_upgrade(4, 97000, 4077, 77, false));
        _skill_upgrade.Add(4078, new _unit_of_skill_upgrade(4, 98000, 4078, 78, false));
        // Type 4's last priced row is 20000 + 1000 × 79 = 99000, the largest cost in the table.
        // Its levels 0–79 add up to 80 × 20000 + 1000 × (0 + … + 79) = 1,600,000 + 3,160,000 =
        // 4,760,000. That is well inside int range, like every other type's total.
        _skill_upgrade.Add(4079, new _unit_of_skill_upgrade(4, 99000, 4079, 79, false));
        // This is the final row. After it the dictionary holds 324 entries, which matches the
        // logged count. The method returns nothing, so callers reach the rows only through the
        // dictionary field set at the start of the method.
        _skill_upgrade.Add(4080, new _unit_of_skill_upgrade(4, -1, 4080, 80, true));
    }
}
