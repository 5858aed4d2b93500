/*
 * Row classes of the config tables: each holds one row, its fields in the order of its constructor's
 * arguments.
 */
using System.Collections.Generic;

/// <summary>
/// One chapter row. The constructor copies its two arguments into the fields as given, with no
/// check, so a null name is stored as null.
/// </summary>
public class _unit_of_chapter
{
	public int id;
	public string name;

	public _unit_of_chapter(int id, string name)
	{
		this.id = id;
		this.name = name;
	}
}

/// <summary>
/// All eleven fields are public and writable. Any holder of the same instance sees a change made
/// after construction.
/// </summary>
public class _unit_of_effects
{
	public string asset;
	public float enlarge;
	public int id;
	public int position;
	public float shaking_delay;
	public float shaking_range;
	public float shaking_time;
	public int shaking_type;
	public float speed;
	public float time;
	public int type;

	/// <summary>
	/// The parameters follow the alphabetical order of the fields, so a caller building a row by
	/// position passes asset first and type last. Swapping two adjacent floats, such as
	/// shaking_delay and shaking_time, still compiles and silently stores the wrong values.
	/// </summary>
	public _unit_of_effects(string asset, float enlarge, int id, int position, float shaking_delay, float shaking_range, float shaking_time, int shaking_type, float speed, float time, int type)
	{
		this.asset = asset;
		this.enlarge = enlarge;
		this.id = id;
		this.position = position;
		this.shaking_delay = shaking_delay;
		this.shaking_range = shaking_range;
		this.shaking_time = shaking_time;
		this.shaking_type = shaking_type;
		this.speed = speed;
		this.time = time;
		this.type = type;
	}
}

public class _unit_of_equip_levelup_attr
{
	/// <summary>
	/// The dictionary reference is stored, not a copy, so later adds or removes by whoever built it
	/// show up in this row. Key matching uses the comparer the dictionary was built with, which is
	/// ordinal and case-sensitive by default.
	/// </summary>
	public Dictionary<string, float> attr;
	public int cls;
	public int id;
	public int level;

	public _unit_of_equip_levelup_attr(Dictionary<string, float> attr, int cls, int id, int level)
	{
		this.attr = attr;
		this.cls = cls;
		this.id = id;
		this.level = level;
	}
}

public class _unit_of_equip_levelup_base
{
	public int exp;
	public int id;
	/// <summary>
	/// The constructor sets this flag on its own, alongside star and total_exp; nothing here
	/// derives it from them.
	/// </summary>
	public bool is_max;
	public int star;
	public int total_exp;

	public _unit_of_equip_levelup_base(int exp, int id, bool is_max, int star, int total_exp)
	{
		this.exp = exp;
		this.id = id;
		this.is_max = is_max;
		this.star = star;
		this.total_exp = total_exp;
	}
}

public class _unit_of_equipments_compound
{
	public int gold_cost;
	public int id;
	/// <summary>
	/// A jagged array: each inner array has its own length and may be null. Reading items[i][j]
	/// therefore needs a check at both levels.
	/// </summary>
	public int[][] items;

	public _unit_of_equipments_compound(int gold_cost, int id, int[][] items)
	{
		this.gold_cost = gold_cost;
		this.id = id;
		this.items = items;
	}
}

public class _unit_of_equipments_wear_cls
{
	public int cls;
	public int id;
	public int phase;
	/// <summary>
	/// The array reference is kept as passed, so an empty or null array is stored unchanged and
	/// later edits to the caller's array show through.
	/// </summary>
	public int[] pos;

	public _unit_of_equipments_wear_cls(int cls, int id, int phase, int[] pos)
	{
		this.cls = cls;
		this.id = id;
		this.phase = phase;
		this.pos = pos;
	}
}

/// <summary>
/// Has the same first four fields as _unit_of_guide plus name. The two are distinct types, so a row
/// of one cannot be used where the other is expected.
/// </summary>
public class _unit_of_feature
{
	public int battle_id;
	public string feature;
	public int id;
	public int level;
	public string name;

	public _unit_of_feature(int battle_id, string feature, int id, int level, string name)
	{
		this.battle_id = battle_id;
		this.feature = feature;
		this.id = id;
		this.level = level;
		this.name = name;
	}
}

public class _unit_of_first_recharge
{
	public string asset;
	public int id;
	public RewardEntry rewards;

	public _unit_of_first_recharge(string asset, int id, RewardEntry rewards)
	{
		this.asset = asset;
		this.id = id;
		this.rewards = rewards;
	}
}

/// <summary>
/// Carries battle_id, feature, id and level but no name field.
/// </summary>
public class _unit_of_guide
{
	public int battle_id;
	public string feature;
	public int id;
	public int level;

	public _unit_of_guide(int battle_id, string feature, int id, int level)
	{
		this.battle_id = battle_id;
		this.feature = feature;
		this.id = id;
		this.level = level;
	}
}

