/*
 * Builds the item table: init_items creates it and runs its four pieces, 0 to 3. Piece 1 holds the
 * soul stones of the hero categories that piece 0 leaves out, and piece 2 the equipment the first
 * heroes wear in their first phases (equipments_wear_cls).
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// Each call builds _items from scratch. The new dictionary replaces any earlier one, and the
	/// pieces then fill it in the fixed order below.
	/// </summary>
	private static void init_items()
	{
		// The message is logged only when a log callback has been set. With GameConfigLogFun null
		// the message is skipped and the table is still built.
		if (GameConfigLogFun != null) GameConfigLogFun("config init : items\tmount : 593");
		// The keys are boxed ints stored as object, so a lookup must pass an int: a long or a
		// string holding the same number doesn't equal it. 711 only sizes the starting buckets;
		// the dictionary grows past it when more rows arrive.
		_items = new Dictionary<object, _unit_of_items>(711);
		// Dictionary.Add throws ArgumentException on a key already present, so no id may be added
		// by two of these pieces.
		init_items_0();
		init_items_1();
		init_items_2();
		init_items_3();
		init_items_4();
		init_items_gear();
		init_items_5();
		// This call must run last. It reads equipments_wear_cls, so that table has to be filled
		// before init_items runs. It also skips every id an earlier piece added, so if it ran
		// earlier, a later piece's Add would throw on a generated id.
		init_items_wear();
	}

	/// <summary>
	/// Soul stone 800000 + category, named and iconed after the category's hero, as in piece 0.
	/// </summary>
	private static void init_items_1()
	{
		// Each soul stone's key is 800000 plus its category (800068 for category 68), and its icon
		// is the art name of that category's hero. cls 1401 and the other arguments are the same
		// in every row.
		_items.Add(800068, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄冰女提升星级", true, 0, "H68", 800068, 1, 999999, "冰女魂石", 5, new int[0], 4, true, "冰女的升星魂石", true));
		_items.Add(800015, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄15提升星级", true, 0, "H15", 800015, 1, 999999, "英雄15魂石", 5, new int[0], 4, true, "英雄15的升星魂石", true));
		_items.Add(800049, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄49提升星级", true, 0, "H49", 800049, 1, 999999, "英雄49魂石", 5, new int[0], 4, true, "英雄49的升星魂石", true));
		_items.Add(800028, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄28提升星级", true, 0, "H28", 800028, 1, 999999, "英雄28魂石", 5, new int[0], 4, true, "英雄28的升星魂石", true));
		_items.Add(800076, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄76提升星级", true, 0, "H76", 800076, 1, 999999, "英雄76魂石", 5, new int[0], 4, true, "英雄76的升星魂石", true));
		_items.Add(800023, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄23提升星级", true, 0, "H23", 800023, 1, 999999, "英雄23魂石", 5, new int[0], 4, true, "英雄23的升星魂石", true));
		_items.Add(800014, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄14提升星级", true, 0, "H14", 800014, 1, 999999, "英雄14魂石", 5, new int[0], 4, true, "英雄14的升星魂石", true));
		_items.Add(800005, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄5提升星级", true, 0, "H5", 800005, 1, 999999, "英雄5魂石", 5, new int[0], 4, true, "英雄5的升星魂石", true));
		// The name and text of each stone embed the hero's name as a plain string, so renaming a
		// hero in the hero rows leaves these strings as written.
		_items.Add(800004, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄神牛提升星级", true, 0, "H4", 800004, 1, 999999, "神牛魂石", 5, new int[0], 4, true, "神牛的升星魂石", true));
		_items.Add(800016, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄16提升星级", true, 0, "H16", 800016, 1, 999999, "英雄16魂石", 5, new int[0], 4, true, "英雄16的升星魂石", true));
		_items.Add(800095, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄95提升星级", true, 0, "H95", 800095, 1, 999999, "英雄95魂石", 5, new int[0], 4, true, "英雄95的升星魂石", true));
		_items.Add(800084, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄84提升星级", true, 0, "H84", 800084, 1, 999999, "英雄84魂石", 5, new int[0], 4, true, "英雄84的升星魂石", true));
		_items.Add(800031, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄31提升星级", true, 0, "H31", 800031, 1, 999999, "英雄31魂石", 5, new int[0], 4, true, "英雄31的升星魂石", true));
		_items.Add(800103, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄103提升星级", true, 0, "H103", 800103, 1, 999999, "英雄103魂石", 5, new int[0], 4, true, "英雄103的升星魂石", true));
		_items.Add(800008, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄8提升星级", true, 0, "H8", 800008, 1, 999999, "英雄8魂石", 5, new int[0], 4, true, "英雄8的升星魂石", true));
		_items.Add(800073, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄73提升星级", true, 0, "H73", 800073, 1, 999999, "英雄73魂石", 5, new int[0], 4, true, "英雄73的升星魂石", true));
		_items.Add(800029, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄29提升星级", true, 0, "H29", 800029, 1, 999999, "英雄29魂石", 5, new int[0], 4, true, "英雄29的升星魂石", true));
		_items.Add(800078, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄78提升星级", true, 0, "H78", 800078, 1, 999999, "英雄78魂石", 5, new int[0], 4, true, "英雄78的升星魂石", true));
		_items.Add(800067, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄67提升星级", true, 0, "H67", 800067, 1, 999999, "英雄67魂石", 5, new int[0], 4, true, "英雄67的升星魂石", true));
		_items.Add(800091, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄91提升星级", true, 0, "H91", 800091, 1, 999999, "英雄91魂石", 5, new int[0], 4, true, "英雄91的升星魂石", true));
		_items.Add(800096, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄96提升星级", true, 0, "H96", 800096, 1, 999999, "英雄96魂石", 5, new int[0], 4, true, "英雄96的升星魂石", true));
		_items.Add(800058, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄58提升星级", true, 0, "H58", 800058, 1, 999999, "英雄58魂石", 5, new int[0], 4, true, "英雄58的升星魂石", true));
		_items.Add(800080, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄80提升星级", true, 0, "H80", 800080, 1, 999999, "英雄80魂石", 5, new int[0], 4, true, "英雄80的升星魂石", true));
		_items.Add(800066, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄66提升星级", true, 0, "H66", 800066, 1, 999999, "英雄66魂石", 5, new int[0], 4, true, "英雄66的升星魂石", true));
		_items.Add(800102, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄102提升星级", true, 0, "H102", 800102, 1, 999999, "英雄102魂石", 5, new int[0], 4, true, "英雄102的升星魂石", true));
		_items.Add(800108, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄108提升星级", true, 0, "H108", 800108, 1, 999999, "英雄108魂石", 5, new int[0], 4, true, "英雄108的升星魂石", true));
		_items.Add(800109, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄109提升星级", true, 0, "H109", 800109, 1, 999999, "英雄109魂石", 5, new int[0], 4, true, "英雄109的升星魂石", true));
		_items.Add(800110, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄110提升星级", true, 0, "H110", 800110, 1, 999999, "英雄110魂石", 5, new int[0], 4, true, "英雄110的升星魂石", true));
		_items.Add(800111, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄111提升星级", true, 0, "H111", 800111, 1, 999999, "英雄111魂石", 5, new int[0], 4, true, "英雄111的升星魂石", true));
		_items.Add(800112, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄112提升星级", true, 0, "H112", 800112, 1, 999999, "英雄112魂石", 5, new int[0], 4, true, "英雄112的升星魂石", true));
		// The last stones, 800108 to 800113, match the first forms 10801 to 11301 of
		// init_heroes_2. A new category needs its stone added by the same 800000 + category rule.
		_items.Add(800113, new _unit_of_items(new Dictionary<string, BuffVO>(), 1401, "集齐一定数量的魂石，可为英雄英雄113提升星级", true, 0, "H113", 800113, 1, 999999, "英雄113魂石", 5, new int[0], 4, true, "英雄113的升星魂石", true));
	}

	/// <summary>
	/// Equipment (cls 101), keyed by the ids in equipments_wear_cls; each carries one attribute.
	/// </summary>
	private static void init_items_2()
	{
		// Star-1 equipment passes 10, 100 and 1 in the slots that init_items_wear fills with 10 ×
		// star, 100 × star and star. Star 2 passes 20, 200 and 2, and star 3 passes 30, 300 and 3.
		_items.Add(13, new _unit_of_items(new Dictionary<string, BuffVO>{{"att", new BuffVO(10)}}, 101, "", false, 10, "E13", 13, 1, 99, "装备13", 100, new int[0], 1, false, "英雄进阶的装备", true));
		_items.Add(14, new _unit_of_items(new Dictionary<string, BuffVO>{{"arm", new BuffVO(5)}}, 101, "", false, 10, "E14", 14, 1, 99, "装备14", 100, new int[0], 1, false, "英雄进阶的装备", true));
		_items.Add(15, new _unit_of_items(new Dictionary<string, BuffVO>{{"hp", new BuffVO(100)}}, 101, "", false, 10, "E15", 15, 1, 99, "装备15", 100, new int[0], 1, false, "英雄进阶的装备", true));
		_items.Add(16, new _unit_of_items(new Dictionary<string, BuffVO>{{"att", new BuffVO(10)}}, 101, "", false, 10, "E16", 16, 1, 99, "装备16", 100, new int[0], 1, false, "英雄进阶的装备", true));
		// The hand-written rows don't follow init_items_wear's id % 3 rule. 20 % 3 = 2 would give
		// hp, but 20 carries arm. Only ids these rows lack take the generated attribute.
		_items.Add(20, new _unit_of_items(new Dictionary<string, BuffVO>{{"arm", new BuffVO(5)}}, 101, "", false, 10, "E20", 20, 1, 99, "装备20", 100, new int[0], 1, false, "英雄进阶的装备", true));
		_items.Add(22, new _unit_of_items(new Dictionary<string, BuffVO>{{"att", new BuffVO(10)}}, 101, "", false, 10, "E22", 22, 1, 99, "装备22", 100, new int[0], 1, false, "英雄进阶的装备", true));
		_items.Add(23, new _unit_of_items(new Dictionary<string, BuffVO>{{"arm", new BuffVO(5)}}, 101, "", false, 10, "E23", 23, 1, 99, "装备23", 100, new int[0], 1, false, "英雄进阶的装备", true));
		_items.Add(24, new _unit_of_items(new Dictionary<string, BuffVO>{{"hp", new BuffVO(100)}}, 101, "", false, 10, "E24", 24, 1, 99, "装备24", 100, new int[0], 1, false, "英雄进阶的装备", true));
		_items.Add(26, new _unit_of_items(new Dictionary<string, BuffVO>{{"arm", new BuffVO(5)}}, 101, "", false, 10, "E26", 26, 1, 99, "装备26", 100, new int[0], 1, false, "英雄进阶的装备", true));
		_items.Add(27, new _unit_of_items(new Dictionary<string, BuffVO>{{"hp", new BuffVO(100)}}, 101, "", false, 10, "E27", 27, 1, 99, "装备27", 100, new int[0], 1, false, "英雄进阶的装备", true));
		_items.Add(28, new _unit_of_items(new Dictionary<string, BuffVO>{{"att", new BuffVO(10)}}, 101, "", false, 10, "E28", 28, 1, 99, "装备28", 100, new int[0], 1, false, "英雄进阶的装备", true));
		// From id 30 on, the rows are star 2 (20, 200 and 2), while the buff stays at 100 hp, 10
		// att or 5 arm. The generated rows, by contrast, also scale the buff with the star.
		_items.Add(30, new _unit_of_items(new Dictionary<string, BuffVO>{{"hp", new BuffVO(100)}}, 101, "", false, 20, "E30", 30, 1, 99, "装备30", 200, new int[0], 2, false, "英雄进阶的装备", true));
		_items.Add(40, new _unit_of_items(new Dictionary<string, BuffVO>{{"att", new BuffVO(10)}}, 101, "", false, 20, "E40", 40, 1, 99, "装备40", 200, new int[0], 2, false, "英雄进阶的装备", true));
		_items.Add(42, new _unit_of_items(new Dictionary<string, BuffVO>{{"hp", new BuffVO(100)}}, 101, "", false, 20, "E42", 42, 1, 99, "装备42", 200, new int[0], 2, false, "英雄进阶的装备", true));
		_items.Add(48, new _unit_of_items(new Dictionary<string, BuffVO>{{"hp", new BuffVO(100)}}, 101, "", false, 20, "E48", 48, 1, 99, "装备48", 200, new int[0], 2, false, "英雄进阶的装备", true));
		// Ids 103 to 117 are star 3, at 30 and 300, with the same single buffs of 10 att, 5 arm or
		// 100 hp.
		_items.Add(103, new _unit_of_items(new Dictionary<string, BuffVO>{{"att", new BuffVO(10)}}, 101, "", false, 30, "E103", 103, 1, 99, "装备103", 300, new int[0], 3, false, "英雄进阶的装备", true));
		_items.Add(104, new _unit_of_items(new Dictionary<string, BuffVO>{{"arm", new BuffVO(5)}}, 101, "", false, 30, "E104", 104, 1, 99, "装备104", 300, new int[0], 3, false, "英雄进阶的装备", true));
		_items.Add(106, new _unit_of_items(new Dictionary<string, BuffVO>{{"att", new BuffVO(10)}}, 101, "", false, 30, "E106", 106, 1, 99, "装备106", 300, new int[0], 3, false, "英雄进阶的装备", true));
		_items.Add(108, new _unit_of_items(new Dictionary<string, BuffVO>{{"hp", new BuffVO(100)}}, 101, "", false, 30, "E108", 108, 1, 99, "装备108", 300, new int[0], 3, false, "英雄进阶的装备", true));
		_items.Add(109, new _unit_of_items(new Dictionary<string, BuffVO>{{"att", new BuffVO(10)}}, 101, "", false, 30, "E109", 109, 1, 99, "装备109", 300, new int[0], 3, false, "英雄进阶的装备", true));
		_items.Add(110, new _unit_of_items(new Dictionary<string, BuffVO>{{"arm", new BuffVO(5)}}, 101, "", false, 30, "E110", 110, 1, 99, "装备110", 300, new int[0], 3, false, "英雄进阶的装备", true));
		_items.Add(113, new _unit_of_items(new Dictionary<string, BuffVO>{{"arm", new BuffVO(5)}}, 101, "", false, 30, "E113", 113, 1, 99, "装备113", 300, new int[0], 3, false, "英雄进阶的装备", true));
		_items.Add(116, new _unit_of_items(new Dictionary<string, BuffVO>{{"arm", new BuffVO(5)}}, 101, "", false, 30, "E116", 116, 1, 99, "装备116", 300, new int[0], 3, false, "英雄进阶的装备", true));
		_items.Add(117, new _unit_of_items(new Dictionary<string, BuffVO>{{"hp", new BuffVO(100)}}, 101, "", false, 30, "E117", 117, 1, 99, "装备117", 300, new int[0], 3, false, "英雄进阶的装备", true));
	}

	/// <summary>
	/// The pieces the later phases' slots name (equipments_wear_cls) and no row holds, in the form of
	/// the equipment rows: one attribute by id, a star every two phases.
	/// </summary>
	private static void init_items_wear()
	{
		// The array is indexed by id % 3: a remainder of 0 gets att, 1 gets arm and 2 gets hp. The
		// buff amount picked below follows the same remainder.
		string[] attrs = { "att", "arm", "hp" };
		// The order in which Dictionary.Values yields the phases is unspecified. An id listed by
		// more than one phase takes its star from whichever phase comes first and is skipped after
		// that.
		foreach (_unit_of_equipments_wear_cls wear in equipments_wear_cls.Values)
		{
			// Integer division makes the star climb every two phases and cap at 6. Phase 0 or 1
			// gives 1, phase 4 or 5 gives 3, and phase 10 and above give 6.
			int star = System.Math.Min(6, 1 + wear.phase / 2);
			// wear.pos holds item ids. In C# the remainder takes the sign of the dividend, so the
			// attrs lookup needs ids of zero or more.
			foreach (int id in wear.pos)
			{
				// Skipping ids already present keeps the other pieces' hand-written rows, with
				// their own buffs and stars, and avoids the exception Add throws on a duplicate
				// key.
				if (_items.ContainsKey(id)) continue;
				// For example, id 205 in phase 4 gets star 1 + 4 / 2 = 3. Since 205 % 3 = 1, it
				// gets arm 5 × 3 = 15, the values 30 and 300, icon E205 and name 装备205.
				_items.Add(id, new _unit_of_items(new Dictionary<string, BuffVO>{{attrs[id % 3], new BuffVO(id % 3 == 2 ? 100 * star : id % 3 == 1 ? 5 * star : 10 * star)}}, 101, "", false, 10 * star, "E" + id, id, 1, 99, "装备" + id, 100 * star, new int[0], star, false, "英雄进阶的装备", true));
			}
		}
	}
}
