/*
 * Row classes of the config tables: each holds one row, its fields in the order of its constructor's
 * arguments.
 */
using System.Collections.Generic;

/// <summary>
/// One row with an int output next to its id and name, stored without range checks.
/// </summary>
public class _unit_of_mine
{
	public int id;
	public string name;
	public int output;

	public _unit_of_mine(int id, string name, int output)
	{
		this.id = id;
		this.name = name;
		this.output = output;
	}
}

/// <summary>
/// Both level fields are plain ints with no range check, so zero or negative values are kept as
/// given.
/// </summary>
public class _unit_of_mine_open_up
{
	public int id;
	public int player_level;
	public int vip_level;

	public _unit_of_mine_open_up(int id, int player_level, int vip_level)
	{
		this.id = id;
		this.player_level = player_level;
		this.vip_level = vip_level;
	}
}

/// <summary>
/// Has no id field; compound_id is its only identifying int. success_rate is stored with no
/// clamping or range check.
/// </summary>
public class _unit_of_miraculous_compound
{
	public int compound_id;
	public int cost_crystal;
	/// <summary>
	/// A jagged array whose inner arrays may each have a different length or be null.
	/// </summary>
	public int[][] cost_equip_type;
	public int cost_gold;
	public int cost_spirit;
	public float success_rate;
	public int type;

	public _unit_of_miraculous_compound(int compound_id, int cost_crystal, int[][] cost_equip_type, int cost_gold, int cost_spirit, float success_rate, int type)
	{
		this.compound_id = compound_id;
		this.cost_crystal = cost_crystal;
		this.cost_equip_type = cost_equip_type;
		this.cost_gold = cost_gold;
		this.cost_spirit = cost_spirit;
		this.success_rate = success_rate;
		this.type = type;
	}
}

public class _unit_of_miraculous_shop
{
	public string desc_hero;
	public string icon;
	public int id;

	public _unit_of_miraculous_shop(string desc_hero, string icon, int id)
	{
		this.desc_hero = desc_hero;
		this.icon = icon;
		this.id = id;
	}
}

/// <summary>
/// Has no id field. strengthen_lv is stored alongside the costs, and success_rate and grow are
/// floats kept exactly as passed.
/// </summary>
public class _unit_of_miraculous_strengthen
{
	public int gold;
	public float grow;
	public int[][] material_cost;
	public int strengthen_lv;
	public float success_rate;
	public int turn_cost;

	public _unit_of_miraculous_strengthen(int gold, float grow, int[][] material_cost, int strengthen_lv, float success_rate, int turn_cost)
	{
		this.gold = gold;
		this.grow = grow;
		this.material_cost = material_cost;
		this.strengthen_lv = strengthen_lv;
		this.success_rate = success_rate;
		this.turn_cost = turn_cost;
	}
}

/// <summary>
/// achieve_condition_param1s is an int array, while achieve_condition_param2s is a single int. The
/// constructor keeps that difference as given.
/// </summary>
public class _unit_of_mission
{
	public int[] achieve_condition_param1s;
	public int achieve_condition_param2s;
	public string achieve_condition_type;
	public string desc;
	public string icon;
	public int id;
	public RewardEntry rewards;
	public string title;
	public int type;

	public _unit_of_mission(int[] achieve_condition_param1s, int achieve_condition_param2s, string achieve_condition_type, string desc, string icon, int id, RewardEntry rewards, string title, int type)
	{
		this.achieve_condition_param1s = achieve_condition_param1s;
		this.achieve_condition_param2s = achieve_condition_param2s;
		this.achieve_condition_type = achieve_condition_type;
		this.desc = desc;
		this.icon = icon;
		this.id = id;
		this.rewards = rewards;
		this.title = title;
		this.type = type;
	}
}

/// <summary>
/// The BuffVO dictionary is kept by reference, so entries added to it later appear in this row.
/// </summary>
public class _unit_of_moba_buff
{
	public Dictionary<string, BuffVO> buff;
	public int buff_effect_id;
	public int id;

