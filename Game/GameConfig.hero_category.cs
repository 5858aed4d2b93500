/*
 * Builds the static hero category table by replacing _hero_category with a new dictionary and
 * filling it with fixed _unit_of_hero_category records, each keyed by a hero id. Every record is
 * built in place from literals, and the key is repeated as the constructor's second argument, so
 * in this table a record and its key always agree. The method shares state only through the static
 * _hero_category field and the optional GameConfigLogFun callback, which it reports to before
 * filling. Readers of _hero_category see the new table only after this method has run.
 */
using System.Collections.Generic;

public partial class GameConfig {
    /// <summary>
    /// Rebuilds the table from scratch on every call. The field gets a new dictionary before the
    /// first Add, so a second call replaces the old entries rather than hitting Add's duplicate-key
    /// exception. Anyone still holding the previous dictionary keeps the old object, not the new
    /// one.
    /// </summary>
    private static void init_hero_category() {
        // Logging is optional, and the table is built whether or not a callback is set. The 48 in
        // the message is a fixed literal that matches the 48 Add calls below, so it has to be
        // edited by hand whenever entries are added or removed.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : hero_category\tmount : 48");
        // Keys are typed object, so each int literal below is boxed. A lookup only matches when it
        // uses a boxed int of the same value; a long 57 or the string "57" compares unequal and
        // misses. The starting capacity of 57 is above the 48 entries, so filling never forces a
        // resize.
        _hero_category = new Dictionary<object, _unit_of_hero_category>(57);
        // Every entry follows one layout. It holds a leading 1 or 2, the key again, a description,
        // a flag, four skill-id arrays, and a fifth array listing those ids in order. Next come a
        // number equal to 800000 plus the key (800997 here), a 10, 30 or 80, a list of source
        // pairs, and a trailing id. This entry reuses key 23's arrays, including the two-id fourth
        // array {5301, 5402}, while its fifth array holds only 5301.
        _hero_category.Add(997, new _unit_of_hero_category(2, 997, "敏捷型英雄，降低对手的移速并进行快速的超高暴击杀伤，是脆皮英雄的噩梦", false, new int[]{227}, new int[]{5701}, new int[]{119}, new int[]{5301, 5402}, new int[]{227, 5701, 119, 5301}, 800997, 10, new string[0][], 99701));
        // Key 998 repeats the four skill arrays of key 43 (211, 602, 214, 243), but it has false
        // and no source pairs. Its other numbers follow the same key-based pattern, 800998 and
        // 99801.
        _hero_category.Add(998, new _unit_of_hero_category(2, 998, "敏捷型英雄，降低对手的移速并进行快速的超高暴击杀伤，是脆皮英雄的噩梦", false, new int[]{211}, new int[]{602}, new int[]{214}, new int[]{243}, new int[]{211, 602, 214, 243}, 800998, 10, new string[0][], 99801));
        // Key 999 reuses key 110's arrays (1011, 172, 261, 8021) and likewise differs only in the
        // flag, the empty sources and the key-derived numbers.
        _hero_category.Add(999, new _unit_of_hero_category(2, 999, "敏捷型英雄，降低对手的移速并进行快速的超高暴击杀伤，是脆皮英雄的噩梦", false, new int[]{1011}, new int[]{172}, new int[]{261}, new int[]{8021}, new int[]{1011, 172, 261, 8021}, 800999, 10, new string[0][], 99901));
        // Each source pair is a two-element string array holding a name and a numeric string, here
        // "Elite" with "10001" and "Shop" with "1". Both parts are strings, so a reader of these
        // pairs has to parse the second element itself.
        _hero_category.Add(57, new _unit_of_hero_category(2, 57, "敏捷型英雄，降低对手的移速并进行快速的超高暴击杀伤，是脆皮英雄的噩梦", true, new int[]{308}, new int[]{133}, new int[]{134}, new int[]{135}, new int[]{308, 133, 134, 135}, 800057, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 5701));
        _hero_category.Add(39, new _unit_of_hero_category(1, 39, "敏捷型英雄，似乎对月光有着特殊感情，攻击中弹射的月刃对清小怪特别有效", true, new int[]{136}, new int[]{503}, new int[]{222}, new int[]{404}, new int[]{136, 503, 222, 404}, 800039, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 3901));
        _hero_category.Add(43, new _unit_of_hero_category(1, 43, "敏捷型英雄，给全体增加暴击是她最大的亮点，配上增加攻击的光环使她成为队伍中不可或缺的一位白虎MM", true, new int[]{211}, new int[]{602}, new int[]{214}, new int[]{243}, new int[]{211, 602, 214, 243}, 800043, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 4301));
        // An entry can be flagged true and still have an empty source list, as here and for keys
        // 76, 4 and 108. The flag and the list are set independently of each other.
        _hero_category.Add(36, new _unit_of_hero_category(1, 36, "敏捷型英雄，自从“瞄准”变成加攻速以后，火枪的被动眩晕已经不可限制了，后期简直无解", true, new int[]{402}, new int[]{104}, new int[]{101}, new int[]{301}, new int[]{402, 104, 101, 301}, 800036, 10, new string[0][], 3601));
        // In this table the trailing id is the key times 100 plus a suffix that tracks the
        // preceding 10, 30 or 80: 10 gives 01, 30 gives 02 and 80 gives 03. For key 47, which has
        // 30: 47 × 100 + 2 = 4702.
        _hero_category.Add(47, new _unit_of_hero_category(1, 47, "敏捷型英雄，高攻速与高攻击奠定了她物理输出大姐大的位置，禁魔的有效运用也能起到锦上添花的作用", true, new int[]{303}, new int[]{207}, new int[]{202}, new int[]{155}, new int[]{303, 207, 202, 155}, 800047, 30, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 4702));
        _hero_category.Add(53, new _unit_of_hero_category(2, 53, "敏捷型英雄，对于一位会隐身的英雄，想干点什么还不容易吗。秒杀怪物从而吸取他的生命及攻击力简直不能再邪恶了", true, new int[]{130}, new int[]{131}, new int[]{132}, new int[]{5601}, new int[]{130, 131, 132, 5601}, 800053, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 5301));
        // Source names are not limited to "Elite". This entry uses "AsynchPvp", and later entries
        // use "Infinite" and "Crusade". Wherever a list is present, "Shop" with "1" is its second
        // pair.
        _hero_category.Add(7, new _unit_of_hero_category(1, 7, "力量型英雄，攻击溅射清小怪相当不错，而一旦流浪开了大招，我只想说你能逃就赶紧逃吧", true, new int[]{306}, new int[]{238}, new int[]{212}, new int[]{114}, new int[]{306, 238, 212, 114}, 800007, 30, new string[2][]{new string[]{"AsynchPvp", "1"}, new string[]{"Shop", "1"}}, 702));
        _hero_category.Add(69, new _unit_of_hero_category(1, 69, "智力型英雄，群体加血简直不能再符合小鹿温柔善良的性格了，任何看见小鹿萌样的英雄都不忍心伤害她，从而导致攻速变慢", true, new int[]{603}, new int[]{6001}, new int[]{229}, new int[]{220}, new int[]{603, 6001, 229, 220}, 800069, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 6901));
        _hero_category.Add(3, new _unit_of_hero_category(1, 3, "力量型英雄，大肉盾是他的标签，范围眩晕及反伤使人马成为人人心中的白马王子——虽然他是马。", true, new int[]{110}, new int[]{203}, new int[]{226}, new int[]{111}, new int[]{110, 203, 226, 111}, 800003, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 301));
        _hero_category.Add(24, new _unit_of_hero_category(2, 24, "力量型英雄，传说狼人都很帅，显然这点不适用与这位英雄，能召唤小狼倒是对MM很有吸引力。没有人能说出他变身后的样子，因为那些人没有一个活着", true, new int[]{143}, new int[]{217}, new int[]{228}, new int[]{107}, new int[]{143, 217, 228, 107}, 800024, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 2401));
        _hero_category.Add(35, new _unit_of_hero_category(1, 35, "敏捷型英雄，敌法现在不但对法师，对任何英雄有拥有额外伤害的能力。当他闪烁到你身边时，你知道你的末日已经来临了", true, new int[]{144}, new int[]{126}, new int[]{127}, new int[]{231}, new int[]{144, 126, 127, 231}, 800035, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 3501));
        // With 80 the suffix becomes 03: 37 × 100 + 3 = 3703.
        _hero_category.Add(37, new _unit_of_hero_category(1, 37, "敏捷型英雄，能群伤、能群体加血、永久暴击配上炫酷无比的无敌斩。剑神已经不是英雄了，他是神！传说级的神！", true, new int[]{403}, new int[]{221}, new int[]{128}, new int[]{502}, new int[]{403, 221, 128, 502}, 800037, 80, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 3703));
        // Outside keys 997 to 999, key 22 is the only entry flagged false, and like them it has no
        // source pairs.
        _hero_category.Add(22, new _unit_of_hero_category(2, 22, "", false, new int[]{121}, new int[]{122}, new int[]{142}, new int[]{5801}, new int[]{121, 122, 142, 5801}, 800022, 10, new string[0][], 2201));
        _hero_category.Add(19, new _unit_of_hero_category(2, 19, "力量型英雄，这个喜欢群P（K）的男人，几率触发的反击旋风已经够他炫耀的了，当说到淘汰之刃时，你知道“秒杀”一词的就是因他而造的", true, new int[]{118}, new int[]{242}, new int[]{216}, new int[]{5101}, new int[]{118, 242, 216, 5101}, 800019, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 1901));
        _hero_category.Add(68, new _unit_of_hero_category(1, 68, "智力型英雄，使用冰魔法的公主MM，如果你对她想入非非的话，估计你会尝到来自冰河时代的极寒领域的滋味。看，你脸都白了吧", true, new int[]{206}, new int[]{106}, new int[]{201}, new int[]{401}, new int[]{206, 106, 201, 401}, 800068, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 6801));
        _hero_category.Add(15, new _unit_of_hero_category(1, 15, "力量型英雄，当神灵血量见底时，你不要以为他好欺负，因为这时才是他攻速巅峰的时刻，配上他能撕开伤口的长矛。记住，千万不要在神灵血少的时候靠近他！", true, new int[]{108}, new int[]{117}, new int[]{5201}, new int[]{230}, new int[]{108, 117, 5201, 230}, 800015, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 1501));
        _hero_category.Add(49, new _unit_of_hero_category(1, 49, "敏捷型英雄，他拥有全刀塔最快的瞬间攻速，只要被拍拍熊拍上一掌，你将被打上印记，受到更多伤害。拍拍开大后配合极限攻速，你会发现你死的很快", true, new int[]{218}, new int[]{145}, new int[]{6301}, new int[]{5501}, new int[]{218, 145, 6301, 5501}, 800049, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 4901));
        _hero_category.Add(28, new _unit_of_hero_category(2, 28, "力量型英雄，友方群体吸血是他的亮点之一，当提及骷髅王，不得不说的是他拥有不死的力量——重生！！骷髅王不是一个人在战斗！", true, new int[]{304}, new int[]{219}, new int[]{124}, new int[]{5901}, new int[]{304, 219, 124, 5901}, 800028, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 2801));
        _hero_category.Add(76, new _unit_of_hero_category(1, 76, "智力型英雄，她是火焰的化身，使用火焰魔法，但不知从哪学会的一招雷电魔法却成了它的必杀。每次使用技能都能被动加攻速，她是法师，更是女汉子", true, new int[]{208}, new int[]{209}, new int[]{151}, new int[]{129}, new int[]{208, 209, 151, 129}, 800076, 10, new string[0][], 7601));
        // Key 23 is the source of key 997's arrays, including the two-id fourth array. Its fifth
        // array again takes only the first id, 5301. Every other entry's fifth array is exactly
        // its four single ids in order.
        _hero_category.Add(23, new _unit_of_hero_category(2, 23, "力量型英雄，这个男人来自地狱，使用恶灵的魔法。护盾给他提供一定的保护。而大招回光返照，则确实印证了他死亡骑士不死的传说", true, new int[]{227}, new int[]{5701}, new int[]{119}, new int[]{5301, 5402}, new int[]{227, 5701, 119, 5301}, 800023, 80, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 2303));
        _hero_category.Add(14, new _unit_of_hero_category(1, 14, "力量型英雄，高贵的龙族骑士，平时是个绅士。当他唤醒体内的龙之力量时，他将变身成飞龙，毁灭眼前所见的一切", true, new int[]{213}, new int[]{115}, new int[]{116}, new int[]{239}, new int[]{213, 115, 116, 239}, 800014, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 1401));
        _hero_category.Add(5, new _unit_of_hero_category(1, 5, "力量型英雄，作为一位人族王子，全能专注于守护他的人民，治愈、魔免、物免等能力使他成为队伍中无可替代的领袖", true, new int[]{210}, new int[]{112}, new int[]{235}, new int[]{113}, new int[]{210, 112, 235, 113}, 800005, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 501));
        _hero_category.Add(4, new _unit_of_hero_category(1, 4, "力量型英雄，作为一名四个技能都与控制相关的英雄，在他面前你永远是晕呼呼的。控制流的不二人选", true, new int[]{236}, new int[]{109}, new int[]{237}, new int[]{501}, new int[]{236, 109, 237, 501}, 800004, 10, new string[0][], 401));
        _hero_category.Add(16, new _unit_of_hero_category(1, 16, "力量型英雄，范围的刺针攻击伤害不俗，尤为突出的是他天生的厚猪皮为他挡下大部分伤害，如果说肉盾排行的话，他将是数一数二的存在", true, new int[]{153}, new int[]{215}, new int[]{120}, new int[]{141}, new int[]{153, 215, 120, 141}, 800016, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 1601));
        // "Infinite" appears as a source name on keys 95, 84 and 31 only, always paired with
        // "10001".
        _hero_category.Add(95, new _unit_of_hero_category(2, 95, "智力型英雄，御姐女王范，如果得罪她，你将切实感受到痛苦的折磨。相当高的魔法输出，让她成为组建法师队伍时的热门人选", true, new int[]{310}, new int[]{154}, new int[]{234}, new int[]{241}, new int[]{310, 154, 234, 241}, 800095, 10, new string[2][]{new string[]{"Infinite", "10001"}, new string[]{"Shop", "1"}}, 9501));
        _hero_category.Add(84, new _unit_of_hero_category(1, 84, "智力型英雄，对一个人最大的鄙视就是说他是猪，对一个人更大的鄙视是把他变成猪。当小Y召唤出他的蛇棒，相信没人能在他手下存活", true, new int[]{233}, new int[]{147}, new int[]{405}, new int[]{148}, new int[]{233, 147, 405, 148}, 800084, 30, new string[2][]{new string[]{"Infinite", "10001"}, new string[]{"Shop", "1"}}, 8402));
        _hero_category.Add(31, new _unit_of_hero_category(2, 31, "力量型英雄，也许在大海生活习惯了，潮汐大多使用水系魔法，水系护盾吸收伤害不说，大招犹如海啸般的威力，其大范围群体控制不是盖的", true, new int[]{309}, new int[]{6201}, new int[]{223}, new int[]{224}, new int[]{309, 6201, 223, 224}, 800031, 10, new string[2][]{new string[]{"Infinite", "10001"}, new string[]{"Shop", "1"}}, 3101));
        // Keys above 99 simply give a longer trailing id: 103 × 100 + 2 = 10302, with the 30 on
        // this entry choosing the 02 suffix.
        _hero_category.Add(103, new _unit_of_hero_category(2, 103, "智力型英雄，在敌人间弹射眩晕的“乒乓球”是他的成名技，群体加血也保证他在队伍占有一席之地。巫医使用巫术召唤出来的守卫，其打击力不容小视", true, new int[]{505}, new int[]{225}, new int[]{152}, new int[]{149}, new int[]{505, 225, 152, 149}, 800103, 30, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 10302));
        // "Crusade" pairs with "1" rather than "10001", as "AsynchPvp" does. It is used on keys 8,
        // 29 and 78.
        _hero_category.Add(8, new _unit_of_hero_category(1, 8, "力量型英雄，这位石头人看着就很肉的样子，群控控制技能让他更有吸引力。长大后体型直接增大，对视觉是个不小的冲击，而且护甲也会相应增加。他也是肉盾的人选之一", true, new int[]{302}, new int[]{205}, new int[]{204}, new int[]{102}, new int[]{302, 205, 204, 102}, 800008, 10, new string[2][]{new string[]{"Crusade", "1"}, new string[]{"Shop", "1"}}, 801));
        _hero_category.Add(73, new _unit_of_hero_category(1, 73, "智力型英雄，虽然他看起来很小很萌，他可是雷神宙斯！拥有随意使唤雷电的力量，近乎全图的闪电攻击，让敌人无处可逃", true, new int[]{504}, new int[]{138}, new int[]{240}, new int[]{232}, new int[]{504, 138, 240, 232}, 800073, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 7301));
        _hero_category.Add(29, new _unit_of_hero_category(2, 29, "力量型英雄，大娜迦的贴身侍卫，拥有群体控制能力，被动眩晕也是重点技能。当他对你施放大招时，你会发现你似乎完全没有护甲这个概念了", true, new int[]{156}, new int[]{245}, new int[]{157}, new int[]{158}, new int[]{156, 245, 157, 158}, 800029, 30, new string[2][]{new string[]{"Crusade", "1"}, new string[]{"Shop", "1"}}, 2902));
        _hero_category.Add(78, new _unit_of_hero_category(1, 78, "智力型英雄，风一样的女子，法伤、物攻都极其出众。当她集中火力对准一个目标打击时，射出的箭矢会快到连成一条线，多么美妙", true, new int[]{311}, new int[]{246}, new int[]{247}, new int[]{159}, new int[]{311, 246, 247, 159}, 800078, 10, new string[2][]{new string[]{"Crusade", "1"}, new string[]{"Shop", "1"}}, 7801));
        _hero_category.Add(67, new _unit_of_hero_category(2, 67, "敏捷型英雄，传说中她才是刀塔界的“一姐”，分裂箭同时打击多个目标。当她睁开她那迷人的眼睛时，大范围内的敌方都将被长久石化，纹丝不动，直到没有呼吸", true, new int[]{507}, new int[]{249}, new int[]{162}, new int[]{250}, new int[]{507, 249, 162, 250}, 800067, 80, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 6703));
        _hero_category.Add(91, new _unit_of_hero_category(2, 91, "智力型英雄，也许她也来自地狱，使用地狱的冰魔法。吞噬怪物为自己回复生命，创造冰霜护盾抵挡伤害。大招连环霜冻则对敌方队伍造成毁灭性的打击", true, new int[]{248}, new int[]{160}, new int[]{161}, new int[]{506}, new int[]{248, 160, 161, 506}, 800091, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 9101));
        // The \" sequences are C# escapes, so the stored description contains plain double quotes
        // around the middle phrase. The angle brackets are ordinary characters in the text.
        _hero_category.Add(96, new _unit_of_hero_category(2, 96, "智力型英雄,当面看见他的人会颤抖的不能再移动脚步,术士不是一个人在战斗,他的\"地狱火\"朋友,一直是他横行<刀塔来了>的幕后靠山", true, new int[]{406}, new int[]{163}, new int[]{6701}, new int[]{164}, new int[]{406, 163, 6701, 164}, 800096, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 9601));
        _hero_category.Add(58, new _unit_of_hero_category(2, 58, "敏捷型英雄,这个男人来自地狱,他从那里带来了远古的神秘能力,能够吸收死者的亡灵借以增强自身的实力,恐怖的3连炮足以致人死地,当他释放大招后,没有人能活下来", true, new int[]{252}, new int[]{256}, new int[]{257}, new int[]{258}, new int[]{252, 256, 257, 258}, 800058, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 5801));
        _hero_category.Add(80, new _unit_of_hero_category(2, 80, "智力型英雄,别看他呆呆傻傻的,有两个脑袋的蓝胖可是强势法师,熟练运用火焰魔法燃尽敌人.概率触发多重施法更是令敌人战栗不止", true, new int[]{313}, new int[]{314}, new int[]{168}, new int[]{169}, new int[]{313, 314, 168, 169}, 800080, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 8001));
        _hero_category.Add(66, new _unit_of_hero_category(2, 66, "敏捷型英雄,作为一名控制时间的男人,虚空能通过时间回转躲避攻击,更能使时间凝固控制敌人,在虚空的时间领域里,你只能绝望的死去", true, new int[]{259}, new int[]{166}, new int[]{167}, new int[]{251}, new int[]{259, 166, 167, 251}, 800066, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 6601));
        _hero_category.Add(102, new _unit_of_hero_category(2, 102, "智力型英雄,受折磨的灵魂在地狱中练就了一身高爆魔法,4个主动群攻法术,足以使敌人在瞬间灰飞烟灭", true, new int[]{260}, new int[]{409}, new int[]{508}, new int[]{410}, new int[]{260, 409, 508, 410}, 800102, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 10201));
        // Key 108 is another entry flagged true with an empty source list. Its 800108 and 10801
        // follow the usual key pattern with the 10 suffix.
        _hero_category.Add(108, new _unit_of_hero_category(1, 108, "敏捷型英雄,出生在文明古国中国,火焰护盾保护着他在千军万马中自由穿梭,控制并打败敌人只在一瞬之间", true, new int[]{411}, new int[]{509}, new int[]{412}, new int[]{8031}, new int[]{411, 509, 412, 8031}, 800108, 10, new string[0][], 10801));
        _hero_category.Add(109, new _unit_of_hero_category(1, 109, "力量型英雄,出生在文明古国中国,受大地之母的庇佑,他能自由使用自然之石的力量,当他生气时,整个大地的磁场都会微微的颤动", true, new int[]{262}, new int[]{8022}, new int[]{263}, new int[]{264}, new int[]{262, 8022, 263, 264}, 800109, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 10901));
        _hero_category.Add(110, new _unit_of_hero_category(1, 110, "智力型英雄,出生在文明古国中国,雷电似乎是他的伙伴,帮助制约敌人的行动,他甚至能化身闪电,杀敌于千里之外一念之间", true, new int[]{1011}, new int[]{172}, new int[]{261}, new int[]{8021}, new int[]{1011, 172, 261, 8021}, 800110, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 11001));
        // Keys 111 and 112 use "AsynchPvp" like key 7 and both take the leading value 2. Both
        // still use the 01 suffix because their middle value is 10.
        _hero_category.Add(111, new _unit_of_hero_category(2, 111, "智力型英雄,这样一种邪恶的、强大的、拥有致命冰霜之力的生物，当时到底是怎么死去的呢？", true, new int[]{173}, new int[]{268}, new int[]{178}, new int[]{180}, new int[]{173, 268, 178, 180}, 800111, 10, new string[2][]{new string[]{"AsynchPvp", "1"}, new string[]{"Shop", "1"}}, 11101));
        _hero_category.Add(112, new _unit_of_hero_category(2, 112, "敏捷型英雄,身为一条被大妖王亲手驯服的龙，他的速度和敏捷能让绝大多数坚强的战士吃惊不已。", true, new int[]{174}, new int[]{179}, new int[]{175}, new int[]{315}, new int[]{174, 179, 175, 315}, 800112, 10, new string[2][]{new string[]{"AsynchPvp", "1"}, new string[]{"Shop", "1"}}, 11201));
        // This is the last entry. Insertion order has no bearing on lookups by key, and Dictionary
        // enumeration order should not be relied on to mirror it. Adding an entry after this line
        // also means raising the logged count of 48.
        _hero_category.Add(113, new _unit_of_hero_category(1, 113, "智力型英雄,恶魔军团最好对这条龙保持警惕，以免他们全被冻住并破碎，就像在他们眼前慢慢融化的寒冰王座一样", true, new int[]{265}, new int[]{413}, new int[]{316}, new int[]{267}, new int[]{265, 413, 316, 267}, 800113, 10, new string[2][]{new string[]{"Elite", "10001"}, new string[]{"Shop", "1"}}, 11301));
    }
}