/// <summary>
/// Has no id field; the integers it carries are camp, category, soul_stone, soul_stone_cost and
/// target_hero_id.
/// </summary>
public class _unit_of_hero_category
{
	public int camp;
	public int category;
	public string desc;
	public bool show;
	/// <summary>
	/// The five skill arrays (skill_1 to skill_4 and skill_list) are stored independently. Nothing
	/// here checks that skill_list relates to the other four.
	/// </summary>
	public int[] skill_1;
	public int[] skill_2;
	public int[] skill_3;
	public int[] skill_4;
	public int[] skill_list;
	public int soul_stone;
	public int soul_stone_cost;
	/// <summary>
	/// The inner entries stay strings; this class does no parsing of them, and each inner array may
	/// differ in length.
	/// </summary>
	public string[][] soul_stone_output;
	public int target_hero_id;

	public _unit_of_hero_category(int camp, int category, string desc, bool show, int[] skill_1, int[] skill_2, int[] skill_3, int[] skill_4, int[] skill_list, int soul_stone, int soul_stone_cost, string[][] soul_stone_output, int target_hero_id)
	{
		this.camp = camp;
		this.category = category;
		this.desc = desc;
		this.show = show;
		this.skill_1 = skill_1;
		this.skill_2 = skill_2;
		this.skill_3 = skill_3;
		this.skill_4 = skill_4;
		this.skill_list = skill_list;
		this.soul_stone = soul_stone;
		this.soul_stone_cost = soul_stone_cost;
		this.soul_stone_output = soul_stone_output;
		this.target_hero_id = target_hero_id;
	}
}

public class _unit_of_hero_level
{
	public int exp;
	public int id;

	public _unit_of_hero_level(int exp, int id)
	{
		this.exp = exp;
		this.id = id;
	}
}

/// <summary>
/// Holds only point and star and has no id field.
/// </summary>
public class _unit_of_hero_star_strengthen_point
{
	public int point;
	public int star;

	public _unit_of_hero_star_strengthen_point(int point, int star)
	{
		this.point = point;
		this.star = star;
	}
}

public class _unit_of_hero_strengthen
{
	public int diamond;
	public int gold;
	public int id;
	public int phase;
	public int point;
	/// <summary>
	/// Stored by reference like every array field here; a null or empty array passes through
	/// untouched.
	/// </summary>
	public int[] skill_cls;

	public _unit_of_hero_strengthen(int diamond, int gold, int id, int phase, int point, int[] skill_cls)
	{
		this.diamond = diamond;
		this.gold = gold;
		this.id = id;
		this.phase = phase;
		this.point = point;
		this.skill_cls = skill_cls;
	}
}

public class _unit_of_hero_upgrade_phase
{
	public int hero;
	public int id;
	public int level;
	public int phase;

	public _unit_of_hero_upgrade_phase(int hero, int id, int level, int phase)
	{
		this.hero = hero;
		this.id = id;
		this.level = level;
		this.phase = phase;
	}
}

/// <summary>
/// Has no id field; star is the only field besides the costs and counts.
/// </summary>
public class _unit_of_hero_upgrade_star
{
	public int diamond;
	public int gold;
	public int hero_num;
	public int soul_stone_cost;
	public int soul_stone_total;
	public int star;

	public _unit_of_hero_upgrade_star(int diamond, int gold, int hero_num, int soul_stone_cost, int soul_stone_total, int star)
	{
		this.diamond = diamond;
		this.gold = gold;
		this.hero_num = hero_num;
		this.soul_stone_cost = soul_stone_cost;
		this.soul_stone_total = soul_stone_total;
		this.star = star;
	}
}

/// <summary>
/// Apart from three strings (asset, icon, name) and four ints (category, cls, id, star), every
/// field is a float. Each float stat has a matching _grow field, and this class only stores the
/// pairs without computing anything from them.
/// </summary>
public class _unit_of_heroes
{
	public float arm;
	public float arm_grow;
	public string asset;
	public float att;
	public float att_grow;
	public float att_speed;
	public float att_speed_grow;
	public int category;
	public int cls;
	public float da;
	public float da_grow;
	public float dad;
	public float dad_grow;
	public float dar;
	public float dar_grow;
	public float dod;
	public float dod_grow;
	public float holy_attack;
	public float holy_attack_grow;
	public float hp;
	public float hp_grow;
	public string icon;
	public int id;
	public float ma;
	public float ma_grow;
	public float md;
	public float md_grow;
	public string name;
	public float speed;
	public float speed_grow;
	public int star;