	public _unit_of_moba_buff(Dictionary<string, BuffVO> buff, int buff_effect_id, int id)
	{
		this.buff = buff;
		this.buff_effect_id = buff_effect_id;
		this.id = id;
	}
}

/// <summary>
/// Holds only gold and star and has no id field.
/// </summary>
public class _unit_of_mobs_upgrade_star
{
	public int gold;
	public int star;

	public _unit_of_mobs_upgrade_star(int gold, int star)
	{
		this.gold = gold;
		this.star = star;
	}
}

/// <summary>
/// Unlike _unit_of_heroes, only five stats here have a _grow partner: arm, att, hp, ma and md. The
/// rest, together with the two bool flags and the skills array, are single values.
/// </summary>
public class _unit_of_monsters
{
	public float arm;
	public float arm_grow;
	public string asset;
	public float att;
	public int att_action_lock;
	public float att_grow;
	public float att_radius;
	public float att_speed;
	public int cls;
	public float da;
	public float dad;
	public float dar;
	public float dod;
	public float holy_attack;
	public float hp;
	public float hp_grow;
	public string icon;
	public int id;
	public bool ignore_backup;
	public bool ignore_control;
	public float ma;
	public float ma_grow;
	public float md;
	public float md_grow;
	public float mp;
	public string name;
	public float re_hp;
	public float re_mp;
	public float skill_cd;
	public int[] skills;
	public float speed;

	/// <summary>
	/// Parameters are alphabetical, so the int att_action_lock sits between the floats att and
	/// att_grow. An argument meant for one of those floats lands in the wrong field if positions
	/// shift.
	/// </summary>
	public _unit_of_monsters(float arm, float arm_grow, string asset, float att, int att_action_lock, float att_grow, float att_radius, float att_speed, int cls, float da, float dad, float dar, float dod, float holy_attack, float hp, float hp_grow, string icon, int id, bool ignore_backup, bool ignore_control, float ma, float ma_grow, float md, float md_grow, float mp, string name, float re_hp, float re_mp, float skill_cd, int[] skills, float speed)
	{
		this.arm = arm;
		this.arm_grow = arm_grow;
		this.asset = asset;
		this.att = att;
		this.att_action_lock = att_action_lock;
		this.att_grow = att_grow;
		this.att_radius = att_radius;
		this.att_speed = att_speed;
		this.cls = cls;
		this.da = da;
		this.dad = dad;
		this.dar = dar;
		this.dod = dod;
		this.holy_attack = holy_attack;
		this.hp = hp;
		this.hp_grow = hp_grow;
		this.icon = icon;
		this.id = id;
		this.ignore_backup = ignore_backup;
		this.ignore_control = ignore_control;
		this.ma = ma;
		this.ma_grow = ma_grow;
		this.md = md;
		this.md_grow = md_grow;
		this.mp = mp;
		this.name = name;
		this.re_hp = re_hp;
		this.re_mp = re_mp;
		this.skill_cd = skill_cd;
		this.skills = skills;
		this.speed = speed;
	}
}

/// <summary>
/// card_id is declared last, out of the alphabetical order the other six fields follow.
/// </summary>
public class _unit_of_novice_card
{
	public string desc;
	public string icon_atlas;
	public int id;
	public string name;
	public RewardEntry reward;
	public int type;
	public int card_id;

	/// <summary>
	/// card_id is the final parameter, after type, so a positional caller must pass it last.
	/// </summary>
	public _unit_of_novice_card(string desc, string icon_atlas, int id, string name, RewardEntry reward, int type, int card_id)
	{
		this.desc = desc;
		this.icon_atlas = icon_atlas;
		this.id = id;
		this.name = name;
		this.reward = reward;
		this.type = type;
		this.card_id = card_id;
	}
}

/// <summary>
/// Has no id field; player_level is stored with an int array of monster_config_ids.
/// </summary>
public class _unit_of_player_level_to_expedition_monster_config
{
	public int[] monster_config_ids;
	public int player_level;

	public _unit_of_player_level_to_expedition_monster_config(int[] monster_config_ids, int player_level)
	{
		this.monster_config_ids = monster_config_ids;
		this.player_level = player_level;
	}
}

