/*
 * Fills three static lookup tables of the partial GameConfig class from literal values, one init
 * method per table. Each method first reports through the optional GameConfigLogFun hook, then
 * assigns a new Dictionary keyed by boxed ints to its field and fills it with Add calls. The
 * methods share only the log hook, so their order among themselves does not matter. A table's
 * field must not be read before its init method has run, and calling a method again replaces the
 * whole dictionary rather than merging into it.
 */
using System.Collections.Generic;

public partial class GameConfig {
    /// <summary>
    /// Builds the single-row team battle mode table, under key 1. Code that reads it must look up
    /// key 1, because no other key exists.
    /// </summary>
    static void init_base_moba_mode_config()
    {
        // The null check lets the tables load with no hook attached. The row count in the message
        // is typed in by hand, so it has to be updated by hand whenever rows are added or removed.
        if (GameConfigLogFun != null)
        GameConfigLogFun("config init : base_moba_mode_config	mount : 1");
        // The key type is object, so the int 1 is boxed. A lookup with a long or short 1 would
        // miss, because a boxed Int32 only equals another Int32.
        _base_moba_mode_config = new Dictionary<object, _unit_of_base_moba_mode_config>(1);
        // All fourteen constructor arguments are positional literals, so their order must match
        // the constructor's parameter order exactly. The two inner float arrays differ only in the
        // sign of their first element (8 and -8), so they mirror each other across zero on that
        // axis.
        _base_moba_mode_config.Add(1, new _unit_of_base_moba_mode_config(new int[] {1, 2, 3}, new float[][] {new float[] {8, 1, 0}, new float[] {-8, 1, 0}}, 90, 30, 0.5f, 0.15f, 540, 0.2f, 1, 0.3f, new float[] {2, 2}, 10, 1, 5));
    }
    /// <summary>
    /// Builds the talent upgrade ladder with contiguous keys 0 through 100, which is 101 rows and
    /// matches the count in the log text.
    /// </summary>
    static void init_base_new_talent_upgrade()
    {
        // As in the other init methods, the logged count is a literal and is not computed from the
        // Add calls below.
        if (GameConfigLogFun != null)
        GameConfigLogFun("config init : base_new_talent_upgrade	mount : 101");
        // 121 is only the initial capacity and is larger than the 101 rows added, so no resize
        // happens during the fill. Dictionary grows on its own, so adding rows past 121 would
        // still work.
        _base_new_talent_upgrade = new Dictionary<object, _unit_of_base_new_talent_upgrade>(121);
        // Every row follows the pattern (k, 1, k), with the key repeated as both the first and
        // third argument. Key 0 is a real entry, so level 0 can be looked up like any other level.
        _base_new_talent_upgrade.Add(0, new _unit_of_base_new_talent_upgrade(0, 1, 0));
        // Add throws ArgumentException on a duplicate key, so copying a line without changing its
        // key fails at load time instead of silently overwriting a row.
        _base_new_talent_upgrade.Add(1, new _unit_of_base_new_talent_upgrade(1, 1, 1));
        _base_new_talent_upgrade.Add(2, new _unit_of_base_new_talent_upgrade(2, 1, 2));
        _base_new_talent_upgrade.Add(3, new _unit_of_base_new_talent_upgrade(3, 1, 3));
        _base_new_talent_upgrade.Add(4, new _unit_of_base_new_talent_upgrade(4, 1, 4));
        _base_new_talent_upgrade.Add(5, new _unit_of_base_new_talent_upgrade(5, 1, 5));
        _base_new_talent_upgrade.Add(6, new _unit_of_base_new_talent_upgrade(6, 1, 6));
        _base_new_talent_upgrade.Add(7, new _unit_of_base_new_talent_upgrade(7, 1, 7));
        _base_new_talent_upgrade.Add(8, new _unit_of_base_new_talent_upgrade(8, 1, 8));
        _base_new_talent_upgrade.Add(9, new _unit_of_base_new_talent_upgrade(9, 1, 9));
        _base_new_talent_upgrade.Add(10, new _unit_of_base_new_talent_upgrade(10, 1, 10));
        _base_new_talent_upgrade.Add(11, new _unit_of_base_new_talent_upgrade(11, 1, 11));
        _base_new_talent_upgrade.Add(12, new _unit_of_base_new_talent_upgrade(12, 1, 12));
        _base_new_talent_upgrade.Add(13, new _unit_of_base_new_talent_upgrade(13, 1, 13));
        _base_new_talent_upgrade.Add(14, new _unit_of_base_new_talent_upgrade(14, 1, 14));
        _base_new_talent_upgrade.Add(15, new _unit_of_base_new_talent_upgrade(15, 1, 15));
        _base_new_talent_upgrade.Add(16, new _unit_of_base_new_talent_upgrade(16, 1, 16));
        _base_new_talent_upgrade.Add(17, new _unit_of_base_new_talent_upgrade(17, 1, 17));
        _base_new_talent_upgrade.Add(18, new _unit_of_base_new_talent_upgrade(18, 1, 18));
        _base_new_talent_upgrade.Add(19, new _unit_of_base_new_talent_upgrade(19, 1, 19));
        _base_new_talent_upgrade.Add(20, new _unit_of_base_new_talent_upgrade(20, 1, 20));
        _base_new_talent_upgrade.Add(21, new _unit_of_base_new_talent_upgrade(21, 1, 21));
        _base_new_talent_upgrade.Add(22, new _unit_of_base_new_talent_upgrade(22, 1, 22));
        _base_new_talent_upgrade.Add(23, new _unit_of_base_new_talent_upgrade(23, 1, 23));
        _base_new_talent_upgrade.Add(24, new _unit_of_base_new_talent_upgrade(24, 1, 24));
        _base_new_talent_upgrade.Add(25, new _unit_of_base_new_talent_upgrade(25, 1, 25));
        _base_new_talent_upgrade.Add(26, new _unit_of_base_new_talent_upgrade(26, 1, 26));
        _base_new_talent_upgrade.Add(27, new _unit_of_base_new_talent_upgrade(27, 1, 27));
        _base_new_talent_upgrade.Add(28, new _unit_of_base_new_talent_upgrade(28, 1, 28));
        _base_new_talent_upgrade.Add(29, new _unit_of_base_new_talent_upgrade(29, 1, 29));
        _base_new_talent_upgrade.Add(30, new _unit_of_base_new_talent_upgrade(30, 1, 30));
        _base_new_talent_upgrade.Add(31, new _unit_of_base_new_talent_upgrade(31, 1, 31));
        _base_new_talent_upgrade.Add(32, new _unit_of_base_new_talent_upgrade(32, 1, 32));
        _base_new_talent_upgrade.Add(33, new _unit_of_base_new_talent_upgrade(33, 1, 33));
        _base_new_talent_upgrade.Add(34, new _unit_of_base_new_talent_upgrade(34, 1, 34));
        _base_new_talent_upgrade.Add(35, new _unit_of_base_new_talent_upgrade(35, 1, 35));
        _base_new_talent_upgrade.Add(36, new _unit_of_base_new_talent_upgrade(36, 1, 36));
        _base_new_talent_upgrade.Add(37, new _unit_of_base_new_talent_upgrade(37, 1, 37));
        _base_new_talent_upgrade.Add(38, new _unit_of_base_new_talent_upgrade(38, 1, 38));
        _base_new_talent_upgrade.Add(39, new _unit_of_base_new_talent_upgrade(39, 1, 39));
        _base_new_talent_upgrade.Add(40, new _unit_of_base_new_talent_upgrade(40, 1, 40));
        _base_new_talent_upgrade.Add(41, new _unit_of_base_new_talent_upgrade(41, 1, 41));
        _base_new_talent_upgrade.Add(42, new _unit_of_base_new_talent_upgrade(42, 1, 42));
        _base_new_talent_upgrade.Add(43, new _unit_of_base_new_talent_upgrade(43, 1, 43));
        _base_new_talent_upgrade.Add(44, new _unit_of_base_new_talent_upgrade(44, 1, 44));
        _base_new_talent_upgrade.Add(45, new _unit_of_base_new_talent_upgrade(45, 1, 45));
        _base_new_talent_upgrade.Add(46, new _unit_of_base_new_talent_upgrade(46, 1, 46));
        _base_new_talent_upgrade.Add(47, new _unit_of_base_new_talent_upgrade(47, 1, 47));
        _base_new_talent_upgrade.Add(48, new _unit_of_base_new_talent_upgrade(48, 1, 48));
        _base_new_talent_upgrade.Add(49, new _unit_of_base_new_talent_upgrade(49, 1, 49));
        _base_new_talent_upgrade.Add(50, new _unit_of_base_new_talent_upgrade(50, 1, 50));
        _base_new_talent_upgrade.Add(51, new _unit_of_base_new_talent_upgrade(51, 1, 51));
        _base_new_talent_upgrade.Add(52, new _unit_of_base_new_talent_upgrade(52, 1, 52));
        _base_new_talent_upgrade.Add(53, new _unit_of_base_new_talent_upgrade(53, 1, 53));
        _base_new_talent_upgrade.Add(54, new _unit_of_base_new_talent_upgrade(54, 1, 54));
        _base_new_talent_upgrade.Add(55, new _unit_of_base_new_talent_upgrade(55, 1, 55));
        _base_new_talent_upgrade.Add(56, new _unit_of_base_new_talent_upgrade(56, 1, 56));
        _base_new_talent_upgrade.Add(57, new _unit_of_base_new_talent_upgrade(57, 1, 57));
        _base_new_talent_upgrade.Add(58, new _unit_of_base_new_talent_upgrade(58, 1, 58));
        _base_new_talent_upgrade.Add(59, new _unit_of_base_new_talent_upgrade(59, 1, 59));
        _base_new_talent_upgrade.Add(60, new _unit_of_base_new_talent_upgrade(60, 1, 60));
        _base_new_talent_upgrade.Add(61, new _unit_of_base_new_talent_upgrade(61, 1, 61));
        _base_new_talent_upgrade.Add(62, new _unit_of_base_new_talent_upgrade(62, 1, 62));
        _base_new_talent_upgrade.Add(63, new _unit_of_base_new_talent_upgrade(63, 1, 63));
        _base_new_talent_upgrade.Add(64, new _unit_of_base_new_talent_upgrade(64, 1, 64));
        _base_new_talent_upgrade.Add(65, new _unit_of_base_new_talent_upgrade(65, 1, 65));
        _base_new_talent_upgrade.Add(66, new _unit_of_base_new_talent_upgrade(66, 1, 66));
        _base_new_talent_upgrade.Add(67, new _unit_of_base_new_talent_upgrade(67, 1, 67));
        _base_new_talent_upgrade.Add(68, new _unit_of_base_new_talent_upgrade(68, 1, 68));
        _base_new_talent_upgrade.Add(69, new _unit_of_base_new_talent_upgrade(69, 1, 69));
        _base_new_talent_upgrade.Add(70, new _unit_of_base_new_talent_upgrade(70, 1, 70));
        _base_new_talent_upgrade.Add(71, new _unit_of_base_new_talent_upgrade(71, 1, 71));
        _base_new_talent_upgrade.Add(72, new _unit_of_base_new_talent_upgrade(72, 1, 72));
        _base_new_talent_upgrade.Add(73, new _unit_of_base_new_talent_upgrade(73, 1, 73));
        _base_new_talent_upgrade.Add(74, new _unit_of_base_new_talent_upgrade(74, 1, 74));
        _base_new_talent_upgrade.Add(75, new _unit_of_base_new_talent_upgrade(75, 1, 75));
        _base_new_talent_upgrade.Add(76, new _unit_of_base_new_talent_upgrade(76, 1, 76));
        _base_new_talent_upgrade.Add(77, new _unit_of_base_new_talent_upgrade(77, 1, 77));
        _base_new_talent_upgrade.Add(78, new _unit_of_base_new_talent_upgrade(78, 1, 78));
        _base_new_talent_upgrade.Add(79, new _unit_of_base_new_talent_upgrade(79, 1, 79));
        _base_new_talent_upgrade.Add(80, new _unit_of_base_new_talent_upgrade(80, 1, 80));
        _base_new_talent_upgrade.Add(81, new _unit_of_base_new_talent_upgrade(81, 1, 81));
        _base_new_talent_upgrade.Add(82, new _unit_of_base_new_talent_upgrade(82, 1, 82));
        _base_new_talent_upgrade.Add(83, new _unit_of_base_new_talent_upgrade(83, 1, 83));
        _base_new_talent_upgrade.Add(84, new _unit_of_base_new_talent_upgrade(84, 1, 84));
        _base_new_talent_upgrade.Add(85, new _unit_of_base_new_talent_upgrade(85, 1, 85));
        _base_new_talent_upgrade.Add(86, new _unit_of_base_new_talent_upgrade(86, 1, 86));
        _base_new_talent_upgrade.Add(87, new _unit_of_base_new_talent_upgrade(87, 1, 87));
        _base_new_talent_upgrade.Add(88, new _unit_of_base_new_talent_upgrade(88, 1, 88));
        _base_new_talent_upgrade.Add(89, new _unit_of_base_new_talent_upgrade(89, 1, 89));
        _base_new_talent_upgrade.Add(90, new _unit_of_base_new_talent_upgrade(90, 1, 90));
        _base_new_talent_upgrade.Add(91, new _unit_of_base_new_talent_upgrade(91, 1, 91));
        _base_new_talent_upgrade.Add(92, new _unit_of_base_new_talent_upgrade(92, 1, 92));
        _base_new_talent_upgrade.Add(93, new _unit_of_base_new_talent_upgrade(93, 1, 93));
        _base_new_talent_upgrade.Add(94, new _unit_of_base_new_talent_upgrade(94, 1, 94));
        _base_new_talent_upgrade.Add(95, new _unit_of_base_new_talent_upgrade(95, 1, 95));
        _base_new_talent_upgrade.Add(96, new _unit_of_base_new_talent_upgrade(96, 1, 96));
        _base_new_talent_upgrade.Add(97, new _unit_of_base_new_talent_upgrade(97, 1, 97));
        _base_new_talent_upgrade.Add(98, new _unit_of_base_new_talent_upgrade(98, 1, 98));
        _base_new_talent_upgrade.Add(99, new _unit_of_base_new_talent_upgrade(99, 1, 99));
        // Key 100 is the only row whose second argument is -1 rather than 1. Any code reading that
        // field sees a different value only at the top of the ladder. Keys above 100 are absent,
        // so a lookup for 101 finds nothing.
        _base_new_talent_upgrade.Add(100, new _unit_of_base_new_talent_upgrade(100, -1, 100));
    }
    /// <summary>
    /// Builds the milestone reward table with 31 sparse, ascending keys from 1 to 28000. Only these
    /// exact keys exist, so a lookup for a value between milestones, such as 2 or 150, finds no
    /// row. Turning an arbitrary number into a milestone has to be done by whatever code reads this
    /// table.
    /// </summary>
    static void init_base_offline_pvp_achieve()
    {
        // 31 matches the Add calls below (1, 3, 10, 20, 50, 100, 200, then 400 to 1000 in steps of
        // 200, 1500, 3000 to 9000 in steps of 500, 10000, 12000, then 16000 to 28000 in steps of
        // 4000).
        if (GameConfigLogFun != null)
        GameConfigLogFun("config init : base_offline_pvp_achieve	mount : 31");
        // A capacity of 37 leaves room above the 31 rows, so the fill completes without a resize.
        _base_offline_pvp_achieve = new Dictionary<object, _unit_of_base_offline_pvp_achieve>(37);
        // Each row repeats its key as the first constructor argument, so when editing, both copies
        // must change together. Each RewardEntry holds the same "random_simple" string, a
        // one-element RewardItem array and a one-element float array, so the two arrays always
        // have equal length. Every RewardItem is "diamond" with 0 as its middle argument, and only
        // the last number varies from row to row.
        _base_offline_pvp_achieve.Add(1, new _unit_of_base_offline_pvp_achieve(1, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,600)}, new float[] {1})));
        // The diamond amount falls in steps of 50 as the keys grow. Key 1 gets 600, keys 3 to 20
        // get 500, and 50 to 200 get 450.
        _base_offline_pvp_achieve.Add(3, new _unit_of_base_offline_pvp_achieve(3, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,500)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(10, new _unit_of_base_offline_pvp_achieve(10, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,500)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(20, new _unit_of_base_offline_pvp_achieve(20, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,500)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(50, new _unit_of_base_offline_pvp_achieve(50, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,450)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(100, new _unit_of_base_offline_pvp_achieve(100, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,450)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(200, new _unit_of_base_offline_pvp_achieve(200, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,450)}, new float[] {1})));
        // Keys 400, 600 and 800 share 400 diamonds.
        _base_offline_pvp_achieve.Add(400, new _unit_of_base_offline_pvp_achieve(400, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,400)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(600, new _unit_of_base_offline_pvp_achieve(600, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,400)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(800, new _unit_of_base_offline_pvp_achieve(800, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,400)}, new float[] {1})));
        // Keys 1000, 1500 and 3000 share 350 diamonds. The jump from 1500 to 3000 is the widest
        // gap before the 500-step run starts.
        _base_offline_pvp_achieve.Add(1000, new _unit_of_base_offline_pvp_achieve(1000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,350)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(1500, new _unit_of_base_offline_pvp_achieve(1500, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,350)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(3000, new _unit_of_base_offline_pvp_achieve(3000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,350)}, new float[] {1})));
        // From 3500 to 9000 the keys step by 500, and every three keys the amount drops by 50:
        // 300, then 250, 200 and 150.
        _base_offline_pvp_achieve.Add(3500, new _unit_of_base_offline_pvp_achieve(3500, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,300)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(4000, new _unit_of_base_offline_pvp_achieve(4000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,300)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(4500, new _unit_of_base_offline_pvp_achieve(4500, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,300)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(5000, new _unit_of_base_offline_pvp_achieve(5000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,250)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(5500, new _unit_of_base_offline_pvp_achieve(5500, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,250)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(6000, new _unit_of_base_offline_pvp_achieve(6000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,250)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(6500, new _unit_of_base_offline_pvp_achieve(6500, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,200)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(7000, new _unit_of_base_offline_pvp_achieve(7000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,200)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(7500, new _unit_of_base_offline_pvp_achieve(7500, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,200)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(8000, new _unit_of_base_offline_pvp_achieve(8000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,150)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(8500, new _unit_of_base_offline_pvp_achieve(8500, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,150)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(9000, new _unit_of_base_offline_pvp_achieve(9000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,150)}, new float[] {1})));
        // Keys 10000, 12000 and 16000 share 100 diamonds, even though their gaps differ (2000,
        // then 4000).
        _base_offline_pvp_achieve.Add(10000, new _unit_of_base_offline_pvp_achieve(10000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,100)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(12000, new _unit_of_base_offline_pvp_achieve(12000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,100)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(16000, new _unit_of_base_offline_pvp_achieve(16000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,100)}, new float[] {1})));
        // The last three milestones, 20000, 24000 and 28000, each give 50 diamonds, the smallest
        // amount in the table.
        _base_offline_pvp_achieve.Add(20000, new _unit_of_base_offline_pvp_achieve(20000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,50)}, new float[] {1})));
        _base_offline_pvp_achieve.Add(24000, new _unit_of_base_offline_pvp_achieve(24000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,50)}, new float[] {1})));
        // 28000 is the highest key. Any number above it has no row, so readers must handle a
        // missing entry rather than expect a final catch-all reward.
        _base_offline_pvp_achieve.Add(28000, new _unit_of_base_offline_pvp_achieve(28000, new RewardEntry("random_simple", new RewardItem[] {new RewardItem("diamond",0,50)}, new float[] {1})));
    }
}
