/*
 * Fills a set of static lookup tables, each with its own init method that builds a fresh
 * object-keyed Dictionary and adds literal rows in a fixed order. Each method first reports the
 * table name and a hand-written row count through GameConfigLogFun, but only when that delegate is
 * set. It then assigns a new dictionary to its static field, so calling it again discards the old
 * contents instead of failing on duplicate keys. No method reads another's table, and only the
 * monsters method hands its rows to six numbered calls made one after another.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// Builds the shop-offer table with keys 1 to 66. Every row passes the same second argument
	/// "M201", and the last argument always equals the key.
	/// </summary>
	private static void init_miraculous_shop()
	{
		// The 66 in the message is a literal, not a count of the rows added below, so it must be
		// edited by hand whenever rows change.
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : miraculous_shop\tmount : 66");
		// Capacity 79 only presizes the table above its 66 rows so it does not resize while they
		// are added. Keys are boxed int values in an object-keyed dictionary, so a lookup must
		// pass an int: a boxed long or the string "1" will not match.
		_miraculous_shop = new Dictionary<object, _unit_of_miraculous_shop>(79);
		// Keys 1 to 16 set out a cycle of sixteen texts that keys 17, 33 and 49 start again, so
		// key k and key k+16 hold identical text and differ only in the last argument.
		_miraculous_shop.Add(1, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·魔王刀锋[-]", "M201", 1));
		_miraculous_shop.Add(2, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·空明禅杖[-]", "M201", 2));
		_miraculous_shop.Add(3, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·黑黄[-]", "M201", 3));
		_miraculous_shop.Add(4, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·小电锤[-]", "M201", 4));
		_miraculous_shop.Add(5, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·夜叉[-]", "M201", 5));
		_miraculous_shop.Add(6, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·散失[-]", "M201", 6));
		_miraculous_shop.Add(7, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·天堂[-]", "M201", 7));
		_miraculous_shop.Add(8, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·碎骨锤[-]", "M201", 8));
		_miraculous_shop.Add(9, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·水晶剑[-]", "M201", 9));
		_miraculous_shop.Add(10, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·鬼手[-]", "M201", 10));
		_miraculous_shop.Add(11, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·隐刀[-]", "M201", 11));
		_miraculous_shop.Add(12, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·角鹰弓[-]", "M201", 12));
		_miraculous_shop.Add(13, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·掠夺之斧[-]", "M201", 13));
		_miraculous_shop.Add(14, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·远古遗物[-]", "M201", 14));
		_miraculous_shop.Add(15, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·水晶法杖[-]", "M201", 15));
		_miraculous_shop.Add(16, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·狂战斧[-]", "M201", 16));
		// Key 17 repeats key 1's text exactly; Dictionary.Add throws only on a repeated key, and
		// repeated values are allowed.
		_miraculous_shop.Add(17, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·魔王刀锋[-]", "M201", 17));
		_miraculous_shop.Add(18, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·空明禅杖[-]", "M201", 18));
		_miraculous_shop.Add(19, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·黑黄[-]", "M201", 19));
		_miraculous_shop.Add(20, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·小电锤[-]", "M201", 20));
		_miraculous_shop.Add(21, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·夜叉[-]", "M201", 21));
		_miraculous_shop.Add(22, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·散失[-]", "M201", 22));
		_miraculous_shop.Add(23, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·天堂[-]", "M201", 23));
		_miraculous_shop.Add(24, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·碎骨锤[-]", "M201", 24));
		_miraculous_shop.Add(25, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·水晶剑[-]", "M201", 25));
		_miraculous_shop.Add(26, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·鬼手[-]", "M201", 26));
		_miraculous_shop.Add(27, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·隐刀[-]", "M201", 27));
		_miraculous_shop.Add(28, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·角鹰弓[-]", "M201", 28));
		_miraculous_shop.Add(29, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·掠夺之斧[-]", "M201", 29));
		_miraculous_shop.Add(30, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·远古遗物[-]", "M201", 30));
		_miraculous_shop.Add(31, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·水晶法杖[-]", "M201", 31));
		_miraculous_shop.Add(32, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·狂战斧[-]", "M201", 32));
		_miraculous_shop.Add(33, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·魔王刀锋[-]", "M201", 33));
		_miraculous_shop.Add(34, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·空明禅杖[-]", "M201", 34));
		_miraculous_shop.Add(35, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·黑黄[-]", "M201", 35));
		_miraculous_shop.Add(36, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·小电锤[-]", "M201", 36));
		_miraculous_shop.Add(37, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·夜叉[-]", "M201", 37));
		_miraculous_shop.Add(38, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·散失[-]", "M201", 38));
		_miraculous_shop.Add(39, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·天堂[-]", "M201", 39));
		_miraculous_shop.Add(40, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·碎骨锤[-]", "M201", 40));
		_miraculous_shop.Add(41, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·水晶剑[-]", "M201", 41));
		_miraculous_shop.Add(42, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·鬼手[-]", "M201", 42));
		_miraculous_shop.Add(43, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·隐刀[-]", "M201", 43));
		_miraculous_shop.Add(44, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·角鹰弓[-]", "M201", 44));
		_miraculous_shop.Add(45, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·掠夺之斧[-]", "M201", 45));
		_miraculous_shop.Add(46, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·远古遗物[-]", "M201", 46));
		_miraculous_shop.Add(47, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·水晶法杖[-]", "M201", 47));
		_miraculous_shop.Add(48, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·狂战斧[-]", "M201", 48));
		_miraculous_shop.Add(49, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·魔王刀锋[-]", "M201", 49));
		_miraculous_shop.Add(50, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·空明禅杖[-]", "M201", 50));
		_miraculous_shop.Add(51, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·黑黄[-]", "M201", 51));
		_miraculous_shop.Add(52, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·小电锤[-]", "M201", 52));
		_miraculous_shop.Add(53, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·夜叉[-]", "M201", 53));
		_miraculous_shop.Add(54, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·散失[-]", "M201", 54));
		_miraculous_shop.Add(55, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·天堂[-]", "M201", 55));
		_miraculous_shop.Add(56, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·碎骨锤[-]", "M201", 56));
		_miraculous_shop.Add(57, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·水晶剑[-]", "M201", 57));
		_miraculous_shop.Add(58, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·鬼手[-]", "M201", 58));
		_miraculous_shop.Add(59, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·隐刀[-]", "M201", 59));
		_miraculous_shop.Add(60, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·角鹰弓[-]", "M201", 60));
		_miraculous_shop.Add(61, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·掠夺之斧[-]", "M201", 61));
		_miraculous_shop.Add(62, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·远古遗物[-]", "M201", 62));
		_miraculous_shop.Add(63, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·水晶法杖[-]", "M201", 63));
		_miraculous_shop.Add(64, new _unit_of_miraculous_shop("今天从时空裂缝中找到这件\n[ff00ff]史诗·狂战斧[-]", "M201", 64));
		// Keys 65 and 66 leave the cycle, using a different opening phrase and bracketed tag from
		// rows 1 to 64, while keeping "M201" and the key-equals-last-argument pattern.
		_miraculous_shop.Add(65, new _unit_of_miraculous_shop("今天从时空裂缝中找到这袋\n[d17ce5][强化石][-]", "M201", 65));
		_miraculous_shop.Add(66, new _unit_of_miraculous_shop("今天从时空裂缝中找到这袋\n[d17ce5][神佑晶石][-]", "M201", 66));
	}
	/// <summary>
	/// Builds one row per key 0 to 12, where the first argument is always 0 and the fourth always
	/// repeats the key. Across rows the fifth value falls from 0.6 in steps of 0.05 to 0.3 at key 6
	/// and holds there, and the sixth grows from 0 to 659.
	/// </summary>
	private static void init_miraculous_strengthen()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : miraculous_strengthen\tmount : 13");
		// Capacity 15 covers the 13 rows; there is no key 13, so a lookup one past the last row
		// finds nothing.
		_miraculous_strengthen = new Dictionary<object, _unit_of_miraculous_strengthen>(15);
		// Each row's third argument is a jagged array of two-int pairs; this row has a single
		// pair, {500014, 2}.
		_miraculous_strengthen.Add(0, new _unit_of_miraculous_strengthen(0, 1.0f, new int[][]{new int[]{500014, 2}}, 0, 0.6f, 0));
		// The sixth value rises by widening gaps: 0, 5, 13, 25, 41 gives gaps of 5, 8, 12, 16.
		_miraculous_strengthen.Add(1, new _unit_of_miraculous_strengthen(0, 1.3f, new int[][]{new int[]{500014, 3}}, 1, 0.55f, 5));
		_miraculous_strengthen.Add(2, new _unit_of_miraculous_strengthen(0, 1.6f, new int[][]{new int[]{500014, 4}}, 2, 0.5f, 13));
		_miraculous_strengthen.Add(3, new _unit_of_miraculous_strengthen(0, 1.9f, new int[][]{new int[]{500014, 5}}, 3, 0.45f, 25));
		_miraculous_strengthen.Add(4, new _unit_of_miraculous_strengthen(0, 2.2f, new int[][]{new int[]{500014, 6}}, 4, 0.4f, 41));
		_miraculous_strengthen.Add(5, new _unit_of_miraculous_strengthen(0, 2.5f, new int[][]{new int[]{500014, 7}}, 5, 0.35f, 64));
		// Key 6 is the first row with a second pair, {500016, 1}; from here both counts rise every
		// row, so key 11 has 18 and 6.
		_miraculous_strengthen.Add(6, new _unit_of_miraculous_strengthen(0, 2.8f, new int[][]{new int[]{500014, 8}, new int[]{500016, 1}}, 6, 0.3f, 94));
		// From key 7 the second value's step widens by 0.05 per row: 2.8 to 3.2 is +0.4, then
		// +0.45, +0.5, up to +0.65 reaching 5.95 at key 12. The first pair's count also moves from
		// steps of 1 to steps of 2 here, 8 to 10.
		_miraculous_strengthen.Add(7, new _unit_of_miraculous_strengthen(0, 3.2f, new int[][]{new int[]{500014, 10}, new int[]{500016, 2}}, 7, 0.3f, 142));
		_miraculous_strengthen.Add(8, new _unit_of_miraculous_strengthen(0, 3.65f, new int[][]{new int[]{500014, 12}, new int[]{500016, 3}}, 8, 0.3f, 209));
		_miraculous_strengthen.Add(9, new _unit_of_miraculous_strengthen(0, 4.15f, new int[][]{new int[]{500014, 14}, new int[]{500016, 4}}, 9, 0.3f, 294));
		_miraculous_strengthen.Add(10, new _unit_of_miraculous_strengthen(0, 4.7f, new int[][]{new int[]{500014, 16}, new int[]{500016, 5}}, 10, 0.3f, 397));
		_miraculous_strengthen.Add(11, new _unit_of_miraculous_strengthen(0, 5.3f, new int[][]{new int[]{500014, 18}, new int[]{500016, 6}}, 11, 0.3f, 519));
		// The last row keeps both pairs but with counts 0 and a fifth value of 0.0, unlike every
		// row before it, so reading key 12 yields zero-count pairs rather than a missing entry.
		_miraculous_strengthen.Add(12, new _unit_of_miraculous_strengthen(0, 5.95f, new int[][]{new int[]{500014, 0}, new int[]{500016, 0}}, 12, 0.0f, 659));
	}
	/// <summary>
	/// Builds three rows, each holding a one-entry dictionary from a short string key to a BuffVO,
	/// then an int, then the row key again.
	/// </summary>
	private static void init_moba_buff()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : moba_buff\tmount : 3");
		_moba_buff = new Dictionary<object, _unit_of_moba_buff>(3);
		// Key 1 sets the second BuffVO argument to 0.5 and leaves the third at 0, while keys 2 and
		// 3 use 0.3 and 10.
		_moba_buff.Add(1, new _unit_of_moba_buff(new Dictionary<string, BuffVO>{{"ahp", new BuffVO(0f, 0.5f, 0f, 0f, 2025)}}, 6067, 1));
		// The middle ints are not in key order: key 2 holds 6069 and key 3 holds 6068, so they
		// cannot be computed from the key.
		_moba_buff.Add(2, new _unit_of_moba_buff(new Dictionary<string, BuffVO>{{"att", new BuffVO(0f, 0.3f, 10f, 0f, 2016)}}, 6069, 2));
		_moba_buff.Add(3, new _unit_of_moba_buff(new Dictionary<string, BuffVO>{{"arm", new BuffVO(0f, 0.3f, 10f, 0f, 2139)}}, 6068, 3));
	}
	/// <summary>
	/// Holds five rows for keys 2 to 6, each repeating its key as the second argument; there is no
	/// key 1, so a lookup for 1 or for 7 finds nothing.
	/// </summary>
	private static void init_mobs_upgrade_star()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : mobs_upgrade_star\tmount : 5");
		_mobs_upgrade_star = new Dictionary<object, _unit_of_mobs_upgrade_star>(6);
		// The first value rises 1500, 2500, 5000, 10000, 25000: it doubles from key 3 to 4 and
		// from 4 to 5, but grows by a factor of 2.5 from 5 to 6.
		_mobs_upgrade_star.Add(2, new _unit_of_mobs_upgrade_star(1500, 2));
		_mobs_upgrade_star.Add(3, new _unit_of_mobs_upgrade_star(2500, 3));
		_mobs_upgrade_star.Add(4, new _unit_of_mobs_upgrade_star(5000, 4));
		_mobs_upgrade_star.Add(5, new _unit_of_mobs_upgrade_star(10000, 5));
		_mobs_upgrade_star.Add(6, new _unit_of_mobs_upgrade_star(25000, 6));
	}
	/// <summary>
	/// Adds no rows itself: it logs, creates the _monsters dictionary and then runs the six
	/// numbered init_monsters calls in order.
	/// </summary>
	private static void init_monsters()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : monsters\tmount : 2013");
		// Assigned before the numbered calls so the field is already set when they start; capacity
		// 2415 is larger than the 2013 in the log message.
		_monsters = new Dictionary<object, _unit_of_monsters>(2415);
		init_monsters_0();
		init_monsters_1();
		init_monsters_2();
		init_monsters_3();
		init_monsters_4();
		init_monsters_5();
	}
	/// <summary>
	/// Builds seven gift-pack rows keyed 1 to 7. Each row repeats its key as the third and last
	/// arguments, always passes "Default" and 1 in the same places, and wraps its items in a
	/// RewardEntry of kind "random_simple" whose weight array has one entry per item.
	/// </summary>
	private static void init_novice_card()
	{
		if(GameConfigLogFun!=null) GameConfigLogFun("config init : novice_card\tmount : 7");
		_novice_card = new Dictionary<object, _unit_of_novice_card>(8);
		// The leading text lists the contents by hand and is a separate literal from the
		// RewardItem list, so changing a count below leaves the text unchanged. The five weights
		// line up with the five items one for one, and every weight in every row is 1.
		_novice_card.Add(1, new _unit_of_novice_card("钻石礼包10*2, 中型体力药剂*3, 银质宝箱*2, 银钥匙*1, 火女魂石*5", "Default", 1, "白银礼包", new RewardEntry("random_simple", new RewardItem[]{
			new RewardItem("item", 100102, 3), 
			new RewardItem("item", 300002, 2), 
			new RewardItem("item", 200002, 1), 
			new RewardItem("item", 600092, 2), 
			new RewardItem("item", 800067, 5)
		}, new float[]{1, 1, 1, 1, 1}), 1, 1));
		// The text's *10 and the count 10 given for 600092 are two separate literals, so both must
		// be edited together.
		_novice_card.Add(2, new _unit_of_novice_card("钻石礼包10*10, 中型体力药剂*3, 银质宝箱*4, 银钥匙*2, 火女魂石*5", "Default", 2, "豪华礼包", new RewardEntry("random_simple", new RewardItem[]{
			new RewardItem("item", 100102, 3), 
			new RewardItem("item", 600092, 10), 
			new RewardItem("item", 300002, 4), 
			new RewardItem("item", 200002, 2), 
			new RewardItem("item", 800067, 5)
		}, new float[]{1, 1, 1, 1, 1}), 1, 2));
		_novice_card.Add(3, new _unit_of_novice_card("钻石礼包10*8, 中型体力药剂*3, 银质宝箱*4, 银钥匙*3, 火女魂石*5", "Default", 3, "特权礼包", new RewardEntry("random_simple", new RewardItem[]{
			new RewardItem("item", 100102, 3), 
			new RewardItem("item", 600092, 8), 
			new RewardItem("item", 300002, 4), 
			new RewardItem("item", 200002, 3), 
			new RewardItem("item", 800067, 5)
		}, new float[]{1, 1, 1, 1, 1}), 1, 3));
		// Card 4 has only four items, so its weight array has four entries; adding or removing an
		// item means changing the weight array length to match.
		_novice_card.Add(4, new _unit_of_novice_card("钻石礼包10*5, 中型体力药剂*3, 银钥匙*4, 火女魂石*5", "Default", 4, "新手礼包", new RewardEntry("random_simple", new RewardItem[]{
			new RewardItem("item", 100102, 3), 
			new RewardItem("item", 200003, 4), 
			new RewardItem("item", 600092, 5), 
			new RewardItem("item", 800067, 5)
		}, new float[]{1, 1, 1, 1}), 1, 4));
		// Every card contains 100102 and 800067; here their counts are 10 and 10, where cards 1 to
		// 4 use 3 and 5. Cards 5 to 7 each carry six items and six weights.
		_novice_card.Add(5, new _unit_of_novice_card("钻石礼包100*5, 旭日酒馆礼包*5, 中型体力药剂*10, 金铸宝箱*5, 金钥匙*2, 火女魂石*10", "Default", 5, "至尊礼包", new RewardEntry("random_simple", new RewardItem[]{
			new RewardItem("item", 100102, 10), 
			new RewardItem("item", 600403, 5), 
			new RewardItem("item", 300001, 5), 
			new RewardItem("item", 200001, 2), 
			new RewardItem("item", 600043, 5), 
			new RewardItem("item", 800067, 10)
		}, new float[]{1, 1, 1, 1, 1, 1}), 1, 5));
		_novice_card.Add(6, new _unit_of_novice_card("钻石礼包100*5, 夜色酒馆礼包*3, 中型体力药剂*6, 金铸宝箱*4, 金钥匙*2, 火女魂石*10", "Default", 6, "专属礼包", new RewardEntry("random_simple", new RewardItem[]{
			new RewardItem("item", 100102, 6), 
			new RewardItem("item", 600402, 3), 
			new RewardItem("item", 300001, 4), 
			new RewardItem("item", 200001, 2), 
			new RewardItem("item", 600043, 5), 
			new RewardItem("item", 800067, 10)
		}, new float[]{1, 1, 1, 1, 1, 1}), 1, 6));
		// Card 7 keeps the six-item layout of cards 5 and 6, putting 600401 where those use 600403
		// and 600402, with the lowest 100102 count of the three, 3.
		_novice_card.Add(7, new _unit_of_novice_card("钻石礼包100*5, 蓝色神装礼包*3, 中型体力药剂*3, 金铸宝箱*2, 金钥匙*1, 火女魂石*10", "Default", 7, "黄金礼包", new RewardEntry("random_simple", new RewardItem[]{
			new RewardItem("item", 100102, 3), 
			new RewardItem("item", 600401, 2), 
			new RewardItem("item", 300001, 2), 
			new RewardItem("item", 200001, 1), 
			new RewardItem("item", 600043, 5), 
			new RewardItem("item", 800067, 10)
		}, new float[]{1, 1, 1, 1, 1, 1}), 1, 7));
	}
}
