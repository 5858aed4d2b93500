/*
 * Builds three static lookup tables inside the partial GameConfig class, each with its own init
 * method that creates a fresh dictionary and fills it with hard-coded entries. The archive table
 * is keyed 10, 15, 20, 25 and 30, and each entry holds four numbers. The two rank tables map ranks
 * 1 to 20 to a reward entry of three items, each with weight 1. Each init method first reports its
 * table name and entry count through GameConfigLogFun when that callback is set. It then replaces
 * the backing field outright, so a second run discards earlier contents rather than adding to
 * them. The methods share no state and can run in any order.
 */
using System;
using System.Collections.Generic;

using Random = System.Random;

public partial class GameConfig
{
    /// <summary>
    /// Fills _base_challenge_archive with five rows. Each key equals the third constructor argument
    /// of its unit. The other three arguments rise by a fixed step per row: the first by 10 (10 to
    /// 50), the second by 5 (40 to 60) and the fourth by 1 (8 to 12).
    /// </summary>
    private static void init_base_challenge_archive(){
        // The count in the log text is a literal, so it must be edited by hand when rows are added
        // or removed.
        if(GameConfigLogFun != null) GameConfigLogFun("config init : base_challenge_archive	mount : 5");
        // Keys are boxed ints in an object-keyed dictionary, so a lookup must pass an int; a boxed
        // long or a string with the same digits would not match. The capacity of 6 only presizes
        // the table and does not limit it. A new dictionary is assigned on every call, so calling
        // this method twice does not hit duplicate keys in Add.
        _base_challenge_archive = new Dictionary<object,_unit_of_base_challenge_archive>(6);
        // Add throws on a repeated key, so every row below needs a distinct key.
        _base_challenge_archive.Add(10,new _unit_of_base_challenge_archive( 10,40,10,8 ));
        _base_challenge_archive.Add(15,new _unit_of_base_challenge_archive( 20,45,15,9 ));
        _base_challenge_archive.Add(20,new _unit_of_base_challenge_archive( 30,50,20,10 ));
        _base_challenge_archive.Add(25,new _unit_of_base_challenge_archive( 40,55,25,11 ));
        _base_challenge_archive.Add(30,new _unit_of_base_challenge_archive( 50,60,30,12 ));
    }
    /// <summary>
    /// Fills _base_challenge_rank_reward_1 with ranks 1 to 20, each key matching the unit's first
    /// argument. Every entry uses the random_simple mode with three RewardItems (gold, exploit and
    /// item) and a weight array with one value per item, all 1.
    /// </summary>
    private static void init_base_challenge_rank_reward_1(){
        if(GameConfigLogFun != null) GameConfigLogFun("config init : base_challenge_rank_reward_1	mount : 20");
        // Capacity 24 leaves room above the 20 rows. As with the archive table, ranks must be
        // looked up as int.
        _base_challenge_rank_reward_1 = new Dictionary<object,_unit_of_base_challenge_rank_reward_1>(24);
        // Ranks 1 to 4 grant item 600012 in counts 6, 5, 4 and 3. Alongside it, gold falls from
        // 50000 to 30000 and exploit from 400 to 200. Each RewardItem passes 0 as its second
        // argument for gold and exploit, and 600012 or 600011 only for the item entry.
        _base_challenge_rank_reward_1.Add(1,new _unit_of_base_challenge_rank_reward_1( 1	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,50000),new RewardItem("exploit",0,400),new RewardItem("item",600012,6)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(2,new _unit_of_base_challenge_rank_reward_1( 2	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,40000),new RewardItem("exploit",0,300),new RewardItem("item",600012,5)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(3,new _unit_of_base_challenge_rank_reward_1( 3	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,40000),new RewardItem("exploit",0,300),new RewardItem("item",600012,4)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(4,new _unit_of_base_challenge_rank_reward_1( 4	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,30000),new RewardItem("exploit",0,200),new RewardItem("item",600012,3)},new float[]{1,1,1})));
        // From rank 5 the item switches to 600011, and its count steps down in bands: 10 for ranks
        // 5 to 10, 8 for ranks 11 to 15 and 5 for ranks 16 to 20.
        _base_challenge_rank_reward_1.Add(5,new _unit_of_base_challenge_rank_reward_1( 5	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,30000),new RewardItem("exploit",0,200),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        // Gold drops to 20000 and exploit to 150 here; rank 5 still shares gold 30000 and exploit
        // 200 with rank 4, so only the item differs between them.
        _base_challenge_rank_reward_1.Add(6,new _unit_of_base_challenge_rank_reward_1( 6	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,150),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(7,new _unit_of_base_challenge_rank_reward_1( 7	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,150),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(8,new _unit_of_base_challenge_rank_reward_1( 8	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,150),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        // Exploit drops to 100 at rank 9, while gold stays at 20000 through rank 10.
        _base_challenge_rank_reward_1.Add(9,new _unit_of_base_challenge_rank_reward_1( 9	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,100),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(10,new _unit_of_base_challenge_rank_reward_1( 10	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,100),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        // Gold stays at 10000 and exploit at 100 for every rank from 11 to 20, so only the item
        // count separates these ranks.
        _base_challenge_rank_reward_1.Add(11,new _unit_of_base_challenge_rank_reward_1( 11	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(12,new _unit_of_base_challenge_rank_reward_1( 12	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(13,new _unit_of_base_challenge_rank_reward_1( 13	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(14,new _unit_of_base_challenge_rank_reward_1( 14	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(15,new _unit_of_base_challenge_rank_reward_1( 15	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        // Rank 16 is the last change in this table; ranks 16 to 20 hold identical rewards.
        _base_challenge_rank_reward_1.Add(16,new _unit_of_base_challenge_rank_reward_1( 16	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(17,new _unit_of_base_challenge_rank_reward_1( 17	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(18,new _unit_of_base_challenge_rank_reward_1( 18	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
        _base_challenge_rank_reward_1.Add(19,new _unit_of_base_challenge_rank_reward_1( 19	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
        // Rank 20 is the highest key, so a lookup for rank 21 or above, or for 0, finds no entry.
        _base_challenge_rank_reward_1.Add(20,new _unit_of_base_challenge_rank_reward_1( 20	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
    }
    /// <summary>
    /// Builds _base_challenge_rank_reward_2 the same way as table 1, and its twenty rows carry the
    /// same values row for row. They are separate literals, so editing one table leaves the other
    /// unchanged.
    /// </summary>
    private static void init_base_challenge_rank_reward_2(){
        if(GameConfigLogFun != null) GameConfigLogFun("config init : base_challenge_rank_reward_2	mount : 20");
        // Each table has its own unit type, so a unit built for table 1 cannot be added here.
        _base_challenge_rank_reward_2 = new Dictionary<object,_unit_of_base_challenge_rank_reward_2>(24);
        // The weight array again has one value per item, all 1, matching the three RewardItems in
        // order.
        _base_challenge_rank_reward_2.Add(1,new _unit_of_base_challenge_rank_reward_2( 1	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,50000),new RewardItem("exploit",0,400),new RewardItem("item",600012,6)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(2,new _unit_of_base_challenge_rank_reward_2( 2	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,40000),new RewardItem("exploit",0,300),new RewardItem("item",600012,5)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(3,new _unit_of_base_challenge_rank_reward_2( 3	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,40000),new RewardItem("exploit",0,300),new RewardItem("item",600012,4)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(4,new _unit_of_base_challenge_rank_reward_2( 4	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,30000),new RewardItem("exploit",0,200),new RewardItem("item",600012,3)},new float[]{1,1,1})));
        // The same band boundaries as table 1 apply from here: item 600011 from rank 5, exploit
        // 150 for ranks 6 to 8, then 100 from rank 9.
        _base_challenge_rank_reward_2.Add(5,new _unit_of_base_challenge_rank_reward_2( 5	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,30000),new RewardItem("exploit",0,200),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(6,new _unit_of_base_challenge_rank_reward_2( 6	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,150),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(7,new _unit_of_base_challenge_rank_reward_2( 7	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,150),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(8,new _unit_of_base_challenge_rank_reward_2( 8	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,150),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(9,new _unit_of_base_challenge_rank_reward_2( 9	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,100),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(10,new _unit_of_base_challenge_rank_reward_2( 10	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,20000),new RewardItem("exploit",0,100),new RewardItem("item",600011,10)},new float[]{1,1,1})));
        // Ranks 11 to 15 share gold 10000, exploit 100 and eight of item 600011.
        _base_challenge_rank_reward_2.Add(11,new _unit_of_base_challenge_rank_reward_2( 11	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(12,new _unit_of_base_challenge_rank_reward_2( 12	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(13,new _unit_of_base_challenge_rank_reward_2( 13	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(14,new _unit_of_base_challenge_rank_reward_2( 14	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(15,new _unit_of_base_challenge_rank_reward_2( 15	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,8)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(16,new _unit_of_base_challenge_rank_reward_2( 16	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(17,new _unit_of_base_challenge_rank_reward_2( 17	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(18,new _unit_of_base_challenge_rank_reward_2( 18	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
        _base_challenge_rank_reward_2.Add(19,new _unit_of_base_challenge_rank_reward_2( 19	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
        // Rank 20 is the last key; a lookup for rank 21 or higher finds no entry in this table
        // either.
        _base_challenge_rank_reward_2.Add(20,new _unit_of_base_challenge_rank_reward_2( 20	,new  RewardEntry("random_simple",new RewardItem[]{new RewardItem("gold",0,10000),new RewardItem("exploit",0,100),new RewardItem("item",600011,5)},new float[]{1,1,1})));
    }
}
