/*
 * Fills the static _player_level_upgrade dictionary with one record per player level, keyed by the
 * level number from 1 to 90. The method first reports through the optional GameConfigLogFun hook.
 * It then assigns a fresh dictionary and adds the rows in ascending level order. Each row passes,
 * in order: the cumulative unlocked-feature list, the features new at that level, three integer
 * columns, the level-up energy RewardEntry, the cumulative experience at the start of the level,
 * and the experience needed to reach the next level. Rows are chained, because cumulative
 * experience and cumulative features both build on the previous row, so editing one row usually
 * means editing later rows too.
 */
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Each call assigns a new dictionary before adding any row, so calling it again rebuilds the
    /// table from scratch instead of failing on keys already present in the old one. Nothing here
    /// reads the table back or checks the chained columns, so their consistency rests on the
    /// literal values below.
    /// </summary>
    private static void init_player_level_upgrade()
    {
        // The hook is optional: when GameConfigLogFun is null the table still loads, just without
        // the message. The 90 in the message is literal text and does not come from the row count,
        // so it must be edited by hand when rows are added or removed.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : player_level_upgrade\tmount : 90");
        // Keys are typed object, so every int level is boxed. A lookup must also pass an int,
        // because a boxed long or a string with the same digits is not equal to a boxed int and
        // finds no entry. Capacity 108 exceeds the 90 rows, so the adds never force a resize.
        _player_level_upgrade = new Dictionary<object, _unit_of_player_level_upgrade>(108);
        // Level 1 trace: both feature arrays are empty, the first integer column is 11, the second
        // equals the key 1, and the third is 60. The energy reward is 20, and its weight array {1}
        // has exactly one entry for its one item, a pairing every row repeats. Cumulative
        // experience is 0, and 25 more reaches level 2. Dictionary.Add throws ArgumentException on
        // a repeated key, so a copied row that keeps its old level key stops initialization right
        // there.
        _player_level_upgrade.Add(1,new _unit_of_player_level_upgrade(new string[]{},new string[]{},11,1,60,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,20)},new float[]{1}),0,25));
        // Level 2 shows the experience chain that every row keeps: cumulative 25 is level 1's 0
        // plus its 25 to next. The third integer column jumps from 60 to 62. From here on it
        // equals 60 plus the level, and level 1 is the only row that breaks that rule.
        _player_level_upgrade.Add(2,new _unit_of_player_level_upgrade(new string[]{},new string[]{},12,2,62,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,20)},new float[]{1}),25,25));
        _player_level_upgrade.Add(3,new _unit_of_player_level_upgrade(new string[]{},new string[]{},13,3,63,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,20)},new float[]{1}),50,25));
        // Experience-to-next changes from 25 to 30 at this level. Level 5 therefore starts at 75 +
        // 30 = 105, and level 6 at 105 + 30 = 135.
        _player_level_upgrade.Add(4,new _unit_of_player_level_upgrade(new string[]{},new string[]{},14,4,64,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,20)},new float[]{1}),75,30));
        // First feature unlock. The name appears in both arrays at this level. From level 6 on it
        // stays only in the cumulative array, and the new-feature array goes back to empty. Levels
        // 1 to 4 have empty cumulative lists, so nothing is unlocked below level 5.
        _player_level_upgrade.Add(5,new _unit_of_player_level_upgrade(new string[]{"英雄升星"},new string[]{"英雄升星"},15,5,65,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,20)},new float[]{1}),105,30));
        // Energy rises in steps of 5. Levels 1 to 5 give 20, and this level starts the 25 band for
        // levels 6 to 9. After that the amount steps up about every four levels, with levels 18 to
        // 22 the second five-level band at 40, until it reaches 100 at level 67.
        _player_level_upgrade.Add(6,new _unit_of_player_level_upgrade(new string[]{"英雄升星"},new string[]{},16,6,66,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,25)},new float[]{1}),135,30));
        // Experience-to-next goes 30, 50, 80, 100 over levels 6 to 9. For example, level 9 starts
        // at 215 + 80 = 295.
        _player_level_upgrade.Add(7,new _unit_of_player_level_upgrade(new string[]{"英雄升星"},new string[]{},17,7,67,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,25)},new float[]{1}),165,50));
        _player_level_upgrade.Add(8,new _unit_of_player_level_upgrade(new string[]{"英雄升星"},new string[]{},18,8,68,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,25)},new float[]{1}),215,80));
        _player_level_upgrade.Add(9,new _unit_of_player_level_upgrade(new string[]{"英雄升星"},new string[]{},19,9,69,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,25)},new float[]{1}),295,100));
        // Cumulative lists keep unlock order. The level-10 feature is appended after the level-5
        // one, and every later cumulative list repeats both names in that same order before any
        // newer name.
        _player_level_upgrade.Add(10,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍"},new string[]{"战斗加速2倍"},20,10,70,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,30)},new float[]{1}),395,130));
        // Experience-to-next stays at 130 for every level from 10 through 21, so cumulative
        // experience rises by exactly 130 per row across that span: 395, 525, 655, and so on up to
        // 1825 at level 21.
        _player_level_upgrade.Add(11,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍"},new string[]{},21,11,71,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,30)},new float[]{1}),525,130));
        _player_level_upgrade.Add(12,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍"},new string[]{},22,12,72,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,30)},new float[]{1}),655,130));
        _player_level_upgrade.Add(13,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍"},new string[]{},23,13,73,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,30)},new float[]{1}),785,130));
        _player_level_upgrade.Add(14,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍"},new string[]{},24,14,74,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,35)},new float[]{1}),915,130));
        _player_level_upgrade.Add(15,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍"},new string[]{},25,15,75,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,35)},new float[]{1}),1045,130));
        _player_level_upgrade.Add(16,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍"},new string[]{},26,16,76,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,35)},new float[]{1}),1175,130));
        _player_level_upgrade.Add(17,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍"},new string[]{},27,17,77,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,35)},new float[]{1}),1305,130));
        _player_level_upgrade.Add(18,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍"},new string[]{},28,18,78,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,40)},new float[]{1}),1435,130));
        // Levels 19 and 20 each unlock one feature. Each row's new-feature array holds only its
        // own name, while the cumulative array at level 20 already carries the level-19 name.
        _player_level_upgrade.Add(19,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔"},new string[]{"装备附魔"},29,19,79,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,40)},new float[]{1}),1565,130));
        _player_level_upgrade.Add(20,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷"},new string[]{"战争峡谷"},30,20,80,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,40)},new float[]{1}),1695,130));
        // The first integer column changes slope here. For levels 1 to 20 it is 11 + (level − 1),
        // reaching 30 at level 20. From level 21 it climbs by 2 per level (32, 34, 36, …) until it
        // reaches 90 at level 50.
        _player_level_upgrade.Add(21,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷"},new string[]{},32,21,81,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,40)},new float[]{1}),1825,130));
        // Experience-to-next leaves its 130 plateau here, and cumulative experience keeps the
        // chain: level 23 starts at 1955 + 150 = 2105.
        _player_level_upgrade.Add(22,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷"},new string[]{},34,22,82,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,40)},new float[]{1}),1955,150));
        _player_level_upgrade.Add(23,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷"},new string[]{},36,23,83,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,45)},new float[]{1}),2105,160));
        _player_level_upgrade.Add(24,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷"},new string[]{},38,24,84,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,45)},new float[]{1}),2265,180));
        // The fifth unlock comes at level 25, appended at the end of the cumulative list. Its
        // cumulative experience is 2265 + 180 = 2445, taken from level 24's row.
        _player_level_upgrade.Add(25,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征"},new string[]{"英雄的远征"},40,25,85,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,45)},new float[]{1}),2445,190));
        _player_level_upgrade.Add(26,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征"},new string[]{},42,26,86,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,45)},new float[]{1}),2635,200));
        _player_level_upgrade.Add(27,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征"},new string[]{},44,27,87,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,50)},new float[]{1}),2835,240));
        _player_level_upgrade.Add(28,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征"},new string[]{},46,28,88,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,50)},new float[]{1}),3075,280));
        _player_level_upgrade.Add(29,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征"},new string[]{},48,29,89,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,50)},new float[]{1}),3355,300));
        // The level-30 unlock is a separate name from the level-10 one. Both stay in every later
        // cumulative list, so holding the level-30 entry does not remove the earlier one.
        _player_level_upgrade.Add(30,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{"战斗加速3倍"},50,30,90,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,50)},new float[]{1}),3655,350));
        _player_level_upgrade.Add(31,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{},52,31,91,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,55)},new float[]{1}),4005,400));
        _player_level_upgrade.Add(32,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{},54,32,92,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,55)},new float[]{1}),4405,450));
        _player_level_upgrade.Add(33,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{},56,33,93,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,55)},new float[]{1}),4855,500));
        _player_level_upgrade.Add(34,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{},58,34,94,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,55)},new float[]{1}),5355,610));
        _player_level_upgrade.Add(35,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{},60,35,95,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,60)},new float[]{1}),5965,720));
        _player_level_upgrade.Add(36,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{},62,36,96,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,60)},new float[]{1}),6685,830));
        _player_level_upgrade.Add(37,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{},64,37,97,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,60)},new float[]{1}),7515,1100));
        // Experience-to-next repeats 1200 at levels 38 and 39. Equal neighbouring values are
        // allowed, and cumulative experience still advances: 8615 + 1200 = 9815.
        _player_level_upgrade.Add(38,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{},66,38,98,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,60)},new float[]{1}),8615,1200));
        _player_level_upgrade.Add(39,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍"},new string[]{},68,39,99,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,65)},new float[]{1}),9815,1200));
        // Last unlock in the table. Every row from 41 to 90 has this same seven-name cumulative
        // list and an empty new-feature array. A feature added at level N must go into the
        // new-feature array at N and into every cumulative array from N through 90, or the two
        // arrays will disagree.
        _player_level_upgrade.Add(40,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{"战争峡谷存档功能"},70,40,100,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,65)},new float[]{1}),11015,1500));
        _player_level_upgrade.Add(41,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},72,41,101,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,65)},new float[]{1}),12515,1500));
        _player_level_upgrade.Add(42,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},74,42,102,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,65)},new float[]{1}),14015,1700));
        _player_level_upgrade.Add(43,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},76,43,103,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,70)},new float[]{1}),15715,1700));
        _player_level_upgrade.Add(44,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},78,44,104,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,70)},new float[]{1}),17415,1700));
        _player_level_upgrade.Add(45,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},80,45,105,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,70)},new float[]{1}),19115,1800));
        _player_level_upgrade.Add(46,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},82,46,106,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,70)},new float[]{1}),20915,2000));
        _player_level_upgrade.Add(47,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},84,47,107,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,75)},new float[]{1}),22915,2000));
        _player_level_upgrade.Add(48,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},86,48,108,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,75)},new float[]{1}),24915,2200));
        _player_level_upgrade.Add(49,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},88,49,109,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,75)},new float[]{1}),27115,2200));
        // The first integer column reaches 90 at level 50 and stays at 90 for every later row. The
        // second column keeps matching the key, and the third keeps rising as 60 plus the level.
        _player_level_upgrade.Add(50,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,50,110,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,75)},new float[]{1}),29315,2300));
        // Level 51 starts the 80 energy band, which covers levels 51 to 54. Cumulative experience
        // here is 29315 + 2300 = 31615.
        _player_level_upgrade.Add(51,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,51,111,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,80)},new float[]{1}),31615,2300));
        _player_level_upgrade.Add(52,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,52,112,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,80)},new float[]{1}),33915,2300));
        _player_level_upgrade.Add(53,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,53,113,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,80)},new float[]{1}),36215,2500));
        _player_level_upgrade.Add(54,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,54,114,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,80)},new float[]{1}),38715,2700));
        _player_level_upgrade.Add(55,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,55,115,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,85)},new float[]{1}),41415,2700));
        _player_level_upgrade.Add(56,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,56,116,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,85)},new float[]{1}),44115,2800));
        _player_level_upgrade.Add(57,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,57,117,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,85)},new float[]{1}),46915,3000));
        _player_level_upgrade.Add(58,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,58,118,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,85)},new float[]{1}),49915,3200));
        _player_level_upgrade.Add(59,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,59,119,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,90)},new float[]{1}),53115,3300));
        _player_level_upgrade.Add(60,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,60,120,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,90)},new float[]{1}),56415,3500));
        _player_level_upgrade.Add(61,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,61,121,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,90)},new float[]{1}),59915,3700));
        _player_level_upgrade.Add(62,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,62,122,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,90)},new float[]{1}),63615,4000));
        _player_level_upgrade.Add(63,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,63,123,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,95)},new float[]{1}),67615,4300));
        // From level 64 to level 80, experience-to-next grows by a flat 500 per level, from 4700
        // to 12700, which is 16 steps of 500. Before that, the increments were uneven: 3700, 4000,
        // 4300, 4700.
        _player_level_upgrade.Add(64,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,64,124,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,95)},new float[]{1}),71915,4700));
        _player_level_upgrade.Add(65,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,65,125,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,95)},new float[]{1}),76615,5200));
        _player_level_upgrade.Add(66,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,66,126,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,95)},new float[]{1}),81815,5700));
        // Energy reaches its maximum of 100 here and stays at 100 for every row through level 90.
        _player_level_upgrade.Add(67,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,67,127,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),87515,6200));
        _player_level_upgrade.Add(68,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,68,128,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),93715,6700));
        // Cumulative experience passes 100000 at this level: 93715 + 6700 = 100415. Even the final
        // total of 401815 fits easily in an int.
        _player_level_upgrade.Add(69,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,69,129,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),100415,7200));
        _player_level_upgrade.Add(70,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,70,130,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),107615,7700));
        _player_level_upgrade.Add(71,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,71,131,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),115315,8200));
        _player_level_upgrade.Add(72,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,72,132,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),123515,8700));
        _player_level_upgrade.Add(73,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,73,133,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),132215,9200));
        _player_level_upgrade.Add(74,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,74,134,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),141415,9700));
        _player_level_upgrade.Add(75,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,75,135,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),151115,10200));
        _player_level_upgrade.Add(76,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,76,136,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),161315,10700));
        _player_level_upgrade.Add(77,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,77,137,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),172015,11200));
        _player_level_upgrade.Add(78,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,78,138,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),183215,11700));
        _player_level_upgrade.Add(79,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,79,139,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),194915,12200));
        _player_level_upgrade.Add(80,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,80,140,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),207115,12700));
        // From level 81 onward, experience-to-next grows by 1000 per level instead of 500, going
        // from 12700 at level 80 to 13700 here and ending at 22700 at level 90.
        _player_level_upgrade.Add(81,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,81,141,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),219815,13700));
        _player_level_upgrade.Add(82,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,82,142,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),233515,14700));
        _player_level_upgrade.Add(83,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,83,143,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),248215,15700));
        _player_level_upgrade.Add(84,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,84,144,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),263915,16700));
        _player_level_upgrade.Add(85,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,85,145,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),280615,17700));
        _player_level_upgrade.Add(86,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,86,146,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),298315,18700));
        _player_level_upgrade.Add(87,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,87,147,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),317015,19700));
        _player_level_upgrade.Add(88,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,88,148,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),336715,20700));
        _player_level_upgrade.Add(89,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,89,149,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),357415,21700));
        // Level 90 is the highest key. Its experience-to-next of 22700 leads past the table, since
        // cumulative 379115 + 22700 = 401815, and the dictionary has no key 91 for that total. The
        // three integer columns end at 90, 90 and 150, and the energy reward stays at 100.
        _player_level_upgrade.Add(90,new _unit_of_player_level_upgrade(new string[]{"英雄升星","战斗加速2倍","装备附魔","战争峡谷","英雄的远征","战斗加速3倍","战争峡谷存档功能"},new string[]{},90,90,150,new RewardEntry("random_simple",new RewardItem[]{new RewardItem("energy",0,100)},new float[]{1}),379115,22700));
    }
}
