/*
 * Fills two static lookup tables of the partial GameConfig class with fixed rows: the membership
 * tiers keyed 0 to 15 and the campaign chapters keyed by chapter id. Each init method first
 * reports to GameConfigLogFun if a callback is set, then assigns a fresh Dictionary to its shared
 * static field and adds every row in order. Rows are never merged into an older table, so each
 * call leaves the field holding a complete new table. Neither method reads the other's table, so
 * they can run in either order.
 */
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Builds the tier table from literals alone; it takes no input and cannot fail except on a
    /// duplicate key, which Dictionary.Add rejects with an ArgumentException.
    /// </summary>
    private static void init_base_vip()
    {
        // The count in the message, 16, matches the rows added below (keys 0 through 15), so
        // editing the table means editing this text by hand.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : base_vip\tmount : 16");
        // Keys are object, so each int literal is boxed; a lookup only matches when it passes a
        // boxed int, because a boxed long 3 is not equal to a boxed int 3. The capacity of 19
        // exceeds the 16 rows, so the adds never resize.
        _base_vip = new Dictionary<object, _unit_of_base_vip>(19);
        // Each row passes a verbatim @ string whose line breaks become part of the text, then the
        // tier number again, then a map whose keys 1 to 4 share one value and key 5 holds double
        // it (tier 0: 5 and 10), then a fixed run of numbers; rows must keep the same argument
        // order.
        _base_vip.Add( 0, new _unit_of_base_vip(@"特色功能：副本通关评价达到3星后开启扫荡功能
体力：每日可购买2次体力
金币：每日可兑换2次金币
技能点：每日可兑换2次技能点
竞技场：每日可购买次数1次
宝箱：商城中宝箱，每种可购买次数5次",0,new Dictionary<int , int>{ {1,5},{2,5},{3,5},{4,5},{5,10}}, 3, -1, -1, 0, 2, 0, 2, 1, -1, -1, -1, -1, -1, -1, -1, -1, 2, -1, 0, 1, 5, 5, 0, 1 ) );
        // The map values here, 10 and 20, match the chest purchase count in the text; every later
        // tier raises them by 5 and 10.
        _base_vip.Add( 1, new _unit_of_base_vip(@"特色功能：赠送免费扫荡次数
副本扫荡：副本每日可免费扫荡20次（含精英副本）
贈送：火猫魂石*10
体力：每日可购买3次体力
金币：每日可兑换5次金币
技能点：每日可兑换3次技能点
竞技场：每日可购买次数1次
宝箱：商城中宝箱，每种可购买次数10次",1,new Dictionary<int , int>{ {1,10},{2,10},{3,10},{4,10},{5,20}}, 3, -1, -1, 0, 3, 0, 5, 1, -1, -1, -1, -1, -1, -1, -1, -1, 3, -1, 0, 1, -1, 10, 20, 60 ) );
        _base_vip.Add( 2, new _unit_of_base_vip(@"贈送：火猫魂石*20
体力：每日可购买4次体力
金币：每日可兑换10次金币
技能点：每日可兑换4次技能点
精英副本：每个精英副本每日可购买1次
副本扫荡：副本每日可免费扫荡30次（含精英副本）
竞技场：每日可购买次数1次
宝箱：商城中宝箱，每种可购买次数15次",2,new Dictionary<int , int>{ {1,15},{2,15},{3,15},{4,15},{5,30}}, 3, -1, -1, 0, 4, 0, 10, 1, -1, -1, -1, -1, -1, -1, -1, -1, 4, -1, 1, 1, -1, 15, 30, 360 ) );
        _base_vip.Add( 3, new _unit_of_base_vip(@"特色功能：開啟2倍加速功能（10級開啟）
贈送：火猫魂石*20
体力：每日可购买5次体力
金币：每日可兑换20次金币
技能点：每日可兑换5次技能点
精英副本：每个精英副本每日可购买1次
副本扫荡：副本每日可免费扫荡40次（含精英副本）
竞技场：每日可购买次数2次
宝箱：商城中宝箱，每种可购买次数20次",3,new Dictionary<int , int>{ {1,20},{2,20},{3,20},{4,20},{5,40}}, 3, -1, -1, 0, 5, 0, 20, 2, -1, -1, -1, -1, -1, -1, -1, -1, 5, -1, 1, 1, -1, 20, 40, 1680 ) );
        _base_vip.Add( 4, new _unit_of_base_vip(@"贈送：火猫魂石*35
体力：每日可购买6次体力
金币：每日可兑换30次金币
技能点：每日可兑换6次技能点
精英副本：每个精英副本每日可购买2次
副本扫荡：副本每日可免费扫荡50次（含精英副本）
竞技场：每日可购买次数3次
宝箱：商城中宝箱，每种可购买次数25次",4,new Dictionary<int , int>{ {1,25},{2,25},{3,25},{4,25},{5,50}}, 4, -1, -1, 0, 6, 0, 30, 3, -1, -1, -1, -1, -1, -1, -1, -1, 6, -1, 2, 2, -1, 25, 50, 3280 ) );
        _base_vip.Add( 5, new _unit_of_base_vip(@"特色功能：开启批量扫荡功能
贈送：火猫魂石*35
体力：每日可购买7次体力
金币：每日可兑换40次金币
技能点：每日可兑换7次技能点
精英副本：每个精英副本每日可购买3次
副本扫荡：副本每日可免费扫荡60次（含精英副本）
竞技场：每日可购买次数4次
宝箱：商城中宝箱，每种可购买次数30次",5,new Dictionary<int , int>{ {1,30},{2,30},{3,30},{4,30},{5,60}}, 4, -1, -1, 0, 7, 0, 40, 4, -1, -1, -1, -1, -1, -1, -1, -1, 7, -1, 3, 3, -1, 30, 60, 6480 ) );
        _base_vip.Add( 6, new _unit_of_base_vip(@"特色功能：扫荡触发神秘商店后，永久开启（35級開放）
開啟3倍加速功能（30級開啟）
贈送：火猫魂石*60
体力：每日可购买8次体力
金币：每日可兑换50次金币
技能点：每日可兑换8次技能点
精英副本：每个精英副本每日可购买5次
副本扫荡：副本每日可免费扫荡70次（含精英副本）
竞技场：每日可购买次数5次
宝箱：商城中宝箱，每种可购买次数35次",6,new Dictionary<int , int>{ {1,35},{2,35},{3,35},{4,35},{5,70}}, 4, -1, -1, 0, 8, 0, 50, 5, -1, -1, -1, -1, -1, -1, -1, -1, 8, -1, 5, 5, -1, 35, 70, 10000 ) );
        _base_vip.Add( 7, new _unit_of_base_vip(@"特色功能：開啟英雄祭壇（可抽取特定的英雄魂石）
寶藏秘谷：開啟礦區+1
贈送：火猫魂石*60
体力：每日可购买9次体力
金币：每日可兑换60次金币
技能点：每日可兑换9次技能点
精英副本：每个精英副本每日可购买5次
副本扫荡：副本每日可免费扫荡80次（含精英副本）
竞技场：每日可购买次数6次
宝箱：商城中宝箱，每种可购买次数40次",7,new Dictionary<int , int>{ {1,40},{2,40},{3,40},{4,40},{5,80}}, 4, -1, -1, 0, 9, 0, 60, 6, -1, -1, -1, -1, -1, -1, -1, -1, 9, -1, 5, 5, -1, 40, 80, 20000 ) );
        _base_vip.Add( 8, new _unit_of_base_vip(@"特色功能：战歌峡谷激活初级存档功能，可从第11关开始挑战（40級開啟）
贈送：火猫魂石*60
体力：每日可购买10次体力
金币：每日可兑换70次金币
技能点：每日可兑换10次技能点
精英副本：每个精英副本每日可购买7次
副本扫荡：副本每日可免费扫荡90次（含精英副本）
竞技场：每日可购买次数7次
宝箱：商城中宝箱，每种可购买次数45次",8,new Dictionary<int , int>{ {1,45},{2,45},{3,45},{4,45},{5,90}}, 4, -1, -1, 0, 10, 0, 70, 7, -1, -1, -1, -1, -1, -1, -1, -1, 10, -1, 7, 7, -1, 45, 90, 40000 ) );
        _base_vip.Add( 9, new _unit_of_base_vip(@"贈送：火猫魂石*60
体力：每日可购买11次体力
金币：每日可兑换80次金币
技能点：每日可兑换11次技能点
精英副本：每个精英副本每日可购买8次
副本扫荡：副本每日可免费扫荡100次（含精英副本）
竞技场：每日可购买次数8次
宝箱：商城中宝箱，每种可购买次数50次",9,new Dictionary<int , int>{ {1,50},{2,50},{3,50},{4,50},{5,100}}, 5, -1, -1, 0, 11, 0, 80, 8, -1, -1, -1, -1, -1, -1, -1, -1, 11, -1, 8, 8, -1, 50, 100, 60000 ) );
        // From tier 10 on, the fourth number after the map is 1 instead of 0, in the same tier
        // whose text first lists the 战歌峡谷 purchase line.
        _base_vip.Add( 10, new _unit_of_base_vip(@"特色功能：战歌峡谷激活中级存档功能，可从第16关开始挑战（45級開啟）
战歌峡谷：每日可购买1次挑战次数
贈送：火猫魂石*70
体力：每日可购买12次体力
金币：每日可兑换90次金币
技能点：每日可兑换12次技能点
精英副本：每个精英副本每日可购买9次
副本扫荡：副本每日可免费扫荡110次（含精英副本）
竞技场：每日可购买次数9次
宝箱：商城中宝箱，每种可购买次数55次",10,new Dictionary<int , int>{ {1,55},{2,55},{3,55},{4,55},{5,110}}, 5, -1, -1, 1, 12, 0, 90, 9, -1, -1, -1, -1, -1, -1, -1, -1, 12, -1, 9, 9, -1, 55, 110, 80000 ) );
        _base_vip.Add( 11, new _unit_of_base_vip(@"特色功能：永久开启野外商店（55級開放）
贈送：火猫魂石*80
体力：每日可购买13次体力
金币：每日可兑换100次金币
技能点：每日可兑换13次技能点
精英副本：每个精英副本每日可购买10次
副本扫荡：副本每日可免费扫荡120次（含精英副本）
竞技场：每日可购买次数10次
宝箱：商城中宝箱，每种可购买次数60次
战歌峡谷：每日可购买1次挑战次数",11,new Dictionary<int , int>{ {1,60},{2,60},{3,60},{4,60},{5,120}}, 5, -1, -1, 1, 13, 0, 100, 10, -1, -1, -1, -1, -1, -1, -1, -1, 13, -1, 10, 10, -1, 60, 120, 100000 ) );
        _base_vip.Add( 12, new _unit_of_base_vip(@"特色功能：战歌峡谷激活高级存档功能，可从第21关开始挑战（60級開啟）
贈送：火猫魂石*100
体力：每日可购买14次体力
金币：每日可兑换120次金币
技能点：每日可兑换14次技能点
精英副本：每个精英副本每日可购买11次
副本扫荡：副本每日可免费扫荡130次（含精英副本）
竞技场：每日可购买次数11次
宝箱：商城中宝箱，每种可购买次数65次
战歌峡谷：每日可购买1次挑战次数",12,new Dictionary<int , int>{ {1,65},{2,65},{3,65},{4,65},{5,130}}, 5, -1, -1, 1, 14, 0, 120, 11, -1, -1, -1, -1, -1, -1, -1, -1, 14, -1, 11, 11, -1, 65, 130, 150000 ) );
        // From tier 13 on, the sixth number after the map is 1 instead of 0, in the same tier
        // whose text first lists 燃烧的远征.
        _base_vip.Add( 13, new _unit_of_base_vip(@"燃烧的远征：每日可购买1次挑战次数
贈送：火猫魂石*150
体力：每日可购买15次体力
金币：每日可兑换150次金币
技能点：每日可兑换15次技能点
精英副本：每个精英副本每日可购买12次
副本扫荡：副本每日可免费扫荡140次（含精英副本）
竞技场：每日可购买次数12次
宝箱：商城中宝箱，每种可购买次数70次
战歌峡谷：每日可购买1次挑战次数",13,new Dictionary<int , int>{ {1,70},{2,70},{3,70},{4,70},{5,140}}, 6, -1, -1, 1, 15, 1, 150, 12, -1, -1, -1, -1, -1, -1, -1, -1, 15, -1, 12, 12, -1, 70, 140, 200000 ) );
        _base_vip.Add( 14, new _unit_of_base_vip(@"贈送：火猫魂石*150
体力：每日可购买16次体力
金币：每日可兑换200次金币
技能点：每日可兑换16次技能点
精英副本：每个精英副本每日可购买13次
副本扫荡：副本每日可免费扫荡150次（含精英副本）
竞技场：每日可购买次数13次
宝箱：商城中宝箱，每种可购买次数75次
战歌峡谷：每日可购买1次挑战次数
燃烧的远征：每日可购买1次挑战次数",14,new Dictionary<int , int>{ {1,75},{2,75},{3,75},{4,75},{5,150}}, 6, -1, -1, 1, 16, 1, 200, 13, -1, -1, -1, -1, -1, -1, -1, -1, 16, -1, 13, 13, -1, 75, 150, 300000 ) );
        // The final argument rises from tier to tier, from 1 at tier 0 to 200000 at tier 13, but
        // tiers 14 and 15 both hold 300000.
        _base_vip.Add( 15, new _unit_of_base_vip(@"贈送：火猫魂石*160
体力：每日可购买17次体力
金币：每日可兑换300次金币
技能点：每日可兑换17次技能点
精英副本：每个精英副本每日可购买15次
副本扫荡：副本每日可免费扫荡160次（含精英副本）
竞技场：每日可购买次数14次
宝箱：商城中宝箱，每种可购买次数80次
战歌峡谷：每日可购买1次挑战次数
燃烧的远征：每日可购买1次挑战次数",15,new Dictionary<int , int>{ {1,80},{2,80},{3,80},{4,80},{5,160}}, 6, -1, -1, 1, 17, 1, 300, 14, -1, -1, -1, -1, -1, -1, -1, -1, 17, -1, 15, 15, -1, 80, 160, 300000 ) );
    }

    /// <summary>
    /// Builds the chapter table; the hundreds digit of each id selects the level prefix in the
    /// name: 1 to 13 carry 普通, 101 to 111 carry 精英, and 201 to 210 carry 噩梦.
    /// </summary>
    private static void init_chapter()
    {
        // The stated count of 35 is 14 normal ids (0 to 13), 11 elite and 10 nightmare; like the
        // tier message, it is not computed from the rows.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : chapter\tmount : 35");
        // Capacity 42 covers the 35 rows with room to spare, and keys are boxed ints as in the
        // tier table.
        _chapter = new Dictionary<object, _unit_of_chapter>(42);
        // Id 0 is a real entry with an empty name, so a lookup of 0 succeeds rather than missing.
        _chapter.Add( 0, new _unit_of_chapter(  0,"" ) );
        _chapter.Add( 1, new _unit_of_chapter(  1,"普通·歌之森林" ) );
        _chapter.Add( 2, new _unit_of_chapter(  2,"普通·黑色深渊" ) );
        _chapter.Add( 3, new _unit_of_chapter(  3,"普通·蓝色海湾" ) );
        _chapter.Add( 4, new _unit_of_chapter(  4,"普通·熔岩地宫" ) );
        _chapter.Add( 5, new _unit_of_chapter(  5,"普通·玉石矿洞" ) );
        _chapter.Add( 6, new _unit_of_chapter(  6,"普通·天空之城" ) );
        _chapter.Add( 7, new _unit_of_chapter(  7,"普通·时间洞穴" ) );
        _chapter.Add( 8, new _unit_of_chapter(  8,"普通·远古遗迹" ) );
        _chapter.Add( 9, new _unit_of_chapter(  9,"普通·埋骨旷野" ) );
        _chapter.Add( 10, new _unit_of_chapter( 10,"普通·绝望深渊" ) );
        _chapter.Add( 11, new _unit_of_chapter( 11,"普通·冬泉小径" ) );
        _chapter.Add( 12, new _unit_of_chapter( 12,"普通·歌之丛林" ) );
        _chapter.Add( 13, new _unit_of_chapter( 13,"普通·舞之丛林" ) );
        // Ids past 100 are not an offset copy of the normal rows: 101 is named 咏歌森林 while 1 is
        // 歌之森林, and 110 is 远古洞穴 while 10 is 绝望深渊, so names must be read by full id and not rebuilt
        // from id % 100.
        _chapter.Add( 101, new _unit_of_chapter( 101,"精英·咏歌森林" ) );
        _chapter.Add( 102, new _unit_of_chapter( 102,"精英·黑色深渊" ) );
        _chapter.Add( 103, new _unit_of_chapter( 103,"精英·蓝色海湾" ) );
        _chapter.Add( 104, new _unit_of_chapter( 104,"精英·熔岩地宫" ) );
        _chapter.Add( 105, new _unit_of_chapter( 105,"精英·玉石矿洞" ) );
        _chapter.Add( 106, new _unit_of_chapter( 106,"精英·天空之城" ) );
        _chapter.Add( 107, new _unit_of_chapter( 107,"精英·时间洞穴" ) );
        _chapter.Add( 108, new _unit_of_chapter( 108,"精英·远古遗迹" ) );
        _chapter.Add( 109, new _unit_of_chapter( 109,"精英·埋骨旷野" ) );
        _chapter.Add( 110, new _unit_of_chapter( 110,"精英·远古洞穴" ) );
        _chapter.Add( 111, new _unit_of_chapter( 111,"精英·冬泉小径" ) );
        // The nightmare ids mirror the elite ids one to one from 201 to 210, but no 211 follows
        // even though 111 exists.
        _chapter.Add( 201, new _unit_of_chapter( 201,"噩梦·咏歌森林" ) );
        _chapter.Add( 202, new _unit_of_chapter( 202,"噩梦·黑色深渊" ) );
        _chapter.Add( 203, new _unit_of_chapter( 203,"噩梦·蓝色海湾" ) );
        _chapter.Add( 204, new _unit_of_chapter( 204,"噩梦·熔岩地宫" ) );
        _chapter.Add( 205, new _unit_of_chapter( 205,"噩梦·玉石矿洞" ) );
        _chapter.Add( 206, new _unit_of_chapter( 206,"噩梦·天空之城" ) );
        _chapter.Add( 207, new _unit_of_chapter( 207,"噩梦·时间洞穴" ) );
        _chapter.Add( 208, new _unit_of_chapter( 208,"噩梦·远古遗迹" ) );
        _chapter.Add( 209, new _unit_of_chapter( 209,"噩梦·埋骨旷野" ) );
        // The last add closes the table; a lookup of an id not listed here, such as 12 + 100 =
        // 112, finds no row.
        _chapter.Add( 210, new _unit_of_chapter( 210,"噩梦·远古洞穴" ) );
    }
}