	/// <summary>
	/// Takes 31 positional arguments, most of them adjacent floats of the same type. A swapped pair
	/// such as hp and hp_grow compiles without error and is stored as given.
	/// </summary>
	public _unit_of_heroes(float arm, float arm_grow, string asset, float att, float att_grow, float att_speed, float att_speed_grow, int category, int cls, float da, float da_grow, float dad, float dad_grow, float dar, float dar_grow, float dod, float dod_grow, float holy_attack, float holy_attack_grow, float hp, float hp_grow, string icon, int id, float ma, float ma_grow, float md, float md_grow, string name, float speed, float speed_grow, int star)
	{
		this.arm = arm;
		this.arm_grow = arm_grow;
		this.asset = asset;
		this.att = att;
		this.att_grow = att_grow;
		this.att_speed = att_speed;
		this.att_speed_grow = att_speed_grow;
		this.category = category;
		this.cls = cls;
		this.da = da;
		this.da_grow = da_grow;
		this.dad = dad;
		this.dad_grow = dad_grow;
		this.dar = dar;
		this.dar_grow = dar_grow;
		this.dod = dod;
		this.dod_grow = dod_grow;
		this.holy_attack = holy_attack;
		this.holy_attack_grow = holy_attack_grow;
		this.hp = hp;
		this.hp_grow = hp_grow;
		this.icon = icon;
		this.id = id;
		this.ma = ma;
		this.ma_grow = ma_grow;
		this.md = md;
		this.md_grow = md_grow;
		this.name = name;
		this.speed = speed;
		this.speed_grow = speed_grow;
		this.star = star;
	}
}

public class _unit_of_heroes_equipments
{
	public int id;
	public int[] pos;

	public _unit_of_heroes_equipments(int id, int[] pos)
	{
		this.id = id;
		this.pos = pos;
	}
}

public class _unit_of_instance_chapter_star_rewards
{
	public int id;
	public RewardEntry rewards;

	public _unit_of_instance_chapter_star_rewards(int id, RewardEntry rewards)
	{
		this.id = id;
		this.rewards = rewards;
	}
}

/// <summary>
/// Holds an id and an int array of compound_items, kept by reference.
/// </summary>
public class _unit_of_item_compound_opposite
{
	public int[] compound_items;
	public int id;

	public _unit_of_item_compound_opposite(int[] compound_items, int id)
	{
		this.compound_items = compound_items;
		this.id = id;
	}
}

/// <summary>
/// Nothing here ties together the lengths of type, param and param2. Indexing them in step needs
/// its own length checks, and inner arrays of the jagged fields may differ or be null.
/// </summary>
public class _unit_of_item_require_param
{
	public int id;
	public int[][] param;
	public int[][] param2;
	public string[] type;

	public _unit_of_item_require_param(int id, int[][] param, int[][] param2, string[] type)
	{
		this.id = id;
		this.param = param;
		this.param2 = param2;
		this.type = type;
	}
}

public class _unit_of_items
{
	/// <summary>
	/// String-keyed BuffVO entries, stored by reference with whatever comparer the caller's
	/// dictionary uses.
	/// </summary>
	public Dictionary<string, BuffVO> attributes;
	public int cls;
	public string desc;
	public bool direct_use;
	public int enchant_exp;
	public string icon;
	public int id;
	public int level_require;
	public int max_count;
	public string name;
	public int price;
	/// <summary>
	/// Each of the sixteen fields is assigned once in the constructor, and none is validated.
	/// </summary>
	public int[] skills;
	public int star;
	public bool target_to_hero;
	public string tips;
	public bool wait_for_use;

	public _unit_of_items(Dictionary<string, BuffVO> attributes, int cls, string desc, bool direct_use, int enchant_exp, string icon, int id, int level_require, int max_count, string name, int price, int[] skills, int star, bool target_to_hero, string tips, bool wait_for_use)
	{
		this.attributes = attributes;
		this.cls = cls;
		this.desc = desc;
		this.direct_use = direct_use;
		this.enchant_exp = enchant_exp;
		this.icon = icon;
		this.id = id;
		this.level_require = level_require;
		this.max_count = max_count;
		this.name = name;
		this.price = price;
		this.skills = skills;
		this.star = star;
		this.target_to_hero = target_to_hero;
		this.tips = tips;
		this.wait_for_use = wait_for_use;
	}
}

public class _unit_of_items_in_scenes
{
	public int id;
	public int[] scene_ids;

	public _unit_of_items_in_scenes(int id, int[] scene_ids)
	{
		this.id = id;
		this.scene_ids = scene_ids;
	}
}

public class _unit_of_loading_tip
{
	public string atlas;
	public string content;
	public int id;
	public string pic;

	public _unit_of_loading_tip(string atlas, string content, int id, string pic)
	{
		this.atlas = atlas;
		this.content = content;
		this.id = id;
		this.pic = pic;
	}
}

/// <summary>
/// Pairs an id with an int array; an empty or null param is stored as is.
/// </summary>
public class _unit_of_loading_tip_config
{
	public int id;
	public int[] param;

	public _unit_of_loading_tip_config(int id, int[] param)
	{
		this.id = id;
		this.param = param;
	}
}
