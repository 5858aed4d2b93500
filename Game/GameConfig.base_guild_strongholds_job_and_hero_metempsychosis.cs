public partial class GameConfig {
    private static void init_base_guild_battle_strongholds() {
        // GameConfigLogFun is compared through an object cast, so this is a plain reference check
        // and no delegate equality operator runs. The count in the message is typed by hand and
        // never read from the table, so it must be edited whenever rows are added or removed.
        if ((object)GameConfigLogFun != null) GameConfigLogFun.Invoke("config init : base_guild_battle_strongholds	mount : 50");
        // Assigning a new dictionary replaces any earlier table, so calling this again rebuilds
        // the table and never collides with old keys. A capacity of 60 holds all 50 rows without
        // the dictionary growing. Keys are boxed ints in an object-keyed dictionary, so a lookup
        // only matches when it passes an int; a boxed long or short with the same value is a
        // different key.
        _base_guild_battle_strongholds = new System.Collections.Generic.Dictionary<object, _unit_of_base_guild_battle_strongholds>(60);
        // Rows come in runs of five sharing the third argument (1 to 10) and the name. The sixth
        // argument always equals the key. The last value drops by 5 within a run, so key 1 gives
        // 50 and key 5 gives 30. Dictionary.Add throws ArgumentException on a repeated key, so
        // each key here must be unique.
        _base_guild_battle_strongholds.Add(1, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 1, "大本营", 100, 1, 50));
        _base_guild_battle_strongholds.Add(2, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 1, "大本营", 100, 2, 45));
        _base_guild_battle_strongholds.Add(3, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 1, "大本营", 100, 3, 40));
        _base_guild_battle_strongholds.Add(4, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 1, "大本营", 100, 4, 35));
        _base_guild_battle_strongholds.Add(5, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 1, "大本营", 100, 5, 30));
        // The second run starts its last value at 48, so keys 6 to 10 give 48, 43, 38, 33, 28.
        // Runs 3 and 4 start at 47 and 46 in the same way.
        _base_guild_battle_strongholds.Add(6, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 2, "上路高地", 100, 6, 48));
        _base_guild_battle_strongholds.Add(7, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 2, "上路高地", 100, 7, 43));
        _base_guild_battle_strongholds.Add(8, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 2, "上路高地", 100, 8, 38));
        _base_guild_battle_strongholds.Add(9, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 2, "上路高地", 100, 9, 33));
        _base_guild_battle_strongholds.Add(10, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 2, "上路高地", 100, 10, 28));
        _base_guild_battle_strongholds.Add(11, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 3, "上路二塔", 100, 11, 47));
        _base_guild_battle_strongholds.Add(12, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 3, "上路二塔", 100, 12, 42));
        _base_guild_battle_strongholds.Add(13, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 3, "上路二塔", 100, 13, 37));
        _base_guild_battle_strongholds.Add(14, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 3, "上路二塔", 100, 14, 32));
        _base_guild_battle_strongholds.Add(15, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 3, "上路二塔", 100, 15, 27));
        _base_guild_battle_strongholds.Add(16, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 4, "上路一塔", 100, 16, 46));
        _base_guild_battle_strongholds.Add(17, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 4, "上路一塔", 100, 17, 41));
        _base_guild_battle_strongholds.Add(18, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 4, "上路一塔", 100, 18, 36));
        _base_guild_battle_strongholds.Add(19, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 4, "上路一塔", 100, 19, 31));
        _base_guild_battle_strongholds.Add(20, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 4, "上路一塔", 100, 20, 26));
        // The runs for the second name group repeat the 48, 47, 46 starting values, so key 21
        // gives 48 and key 31 gives 46.
        _base_guild_battle_strongholds.Add(21, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 5, "中路高地", 100, 21, 48));
        _base_guild_battle_strongholds.Add(22, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 5, "中路高地", 100, 22, 43));
        _base_guild_battle_strongholds.Add(23, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 5, "中路高地", 100, 23, 38));
        _base_guild_battle_strongholds.Add(24, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 5, "中路高地", 100, 24, 33));
        _base_guild_battle_strongholds.Add(25, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 5, "中路高地", 100, 25, 28));
        _base_guild_battle_strongholds.Add(26, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 6, "中路二塔", 100, 26, 47));
        _base_guild_battle_strongholds.Add(27, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 6, "中路二塔", 100, 27, 42));
        _base_guild_battle_strongholds.Add(28, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 6, "中路二塔", 100, 28, 37));
        _base_guild_battle_strongholds.Add(29, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 6, "中路二塔", 100, 29, 32));
        _base_guild_battle_strongholds.Add(30, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 6, "中路二塔", 100, 30, 27));
        _base_guild_battle_strongholds.Add(31, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 7, "中路一塔", 100, 31, 46));
        _base_guild_battle_strongholds.Add(32, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 7, "中路一塔", 100, 32, 41));
        _base_guild_battle_strongholds.Add(33, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 7, "中路一塔", 100, 33, 36));
        _base_guild_battle_strongholds.Add(34, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 7, "中路一塔", 100, 34, 31));
        _base_guild_battle_strongholds.Add(35, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 7, "中路一塔", 100, 35, 26));
        // In the third name group, keys 36 and 41 both start at 48, and key 46 starts at 46, which
        // ends the table at 26 for key 50.
        _base_guild_battle_strongholds.Add(36, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 8, "下路高地", 100, 36, 48));
        _base_guild_battle_strongholds.Add(37, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 8, "下路高地", 100, 37, 43));
        _base_guild_battle_strongholds.Add(38, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 8, "下路高地", 100, 38, 38));
        _base_guild_battle_strongholds.Add(39, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 8, "下路高地", 100, 39, 33));
        _base_guild_battle_strongholds.Add(40, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 8, "下路高地", 100, 40, 28));
        _base_guild_battle_strongholds.Add(41, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 9, "下路二塔", 100, 41, 48));
        _base_guild_battle_strongholds.Add(42, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 9, "下路二塔", 100, 42, 43));
        _base_guild_battle_strongholds.Add(43, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 9, "下路二塔", 100, 43, 38));
        _base_guild_battle_strongholds.Add(44, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 9, "下路二塔", 100, 44, 33));
        _base_guild_battle_strongholds.Add(45, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 9, "下路二塔", 100, 45, 28));
        _base_guild_battle_strongholds.Add(46, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 10, "下路一塔", 100, 46, 46));
        _base_guild_battle_strongholds.Add(47, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 10, "下路一塔", 100, 47, 41));
        _base_guild_battle_strongholds.Add(48, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 10, "下路一塔", 100, 48, 36));
        _base_guild_battle_strongholds.Add(49, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 10, "下路一塔", 100, 49, 31));
        _base_guild_battle_strongholds.Add(50, new _unit_of_base_guild_battle_strongholds(new int[]{ 2030001 }, "生命 +500", 10, "下路一塔", 100, 50, 26));
    }
    /// <summary>
    /// Builds the rank table in the same way as the stronghold table: it logs, then replaces the
    /// dictionary, then adds each row with boxed int keys.
    /// </summary>
    private static void init_base_guild_job() {
        // The hand-typed count of 3 must match the three Add calls below.
        if ((object)GameConfigLogFun != null) GameConfigLogFun.Invoke("config init : base_guild_job	mount : 3");
        // The capacity equals the row count exactly, so three Adds fill the dictionary without a
        // resize.
        _base_guild_job = new System.Collections.Generic.Dictionary<object, _unit_of_base_guild_job>(3);
        // The first constructor argument repeats the dictionary key. The int array lists action
        // ids for the rank: this row holds 1 to 6, 8 and 11, and it has no 7.
        _base_guild_job.Add(1, new _unit_of_base_guild_job(1, "会长", new int[]{ 1, 2, 3, 4, 5, 6, 8, 11 }));
        // This row drops 4 and 8 from the first row's list and adds 7, so neither of the first two
        // rows contains the other.
        _base_guild_job.Add(2, new _unit_of_base_guild_job(2, "副会长", new int[]{ 1, 2, 3, 5, 6, 7, 11 }));
        // The last rank carries a single action id, 7, which the second row also holds but the
        // first does not.
        _base_guild_job.Add(3, new _unit_of_base_guild_job(3, "会员", new int[]{ 7 }));
    }
    /// <summary>
    /// Builds a one-row table under key 1, following the same log, replace and add steps as the two
    /// methods above.
    /// </summary>
    private static void init_base_hero_metempsychosis() {
        if ((object)GameConfigLogFun != null) GameConfigLogFun.Invoke("config init : base_hero_metempsychosis	mount : 1");
        // The capacity of 1 matches the single Add below.
        _base_hero_metempsychosis = new System.Collections.Generic.Dictionary<object, _unit_of_base_hero_metempsychosis>(1);
        // Each of the five inner dictionaries maps keys 1, 2 and 3 to a value, for example 1814,
        // 1905 and 1827 in the third one. A lookup for any other key on them has no entry. The
        // jagged array holds one two-element row, and the string array holds one entry, so both
        // have length 1. The final int array holds three values.
        _base_hero_metempsychosis.Add(1, new _unit_of_base_hero_metempsychosis(new System.Collections.Generic.Dictionary<int, int>(){ { 1, 34 }, { 2, 43 }, { 3, 16 } }, new System.Collections.Generic.Dictionary<int, int>(){ { 1, 213 }, { 2, 193 }, { 3, 181 } }, new System.Collections.Generic.Dictionary<int, int>(){ { 1, 1814 }, { 2, 1905 }, { 3, 1827 } }, new System.Collections.Generic.Dictionary<int, int>(){ { 1, 17 }, { 2, 35 }, { 3, 78 } }, new System.Collections.Generic.Dictionary<int, int>(){ { 1, 33 }, { 2, 14 }, { 3, 65 } }, new int[][]{ new int[]{ 500013, 1 } }, new string[]{ "item" }, 1, new int[]{ 65, 6, 8 }));
    }
}