/// <summary>
/// features and functions are separate string arrays. Neither is checked against the other, and
/// either may be empty or null.
/// </summary>
public class _unit_of_player_level_upgrade
{
	public string[] features;
	public string[] functions;
	public int hero_max_level;
	public int id;
	public int max_energy;
	public RewardEntry rewards;
	public int skill_point;
	public int upgrade_exp;

	public _unit_of_player_level_upgrade(string[] features, string[] functions, int hero_max_level, int id, int max_energy, RewardEntry rewards, int skill_point, int upgrade_exp)
	{
		this.features = features;
		this.functions = functions;
		this.hero_max_level = hero_max_level;
		this.id = id;
		this.max_energy = max_energy;
		this.rewards = rewards;
		this.skill_point = skill_point;
		this.upgrade_exp = upgrade_exp;
	}
}

/// <summary>
/// Each inner array of eulerAngles and pos is its own float row. Nothing here checks inner lengths
/// or that the two outer arrays have the same count.
/// </summary>
public class _unit_of_scene_road_signs
{
	public float[][] eulerAngles;
	public int id;
	public float[][] pos;

	public _unit_of_scene_road_signs(float[][] eulerAngles, int id, float[][] pos)
	{
		this.eulerAngles = eulerAngles;
		this.id = id;
		this.pos = pos;
	}
}

/// <summary>
/// A struct, so assigning or passing it copies the value, and a field changed on a copy does not
/// reach the stored one. An element read from a List&lt;T&gt; cannot have its field assigned in
/// place, while an array element can. default(_unit_of_shop_items) holds null strings and zeros.
/// </summary>
public struct _unit_of_shop_items
{
	public string desc;
	public int diamond_cost;
	public int gold_cost;
	public int hot_mark;
	public string icon;
	public int id;
	public int mode;
	public int mode2_free_times;
	public int mode3_free_cd;
	public string name;
	public RewardEntry rewards;
	public int star;

	/// <summary>
	/// Every field is assigned here, so a row built with this constructor has none left at its
	/// default.
	/// </summary>
	public _unit_of_shop_items(string desc, int diamond_cost, int gold_cost, int hot_mark, string icon, int id, int mode, int mode2_free_times, int mode3_free_cd, string name, RewardEntry rewards, int star)
	{
		this.desc = desc;
		this.diamond_cost = diamond_cost;
		this.gold_cost = gold_cost;
		this.hot_mark = hot_mark;
		this.icon = icon;
		this.id = id;
		this.mode = mode;
		this.mode2_free_times = mode2_free_times;
		this.mode3_free_cd = mode3_free_cd;
		this.name = name;
		this.rewards = rewards;
		this.star = star;
	}
}

/// <summary>
/// goods is an int array kept by reference as passed.
/// </summary>
public class _unit_of_shop_pages
{
	public int[] goods;
	public int id;
	public string name;

	public _unit_of_shop_pages(int[] goods, int id, string name)
	{
		this.goods = goods;
		this.id = id;
		this.name = name;
	}
}

/// <summary>
/// id here is a string, so lookups of this row go by string rather than int. The camerasetting_,
/// effectsetting_ and slowmotion_ arrays are each stored on their own, and nothing ties their
/// lengths together.
/// </summary>
public class _unit_of_skill_camera
{
	public string baseinfo_action;
	public float baseinfo_actionlength;
	public string baseinfo_asset;
	public float baseinfo_time;
	public int baseinfo_type;
	public float[][] camerasetting_camerapos;
	public float[] camerasetting_fieldofview;
	public int[] camerasetting_mode;
	public float[] camerasetting_time;
	public string[] effectsetting_effectname;
	public string[] effectsetting_hang;
	public float[] effectsetting_length;
	public int[] effectsetting_mode;
	public float[] effectsetting_time;
	public int[] effectsetting_type;
	public string id;
	public float[] slowmotion_speed;
	public float[] slowmotion_time;

