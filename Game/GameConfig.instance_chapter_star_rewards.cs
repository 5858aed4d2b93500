/*
 * Fills the shared static field _instance_chapter_star_rewards with 69 fixed reward records, each
 * keyed by an id built as a prefix times 1000 plus 7, 14 or 21. The method first reports through
 * the optional GameConfigLogFun delegate. It then stores a new dictionary in the field and adds
 * every record in turn, so a table built by an earlier call is replaced rather than merged. Each
 * record wraps one RewardEntry of kind random_simple, which holds a RewardItem array and a float
 * weight array of the same length. Values are literals only: nothing is read from files or
 * computed.
 */
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Takes no input and has no branch apart from the log check. The new dictionary is stored in
    /// the field before the first Add. If any Add throws, the field is left holding the records
    /// added up to that point.
    /// </summary>
    private static void init_instance_chapter_star_rewards()
    {
        // Logging is skipped when no delegate is set, so the table loads the same way with or
        // without a listener. The count 69 in the message is literal text, not computed: it
        // matches the Add calls below only while both are changed together.
        if (GameConfigLogFun!=null) GameConfigLogFun("config init : instance_chapter_star_rewards\tmount : 69");
        // Capacity 82 is above the 69 records added, so the dictionary does not grow during
        // loading and has room for 13 more before it would. Keys are object, so each int literal
        // is boxed and compared with Int32 equality. A lookup with the same number typed as long
        // or string will not find the entry.
        _instance_chapter_star_rewards = new Dictionary<object, _unit_of_instance_chapter_star_rewards>( 82 );
        // Each line writes the id twice, once as the dictionary key and once as the record's first
        // constructor argument. An edited line must change both. Currencies such as gold use item
        // id 0 with the amount in the third argument, here 20000. The weight array gives one
        // weight per item, in the same order.
        _instance_chapter_star_rewards.Add( 1007, new _unit_of_instance_chapter_star_rewards(1007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 20000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 1014, new _unit_of_instance_chapter_star_rewards(1014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 70)} , new float[] {1})));
        // An entry with two items carries two weights, {1,1}, with the first weight paired with
        // the first RewardItem. Adding or removing an item means changing the weight array to
        // match its length. Id 1021 is prefix 1 times 1000 plus 21.
        _instance_chapter_star_rewards.Add( 1021, new _unit_of_instance_chapter_star_rewards(1021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 5),new RewardItem("item" , 600011 , 5)} , new float[] {1,1})));
        // Prefix 2 repeats the three-row pattern of 007 gold, 014 diamond and 021 two items. Gold
        // at 2007 equals 1007 at 20000, and diamonds at 2014 equal 1014 at 70. A duplicate of any
        // key makes Dictionary.Add throw ArgumentException, which stops loading at that row.
        _instance_chapter_star_rewards.Add( 2007, new _unit_of_instance_chapter_star_rewards(2007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 20000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 2014, new _unit_of_instance_chapter_star_rewards(2014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 70)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 2021, new _unit_of_instance_chapter_star_rewards(2021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 5),new RewardItem("item" , 600012 , 3)} , new float[] {1,1})));
        _instance_chapter_star_rewards.Add( 3007, new _unit_of_instance_chapter_star_rewards(3007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 30000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 3014, new _unit_of_instance_chapter_star_rewards(3014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 90)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 3021, new _unit_of_instance_chapter_star_rewards(3021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 5),new RewardItem("item" , 600012 , 6)} , new float[] {1,1})));
        // Gold at the 007 rows runs 20000, 20000, 30000, then 50000 here at 4007. It goes on to
        // 75000, 100000, 150000 and 200000, and stays at 250000 from prefix 9 to 13. In the 021
        // rows the second item's id and both counts change from prefix to prefix, as here with 10
        // and 10.
        _instance_chapter_star_rewards.Add( 4007, new _unit_of_instance_chapter_star_rewards(4007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 50000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 4014, new _unit_of_instance_chapter_star_rewards(4014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 110)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 4021, new _unit_of_instance_chapter_star_rewards(4021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 10),new RewardItem("item" , 600012 , 10)} , new float[] {1,1})));
        _instance_chapter_star_rewards.Add( 5007, new _unit_of_instance_chapter_star_rewards(5007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 75000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 5014, new _unit_of_instance_chapter_star_rewards(5014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 130)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 5021, new _unit_of_instance_chapter_star_rewards(5021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 10),new RewardItem("item" , 600013 , 5)} , new float[] {1,1})));
        _instance_chapter_star_rewards.Add( 6007, new _unit_of_instance_chapter_star_rewards(6007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 100000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 6014, new _unit_of_instance_chapter_star_rewards(6014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 150)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 6021, new _unit_of_instance_chapter_star_rewards(6021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 10),new RewardItem("item" , 600013 , 5)} , new float[] {1,1})));
        _instance_chapter_star_rewards.Add( 7007, new _unit_of_instance_chapter_star_rewards(7007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 150000)} , new float[] {1})));
        // Diamonds at the 014 rows rise by 20 per prefix from prefix 2 on. The run is 2014 at 70,
        // 3014 at 90, 4014 at 110 and so on to 7014 at 170 here, ending at 9014 with 210.
        _instance_chapter_star_rewards.Add( 7014, new _unit_of_instance_chapter_star_rewards(7014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 170)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 7021, new _unit_of_instance_chapter_star_rewards(7021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 12),new RewardItem("item" , 600013 , 7)} , new float[] {1,1})));
        _instance_chapter_star_rewards.Add( 8007, new _unit_of_instance_chapter_star_rewards(8007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 200000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 8014, new _unit_of_instance_chapter_star_rewards(8014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 190)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 8021, new _unit_of_instance_chapter_star_rewards(8021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 12),new RewardItem("item" , 600013 , 10)} , new float[] {1,1})));
        // From prefix 9 to 13 the three rows carry identical values: 250000 gold, 210 diamonds,
        // then 12 of item 800004 and 10 of item 600013. Only the keys differ.
        _instance_chapter_star_rewards.Add( 9007, new _unit_of_instance_chapter_star_rewards(9007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 250000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 9014, new _unit_of_instance_chapter_star_rewards(9014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 210)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 9021, new _unit_of_instance_chapter_star_rewards(9021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 12),new RewardItem("item" , 600013 , 10)} , new float[] {1,1})));
        // Five-digit ids come from the same formula: 10007 is 10 times 1000 plus 7. Prefixes 1 to
        // 13 stay far below 201, so these keys cannot meet the second series that starts below.
        _instance_chapter_star_rewards.Add( 10007, new _unit_of_instance_chapter_star_rewards(10007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 250000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 10014, new _unit_of_instance_chapter_star_rewards(10014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 210)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 10021, new _unit_of_instance_chapter_star_rewards(10021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 12),new RewardItem("item" , 600013 , 10)} , new float[] {1,1})));
        _instance_chapter_star_rewards.Add( 11007, new _unit_of_instance_chapter_star_rewards(11007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 250000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 11014, new _unit_of_instance_chapter_star_rewards(11014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 210)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 11021, new _unit_of_instance_chapter_star_rewards(11021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 12),new RewardItem("item" , 600013 , 10)} , new float[] {1,1})));
        _instance_chapter_star_rewards.Add( 12007, new _unit_of_instance_chapter_star_rewards(12007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 250000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 12014, new _unit_of_instance_chapter_star_rewards(12014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 210)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 12021, new _unit_of_instance_chapter_star_rewards(12021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 12),new RewardItem("item" , 600013 , 10)} , new float[] {1,1})));
        _instance_chapter_star_rewards.Add( 13007, new _unit_of_instance_chapter_star_rewards(13007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 250000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 13014, new _unit_of_instance_chapter_star_rewards(13014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("diamond" , 0 , 210)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 13021, new _unit_of_instance_chapter_star_rewards(13021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 800004 , 12),new RewardItem("item" , 600013 , 10)} , new float[] {1,1})));
        // The second series uses prefixes 201 to 210, so 201007 is 201 times 1000 plus 7. Its 007
        // gold amounts match the first series by position, 20000 here as at 1007. Its 014 and 021
        // rows always give a single item, 500014, and never diamonds, each with the one weight
        // {1}.
        _instance_chapter_star_rewards.Add( 201007, new _unit_of_instance_chapter_star_rewards(201007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 20000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 201014, new _unit_of_instance_chapter_star_rewards(201014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 1)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 201021, new _unit_of_instance_chapter_star_rewards(201021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 3)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 202007, new _unit_of_instance_chapter_star_rewards(202007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 20000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 202014, new _unit_of_instance_chapter_star_rewards(202014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 1)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 202021, new _unit_of_instance_chapter_star_rewards(202021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 3)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 203007, new _unit_of_instance_chapter_star_rewards(203007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 30000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 203014, new _unit_of_instance_chapter_star_rewards(203014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 1)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 203021, new _unit_of_instance_chapter_star_rewards(203021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 3)} , new float[] {1})));
        // Counts of item 500014 step up in groups of three prefixes. The 014 rows give 1 for
        // prefixes 201 to 203 and 2 for 204 to 206. The 021 rows give 3 and then 6 over the same
        // groups.
        _instance_chapter_star_rewards.Add( 204007, new _unit_of_instance_chapter_star_rewards(204007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 50000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 204014, new _unit_of_instance_chapter_star_rewards(204014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 2)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 204021, new _unit_of_instance_chapter_star_rewards(204021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 6)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 205007, new _unit_of_instance_chapter_star_rewards(205007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 75000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 205014, new _unit_of_instance_chapter_star_rewards(205014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 2)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 205021, new _unit_of_instance_chapter_star_rewards(205021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 6)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 206007, new _unit_of_instance_chapter_star_rewards(206007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 100000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 206014, new _unit_of_instance_chapter_star_rewards(206014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 2)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 206021, new _unit_of_instance_chapter_star_rewards(206021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 6)} , new float[] {1})));
        // For prefixes 207 to 209 the 014 rows give 3 and the 021 rows give 12, while gold follows
        // the first series: 150000, 200000, then 250000.
        _instance_chapter_star_rewards.Add( 207007, new _unit_of_instance_chapter_star_rewards(207007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 150000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 207014, new _unit_of_instance_chapter_star_rewards(207014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 3)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 207021, new _unit_of_instance_chapter_star_rewards(207021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 12)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 208007, new _unit_of_instance_chapter_star_rewards(208007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 200000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 208014, new _unit_of_instance_chapter_star_rewards(208014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 3)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 208021, new _unit_of_instance_chapter_star_rewards(208021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 12)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 209007, new _unit_of_instance_chapter_star_rewards(209007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 250000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 209014, new _unit_of_instance_chapter_star_rewards(209014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 3)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 209021, new _unit_of_instance_chapter_star_rewards(209021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 12)} , new float[] {1})));
        // Prefix 210 is the last of the second series. Its gold of 250000 equals 10007 in the
        // first series, but its item counts break the three-prefix grouping.
        _instance_chapter_star_rewards.Add( 210007, new _unit_of_instance_chapter_star_rewards(210007 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("gold" , 0 , 250000)} , new float[] {1})));
        _instance_chapter_star_rewards.Add( 210014, new _unit_of_instance_chapter_star_rewards(210014 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 6)} , new float[] {1})));
        // The 021 row for prefix 210 gives 30 of item 500014, five times the 6 at 210014. This is
        // the last Add: 13 plus 10 prefixes with three rows each gives 23 times 3, or 69 records.
        // That total is the figure in the log message, and it stays within the capacity of 82.
        _instance_chapter_star_rewards.Add( 210021, new _unit_of_instance_chapter_star_rewards(210021 , new RewardEntry("random_simple" , new RewardItem[] {new RewardItem("item" , 500014 , 30)} , new float[] {1})));
    }
}
