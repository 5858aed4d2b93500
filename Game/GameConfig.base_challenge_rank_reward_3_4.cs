/*
 * Builds two static lookup tables that map a rank from 1 to 20 to a reward entry. Each entry holds
 * three rewards with equal weights under the "random_simple" rule. Each init method first reports
 * through GameConfigLogFun when that hook is set. It then replaces its table field with a freshly
 * built dictionary, so calling it again swaps in a new table while any reference to the old one
 * keeps the old data. The two methods share no state and can run in either order; their tables
 * hold equal values but are built from separate objects, so editing one method's data leaves the
 * other table unchanged.
 */
using System.Collections.Generic;

public partial class GameConfig {
    /// <summary>
    /// Has no access modifier, so it is private and only code inside GameConfig can call it.
    /// Rewards shrink as the rank number grows. Exploit is 400 at rank 1, 300 at ranks 2 and 3, 200
    /// at ranks 4 and 5, 150 at ranks 6 to 8 and 100 from rank 9 on. Gold is 30000 for ranks 4 to
    /// 10 and 20000 from rank 11 on. Ranks 1 to 3 offer item 500016 in the first slot instead of
    /// gold.
    /// </summary>
    static void init_base_challenge_rank_reward_3() {
        // The message is logged before the table is built, so it appears even if construction then
        // throws. The count after the tab is typed into the string rather than read from the
        // dictionary. It stays 20 unless edited by hand when ranks are added or removed.
        if(GameConfigLogFun != null) GameConfigLogFun("config init : base_challenge_rank_reward_3	mount : 20");
        // Keys are ints boxed to object, so a lookup succeeds only with a boxed int of the same
        // value. A key such as 1L or "1" finds nothing, because object equality also compares the
        // type. The capacity of 24 only presizes the dictionary for these 20 entries and sets no
        // limit. The collection initializer calls Add for each pair, so a repeated key throws
        // ArgumentException and the field is left unassigned. Every id here repeats its key, and
        // ranks outside 1 to 20 have no entry. Gold and exploit rewards pass 0 as the middle
        // argument with the amount last. Item rewards pass an item number in the middle and a
        // count last. Each weight array lines up by position with its reward_list, three values
        // for three rewards. The last item runs 6, 5, 4 and 3 of item 600012 for ranks 1 to 4.
        // From rank 5 it is item 600011: 10 for ranks 5 to 10, 8 for ranks 11 to 15 and 5 for
        // ranks 16 to 20.
        _base_challenge_rank_reward_3 = new Dictionary<object, _unit_of_base_challenge_rank_reward_3>(24){
          {1, new _unit_of_base_challenge_rank_reward_3(id: 1, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("item", 500016, 2), 
new RewardItem("exploit", 0, 400), 
new RewardItem("item", 600012, 6)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {2, new _unit_of_base_challenge_rank_reward_3(id: 2, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("item", 500016, 1), 
new RewardItem("exploit", 0, 300), 
new RewardItem("item", 600012, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {3, new _unit_of_base_challenge_rank_reward_3(id: 3, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("item", 500016, 1), 
new RewardItem("exploit", 0, 300), 
new RewardItem("item", 600012, 4)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {4, new _unit_of_base_challenge_rank_reward_3(id: 4, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 200), 
new RewardItem("item", 600012, 3)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {5, new _unit_of_base_challenge_rank_reward_3(id: 5, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 200), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {6, new _unit_of_base_challenge_rank_reward_3(id: 6, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 150), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {7, new _unit_of_base_challenge_rank_reward_3(id: 7, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 150), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {8, new _unit_of_base_challenge_rank_reward_3(id: 8, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 150), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {9, new _unit_of_base_challenge_rank_reward_3(id: 9, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {10, new _unit_of_base_challenge_rank_reward_3(id: 10, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {11, new _unit_of_base_challenge_rank_reward_3(id: 11, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {12, new _unit_of_base_challenge_rank_reward_3(id: 12, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {13, new _unit_of_base_challenge_rank_reward_3(id: 13, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {14, new _unit_of_base_challenge_rank_reward_3(id: 14, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {15, new _unit_of_base_challenge_rank_reward_3(id: 15, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {16, new _unit_of_base_challenge_rank_reward_3(id: 16, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {17, new _unit_of_base_challenge_rank_reward_3(id: 17, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {18, new _unit_of_base_challenge_rank_reward_3(id: 18, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {19, new _unit_of_base_challenge_rank_reward_3(id: 19, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {20, new _unit_of_base_challenge_rank_reward_3(id: 20, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}
        };
    }
    /// <summary>
    /// Builds a second table whose values match reward_3 at every rank. For example, rank 4 offers
    /// gold 30000, exploit 200 or 3 of item 600012 in both tables. A reward change meant for both
    /// tables must be made in both methods, because neither reads the other's data. Like the first
    /// method it is private to GameConfig and overwrites its field on every call.
    /// </summary>
    static void init_base_challenge_rank_reward_4() {
        // Uses the same log pattern as reward_3, with only the table name changed. Its count of 20
        // is likewise fixed text and does not follow the number of entries built below.
        if(GameConfigLogFun != null) GameConfigLogFun("config init : base_challenge_rank_reward_4	mount : 20");
        // Follows the same key rules as the reward_3 table. Keys must be boxed ints from 1 to 20,
        // and a duplicate key throws during Add and leaves _base_challenge_rank_reward_4
        // unassigned. Each entry uses the _unit_of_base_challenge_rank_reward_4 constructor, with
        // the id equal to its key. The three rewards and three weights sit in the same order as in
        // reward_3: first item 500016 or gold, then exploit, then item 600012 or 600011. Each
        // weight is 1.0f, matching the even draw.
        _base_challenge_rank_reward_4 = new Dictionary<object, _unit_of_base_challenge_rank_reward_4>(24){
          {1, new _unit_of_base_challenge_rank_reward_4(id: 1, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("item", 500016, 2), 
new RewardItem("exploit", 0, 400), 
new RewardItem("item", 600012, 6)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {2, new _unit_of_base_challenge_rank_reward_4(id: 2, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("item", 500016, 1), 
new RewardItem("exploit", 0, 300), 
new RewardItem("item", 600012, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {3, new _unit_of_base_challenge_rank_reward_4(id: 3, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("item", 500016, 1), 
new RewardItem("exploit", 0, 300), 
new RewardItem("item", 600012, 4)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {4, new _unit_of_base_challenge_rank_reward_4(id: 4, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 200), 
new RewardItem("item", 600012, 3)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {5, new _unit_of_base_challenge_rank_reward_4(id: 5, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 200), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {6, new _unit_of_base_challenge_rank_reward_4(id: 6, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 150), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {7, new _unit_of_base_challenge_rank_reward_4(id: 7, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 150), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {8, new _unit_of_base_challenge_rank_reward_4(id: 8, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 150), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {9, new _unit_of_base_challenge_rank_reward_4(id: 9, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {10, new _unit_of_base_challenge_rank_reward_4(id: 10, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 30000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 10)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {11, new _unit_of_base_challenge_rank_reward_4(id: 11, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {12, new _unit_of_base_challenge_rank_reward_4(id: 12, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {13, new _unit_of_base_challenge_rank_reward_4(id: 13, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {14, new _unit_of_base_challenge_rank_reward_4(id: 14, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {15, new _unit_of_base_challenge_rank_reward_4(id: 15, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 8)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {16, new _unit_of_base_challenge_rank_reward_4(id: 16, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {17, new _unit_of_base_challenge_rank_reward_4(id: 17, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {18, new _unit_of_base_challenge_rank_reward_4(id: 18, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {19, new _unit_of_base_challenge_rank_reward_4(id: 19, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}, 
          {20, new _unit_of_base_challenge_rank_reward_4(id: 20, reward_0: new RewardEntry(rule: "random_simple", 
 reward_list: new RewardItem[]{new RewardItem("gold", 0, 20000), 
new RewardItem("exploit", 0, 100), 
new RewardItem("item", 600011, 5)}, 
 weight: new float[]{1.0f, 1.0f, 1.0f}))}
        };
    }
}