	public _unit_of_skill_camera(string baseinfo_action, float baseinfo_actionlength, string baseinfo_asset, float baseinfo_time, int baseinfo_type, float[][] camerasetting_camerapos, float[] camerasetting_fieldofview, int[] camerasetting_mode, float[] camerasetting_time, string[] effectsetting_effectname, string[] effectsetting_hang, float[] effectsetting_length, int[] effectsetting_mode, float[] effectsetting_time, int[] effectsetting_type, string id, float[] slowmotion_speed, float[] slowmotion_time)
	{
		this.baseinfo_action = baseinfo_action;
		this.baseinfo_actionlength = baseinfo_actionlength;
		this.baseinfo_asset = baseinfo_asset;
		this.baseinfo_time = baseinfo_time;
		this.baseinfo_type = baseinfo_type;
		this.camerasetting_camerapos = camerasetting_camerapos;
		this.camerasetting_fieldofview = camerasetting_fieldofview;
		this.camerasetting_mode = camerasetting_mode;
		this.camerasetting_time = camerasetting_time;
		this.effectsetting_effectname = effectsetting_effectname;
		this.effectsetting_hang = effectsetting_hang;
		this.effectsetting_length = effectsetting_length;
		this.effectsetting_mode = effectsetting_mode;
		this.effectsetting_time = effectsetting_time;
		this.effectsetting_type = effectsetting_type;
		this.id = id;
		this.slowmotion_speed = slowmotion_speed;
		this.slowmotion_time = slowmotion_time;
	}
}

/// <summary>
/// max_flag is stored as passed and is not derived from level.
/// </summary>
public class _unit_of_skill_upgrade
{
	public int cls;
	public int gold;
	public int id;
	public int level;
	public bool max_flag;

	public _unit_of_skill_upgrade(int cls, int gold, int id, int level, bool max_flag)
	{
		this.cls = cls;
		this.gold = gold;
		this.id = id;
		this.level = level;
		this.max_flag = max_flag;
	}
}

/// <summary>
/// attack_params and other_params are separate float arrays with no length relation enforced here.
/// </summary>
public class _unit_of_skill_upgrade_attribute
{
	public float[] attack_params;
	public string desc;
	public int id;
	public string levelup_tips;
	public float[] other_params;

	public _unit_of_skill_upgrade_attribute(float[] attack_params, string desc, int id, string levelup_tips, float[] other_params)
	{
		this.attack_params = attack_params;
		this.desc = desc;
		this.id = id;
		this.levelup_tips = levelup_tips;
		this.other_params = other_params;
	}
}

/// <summary>
/// output is a jagged string array whose entries stay unparsed strings.
/// </summary>
public class _unit_of_spirit_output
{
	public int cls;
	public int id;
	public string name;
	public string[][] output;
	public int star;

	public _unit_of_spirit_output(int cls, int id, string name, string[][] output, int star)
	{
		this.cls = cls;
		this.id = id;
		this.name = name;
		this.output = output;
		this.star = star;
	}
}

/// <summary>
/// Has no id field; it carries only the enchant flag, lv and star.
/// </summary>
public class _unit_of_star_to_lv
{
	public bool enchant;
	public int lv;
	public int star;

	public _unit_of_star_to_lv(bool enchant, int lv, int star)
	{
		this.enchant = enchant;
		this.lv = lv;
		this.star = star;
	}
}

/// <summary>
/// Dialog entries are keyed by int. Dictionary iteration order is not a promised key order, so
/// visiting them in key order needs lookups by key.
/// </summary>
public class _unit_of_story
{
	public Dictionary<int, Dialog> dialog;
	public int id;
	public int tuitu_id;
	public int type;

	public _unit_of_story(Dictionary<int, Dialog> dialog, int id, int tuitu_id, int type)
	{
		this.dialog = dialog;
		this.id = id;
		this.tuitu_id = tuitu_id;
		this.type = type;
	}
}

/// <summary>
/// effect_1 and effect_2 are plain strings, kept without parsing.
/// </summary>
public class _unit_of_talent_params
{
	public string effect_1;
	public string effect_2;
	public int id;
	public int level;

