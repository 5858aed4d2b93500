/// <summary>
/// 游戏配置信息
/// </summary>
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Registers the item catalogue by calling _items.Add once per item, keyed by an integer id
    /// that is passed again as the seventh argument of _unit_of_items. It reads no input and
    /// computes nothing: every row builds a new _unit_of_items from literal values, each with its
    /// own empty Dictionary&lt;string, BuffVO&gt; and its own empty int array, so no two items
    /// share those instances. Rows come in groups by kind, and within a group the second argument
    /// stays fixed while the id, name, icon, thirteenth argument and texts vary. The method never
    /// clears _items, so it relies on none of these ids already being present when it runs.
    /// </summary>
    private static void init_items_0()
    {
        // The test hero packs 300011 to 300015 keep three values in step: the id ends in 1 to 5,
        // the icon runs from C00018 to C00022, and the thirteenth argument equals that last digit,
        // so 300013 passes C00020 and 3. All five carry the same third-argument text, which marks
        // them as test-only, while the star-specific wording sits in the fifteenth argument.
        _items.Add(300011, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "这个道具只能用来测试，上线了要记得删掉哦", true, 0, "C00018", 300011, 1, 99, "1星英雄礼包", 1, new int[0], 1, false, "打开得到所有的1星英雄！", true));
        _items.Add(300012, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "这个道具只能用来测试，上线了要记得删掉哦", true, 0, "C00019", 300012, 1, 99, "2星英雄礼包", 1, new int[0], 2, false, "打开得到所有的2星英雄！", true));
        _items.Add(300013, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "这个道具只能用来测试，上线了要记得删掉哦", true, 0, "C00020", 300013, 1, 99, "3星英雄礼包", 1, new int[0], 3, false, "打开得到所有的3星英雄！", true));
        _items.Add(300014, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "这个道具只能用来测试，上线了要记得删掉哦", true, 0, "C00021", 300014, 1, 99, "4星英雄礼包", 1, new int[0], 4, false, "打开得到所有的4星英雄！", true));
        _items.Add(300015, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "这个道具只能用来测试，上线了要记得删掉哦", true, 0, "C00022", 300015, 1, 99, "5星英雄礼包", 1, new int[0], 5, false, "打开得到所有的5星英雄！", true));
        // For the 6- and 7-star packs the thirteenth argument stays at 5, the same as 300015, and
        // the fifteenth text is empty; 300017 also passes C00023 like 300016, so these two rows
        // differ only in id and name.
        _items.Add(300016, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "这个道具只能用来测试，上线了要记得删掉哦", true, 0, "C00023", 300016, 1, 99, "6星英雄礼包", 1, new int[0], 5, false, "", true));
        _items.Add(300017, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "这个道具只能用来测试，上线了要记得删掉哦", true, 0, "C00023", 300017, 1, 99, "7星英雄礼包", 1, new int[0], 5, false, "", true));
        // The test packs from 300024 to 300033 all pass icon C00036 and 4 as the thirteenth
        // argument. Their third argument states contents in words only, such as all equipment
        // times 30; none of these rows carries reward data in structured form, since the only
        // array passed is the empty new int[0].
        _items.Add(300024, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "所有装备*30", true, 0, "C00036", 300024, 1, 99, "装备测试包", 1, new int[0], 4, false, "", true));
        // 300025 and 300026 differ from 300024 only in id, name and third text, so nothing else in
        // these three test rows sets them apart.
        _items.Add(300025, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "六星野怪*30", true, 0, "C00036", 300025, 1, 99, "野怪测试包", 1, new int[0], 4, false, "", true));
        _items.Add(300026, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "所有天赋*30", true, 0, "C00036", 300026, 1, 99, "天赋测试包", 1, new int[0], 4, false, "", true));
        // From 300027 on, the third argument is an empty string; empty third and empty fifteenth
        // texts both occur throughout this method, so any code that reads either text has to
        // accept an empty string.
        _items.Add(300027, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 300027, 1, 99, "噩梦数值测试包", 1, new int[0], 4, false, "", true));
        // Rows 300028 to 300032 are identical apart from id and name, so adding another pack of
        // this kind means changing the dictionary key, the matching seventh argument and the name,
        // and nothing else.
        _items.Add(300028, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 300028, 1, 99, "神装技能测试包1", 1, new int[0], 4, false, "", true));
        _items.Add(300029, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 300029, 1, 99, "神装技能测试包2", 1, new int[0], 4, false, "", true));
        _items.Add(300030, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 300030, 1, 99, "神装技能测试包3", 1, new int[0], 4, false, "", true));
        _items.Add(300031, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 300031, 1, 99, "神装技能测试包4", 1, new int[0], 4, false, "", true));
        _items.Add(300032, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 300032, 1, 99, "神装技能测试包", 1, new int[0], 4, false, "", true));
        _items.Add(300033, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "所有精魄*10，水晶*10", true, 0, "C00036", 300033, 1, 99, "神装合成测试包", 1, new int[0], 4, false, "", true));
        // The stage packs 300101 to 300106 share icon C00045 and one fifteenth text. The
        // thirteenth argument rises with the stage in the name, stage 5 passing 1, stage 10
        // passing 2, up to stage 25 passing 5, and stage 30 stays at 5, so 5 is the highest value
        // in this group.
        _items.Add(300101, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00045", 300101, 1, 99, "战歌第5关礼包", 1, new int[0], 1, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300102, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00045", 300102, 1, 99, "战歌第10关礼包", 1, new int[0], 2, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300103, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00045", 300103, 1, 99, "战歌第15关礼包", 1, new int[0], 3, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300104, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00045", 300104, 1, 99, "战歌第20关礼包", 1, new int[0], 4, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300105, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00045", 300105, 1, 99, "战歌第25关礼包", 1, new int[0], 5, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300106, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00045", 300106, 1, 99, "战歌第30关礼包", 1, new int[0], 5, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        // Packs 300201 to 300204 introduce icon C00046 and four tiers whose thirteenth argument is
        // 1 to 4, equal to the last digit of the id.
        _items.Add(300201, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300201, 1, 99, "战歌普通礼包", 1, new int[0], 1, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300202, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300202, 1, 99, "战歌精英礼包", 1, new int[0], 2, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300203, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300203, 1, 99, "战歌王者礼包", 1, new int[0], 3, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300204, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300204, 1, 99, "战歌皇者礼包", 1, new int[0], 4, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        // These rows repeat the four names and tiers of 300201 to 300204; apart from the id, only
        // the eighth argument changes. Tracing the id: 3002x1 to 3002x4 with x = 0, 1, 2, 3 pass
        // 1, 21, 41, 61, so 300223 passes 41 and tier 3. Because the names repeat across all four
        // bands, a name cannot pick out one row; the id has to be used.
        _items.Add(300211, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300211, 21, 99, "战歌普通礼包", 1, new int[0], 1, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300212, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300212, 21, 99, "战歌精英礼包", 1, new int[0], 2, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300213, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300213, 21, 99, "战歌王者礼包", 1, new int[0], 3, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300214, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300214, 21, 99, "战歌皇者礼包", 1, new int[0], 4, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        // The 41 band follows the same layout; keep the id's tens digit and the eighth argument in
        // step when adding a band, as nothing here computes one from the other.
        _items.Add(300221, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300221, 41, 99, "战歌普通礼包", 1, new int[0], 1, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300222, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300222, 41, 99, "战歌精英礼包", 1, new int[0], 2, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300223, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300223, 41, 99, "战歌王者礼包", 1, new int[0], 3, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300224, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300224, 41, 99, "战歌皇者礼包", 1, new int[0], 4, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        // In every band the ninth argument stays at 99, so the eighth argument is the only numeric
        // field that moves from one band to the next.
        _items.Add(300231, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300231, 61, 99, "战歌普通礼包", 1, new int[0], 1, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300232, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300232, 61, 99, "战歌精英礼包", 1, new int[0], 2, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300233, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300233, 61, 99, "战歌王者礼包", 1, new int[0], 3, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        _items.Add(300234, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00046", 300234, 61, 99, "战歌皇者礼包", 1, new int[0], 4, false, "来自战歌峡谷的奖励礼包，里面装满了各种神秘的道具", true));
        // The 301101 to 301104 packs all pass 3 as the thirteenth argument and reuse icons from
        // other groups: C00017 also appears on potions 100004 and 100012, C00036 on the equipment
        // boxes and chest 300004, and C00020 on hero card 600003. An icon string therefore does
        // not tell which group a row belongs to.
        _items.Add(301101, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00017", 301101, 1, 99, "声望经验礼包", 1, new int[0], 3, false, "来自竞技场的奖励礼包，打开后可获得大型经验丹", true));
        _items.Add(301102, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 301102, 1, 99, "声望装备礼包", 1, new int[0], 3, false, "来自竞技场的奖励礼包，打开后随机获得一个装备宝箱，可以开出1,2星装备", true));
        _items.Add(301103, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00020", 301103, 1, 99, "声望卡牌礼包", 1, new int[0], 3, false, "来自竞技场的奖励礼包，打开后随机获得一张3星英雄卡牌", true));
        // 301104 names one specific 3-star hero in its fifteenth text where 301103 promises a
        // random 3-star card; both pass C00020 and 3, so only the name and texts separate the two.
        _items.Add(301104, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00020", 301104, 1, 99, "3星鱼人", 1, new int[0], 3, false, "来自竞技场的奖励礼包，打开后获得3星鱼人守卫", true));
        // The hero cards 600001 to 600006 use the same icons as test packs 300011 to 300016 in the
        // same order, C00018 through C00023, and the same thirteenth values, 1 to 5 with the
        // 6-star card held at 5. Unlike those packs, every card has an empty third argument and a
        // filled fifteenth argument.
        _items.Add(600001, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00018", 600001, 1, 99, "1星英雄卡牌", 1, new int[0], 1, false, "各种被封印的1星英雄，使用后可随机获得1名随机英雄", true));
        _items.Add(600002, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00019", 600002, 1, 99, "2星英雄卡牌", 1, new int[0], 2, false, "各种被封印的2星英雄，使用后可随机获得1名随机英雄", true));
        _items.Add(600003, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00020", 600003, 1, 99, "3星英雄卡牌", 1, new int[0], 3, false, "各种被封印的3星英雄，使用后可随机获得1名随机英雄", true));
        _items.Add(600004, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00021", 600004, 1, 99, "4星英雄卡牌", 1, new int[0], 4, false, "各种被封印的4星英雄，使用后可随机获得1名随机英雄", true));
        _items.Add(600005, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00022", 600005, 1, 99, "5星英雄卡牌", 1, new int[0], 5, false, "各种被封印的5星英雄，使用后可随机获得1名随机英雄", true));
        _items.Add(600006, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00023", 600006, 1, 99, "6星英雄卡牌", 1, new int[0], 5, false, "各种被封印的6星英雄，使用后可随机获得1名随机英雄", true));
        // Unlike the hero cards, the monster cards 600011 to 600014 fill the third argument too,
        // with a short summary beside the longer fifteenth text. Icons C00038 to C00041 and
        // thirteenth values 1 to 4 follow the star count, so 600013 passes C00040 and 3.
        _items.Add(600011, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "使用后可获得1个1星野怪", true, 0, "C00038", 600011, 1, 99, "1星野怪卡牌", 1, new int[0], 1, false, "各种被封印的1星野怪，使用后可随机获得1个随机野怪", true));
        _items.Add(600012, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "使用后可获得1个2星野怪", true, 0, "C00039", 600012, 1, 99, "2星野怪卡牌", 1, new int[0], 2, false, "各种被封印的2星野怪，使用后可随机获得1个随机野怪", true));
        _items.Add(600013, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "使用后可获得1个3星野怪", true, 0, "C00040", 600013, 1, 99, "3星野怪卡牌", 1, new int[0], 3, false, "各种被封印的3星野怪，使用后可随机获得1个随机野怪", true));
        _items.Add(600014, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "使用后可获得1个4星野怪", true, 0, "C00041", 600014, 1, 99, "4星野怪卡牌", 1, new int[0], 4, false, "各种被封印的4星野怪，使用后可随机获得1个随机野怪", true));
        // The six boxes 600031 to 600036 all pass icon C00036. For the four colour boxes the
        // thirteenth argument follows the colour order in the names, white 1, green 2, blue 3,
        // purple 4; the fragment box and the scroll box drop back to 1 and 2.
        _items.Add(600031, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 600031, 1, 99, "白色装备宝盒", 1, new int[0], 1, false, "从副本中收集起来的1星级装备，使用后可随机获得1件装备", true));
        _items.Add(600032, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 600032, 1, 99, "绿色装备宝盒", 1, new int[0], 2, false, "从副本中收集起来的2星级装备，使用后可随机获得1件装备", true));
        _items.Add(600033, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 600033, 1, 99, "蓝色装备宝盒", 1, new int[0], 3, false, "从副本中收集起来的3星级装备，使用后可随机获得1件装备", true));
        _items.Add(600034, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 600034, 1, 99, "紫色装备宝盒", 1, new int[0], 4, false, "从副本中收集起来的4星级装备，使用后可随机获得1件装备", true));
        _items.Add(600035, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 600035, 1, 99, "装备碎片宝盒", 1, new int[0], 1, false, "从副本中收集起来的装备碎片，使用后可随机获得1个装备碎片", true));
        _items.Add(600036, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00036", 600036, 1, 99, "装备卷轴宝盒", 1, new int[0], 2, false, "从副本中收集起来的装备卷轴，使用后可随机获得1个装备卷轴", true));
        // The diamond packs pass the word Diamond as icon instead of a C code, and every one
        // passes 5 as the thirteenth argument. No numeric argument in these rows differs from its
        // neighbours; the amount, 1, 10, 1000 and so on, appears only in the name and the
        // fifteenth text.
        _items.Add(600091, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600091, 1, 99, "钻石礼包：1", 1, new int[0], 5, false, "使用后可直接获得1钻石", true));
        _items.Add(600092, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600092, 1, 99, "钻石礼包：10", 1, new int[0], 5, false, "使用后可直接获得10钻石", true));
        _items.Add(600093, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600093, 1, 99, "钻石礼包：1000", 1, new int[0], 5, false, "使用后可直接获得1000钻石", true));
        _items.Add(600094, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600094, 1, 99, "钻石礼包：5000", 1, new int[0], 5, false, "使用后可直接获得5000钻石", true));
        _items.Add(600095, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600095, 1, 99, "钻石礼包：10000", 1, new int[0], 5, false, "使用后可直接获得10000钻石", true));
        // 600043 and 600044 are added after 600095 even though their ids are lower, so the rows
        // are not in id order. Lookups by id do not depend on the order of the Add calls, and
        // nothing in this method sorts or checks the ids.
        _items.Add(600043, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600043, 1, 99, "钻石礼包：100", 1, new int[0], 5, false, "使用后可直接获得100钻石", true));
        _items.Add(600044, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600044, 1, 99, "钻石礼包：500", 1, new int[0], 5, false, "使用后可直接获得500钻石", true));
        // The gold packs pass the word Gold as icon. Two pairs state the same amount under
        // different names and ids: 600041 and 600051 both say 50000, and 600042 and 600052 both
        // say 100000, while 600050 says 20000, a figure none of the 60004x rows use.
        _items.Add(600040, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Gold", 600040, 1, 99, "金币礼包：10000", 1, new int[0], 5, false, "使用后可直接获得10000金币", true));
        _items.Add(600041, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Gold", 600041, 1, 99, "金币礼包：50000", 1, new int[0], 5, false, "使用后可直接获得50000金币", true));
        _items.Add(600042, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Gold", 600042, 1, 99, "金币礼包：100000", 1, new int[0], 5, false, "使用后可直接获得100000金币", true));
        // 600050 to 600052 pass the same icon, tier and every other non-text argument as 600040 to
        // 600042, so the Gold rows differ only in id, name and text.
        _items.Add(600050, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Gold", 600050, 1, 99, "小金币", 1, new int[0], 5, false, "使用后可直接获得20000金币", true));
        _items.Add(600051, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Gold", 600051, 1, 99, "大金币", 1, new int[0], 5, false, "使用后可直接获得50000金币", true));
        _items.Add(600052, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Gold", 600052, 1, 99, "超大金币", 1, new int[0], 5, false, "使用后可直接获得100000金币", true));
        // The VIP diamond cards 600060 to 600063 repeat the Diamond icon and tier 5; their stated
        // amounts of 10, 100, 1000 and 10000 match the texts of 600092, 600043, 600093 and 600095,
        // yet each is a separate id and a separate entry.
        _items.Add(600060, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600060, 1, 99, "VIP钻石卡：10", 1, new int[0], 5, false, "使用后可直接获得10钻石", true));
        _items.Add(600061, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600061, 1, 99, "VIP钻石卡：100", 1, new int[0], 5, false, "使用后可直接获得100钻石", true));
        _items.Add(600062, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600062, 1, 99, "VIP钻石卡：1000", 1, new int[0], 5, false, "使用后可直接获得1000钻石", true));
        _items.Add(600063, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Diamond", 600063, 1, 99, "VIP钻石卡：10000", 1, new int[0], 5, false, "使用后可直接获得10000钻石", true));
        // 600071 uses icon C00050, which it shares with 600401 to 600403 and the packs 610010 to
        // 610015; the heroes named in its fifteenth text are listed only there, as text.
        _items.Add(600071, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 600071, 1, 99, "微信英雄礼包", 1, new int[0], 5, false, "使用后可随机获得小Y、大鱼人、风行、骷髅王、龙骑、剑圣、神灵、拍拍熊八名英雄中的其中一个3星英雄！", true));
        // 600081 spells out its contents in the fifteenth text, while 600101, with the same icon
        // C00054, passes an empty fifteenth text; both keep an empty third argument.
        _items.Add(600081, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00054", 600081, 1, 99, "封测答谢礼包", 1, new int[0], 5, false, "打开礼包可以获得：中型体力药剂*20、中型精力药水*20、大型附魔石*10、金币*20万、钻石*1000", true));
        _items.Add(600101, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00054", 600101, 1, 99, "感恩礼包", 1, new int[0], 5, false, "", true));
        // 600102 fills both text arguments with different sentences and passes icon C00049, which
        // no other row in this method uses.
        _items.Add(600102, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "刀塔大陆黄金骑士团的身份标记，可享受各种特权！", true, 0, "C00049", 600102, 1, 99, "VIP卡", 1, new int[0], 5, false, "使用后可成为VIP，获得更多便捷功能！", true));
        // Rows 600103 to 600106 and 600109 share icon C00059 and tier 5, and 600104, 600105 and
        // 600106 carry the same fifteenth text.
        _items.Add(600103, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00059", 600103, 1, 99, "圣诞礼包", 1, new int[0], 5, false, "刀塔团长为刀塔大陆的成员准备的节日礼包！", true));
        _items.Add(600104, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00059", 600104, 1, 99, "元旦红包", 1, new int[0], 5, false, "谁用谁知道！喔呵呵呵呵！！", true));
        // 600105 and 600106 match in every argument except the id, so they are two separate
        // entries that code can tell apart only by id.
        _items.Add(600105, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00059", 600105, 1, 99, "活动礼包", 1, new int[0], 5, false, "谁用谁知道！喔呵呵呵呵！！", true));
        _items.Add(600106, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00059", 600106, 1, 99, "活动礼包", 1, new int[0], 5, false, "谁用谁知道！喔呵呵呵呵！！", true));
        // 600107 is written in traditional characters, for example 打開 and 鑽石, where other rows use
        // the simplified forms 打开 and 钻石, so a text search in one script will miss it. It also
        // passes icon C01061, which appears nowhere else in this method.
        _items.Add(600107, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "土豪們發給大家的紅包！請查收！", true, 0, "C01061", 600107, 1, 99, "紅包", 1, new int[0], 5, false, "打開後可獲得：20鑽石、10000金幣、1星野怪卡*2", true));
        // 600109 states a count of two soul stones only in its fifteenth text; no argument holds
        // that count.
        _items.Add(600109, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00059", 600109, 1, 99, "魂石礼包", 1, new int[0], 5, false, "打开随机获得2个英雄魂石", true));
        // The three prestige packs 600201 to 600203 share one name and the icon Honor; only the
        // id, the thirteenth argument (2, 3, 5) and the amount in the text (10, 100, 1000) set
        // them apart.
        _items.Add(600201, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Honor", 600201, 1, 99, "声望礼包", 1, new int[0], 2, false, "使用后可获得10点声望值！", true));
        _items.Add(600202, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Honor", 600202, 1, 99, "声望礼包", 1, new int[0], 3, false, "使用后可获得100点声望值！", true));
        _items.Add(600203, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Honor", 600203, 1, 99, "声望礼包", 1, new int[0], 5, false, "使用后可获得1000点声望值！", true));
        // 600204 passes icon PlayerExp, and 600205 to 600207 pass icon Exploit; the three Exploit
        // rows share one name, with thirteenth values 2, 3 and 4 against stated amounts of 10, 100
        // and 1000.
        _items.Add(600204, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "PlayerExp", 600204, 1, 99, "军团经验", 1, new int[0], 3, false, "使用后增加10点军团经验！", true));
        _items.Add(600205, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Exploit", 600205, 1, 99, "战歌功勋", 1, new int[0], 2, false, "使用后获得10点战歌功勋！", true));
        _items.Add(600206, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Exploit", 600206, 1, 99, "战歌功勋", 1, new int[0], 3, false, "使用后获得100点战歌功勋！", true));
        _items.Add(600207, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Exploit", 600207, 1, 99, "战歌功勋", 1, new int[0], 4, false, "使用后获得1000点战歌功勋！", true));
        // The three crystal packs pass icon Yunzhi and all use tier 5, so here the thirteenth
        // argument does not rise with the stated amounts of 1, 10 and 50.
        _items.Add(600208, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Yunzhi", 600208, 1, 99, "小型魔晶礼包", 1, new int[0], 5, false, "使用后获得1点魔晶！", true));
        _items.Add(600209, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Yunzhi", 600209, 1, 99, "中型魔晶礼包", 1, new int[0], 5, false, "使用后获得10点魔晶！", true));
        _items.Add(600210, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Yunzhi", 600210, 1, 99, "大型魔晶礼包", 1, new int[0], 5, false, "使用后获得50点魔晶！", true));
        // The skill scrolls share icon C00053; 600301 passes 2 and states 1 point, while 600302
        // passes 4 and states 10 points.
        _items.Add(600301, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00053", 600301, 1, 99, "技能卷轴", 1, new int[0], 2, false, "使用后立即获得1点技能点", true));
        _items.Add(600302, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00053", 600302, 1, 99, "高级技能卷轴", 1, new int[0], 4, false, "使用后立即获得10点技能点", true));
        // 600401 to 600403 share icon C00050; 600402 and 600403 describe themselves as equal to
        // one 288 draw at two different taverns, and that equivalence exists only in the text.
        _items.Add(600401, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 600401, 1, 99, "蓝色神装礼包", 1, new int[0], 3, false, "使用后可随机获得1件蓝色神装", true));
        _items.Add(600402, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 600402, 1, 99, "夜色酒馆礼包", 1, new int[0], 5, false, "等于夜色酒馆(神装)288抽一次", true));
        _items.Add(600403, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 600403, 1, 99, "旭日酒馆礼包", 1, new int[0], 5, false, "等于旭日酒馆(英雄)288抽一次", true));
        // 600037 is added here, after 600403, though its id lies inside the 60003x range of the
        // equipment boxes, and both of its texts name those same boxes. It passes icon C00036 and
        // 4, so it matches the boxes by icon while its Add call sits among the 6004xx rows.
        _items.Add(600037, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "打开后可获得各种装备宝盒", true, 0, "C00036", 600037, 1, 99, "竞技军备", 1, new int[0], 4, false, "使用后概率获得白色、绿色、蓝色、紫色装备宝盒或碎片、卷轴宝盒", true));
        // 610001 to 610009 each pass icon Crusade and tier 5, and they differ only in id, name and
        // the three heroes listed in the fifteenth text; 610016 reuses the same icon.
        _items.Add(610001, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Crusade", 610001, 1, 99, "熊猫人之谜", 1, new int[0], 5, false, "打开后概率获得蓝猫、火猫、土猫英雄或魂石", true));
        _items.Add(610002, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Crusade", 610002, 1, 99, "战争狂人", 1, new int[0], 5, false, "打开后概率获得痛苦女王、小Y、潮汐英雄或魂石", true));
        _items.Add(610003, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Crusade", 610003, 1, 99, "远征拖油瓶", 1, new int[0], 5, false, "打开后概率获得小小、大鱼人、风之宠儿英雄或魂石", true));
        _items.Add(610004, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Crusade", 610004, 1, 99, "进击的流浪", 1, new int[0], 5, false, "打开后概率获得冰龙、流浪、毒龙英雄或魂石", true));
        _items.Add(610005, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Crusade", 610005, 1, 99, "黑暗世界的崛起", 1, new int[0], 5, false, "打开后概率获得巫女、小黑、术士英雄或魂石", true));
        _items.Add(610006, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Crusade", 610006, 1, 99, "异时空的拯救", 1, new int[0], 5, false, "打开后概率获得虚空、巫医、老鹿英雄或魂石", true));
        _items.Add(610007, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Crusade", 610007, 1, 99, "骑士军团来袭", 1, new int[0], 5, false, "打开后概率获得龙骑、死骑、OK骑士英雄或魂石", true));
        _items.Add(610008, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Crusade", 610008, 1, 99, "奇袭之夜", 1, new int[0], 5, false, "打开后概率获得冰女、大娜迦、蓝胖英雄或魂石", true));
        _items.Add(610009, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "Crusade", 610009, 1, 99, "剑神的荣耀", 1, new int[0], 5, false, "打开后概率获得影魔、剑神、双头龙英雄或魂石", true));
        // 610010 to 610015 are six rows identical except for id, with icon C00050, tier 5 and the
        // same name and text; any code that must tell them apart has to use the id.
        _items.Add(610010, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 610010, 1, 99, "运营礼包", 1, new int[0], 5, false, "打开后获得运营奖励", true));
        _items.Add(610011, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 610011, 1, 99, "运营礼包", 1, new int[0], 5, false, "打开后获得运营奖励", true));
        _items.Add(610012, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 610012, 1, 99, "运营礼包", 1, new int[0], 5, false, "打开后获得运营奖励", true));
        _items.Add(610013, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 610013, 1, 99, "运营礼包", 1, new int[0], 5, false, "打开后获得运营奖励", true));
        _items.Add(610014, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 610014, 1, 99, "运营礼包", 1, new int[0], 5, false, "打开后获得运营奖励", true));
        _items.Add(610015, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00050", 610015, 1, 99, "运营礼包", 1, new int[0], 5, false, "打开后获得运营奖励", true));
        // 610016 fills both text arguments and reuses the Crusade icon of 610001 to 610009, though
        // its id follows the 61001x packs.
        _items.Add(610016, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "我藏起来的精英魂石，是为了更好的知己知彼", true, 0, "Crusade", 610016, 1, 99, "精英魂石", 1, new int[0], 5, false, "英雄之间也明争暗斗，所以我也藏着很多其他英雄的魂石", true));
        // Each diamond card repeats its amount three times: once in the name and twice in the
        // fifteenth text, once for diamonds and once for VIP experience, so changing an amount
        // means editing all three. The names write 鑽 while the texts write 钻.
        _items.Add(620001, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00001", 620001, 1, 99, "39鑽石卡", 1, new int[0], 1, false, "使用后可获得39钻石，并且获得39VIP经验。", true));
        _items.Add(620002, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00001", 620002, 1, 99, "91鑽石卡", 1, new int[0], 1, false, "使用后可获得91钻石，并且获得91VIP经验。", true));
        _items.Add(620003, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00001", 620003, 1, 99, "100鑽石卡", 1, new int[0], 1, false, "使用后可获得100钻石，并且获得100VIP经验。", true));
        // Icons step up in bands by amount, but the bands do not line up with the thirteenth
        // argument: 620004 (180) and 620005 (210) pass C00002 and 1, while 620006 (260) passes
        // C00002 and 2. C00001 covers 39 to 100, C00002 180 to 260, C00003 390 to 520 and C00004
        // 700 to 840.
        _items.Add(620004, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00002", 620004, 1, 99, "180鑽石卡", 1, new int[0], 1, false, "使用后可获得180钻石，并且获得180VIP经验。", true));
        _items.Add(620005, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00002", 620005, 1, 99, "210鑽石卡", 1, new int[0], 1, false, "使用后可获得210钻石，并且获得210VIP经验。", true));
        _items.Add(620006, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00002", 620006, 1, 99, "260鑽石卡", 1, new int[0], 2, false, "使用后可获得260钻石，并且获得260VIP经验。", true));
        _items.Add(620007, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00003", 620007, 1, 99, "390鑽石卡", 1, new int[0], 2, false, "使用后可获得390钻石，并且获得390VIP经验。", true));
        _items.Add(620008, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00003", 620008, 1, 99, "420鑽石卡", 1, new int[0], 2, false, "使用后可获得420钻石，并且获得420VIP经验。", true));
        _items.Add(620009, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00003", 620009, 1, 99, "520鑽石卡", 1, new int[0], 2, false, "使用后可获得520钻石，并且获得520VIP经验。", true));
        // 620010 and 620011 pass tier 2 with icon C00004, and 620012 passes tier 3 with the same
        // icon, the same offset between icon band and tier seen at 620005 and 620006.
        _items.Add(620010, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00004", 620010, 1, 99, "700鑽石卡", 1, new int[0], 2, false, "使用后可获得700钻石，并且获得700VIP经验。", true));
        _items.Add(620011, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00004", 620011, 1, 99, "800鑽石卡", 1, new int[0], 2, false, "使用后可获得800钻石，并且获得800VIP经验。", true));
        _items.Add(620012, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00004", 620012, 1, 99, "840鑽石卡", 1, new int[0], 3, false, "使用后可获得840钻石，并且获得840VIP经验。", true));
        // C00005 spans 1000 to 1500 and C00006 spans 2000 to 2950; inside the C00006 band the tier
        // moves from 3 at 2000 to 4 at 2100.
        _items.Add(620013, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00005", 620013, 1, 99, "1000鑽石卡", 1, new int[0], 3, false, "使用后可获得1000钻石，并且获得1000VIP经验。", true));
        _items.Add(620014, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00005", 620014, 1, 99, "1200鑽石卡", 1, new int[0], 3, false, "使用后可获得1200钻石，并且获得1200VIP经验。", true));
        _items.Add(620015, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00005", 620015, 1, 99, "1260鑽石卡", 1, new int[0], 3, false, "使用后可获得1260钻石，并且获得1260VIP经验。", true));
        _items.Add(620016, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00005", 620016, 1, 99, "1500鑽石卡", 1, new int[0], 3, false, "使用后可获得1500钻石，并且获得1500VIP经验。", true));
        _items.Add(620017, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00006", 620017, 1, 99, "2000鑽石卡", 1, new int[0], 3, false, "使用后可获得2000钻石，并且获得2000VIP经验。", true));
        _items.Add(620018, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00006", 620018, 1, 99, "2100鑽石卡", 1, new int[0], 4, false, "使用后可获得2100钻石，并且获得2100VIP经验。", true));
        _items.Add(620019, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00006", 620019, 1, 99, "2300鑽石卡", 1, new int[0], 4, false, "使用后可获得2300钻石，并且获得2300VIP经验。", true));
        _items.Add(620020, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00006", 620020, 1, 99, "2520鑽石卡", 1, new int[0], 4, false, "使用后可获得2520钻石，并且获得2520VIP经验。", true));
        _items.Add(620021, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00006", 620021, 1, 99, "2950鑽石卡", 1, new int[0], 4, false, "使用后可获得2950钻石，并且获得2950VIP经验。", true));
        // C00007 spans 3360 to 4000 and C00008 spans 6500 to 20000; the tier reaches 5 at 620024
        // and stays at 5 through 620027.
        _items.Add(620022, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00007", 620022, 1, 99, "3360鑽石卡", 1, new int[0], 4, false, "使用后可获得3360钻石，并且获得3360VIP经验。", true));
        _items.Add(620023, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00007", 620023, 1, 99, "4000鑽石卡", 1, new int[0], 4, false, "使用后可获得4000钻石，并且获得4000VIP经验。", true));
        _items.Add(620024, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00007", 620024, 1, 99, "3900鑽石卡", 1, new int[0], 5, false, "使用后可获得3900钻石，并且获得3900VIP经验。", true));
        _items.Add(620025, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00008", 620025, 1, 99, "6500鑽石卡", 1, new int[0], 5, false, "使用后可获得6500钻石，并且获得6500VIP经验。", true));
        _items.Add(620026, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00008", 620026, 1, 99, "10000鑽石卡", 1, new int[0], 5, false, "使用后可获得10000钻石，并且获得10000VIP经验。", true));
        _items.Add(620027, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00008", 620027, 1, 99, "20000鑽石卡", 1, new int[0], 5, false, "使用后可获得20000钻石，并且获得20000VIP经验。", true));
        // 620028 to 620036 add a second series, 60 to 6000, after 620027, so id order here does
        // not follow amount order. This series steps through the icons C00001 to C00008 in rising
        // order, for example 300 with C00002 and 900 with C00004, and its tiers run 1, 1, 2, 2, 3,
        // 3, 4, 5, 5.
        _items.Add(620028, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00001", 620028, 1, 99, "60鑽石卡", 1, new int[0], 1, false, "使用后可获得60钻石，并且获得60VIP经验。", true));
        _items.Add(620029, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00001", 620029, 1, 99, "120鑽石卡", 1, new int[0], 1, false, "使用后可获得120钻石，并且获得120VIP经验。", true));
        _items.Add(620030, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00002", 620030, 1, 99, "300鑽石卡", 1, new int[0], 2, false, "使用后可获得300钻石，并且获得300VIP经验。", true));
        _items.Add(620031, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00003", 620031, 1, 99, "600鑽石卡", 1, new int[0], 2, false, "使用后可获得600钻石，并且获得600VIP经验。", true));
        _items.Add(620032, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00004", 620032, 1, 99, "900鑽石卡", 1, new int[0], 3, false, "使用后可获得900钻石，并且获得900VIP经验。", true));
        _items.Add(620033, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00005", 620033, 1, 99, "1800鑽石卡", 1, new int[0], 3, false, "使用后可获得1800钻石，并且获得1800VIP经验。", true));
        _items.Add(620034, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00006", 620034, 1, 99, "3000鑽石卡", 1, new int[0], 4, false, "使用后可获得3000钻石，并且获得3000VIP经验。", true));
        _items.Add(620035, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00007", 620035, 1, 99, "4200鑽石卡", 1, new int[0], 5, false, "使用后可获得4200钻石，并且获得4200VIP经验。", true));
        _items.Add(620036, new _unit_of_items(new Dictionary<string, BuffVO>(), 501, "", true, 0, "C00008", 620036, 1, 99, "6000鑽石卡", 1, new int[0], 5, false, "使用后可获得6000钻石，并且获得6000VIP经验。", true));
        // The experience potions are the first rows whose second argument is 601, whose fourteenth
        // argument is true and whose sixteenth is false. By stated experience they run 60 (100009,
        // tier 1), 200 (100012, tier 2), 400 (100004, tier 2), 1500 (100010, tier 3) and 6000
        // (100011, tier 4), so the tier does not separate 200 from 400, and the ids are not in
        // experience order.
        _items.Add(100004, new _unit_of_items(new Dictionary<string, BuffVO>(), 601, "", true, 0, "C00017", 100004, 1, 99, "大型经验药剂", 1, new int[0], 2, true, "使用后，英雄增加400经验值", false));
        _items.Add(100009, new _unit_of_items(new Dictionary<string, BuffVO>(), 601, "", true, 0, "C00016", 100009, 1, 99, "小型经验药剂", 1, new int[0], 1, true, "使用后，英雄增加60经验值", false));
        // 100010 and 100011 share icon C00044 while 100004 and 100012 share C00017, so each icon
        // covers a pair of potions rather than a single amount.
        _items.Add(100010, new _unit_of_items(new Dictionary<string, BuffVO>(), 601, "", true, 0, "C00044", 100010, 1, 99, "超级经验药剂", 1, new int[0], 3, true, "使用后，英雄增加1500经验值", false));
        _items.Add(100011, new _unit_of_items(new Dictionary<string, BuffVO>(), 601, "", true, 0, "C00044", 100011, 1, 99, "巨大经验药剂", 1, new int[0], 4, true, "使用后，英雄增加6000经验值", false));
        _items.Add(100012, new _unit_of_items(new Dictionary<string, BuffVO>(), 601, "", true, 0, "C00017", 100012, 1, 99, "中型经验药剂", 1, new int[0], 2, true, "使用后，英雄增加200经验值", false));
        // The stamina potions pass 611, switch the eleventh argument from 1 to 600 and keep the
        // fourteenth false. 100003 and 100103 both state 50 points yet differ in icon, C00034
        // against C00052, and in tier, 1 against 3; 100101 shares C00034 with 100003.
        _items.Add(100003, new _unit_of_items(new Dictionary<string, BuffVO>(), 611, "", true, 0, "C00034", 100003, 1, 99, "体力药剂", 600, new int[0], 1, false, "使用后立即恢复50点体力", false));
        _items.Add(100101, new _unit_of_items(new Dictionary<string, BuffVO>(), 611, "", true, 0, "C00034", 100101, 1, 99, "小型体力药剂", 600, new int[0], 1, false, "使用后立即恢复2点体力", false));
        _items.Add(100102, new _unit_of_items(new Dictionary<string, BuffVO>(), 611, "", true, 0, "C00056", 100102, 1, 99, "中型体力药剂", 600, new int[0], 2, false, "使用后立即恢复10点体力", false));
        _items.Add(100103, new _unit_of_items(new Dictionary<string, BuffVO>(), 611, "", true, 0, "C00052", 100103, 1, 99, "大型体力药剂", 600, new int[0], 3, false, "使用后立即恢复50点体力", false));
        // The energy potions repeat the stamina layout with 621 as second argument and 600 as
        // eleventh; their stated amounts are 2, 10 and 20 with tiers 1, 2 and 3, each with its own
        // icon.
        _items.Add(100201, new _unit_of_items(new Dictionary<string, BuffVO>(), 621, "", true, 0, "C00055", 100201, 1, 99, "小型精力药剂", 600, new int[0], 1, false, "使用后立即恢复2点精力", false));
        _items.Add(100202, new _unit_of_items(new Dictionary<string, BuffVO>(), 621, "", true, 0, "C00057", 100202, 1, 99, "中型精力药剂", 600, new int[0], 2, false, "使用后立即恢复10点精力", false));
        _items.Add(100203, new _unit_of_items(new Dictionary<string, BuffVO>(), 621, "", true, 0, "C00051", 100203, 1, 99, "大型精力药剂", 600, new int[0], 3, false, "使用后立即恢复20点精力", false));
        // Each key names its chest in the third argument, and each chest from 300001 on names its
        // key back; that pairing lives only in these strings, as no argument holds the other
        // item's id. Paired rows share the thirteenth value: gold key 200001 and gold chest 300001
        // both pass 5, silver 4, copper 3 and the equipment pair 2.
        _items.Add(200001, new _unit_of_items(new Dictionary<string, BuffVO>(), 401, "用来打开金铸宝箱的钥匙", true, 0, "C00029", 200001, 1, 99, "金钥匙", 1, new int[0], 5, false, "使用钥匙也可以直接打开金铸宝箱哟！当然，你也必须要有这个宝箱！", true));
        _items.Add(500007, new _unit_of_items(new Dictionary<string, BuffVO>(), 701, "", false, 0, "C00035", 500007, 1, 99, "改名卡", 1, new int[0], 3, false, "可以修改一次角色名称", false));
        _items.Add(200002, new _unit_of_items(new Dictionary<string, BuffVO>(), 401, "用来打开银品宝箱的钥匙", true, 0, "C00028", 200002, 1, 99, "银钥匙", 1, new int[0], 4, false, "使用钥匙也可以直接打开银品宝箱哟！当然，你也必须要有这个宝箱！", true));
        _items.Add(200003, new _unit_of_items(new Dictionary<string, BuffVO>(), 401, "用来打开铜质宝箱的钥匙", true, 0, "C00027", 200003, 1, 99, "铜钥匙", 1, new int[0], 3, false, "使用钥匙也可以直接打开铜质宝箱哟！当然，你也必须要有这个宝箱！", true));
        // The metal keys' icons C00027 to C00029 sit three above their chests' icons C00024 to
        // C00026, while equipment key 200004 passes C00037 against C00036 on chest 300004, so no
        // single offset links key and chest icons.
        _items.Add(200004, new _unit_of_items(new Dictionary<string, BuffVO>(), 401, "用来打开装备宝箱的钥匙", true, 0, "C00037", 200004, 1, 99, "装备宝箱钥匙", 1, new int[0], 2, false, "使用钥匙也可以直接打开装备宝箱哟！当然，你也必须要有这个宝箱！", true));
        // Chests pass 301 as second argument; the three metal chests share one fifteenth text that
        // names a reward pack, while 300004 uses icon C00036 like the equipment boxes.
        _items.Add(300001, new _unit_of_items(new Dictionary<string, BuffVO>(), 301, "开启宝箱需要 金钥匙", true, 0, "C00026", 300001, 1, 99, "金铸宝箱", 1, new int[0], 5, false, "打开宝箱有几率获得远征【英雄礼包-远征拖油瓶】或其他道具", true));
        _items.Add(300002, new _unit_of_items(new Dictionary<string, BuffVO>(), 301, "开启宝箱需要 银钥匙", true, 0, "C00025", 300002, 1, 99, "银品宝箱", 1, new int[0], 4, false, "打开宝箱有几率获得远征【英雄礼包-远征拖油瓶】或其他道具", true));
        _items.Add(300003, new _unit_of_items(new Dictionary<string, BuffVO>(), 301, "开启宝箱需要 铜钥匙", true, 0, "C00024", 300003, 1, 99, "铜质宝箱", 1, new int[0], 3, false, "打开宝箱有几率获得远征【英雄礼包-远征拖油瓶】或其他道具", true));
        _items.Add(300004, new _unit_of_items(new Dictionary<string, BuffVO>(), 301, "开启宝箱需要 装备宝箱钥匙", true, 0, "C00036", 300004, 1, 99, "装备宝箱", 1, new int[0], 2, false, "打开宝箱后可随机获得一件装备或其他道具", true));
        // Equipment scrolls are the first rows to pass false as the fourth argument and a non-zero
        // fifth argument. For 1001 to 1043 the icon is R followed by the id, so 1016 passes R1016.
        _items.Add(1001, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 20, "R1001", 1001, 1, 99, "风杖卷轴", 1000, new int[0], 3, false, "用来合成风杖", true));
        // The fifth and eleventh arguments move together across the scrolls: 4 with 100, 20 with
        // 1000, 40 with 2000, 60 with 3000, 80 with 6000, 100 with 7500, 120 with 9000 and 400
        // with 10000. The ratio is 25, 50, 75 or 25 again, so the eleventh cannot be derived from
        // the fifth by one factor, and both must be set.
        _items.Add(1002, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1002", 1002, 1, 99, "暗灭卷轴", 100, new int[0], 4, false, "用来合成暗灭", true));
        _items.Add(1003, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 40, "R1003", 1003, 1, 99, "红杖卷轴", 2000, new int[0], 3, false, "用来合成红杖", true));
        _items.Add(1004, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1004", 1004, 1, 99, "纷争卷轴", 100, new int[0], 3, false, "用来合成纷争", true));
        _items.Add(1005, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1005", 1005, 1, 99, "吸血面具卷轴", 100, new int[0], 1, false, "用来合成吸血面具", true));
        _items.Add(1006, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 40, "R1006", 1006, 1, 99, "黑黄卷轴", 2000, new int[0], 3, false, "用来合成黑黄", true));
        _items.Add(1007, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1007", 1007, 1, 99, "力量护腕卷轴", 100, new int[0], 1, false, "用来合成力量护腕", true));
        _items.Add(1008, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 40, "R1008", 1008, 1, 99, "分身斧卷轴", 2000, new int[0], 4, false, "用来合成分身斧", true));
        _items.Add(1009, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 100, "R1009", 1009, 1, 99, "光耀卷轴", 7500, new int[0], 4, false, "用来合成光耀", true));
        _items.Add(1010, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1010", 1010, 1, 99, "回复之巾卷轴", 100, new int[0], 1, false, "用来合成回复头巾", true));
        _items.Add(1011, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 40, "R1011", 1011, 1, 99, "长笛卷轴", 2000, new int[0], 3, false, "用来合成长笛", true));
        _items.Add(1012, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1012", 1012, 1, 99, "智力挂件卷轴", 100, new int[0], 1, false, "用来合成智力挂件", true));
        // The ids jump from 1012 to 1014 and later from 1020 to 1022; nothing here needs
        // consecutive ids, since each row is added under its own key.
        _items.Add(1014, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1014", 1014, 1, 99, "龙心卷轴", 100, new int[0], 4, false, "用来合成龙心", true));
        _items.Add(1015, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 20, "R1015", 1015, 1, 99, "大电锤卷轴", 1000, new int[0], 4, false, "用来合成大电锤", true));
        _items.Add(1016, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 60, "R1016", 1016, 1, 99, "林肯卷轴", 3000, new int[0], 4, false, "用来合成林肯", true));
        _items.Add(1017, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1017", 1017, 1, 99, "魂戒卷轴", 100, new int[0], 1, false, "用来合成魂戒", true));
        _items.Add(1018, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1018", 1018, 1, 99, "点金手卷轴", 100, new int[0], 2, false, "用来合成点金手", true));
        _items.Add(1019, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1019", 1019, 1, 99, "大魔杖卷轴", 100, new int[0], 1, false, "用来合成魔杖", true));
        _items.Add(1020, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 80, "R1020", 1020, 1, 99, "强袭卷轴", 6000, new int[0], 4, false, "用来合成强袭", true));
        // The three scrolls at 120 and 9000, namely 1022, 1026 and 1043, all pass tier 4, while
        // across the group the tier otherwise varies from 1 to 4 without following the fifth
        // argument; 1002, for instance, passes tier 4 with a fifth value of 4.
        _items.Add(1022, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 120, "R1022", 1022, 1, 99, "撒旦卷轴", 9000, new int[0], 4, false, "用来合成撒旦", true));
        _items.Add(1023, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1023", 1023, 1, 99, "散华卷轴", 100, new int[0], 2, false, "用来合成散华", true));
        _items.Add(1024, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1024", 1024, 1, 99, "散失卷轴", 100, new int[0], 3, false, "用来合成散失", true));
        _items.Add(1025, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1025", 1025, 1, 99, "鬼手卷轴", 100, new int[0], 3, false, "用来合成鬼手", true));
        _items.Add(1026, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 120, "R1026", 1026, 1, 99, "刷新珠卷轴", 9000, new int[0], 4, false, "用来合成刷新珠", true));
        _items.Add(1027, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1027", 1027, 1, 99, "水晶剑卷轴", 100, new int[0], 2, false, "用来合成水晶剑", true));
        _items.Add(1028, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 40, "R1028", 1028, 1, 99, "小人书卷轴", 2000, new int[0], 3, false, "用来合成小人书", true));
        _items.Add(1029, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1029", 1029, 1, 99, "碎骨锤卷轴", 100, new int[0], 3, false, "用来合成碎骨锤", true));
        _items.Add(1030, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 20, "R1030", 1030, 1, 99, "冰甲卷轴", 1000, new int[0], 4, false, "用来合成冰甲", true));
        _items.Add(1031, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1031", 1031, 1, 99, "祭品卷轴", 100, new int[0], 2, false, "用来合成祭品", true));
        _items.Add(1032, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1032", 1032, 1, 99, "古之耐歌卷轴", 100, new int[0], 2, false, "用来合成古之耐歌", true));
        _items.Add(1033, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1033", 1033, 1, 99, "玄铁盾牌卷轴", 100, new int[0], 1, false, "用来合成玄铁盾牌", true));
        _items.Add(1034, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1034", 1034, 1, 99, "小电锤卷轴", 100, new int[0], 3, false, "用来合成小电锤", true));
        _items.Add(1035, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1035", 1035, 1, 99, "夜叉卷轴", 100, new int[0], 2, false, "用来合成夜叉", true));
        _items.Add(1036, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1036", 1036, 1, 99, "骨灰盒卷轴", 100, new int[0], 1, false, "用来合成骨灰盒", true));
        _items.Add(1037, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1037", 1037, 1, 99, "勇气勋章卷轴", 100, new int[0], 2, false, "用来合成勇气勋章", true));
        _items.Add(1038, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1038", 1038, 1, 99, "敏捷系带卷轴", 100, new int[0], 1, false, "用来合成敏捷系带", true));
        _items.Add(1039, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 4, "R1039", 1039, 1, 99, "推推棒卷轴", 100, new int[0], 2, false, "用来合成推推棒", true));
        // 1040 and 1016 both pass 60 and 3000 but differ in tier, 3 against 4, so scrolls with
        // equal values in those two columns can still carry different tiers.
        _items.Add(1040, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 60, "R1040", 1040, 1, 99, "飞鞋卷轴", 3000, new int[0], 3, false, "用来合成飞鞋", true));
        _items.Add(1041, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 20, "R1041", 1041, 1, 99, "紫苑卷轴", 1000, new int[0], 4, false, "用来合成紫苑", true));
        _items.Add(1042, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 20, "R1042", 1042, 1, 99, "梅肯卷轴", 1000, new int[0], 2, false, "用来合成梅肯", true));
        _items.Add(1043, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 120, "R1043", 1043, 1, 99, "大炮卷轴", 9000, new int[0], 4, false, "用来合成大炮", true));
        // From 1044 to 1052 the fifth and eleventh arguments are 400 and 10000, and the icon no
        // longer equals R plus the id: 1044 passes R1050 and 1045 passes R1044, so the icon for
        // these rows has to be read from the row itself.
        _items.Add(1044, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 400, "R1050", 1044, 1, 99, "贤者魔杖卷轴", 10000, new int[0], 4, false, "用来合成贤者魔杖", true));
        _items.Add(1045, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 400, "R1044", 1045, 1, 99, "迅雷战弓卷轴", 10000, new int[0], 4, false, "用来合成迅雷战弓", true));
        _items.Add(1046, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 400, "R1051", 1046, 1, 99, "兽王巨锤卷轴", 10000, new int[0], 4, false, "用来合成兽王巨锤", true));
        _items.Add(1047, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 400, "R1049", 1047, 1, 99, "贤者法衣卷轴", 10000, new int[0], 4, false, "用来合成贤者法衣", true));
        _items.Add(1048, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 400, "R1052", 1048, 1, 99, "迅雷战甲卷轴", 10000, new int[0], 4, false, "用来合成迅雷战甲", true));
        _items.Add(1049, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 400, "R1047", 1049, 1, 99, "兽王钢铠卷轴", 10000, new int[0], 4, false, "用来合成兽王钢铠", true));
        _items.Add(1050, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 400, "R1048", 1050, 1, 99, "贤者魔戒卷轴", 10000, new int[0], 4, false, "用来合成贤者魔戒", true));
        _items.Add(1051, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 400, "R1046", 1051, 1, 99, "迅雷风鞋卷轴", 10000, new int[0], 4, false, "用来合成迅雷风鞋", true));
        _items.Add(1052, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "", false, 400, "R1045", 1052, 1, 99, "兽王护臂卷轴", 10000, new int[0], 4, false, "用来合成兽王护臂", true));
        // Equipment fragments pass 202 and use E-prefixed icons with no fixed link to the id, such
        // as 2001 with E28 and 2002 with E2; every one passes 4 and 100 as the fifth and eleventh
        // arguments.
        _items.Add(2001, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E28", 2001, 1, 99, "力量之斧碎片", 100, new int[0], 2, false, "能合成力量之斧", true));
        _items.Add(2002, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E2", 2002, 1, 99, "阔剑碎片", 100, new int[0], 2, false, "能合成阔剑", true));
        _items.Add(2003, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E17", 2003, 1, 99, "闪避护符碎片", 100, new int[0], 2, false, "能合成闪避符", true));
        _items.Add(2004, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E4", 2004, 1, 99, "大剑碎片", 100, new int[0], 2, false, "能合成大剑", true));
        _items.Add(2005, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E29", 2005, 1, 99, "敏捷之刃碎片", 100, new int[0], 2, false, "能合成敏捷之刃", true));
        _items.Add(2006, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E30", 2006, 1, 99, "智力法杖碎片", 100, new int[0], 2, false, "能合成智力法杖", true));
        _items.Add(2007, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E7", 2007, 1, 99, "秘银锤碎片", 100, new int[0], 2, false, "能合成秘银锤", true));
        _items.Add(2008, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E19", 2008, 1, 99, "暗影符碎片", 100, new int[0], 2, false, "能合成暗影符", true));
        _items.Add(2009, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E31", 2009, 1, 99, "极限球碎片", 100, new int[0], 2, false, "能合成极限球", true));
        _items.Add(2010, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E3", 2010, 1, 99, "短棍碎片", 100, new int[0], 1, false, "能合成短棍", true));
        // 2011, 2013 and 2016 pass tier 3, 2010 passes 1, and the remaining fragments from 2001 to
        // 2018 pass 2.
        _items.Add(2011, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E100", 2011, 1, 99, "掠夺之斧碎片", 100, new int[0], 3, false, "能合成掠夺之斧", true));
        _items.Add(2012, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E10", 2012, 1, 99, "板甲碎片", 100, new int[0], 2, false, "能合成板甲", true));
        _items.Add(2013, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E105", 2013, 1, 99, "水晶法杖碎片", 100, new int[0], 3, false, "能合成水晶法杖", true));
        // Several fragment icons recur on the epic essences further down, E98 here and on 3000047,
        // and E100 on 2011 and 3000059, so one icon serves both items that carry the same
        // equipment name.
        _items.Add(2014, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E98", 2014, 1, 99, "魔王刀锋碎片", 100, new int[0], 2, false, "能合成魔王刀锋", true));
        _items.Add(2015, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E6", 2015, 1, 99, "标枪碎片", 100, new int[0], 2, false, "能合成标枪", true));
        _items.Add(2016, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E99", 2016, 1, 99, "角鹰弓碎片", 100, new int[0], 3, false, "能合成角鹰弓", true));
        _items.Add(2017, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E102", 2017, 1, 99, "振奋石碎片", 100, new int[0], 2, false, "能合成振奋石", true));
        _items.Add(2018, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E18", 2018, 1, 99, "绿杖碎片", 100, new int[0], 2, false, "能合成绿杖", true));
        // Scroll fragments pass 203, and each one's icon is the icon of the scroll its text names:
        // 3001 passes R1042, the icon of scroll 1042, and 3002 passes R1001 from scroll 1001.
        // Their fifth and eleventh arguments stay at 4 and 100 whatever the named scroll passes.
        _items.Add(3001, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1042", 3001, 1, 99, "梅肯卷轴碎片", 100, new int[0], 2, false, "能合成梅肯卷轴", true));
        _items.Add(3002, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1001", 3002, 1, 99, "风杖卷轴碎片", 100, new int[0], 3, false, "能合成风杖卷轴", true));
        _items.Add(3003, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1028", 3003, 1, 99, "小人书卷轴碎片", 100, new int[0], 3, false, "能合成小人书卷轴", true));
        _items.Add(3004, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1041", 3004, 1, 99, "紫苑卷轴碎片", 100, new int[0], 4, false, "能合成紫苑卷轴", true));
        _items.Add(3005, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1026", 3005, 1, 99, "刷新珠卷轴碎片", 100, new int[0], 4, false, "能合成刷新珠卷轴", true));
        _items.Add(3006, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1015", 3006, 1, 99, "大电锤卷轴碎片", 100, new int[0], 4, false, "能合成大电锤卷轴", true));
        _items.Add(3007, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1016", 3007, 1, 99, "林肯卷轴碎片", 100, new int[0], 4, false, "能合成林肯卷轴", true));
        // Each scroll fragment from 3001 to 3017 passes the same thirteenth value as the scroll it
        // names; 3008 passes 4 as scroll 1009 does, and 3012 passes 3 as scroll 1006 does.
        _items.Add(3008, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1009", 3008, 1, 99, "光耀卷轴碎片", 100, new int[0], 4, false, "能合成光耀卷轴", true));
        _items.Add(3009, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1020", 3009, 1, 99, "强袭卷轴碎片", 100, new int[0], 4, false, "能合成强袭卷轴", true));
        _items.Add(3010, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1022", 3010, 1, 99, "撒旦卷轴碎片", 100, new int[0], 4, false, "能合成撒旦卷轴", true));
        _items.Add(3011, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1030", 3011, 1, 99, "冰甲卷轴碎片", 100, new int[0], 4, false, "能合成冰甲卷轴", true));
        _items.Add(3012, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1006", 3012, 1, 99, "黑黄卷轴碎片", 100, new int[0], 3, false, "能合成黑黄卷轴", true));
        _items.Add(3013, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1040", 3013, 1, 99, "飞鞋卷轴碎片", 100, new int[0], 3, false, "能合成飞鞋卷轴", true));
        _items.Add(3014, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1008", 3014, 1, 99, "分身斧卷轴碎片", 100, new int[0], 4, false, "能合成分身斧卷轴", true));
        _items.Add(3015, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1043", 3015, 1, 99, "大炮卷轴碎片", 100, new int[0], 4, false, "能合成大炮卷轴", true));
        _items.Add(3016, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1011", 3016, 1, 99, "长笛卷轴碎片", 100, new int[0], 3, false, "能合成长笛卷轴", true));
        _items.Add(3017, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R1003", 3017, 1, 99, "红杖卷轴碎片", 100, new int[0], 3, false, "能合成红杖卷轴", true));
        // 2019 to 2023 continue the 202 fragments after the scroll fragments, so rows of one kind
        // are split up in insertion order even though their ids run on.
        _items.Add(2019, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E101", 2019, 1, 99, "远古遗物碎片", 100, new int[0], 3, false, "能合成远古遗物", true));
        _items.Add(2020, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E118", 2020, 1, 99, "跳刀碎片", 100, new int[0], 2, false, "能合成跳刀", true));
        _items.Add(2021, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E106", 2021, 1, 99, "法力之球碎片", 100, new int[0], 2, false, "能合成法力之球", true));
        _items.Add(2022, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E107", 2022, 1, 99, "元气之球碎片", 100, new int[0], 2, false, "能合成元气之球", true));
        _items.Add(2023, new _unit_of_items(new Dictionary<string, BuffVO>(), 202, "", false, 4, "E108", 2023, 1, 99, "生命之球碎片", 100, new int[0], 2, false, "能合成生命之球", true));
        // 2024 to 2032 have ids in the 20xx range like the equipment fragments but pass 203, the
        // scroll-fragment value, so a row's kind follows its second argument, not its id range.
        // Their icons R2001 to R2009 differ from the icons used by the scrolls their texts name,
        // and their texts begin 用来合成 instead of 能合成.
        _items.Add(2024, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R2007", 2024, 1, 99, "贤魔杖卷轴碎片", 100, new int[0], 4, false, "用来合成贤者魔杖卷轴", true));
        _items.Add(2025, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R2001", 2025, 1, 99, "迅战弓卷轴碎片", 100, new int[0], 4, false, "用来合成迅雷战弓卷轴", true));
        _items.Add(2026, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R2008", 2026, 1, 99, "兽巨锤卷轴碎片", 100, new int[0], 4, false, "用来合成兽王巨锤卷轴", true));
        _items.Add(2027, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R2006", 2027, 1, 99, "贤法衣卷轴碎片", 100, new int[0], 4, false, "用来合成贤者法衣卷轴", true));
        _items.Add(2028, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R2009", 2028, 1, 99, "迅战甲卷轴碎片", 100, new int[0], 4, false, "用来合成迅雷战甲卷轴", true));
        _items.Add(2029, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R2004", 2029, 1, 99, "兽钢铠卷轴碎片", 100, new int[0], 4, false, "用来合成兽王钢铠卷轴", true));
        _items.Add(2030, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R2005", 2030, 1, 99, "贤魔戒卷轴碎片", 100, new int[0], 4, false, "用来合成贤者魔戒卷轴", true));
        _items.Add(2031, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R2003", 2031, 1, 99, "迅风鞋卷轴碎片", 100, new int[0], 4, false, "用来合成迅雷风鞋卷轴", true));
        _items.Add(2032, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 4, "R2002", 2032, 1, 99, "兽护臂卷轴碎片", 100, new int[0], 4, false, "用来合成兽王护臂卷轴", true));
        // The fusion crystals pass 206, one icon C00060 for all six, and thirteenth values 1 to 6;
        // 4006 is the first row in this method to pass 6. In each row the third and fifteenth
        // texts are the same string.
        _items.Add(4001, new _unit_of_items(new Dictionary<string, BuffVO>(), 206, "锻造白色神装的道具", false, 0, "C00060", 4001, 1, 99, "白色融合水晶", 100, new int[0], 1, false, "锻造白色神装的道具", true));
        _items.Add(4002, new _unit_of_items(new Dictionary<string, BuffVO>(), 206, "锻造绿色神装的道具", false, 0, "C00060", 4002, 1, 99, "绿色融合水晶", 100, new int[0], 2, false, "锻造绿色神装的道具", true));
        _items.Add(4003, new _unit_of_items(new Dictionary<string, BuffVO>(), 206, "锻造蓝色神装的道具", false, 0, "C00060", 4003, 1, 99, "蓝色融合水晶", 100, new int[0], 3, false, "锻造蓝色神装的道具", true));
        _items.Add(4004, new _unit_of_items(new Dictionary<string, BuffVO>(), 206, "锻造紫色神装的道具", false, 0, "C00060", 4004, 1, 99, "紫色融合水晶", 100, new int[0], 4, false, "锻造紫色神装的道具", true));
        _items.Add(4005, new _unit_of_items(new Dictionary<string, BuffVO>(), 206, "锻造金色神装的道具", false, 0, "C00060", 4005, 1, 99, "金色融合水晶", 100, new int[0], 5, false, "锻造金色神装的道具", true));
        _items.Add(4006, new _unit_of_items(new Dictionary<string, BuffVO>(), 206, "锻造红色神装的道具", false, 0, "C00060", 4006, 1, 99, "红色融合水晶", 100, new int[0], 6, false, "锻造红色神装的道具", true));
        // The divine fragments 2000001 to 2000012 pass 205, icons with an N1 prefix, 0 as fifth
        // and 1000 as eleventh argument, and all of them pass tier 1.
        _items.Add(2000001, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1001", 2000001, 1, 99, "【神】树枝碎片", 1000, new int[0], 1, false, "用来合成【神】树枝", true));
        _items.Add(2000002, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1012", 2000002, 1, 99, "【神】守护环碎片", 1000, new int[0], 1, false, "用来合成【神】守护环", true));
        _items.Add(2000003, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1034", 2000003, 1, 99, "【神】法袍碎片", 1000, new int[0], 1, false, "用来合成【神】法袍", true));
        _items.Add(2000004, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1023", 2000004, 1, 99, "【神】回复戒碎片", 1000, new int[0], 1, false, "用来合成【神】回复戒", true));
        _items.Add(2000005, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1043", 2000005, 1, 99, "【神】面罩碎片", 1000, new int[0], 1, false, "用来合成【神】面罩", true));
        _items.Add(2000006, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1045", 2000006, 1, 99, "【神】食人斧碎片", 1000, new int[0], 1, false, "用来合成【神】食人斧", true));
        _items.Add(2000007, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1004", 2000007, 1, 99, "【神】锁子甲碎片", 1000, new int[0], 1, false, "用来合成【神】锁子甲", true));
        // 2000008, 2012 and 3000080 all name plate armour but sit in three groups, 205, 202 and
        // 211, with icons N1005, E10 and E10; no argument links these entries to one another.
        _items.Add(2000008, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1005", 2000008, 1, 99, "【神】板甲碎片", 1000, new int[0], 1, false, "用来合成【神】板甲", true));
        _items.Add(2000009, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1007", 2000009, 1, 99, "【神】欢欣刃碎片", 1000, new int[0], 1, false, "用来合成【神】欢欣刃", true));
        _items.Add(2000010, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1010", 2000010, 1, 99, "【神】治疗环碎片", 1000, new int[0], 1, false, "用来合成【神】治疗环", true));
        _items.Add(2000011, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1011", 2000011, 1, 99, "【神】振奋石碎片", 1000, new int[0], 1, false, "用来合成【神】振奋石", true));
        _items.Add(2000012, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1014", 2000012, 1, 99, "【神】秘银锤碎片", 1000, new int[0], 1, false, "用来合成【神】秘银锤", true));
        // The divine scrolls pass 204 and N00-prefixed icons; their tiers are 2, 3 or 4 while the
        // fifth and eleventh arguments stay at 0 and 1000.
        _items.Add(2001001, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0010", 2001001, 1, 99, "【神】恢复巾卷轴", 1000, new int[0], 2, false, "用来合成【神】恢复巾", true));
        _items.Add(2001002, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0011", 2001002, 1, 99, "【神】玄冥盾卷轴", 1000, new int[0], 2, false, "用来合成【神】玄冥盾", true));
        _items.Add(2001003, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0013", 2001003, 1, 99, "【神】梅肯卷轴", 1000, new int[0], 3, false, "用来合成【神】梅肯", true));
        _items.Add(2001004, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0015", 2001004, 1, 99, "【神】笛子卷轴", 1000, new int[0], 4, false, "用来合成【神】笛子", true));
        _items.Add(2001005, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0031", 2001005, 1, 99, "【神】圣殿环卷轴", 1000, new int[0], 2, false, "用来合成【神】圣殿环", true));
        _items.Add(2001006, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0017", 2001006, 1, 99, "【神】勋章卷轴", 1000, new int[0], 2, false, "用来合成【神】勋章", true));
        _items.Add(2001007, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0018", 2001007, 1, 99, "【神】强袭卷轴", 1000, new int[0], 4, false, "用来合成【神】强袭", true));
        _items.Add(2001008, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0022", 2001008, 1, 99, "【神】散失卷轴", 1000, new int[0], 4, false, "用来合成【神】散失", true));
        _items.Add(2001009, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0024", 2001009, 1, 99, "【神】黑黄卷轴", 1000, new int[0], 4, false, "用来合成【神】黑黄", true));
        _items.Add(2001010, new _unit_of_items(new Dictionary<string, BuffVO>(), 204, "", false, 0, "N0029", 2001010, 1, 99, "【神】黯灭卷轴", 1000, new int[0], 4, false, "用来合成【神】黯灭", true));
        // 2001011 to 2001013 sit in the id range of the divine scrolls but pass 205 and N1 icons
        // like the divine fragments, so here too the second argument, not the id, marks the group;
        // all three pass tier 3.
        _items.Add(2001011, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1047", 2001011, 1, 99, "【神】极限球碎片", 1000, new int[0], 3, false, "用来合成【神】极限球", true));
        _items.Add(2001012, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1048", 2001012, 1, 99, "【神】神秘杖碎片", 1000, new int[0], 3, false, "用来合成【神】神秘杖", true));
        _items.Add(2001013, new _unit_of_items(new Dictionary<string, BuffVO>(), 205, "", false, 0, "N1049", 2001013, 1, 99, "【神】虚无石碎片", 1000, new int[0], 3, false, "用来合成【神】虚无石", true));
        // The epic essences pass 211 and the same text in both text arguments; the escape \n in it
        // puts a line break between 用来锻造 and the equipment name. Their fifth and eleventh
        // arguments are 0 and 1000, and the icon is an E code shared with the fragment of the same
        // name where one exists, as E17 on 3000065 and 2003.
        _items.Add(3000047, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·魔王刀锋", false, 0, "E98", 3000047, 1, 99, "魔王刀锋精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·魔王刀锋", true));
        _items.Add(3000048, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·空明禅杖", false, 0, "E38", 3000048, 1, 99, "空明禅杖精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·空明禅杖", true));
        _items.Add(3000049, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·黑黄", false, 0, "E65", 3000049, 1, 99, "黑黄精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·黑黄", true));
        _items.Add(3000050, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·小电锤", false, 0, "E80", 3000050, 1, 99, "小电锤精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·小电锤", true));
        _items.Add(3000051, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·夜叉", false, 0, "E82", 3000051, 1, 99, "夜叉精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·夜叉", true));
        _items.Add(3000052, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·散失", false, 0, "E84", 3000052, 1, 99, "散失精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·散失", true));
        _items.Add(3000053, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·天堂", false, 0, "E85", 3000053, 1, 99, "天堂精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·天堂", true));
        _items.Add(3000054, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·碎骨锤", false, 0, "E91", 3000054, 1, 99, "碎骨锤精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·碎骨锤", true));
        _items.Add(3000055, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·水晶剑", false, 0, "E94", 3000055, 1, 99, "水晶剑精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·水晶剑", true));
        _items.Add(3000056, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·鬼手", false, 0, "E95", 3000056, 1, 99, "鬼手精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·鬼手", true));
        _items.Add(3000057, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·隐刀", false, 0, "E96", 3000057, 1, 99, "隐刀精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·隐刀", true));
        _items.Add(3000058, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·角鹰弓", false, 0, "E99", 3000058, 1, 99, "角鹰弓精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·角鹰弓", true));
        _items.Add(3000059, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·掠夺之斧", false, 0, "E100", 3000059, 1, 99, "掠夺之斧精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·掠夺之斧", true));
        _items.Add(3000060, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·远古遗物", false, 0, "E101", 3000060, 1, 99, "远古遗物精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·远古遗物", true));
        _items.Add(3000061, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·水晶法杖", false, 0, "E105", 3000061, 1, 99, "水晶法杖精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·水晶法杖", true));
        _items.Add(3000062, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·狂战斧", false, 0, "E92", 3000062, 1, 99, "狂战斧精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·狂战斧", true));
        _items.Add(3000063, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·吸血面具", false, 0, "E12", 3000063, 1, 99, "吸血面具精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·吸血面具", true));
        _items.Add(3000064, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·魂戒", false, 0, "E37", 3000064, 1, 99, "魂戒精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·魂戒", true));
        _items.Add(3000065, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·闪避护符", false, 0, "E17", 3000065, 1, 99, "闪避护符精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·闪避护符", true));
        _items.Add(3000066, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·暗影符", false, 0, "E19", 3000066, 1, 99, "暗影符精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·暗影符", true));
        // 3000067 reuses E31, the icon of fragment 2009 with the matching name, and 3000069 to
        // 3000072 reuse E102 and E106 to E108 from fragments 2017 and 2021 to 2023.
        _items.Add(3000067, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·极限球", false, 0, "E31", 3000067, 1, 99, "极限球精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·极限球", true));
        _items.Add(3000068, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·坚韧法球", false, 0, "E39", 3000068, 1, 99, "坚韧法球精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·坚韧法球", true));
        _items.Add(3000069, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·振奋石", false, 0, "E102", 3000069, 1, 99, "振奋石精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·振奋石", true));
        _items.Add(3000070, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·法力之球", false, 0, "E106", 3000070, 1, 99, "法力之球精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·法力之球", true));
        _items.Add(3000071, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·元气之球", false, 0, "E107", 3000071, 1, 99, "元气之球精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·元气之球", true));
        _items.Add(3000072, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·生命之球", false, 0, "E108", 3000072, 1, 99, "生命之球精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·生命之球", true));
        _items.Add(3000073, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·长笛", false, 0, "E47", 3000073, 1, 99, "长笛精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·长笛", true));
        _items.Add(3000074, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·风杖", false, 0, "E55", 3000074, 1, 99, "风杖精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·风杖", true));
        _items.Add(3000075, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·红杖", false, 0, "E57", 3000075, 1, 99, "红杖精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·红杖", true));
        _items.Add(3000076, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·小人书", false, 0, "E58", 3000076, 1, 99, "小人书精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·小人书", true));
        _items.Add(3000077, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·疯脸", false, 0, "E83", 3000077, 1, 99, "疯脸精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·疯脸", true));
        _items.Add(3000078, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·振魂玫瑰", false, 0, "E71", 3000078, 1, 99, "振魂玫瑰精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·振魂玫瑰", true));
        _items.Add(3000079, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·玄铁盾牌", false, 0, "E46", 3000079, 1, 99, "玄铁盾牌精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·玄铁盾牌", true));
        _items.Add(3000080, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·板甲", false, 0, "E10", 3000080, 1, 99, "板甲精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·板甲", true));
        _items.Add(3000081, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·勇气勋章", false, 0, "E50", 3000081, 1, 99, "勇气勋章精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·勇气勋章", true));
        _items.Add(3000082, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·古之耐歌", false, 0, "E51", 3000082, 1, 99, "古之耐歌精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·古之耐歌", true));
        _items.Add(3000083, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·反伤甲", false, 0, "E70", 3000083, 1, 99, "反伤甲精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·反伤甲", true));
        _items.Add(3000084, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·散华", false, 0, "E78", 3000084, 1, 99, "散华精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·散华", true));
        _items.Add(3000085, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·支配", false, 0, "E79", 3000085, 1, 99, "支配精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·支配", true));
        _items.Add(3000086, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·点金手", false, 0, "E111", 3000086, 1, 99, "点金手精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·点金手", true));
        _items.Add(3000087, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·祭品", false, 0, "E114", 3000087, 1, 99, "祭品精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·祭品", true));
        _items.Add(3000088, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·梅肯", false, 0, "E43", 3000088, 1, 99, "梅肯精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·梅肯", true));
        _items.Add(3000089, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·纷争", false, 0, "E61", 3000089, 1, 99, "纷争精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·纷争", true));
        _items.Add(3000090, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·阿托斯", false, 0, "E62", 3000090, 1, 99, "阿托斯精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·阿托斯", true));
        _items.Add(3000091, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·冲锋盾", false, 0, "E69", 3000091, 1, 99, "冲锋盾精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·冲锋盾", true));
        _items.Add(3000092, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·魔抗头巾", false, 0, "E72", 3000092, 1, 99, "魔抗头巾精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·魔抗头巾", true));
        _items.Add(3000093, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·相位鞋", false, 0, "E33", 3000093, 1, 99, "相位鞋精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·相位鞋", true));
        _items.Add(3000094, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·力量假腿", false, 0, "E34", 3000094, 1, 99, "力量假腿精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·力量假腿", true));
        _items.Add(3000095, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·敏捷假腿", false, 0, "E35", 3000095, 1, 99, "敏捷假腿精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·敏捷假腿", true));
        _items.Add(3000096, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·智力假腿", false, 0, "E36", 3000096, 1, 99, "智力假腿精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·智力假腿", true));
        _items.Add(3000097, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·秘法鞋", false, 0, "E44", 3000097, 1, 99, "秘法鞋精魄", 1000, new int[0], 4, false, "用来锻造\n史诗·秘法鞋", true));
        // Tiers in this block rise with the id: 3000047 to 3000097 pass 4, 3000098 to 3000113 pass
        // 5, and 3000114 to 3000121 pass 6, so a new essence keeps that order only if it takes an
        // id in the stretch for its tier.
        _items.Add(3000098, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·分身斧", false, 0, "E73", 3000098, 1, 99, "分身斧精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·分身斧", true));
        _items.Add(3000099, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·双刀", false, 0, "E74", 3000099, 1, 99, "双刀精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·双刀", true));
        _items.Add(3000100, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·暗灭", false, 0, "E81", 3000100, 1, 99, "暗灭精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·暗灭", true));
        _items.Add(3000101, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·金箍棒", false, 0, "E87", 3000101, 1, 99, "金箍棒精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·金箍棒", true));
        _items.Add(3000102, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·虚灵", false, 0, "E97", 3000102, 1, 99, "虚灵精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·虚灵", true));
        _items.Add(3000103, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·蓝杖", false, 0, "E59", 3000103, 1, 99, "蓝杖精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·蓝杖", true));
        _items.Add(3000104, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·紫苑", false, 0, "E54", 3000104, 1, 99, "紫苑精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·紫苑", true));
        _items.Add(3000105, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·龙心", false, 0, "E64", 3000105, 1, 99, "龙心精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·龙心", true));
        _items.Add(3000106, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·林肯", false, 0, "E68", 3000106, 1, 99, "林肯精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·林肯", true));
        _items.Add(3000107, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·光耀", false, 0, "E88", 3000107, 1, 99, "光耀精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·光耀", true));
        _items.Add(3000108, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·血晶石", false, 0, "E67", 3000108, 1, 99, "血晶石精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·血晶石", true));
        _items.Add(3000109, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·冰眼", false, 0, "E77", 3000109, 1, 99, "冰眼精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·冰眼", true));
        _items.Add(3000110, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·红甲", false, 0, "N1025", 3000110, 1, 99, "红甲精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·红甲", true));
        _items.Add(3000111, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·强袭", false, 0, "E63", 3000111, 1, 99, "强袭精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·强袭", true));
        _items.Add(3000112, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·冰甲", false, 0, "E66", 3000112, 1, 99, "冰甲精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·冰甲", true));
        _items.Add(3000113, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·飞鞋", false, 0, "E32", 3000113, 1, 99, "飞鞋精魄", 1000, new int[0], 5, false, "用来锻造\n史诗·飞鞋", true));
        _items.Add(3000114, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·羊刀", false, 0, "E53", 3000114, 1, 99, "羊刀精魄", 1000, new int[0], 6, false, "用来锻造\n史诗·羊刀", true));
        _items.Add(3000115, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·大电锤", false, 0, "E76", 3000115, 1, 99, "大电锤精魄", 1000, new int[0], 6, false, "用来锻造\n史诗·大电锤", true));
        _items.Add(3000116, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·神剑", false, 0, "E86", 3000116, 1, 99, "神剑精魄", 1000, new int[0], 6, false, "用来锻造\n史诗·神剑", true));
        _items.Add(3000117, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·深渊之刃", false, 0, "E93", 3000117, 1, 99, "深渊之刃精魄", 1000, new int[0], 6, false, "用来锻造\n史诗·深渊之刃", true));
        _items.Add(3000118, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·刷新珠", false, 0, "E60", 3000118, 1, 99, "刷新珠精魄", 1000, new int[0], 6, false, "用来锻造\n史诗·刷新珠", true));
        _items.Add(3000119, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·撒旦", false, 0, "E75", 3000119, 1, 99, "撒旦精魄", 1000, new int[0], 6, false, "用来锻造\n史诗·撒旦", true));
        _items.Add(3000120, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·蝴蝶", false, 0, "E89", 3000120, 1, 99, "蝴蝶精魄", 1000, new int[0], 6, false, "用来锻造\n史诗·蝴蝶", true));
        _items.Add(3000121, new _unit_of_items(new Dictionary<string, BuffVO>(), 211, "用来锻造\n史诗·大炮", false, 0, "E90", 3000121, 1, 99, "大炮精魄", 1000, new int[0], 6, false, "用来锻造\n史诗·大炮", true));
        // The enchant stones pass 1204 and a fifth argument equal to the experience stated in the
        // third text: 100005 says 1 point and passes 1, 100006 passes 10, 100007 50 and 100008
        // 300. The eleventh argument runs 10, 20, 100, 500, the fourteenth is true and the fourth
        // false, and all four share one fifteenth text.
        _items.Add(100005, new _unit_of_items(new Dictionary<string, BuffVO>(), 1204, "增加1点附魔经验", false, 1, "C00012", 100005, 1, 99, "小型附魔石", 10, new int[0], 1, true, "不可直接使用，点击英雄已穿戴的装备之后便可选择附魔石对装备进行附魔", true));
        _items.Add(100006, new _unit_of_items(new Dictionary<string, BuffVO>(), 1204, "增加10点附魔经验", false, 10, "C00013", 100006, 1, 99, "中型附魔石", 20, new int[0], 1, true, "不可直接使用，点击英雄已穿戴的装备之后便可选择附魔石对装备进行附魔", true));
        _items.Add(100007, new _unit_of_items(new Dictionary<string, BuffVO>(), 1204, "增加50点附魔经验", false, 50, "C00014", 100007, 1, 99, "大型附魔石", 100, new int[0], 2, true, "不可直接使用，点击英雄已穿戴的装备之后便可选择附魔石对装备进行附魔", true));
        // The tier does not track the fifth argument one to one: 100005 and 100006 both pass 1,
        // 100007 passes 2, and 100008 jumps to 4.
        _items.Add(100008, new _unit_of_items(new Dictionary<string, BuffVO>(), 1204, "增加300点附魔经验", false, 300, "C00015", 100008, 1, 99, "巨型附魔石", 500, new int[0], 4, true, "不可直接使用，点击英雄已穿戴的装备之后便可选择附魔石对装备进行附魔", true));
        // The three test heroes pass 1401, 999999 as ninth argument where the other groups pass
        // 99, and 5 as eleventh; 800998 passes icon H43, the same icon as soul stone 800043
        // further down.
        _items.Add(800997, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "测试英雄，别瞎搞", true, 0, "H23", 800997, 1, 999999, "测试力量", 5, new int[0], 1, true, "", true));
        _items.Add(800998, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "测试英雄，别瞎搞", true, 0, "H43", 800998, 1, 999999, "测试敏捷", 5, new int[0], 1, true, "", true));
        _items.Add(800999, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "测试英雄，别瞎搞", true, 0, "H110", 800999, 1, 999999, "测试智力", 5, new int[0], 1, true, "", true));
        // Soul stone ids are 800000 plus a number n, and the icon is H followed by n with no
        // padding, so 800057 passes H57 and 800007 passes H7. All share 1401, tier 4, 999999 and
        // 5, and the hero's name appears in both texts.
        _items.Add(800057, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄幻刺提升星级", true, 0, "H57", 800057, 1, 999999, "幻刺魂石", 5, new int[0], 4, true, "幻刺的升星魂石", true));
        _items.Add(800039, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄月骑提升星级", true, 0, "H39", 800039, 1, 999999, "月骑魂石", 5, new int[0], 4, true, "月骑的升星魂石", true));
        // 800043 shares H43 with test hero 800998, so the icon H43 does not point to a single item
        // in this table.
        _items.Add(800043, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄白虎提升星级", true, 0, "H43", 800043, 1, 999999, "白虎魂石", 5, new int[0], 4, true, "白虎的升星魂石", true));
        _items.Add(800036, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄火枪提升星级", true, 0, "H36", 800036, 1, 999999, "火枪魂石", 5, new int[0], 4, true, "火枪的升星魂石", true));
        _items.Add(800047, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄小黑提升星级", true, 0, "H47", 800047, 1, 999999, "小黑魂石", 5, new int[0], 4, true, "小黑的升星魂石", true));
        _items.Add(800053, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄骨弓提升星级", true, 0, "H53", 800053, 1, 999999, "骨弓魂石", 5, new int[0], 4, true, "骨弓的升星魂石", true));
        // 800007 and 800003 show the unpadded form, H7 and H3; the stones are added in no id
        // order, with 800057 first and 800003 later.
        _items.Add(800007, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄流浪提升星级", true, 0, "H7", 800007, 1, 999999, "流浪魂石", 5, new int[0], 4, true, "流浪的升星魂石", true));
        _items.Add(800069, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄小鹿提升星级", true, 0, "H69", 800069, 1, 999999, "小鹿魂石", 5, new int[0], 4, true, "小鹿的升星魂石", true));
        _items.Add(800003, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄人马提升星级", true, 0, "H3", 800003, 1, 999999, "人马魂石", 5, new int[0], 4, true, "人马的升星魂石", true));
        _items.Add(800024, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄狼人提升星级", true, 0, "H24", 800024, 1, 999999, "狼人魂石", 5, new int[0], 4, true, "狼人的升星魂石", true));
        _items.Add(800035, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄敌法提升星级", true, 0, "H35", 800035, 1, 999999, "敌法魂石", 5, new int[0], 4, true, "敌法的升星魂石", true));
        _items.Add(800037, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄剑圣提升星级", true, 0, "H37", 800037, 1, 999999, "剑圣魂石", 5, new int[0], 4, true, "剑圣的升星魂石", true));
        _items.Add(800022, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄食尸鬼提升星级", true, 0, "H22", 800022, 1, 999999, "食尸鬼魂石", 5, new int[0], 4, true, "食尸鬼的升星魂石", true));
        // The last row follows the same rule, 800019 with H19; since nothing here computes the
        // icon from the id, both have to be written by hand when a stone is added.
        _items.Add(800019, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄斧王提升星级", true, 0, "H19", 800019, 1, 999999, "斧王魂石", 5, new int[0], 4, true, "斧王的升星魂石", true));
    }
}