	public _unit_of_talent_params(string effect_1, string effect_2, int id, int level)
	{
		this.effect_1 = effect_1;
		this.effect_2 = effect_2;
		this.id = id;
		this.level = level;
	}
}

/// <summary>
/// Carries a BuffVO dictionary and a skills array, both stored by reference.
/// </summary>
public class _unit_of_title
{
	public Dictionary<string, BuffVO> attributes;
	public string desc_attribute;
	public string desc_requi;
	public string icon;
	public int id;
	public string name;
	public int[] skills;

	public _unit_of_title(Dictionary<string, BuffVO> attributes, string desc_attribute, string desc_requi, string icon, int id, string name, int[] skills)
	{
		this.attributes = attributes;
		this.desc_attribute = desc_attribute;
		this.desc_requi = desc_requi;
		this.icon = icon;
		this.id = id;
		this.name = name;
		this.skills = skills;
	}
}

/// <summary>
/// Groups of arrays share the prefixes chest_, monster_ and trigger_. The constructor does not
/// check that arrays in a group match in length, so code that indexes them in step must check that
/// itself. monsters_bossid and scene_sceneasset are single ints.
/// </summary>
public class _unit_of_tuitu_step
{
	public float[] born_eulerangles;
	public float[] born_pos;
	public float[][] chest_eulerangles;
	public int[] chest_id;
	public int[] chest_monsterid;
	public float[][] chest_pos;
	public int id;
	public float[][] monster_eulerangles;
	public int[][] monster_hatred;
	public int[] monster_id;
	public float[] monster_md;
	public int[] monster_monsterid;
	public float[][] monster_pos;
	public int[] monster_trigger;
	public float[] monster_vd;
	public int monsters_bossid;
	public float[] scene_door;
	public int scene_sceneasset;
	public float[][] trigger_eulerangles;
	public int[] trigger_id;
	public float[][] trigger_lossyscale;
	public float[][] trigger_pos;

	/// <summary>
	/// Takes 22 positional arguments in alphabetical order, with many of them float[][] of the same
	/// type. A swapped pair such as chest_pos and chest_eulerangles compiles without error.
	/// </summary>
	public _unit_of_tuitu_step(float[] born_eulerangles, float[] born_pos, float[][] chest_eulerangles, int[] chest_id, int[] chest_monsterid, float[][] chest_pos, int id, float[][] monster_eulerangles, int[][] monster_hatred, int[] monster_id, float[] monster_md, int[] monster_monsterid, float[][] monster_pos, int[] monster_trigger, float[] monster_vd, int monsters_bossid, float[] scene_door, int scene_sceneasset, float[][] trigger_eulerangles, int[] trigger_id, float[][] trigger_lossyscale, float[][] trigger_pos)
	{
		this.born_eulerangles = born_eulerangles;
		this.born_pos = born_pos;
		this.chest_eulerangles = chest_eulerangles;
		this.chest_id = chest_id;
		this.chest_monsterid = chest_monsterid;
		this.chest_pos = chest_pos;
		this.id = id;
		this.monster_eulerangles = monster_eulerangles;
		this.monster_hatred = monster_hatred;
		this.monster_id = monster_id;
		this.monster_md = monster_md;
		this.monster_monsterid = monster_monsterid;
		this.monster_pos = monster_pos;
		this.monster_trigger = monster_trigger;
		this.monster_vd = monster_vd;
		this.monsters_bossid = monsters_bossid;
		this.scene_door = scene_door;
		this.scene_sceneasset = scene_sceneasset;
		this.trigger_eulerangles = trigger_eulerangles;
		this.trigger_id = trigger_id;
		this.trigger_lossyscale = trigger_lossyscale;
		this.trigger_pos = trigger_pos;
	}
}

/// <summary>
/// Holds three ints and lacks the _unit_of_ prefix the other row classes use. The constructor
/// assigns them in the order num, price, times.
/// </summary>
public class times_unit
{
	public int num;
	public int price;
	public int times;

	public times_unit(int num, int price, int times)
	{
		this.num = num;
		this.price = price;
		this.times = times;
	}
}
