/*
 * Row classes of the config tables: each holds one row, its fields in the order of its constructor's
 * arguments.
 */
using System.Collections.Generic;

/// <summary>
/// Holds two ints, cls then id. The constructor sets both, but they stay public and writable
/// afterwards, so any holder of the row can change them.
/// </summary>
public class _unit_of__heroes_equipments
{
	public int cls;
	public int id;

	public _unit_of__heroes_equipments(int cls, int id)
	{
		this.cls = cls;
		this.id = id;
	}
}

/// <summary>
/// This row has the widest mix of field kinds here: float and string arrays, an int-keyed
/// dictionary and plain scalars. It is also the only row in this group with a constructor that
/// takes no arguments.
/// </summary>
public class _unit_of_art_roles
{
	public float[] attack_point;
	public int ballistic;
	public string bind_model;
	public float dash_step;
	public float height;
	public int hit_effect;
	public string icon;
	/// <summary>
	/// The id here is a string, like the two assets rows that follow, while every other row below
	/// that has an id holds an int.
	/// </summary>
	public string id;
	public string[] max_strengthen_effect_points;
	public string[] max_strengthen_effects;
	public string outgoing;
	public float radius;
	/// <summary>
	/// Keyed by int. Indexing with an absent key throws KeyNotFoundException, while TryGetValue
	/// returns false and leaves the row untouched.
	/// </summary>
	public Dictionary<int, string> skill_action;
	public float[] small_model_point;
	public float small_model_scope;
	public string sound_attack;
	public string sound_dead;
	public string sound_hurted;
	public string[] sounds;
	public string[] special_sound;
	public float[] special_sound_point;
	public float step;
	public int sword_light;
	public string[] trail_points;
	public string[] twice_reincarnation_effects;

	/// <summary>
	/// Leaves every field at its default: the arrays, strings and the dictionary are null and the
	/// numbers are 0. Reading attack_point.Length or indexing skill_action on such a row throws
	/// NullReferenceException until that field is assigned.
	/// </summary>
	public _unit_of_art_roles()
	{
	}

	/// <summary>
	/// Takes all 25 fields in their declared order and stores each one as given. The arrays and the
	/// dictionary are kept by reference, not copied, so the caller and the row share them and a
	/// later edit through either is seen by both.
	/// </summary>
	public _unit_of_art_roles(float[] attack_point, int ballistic, string bind_model, float dash_step, float height, int hit_effect, string icon, string id, string[] max_strengthen_effect_points, string[] max_strengthen_effects, string outgoing, float radius, Dictionary<int, string> skill_action, float[] small_model_point, float small_model_scope, string sound_attack, string sound_dead, string sound_hurted, string[] sounds, string[] special_sound, float[] special_sound_point, float step, int sword_light, string[] trail_points, string[] twice_reincarnation_effects)
	{
		this.attack_point = attack_point;
		this.ballistic = ballistic;
		this.bind_model = bind_model;
		this.dash_step = dash_step;
		this.height = height;
		this.hit_effect = hit_effect;
		this.icon = icon;
		this.id = id;
		this.max_strengthen_effect_points = max_strengthen_effect_points;
		this.max_strengthen_effects = max_strengthen_effects;
		this.outgoing = outgoing;
		this.radius = radius;
		this.skill_action = skill_action;
		this.small_model_point = small_model_point;
		this.small_model_scope = small_model_scope;
		this.sound_attack = sound_attack;
		this.sound_dead = sound_dead;
		this.sound_hurted = sound_hurted;
		this.sounds = sounds;
		this.special_sound = special_sound;
		this.special_sound_point = special_sound_point;
		this.step = step;
		this.sword_light = sword_light;
		this.trail_points = trail_points;
		this.twice_reincarnation_effects = twice_reincarnation_effects;
	}
}

/// <summary>
/// Pairs a string id with an int array. The array is held by reference, so element changes made
/// through the caller's variable show up in the row.
/// </summary>
public class _unit_of_assets_first_battle_resources
{
	public string id;
	public int[] arr_obj;

	public _unit_of_assets_first_battle_resources(string id, int[] arr_obj)
	{
		this.id = id;
		this.arr_obj = arr_obj;
	}
}

/// <summary>
/// A string id plus one bool. The constructor has no default for must, so every row built through
/// it states the flag explicitly.
/// </summary>
public class _unit_of_assets_interface
{
	public string id;
	public bool must;

	public _unit_of_assets_interface(string id, bool must)
	{
		this.id = id;
		this.must = must;
	}
}

/// <summary>
/// The array comes before the id, both in the fields and in the arguments, so a positional call
/// must pass arr first.
/// </summary>
public class _unit_of_assets_switch
{
	public int[] arr;
	public int id;

	public _unit_of_assets_switch(int[] arr, int id)
	{
		this.arr = arr;
		this.id = id;
	}
}

/// <summary>
/// reset_time and hint_time are kept as the raw strings passed in. Nothing in this row parses them,
/// so whoever reads the row decides their format.
/// </summary>
public class _unit_of_base_activity_daily
{
	public string reset_time;
	public int daily_times;
	public int id;
	public RewardEntry reward;
	public string hint_time;

	public _unit_of_base_activity_daily(string reset_time, int daily_times, int id, RewardEntry reward, string hint_time)
	{
		this.reset_time = reset_time;
		this.daily_times = daily_times;
		this.id = id;
		this.reward = reward;
		this.hint_time = hint_time;
	}
}

/// <summary>
/// Thirteen fields, declared and taken by the constructor in alphabetical order of their names,
/// from battle_id to type.
/// </summary>
public class _unit_of_base_campaign
{
	public int battle_id;
	public int[] cd;
	public string hero_cls_desc2;
	public int id;
	public string name;
	public int player_level_limit;
	public int[] requires_hero_cls;
	/// <summary>
	/// rewards1 to rewards3 are three separate fields, not an array, so code that picks one by a
	/// number has to branch on that number.
	/// </summary>
	public RewardEntry rewards1;
	public RewardEntry rewards2;
	public RewardEntry rewards3;
	public int[] skill;
	public int time_limit;
	public int type;

	public _unit_of_base_campaign(int battle_id, int[] cd, string hero_cls_desc2, int id, string name, int player_level_limit, int[] requires_hero_cls, RewardEntry rewards1, RewardEntry rewards2, RewardEntry rewards3, int[] skill, int time_limit, int type)
	{
		this.battle_id = battle_id;
		this.cd = cd;
		this.hero_cls_desc2 = hero_cls_desc2;
		this.id = id;
		this.name = name;
		this.player_level_limit = player_level_limit;
		this.requires_hero_cls = requires_hero_cls;
		this.rewards1 = rewards1;
		this.rewards2 = rewards2;
		this.rewards3 = rewards3;
		this.skill = skill;
		this.time_limit = time_limit;
		this.type = type;
	}
}

/// <summary>
/// requires maps string to int, and rewards_in_client maps string to int arrays. Both dictionaries,
/// like dup_id_list and week_day, are shared by reference with whoever built the row. start_time
/// and end_time stay as strings.
/// </summary>
public class _unit_of_base_campaign_group
{
	public int challenge_count;
	public int cls;
	public string desc;
	public int[] dup_id_list;
	public string end_time;
	public string hero_cls_desc1;
	public string icon1;
	public string icon2;
	public int id;
	public bool need_diff;
	public Dictionary<string, int> requires;
	public Dictionary<string, int[]> rewards_in_client;
	public string start_time;
	public int times_limit;
	public string title;
	public int[] week_day;

	public _unit_of_base_campaign_group(int challenge_count, int cls, string desc, int[] dup_id_list, string end_time, string hero_cls_desc1, string icon1, string icon2, int id, bool need_diff, Dictionary<string, int> requires, Dictionary<string, int[]> rewards_in_client, string start_time, int times_limit, string title, int[] week_day)
	{
		this.challenge_count = challenge_count;
		this.cls = cls;
		this.desc = desc;
		this.dup_id_list = dup_id_list;
		this.end_time = end_time;
		this.hero_cls_desc1 = hero_cls_desc1;
		this.icon1 = icon1;
		this.icon2 = icon2;
		this.id = id;
		this.need_diff = need_diff;
		this.requires = requires;
		this.rewards_in_client = rewards_in_client;
		this.start_time = start_time;
		this.times_limit = times_limit;
		this.title = title;
		this.week_day = week_day;
	}
}

/// <summary>
/// Three int-keyed dictionaries with different value types: grade holds int arrays, monster_level
/// holds floats and step_id holds single ints. extra_buff is a plain int array.
/// </summary>
public class _unit_of_base_challenge
{
	public int[] extra_buff;
	public Dictionary<int, int[]> grade;
	public int id;
	/// <summary>
	/// This monster_level is a dictionary of floats, whereas _unit_of_base_tuitu below keeps a
	/// single int under the same name.
	/// </summary>
	public Dictionary<int, float> monster_level;
	public int reward_extra_tip;
	public Dictionary<int, int> step_id;

	public _unit_of_base_challenge(int[] extra_buff, Dictionary<int, int[]> grade, int id, Dictionary<int, float> monster_level, int reward_extra_tip, Dictionary<int, int> step_id)
	{
		this.extra_buff = extra_buff;
		this.grade = grade;
		this.id = id;
		this.monster_level = monster_level;
		this.reward_extra_tip = reward_extra_tip;
		this.step_id = step_id;
	}
}

/// <summary>
/// All four fields are ints, so the row holds no reference to any shared object.
/// </summary>
public class _unit_of_base_challenge_archive
{
	public int cost;
	public int gain;
	public int id;
	public int limit;

	public _unit_of_base_challenge_archive(int cost, int gain, int id, int limit)
	{
		this.cost = cost;
		this.gain = gain;
		this.id = id;
		this.limit = limit;
	}
}

/// <summary>
/// _1 and _2 have the same fields and the same constructor parameter names. _3 and _4 below have
/// the same fields, but their parameters are named differently.
/// </summary>
public class _unit_of_base_challenge_rank_reward_1
{
	public int rank;
	public RewardEntry reward_content;

	public _unit_of_base_challenge_rank_reward_1(int rank, RewardEntry reward_content)
	{
		this.rank = rank;
		this.reward_content = reward_content;
	}
}

public class _unit_of_base_challenge_rank_reward_2
{
	public int rank;
	public RewardEntry reward_content;

	public _unit_of_base_challenge_rank_reward_2(int rank, RewardEntry reward_content)
	{
		this.rank = rank;
		this.reward_content = reward_content;
	}
}

public class _unit_of_base_challenge_rank_reward_3
{
	public int rank;
	public RewardEntry reward_content;

	/// <summary>
	/// The parameters are named id and reward_0 but fill rank and reward_content. A call with named
	/// arguments must therefore write id: and reward_0:, while a positional call behaves exactly as
	/// it does for _1 and _2.
	/// </summary>
	public _unit_of_base_challenge_rank_reward_3(int id, RewardEntry reward_0)
	{
		this.rank = id;
		this.reward_content = reward_0;
	}
}

public class _unit_of_base_challenge_rank_reward_4
{
	public int rank;
	public RewardEntry reward_content;

	/// <summary>
	/// Same mapping as _3: id goes to rank and reward_0 goes to reward_content.
	/// </summary>
	public _unit_of_base_challenge_rank_reward_4(int id, RewardEntry reward_0)
	{
		this.rank = id;
		this.reward_content = reward_0;
	}
}

/// <summary>
/// Three groups each pair int arrays with a float[][]: die_monsters, die_refresh and
/// die_refresh_positions; monsters, monsters_refresh and monsters_positions; time_monsters,
/// time_refresh and time_refresh_positions. boss_id, id and pass are single ints.
/// </summary>
public class _unit_of_base_challenge_step
{
	public int boss_id;
	public int[] die_monsters;
	public int[] die_refresh;
	/// <summary>
	/// A jagged array: each inner float array is its own object, so inner arrays can differ in
	/// length or be null, and the outer Length counts only the inner arrays.
	/// </summary>
	public float[][] die_refresh_positions;
	public int id;
	public int[] monsters;
	public float[][] monsters_positions;
	public int[] monsters_refresh;
	public int pass;
	/// <summary>
	/// A single flat float array, unlike the jagged positions fields around it.
	/// </summary>
	public float[] position;
	public int[] time_monsters;
	public int[] time_refresh;
	public float[][] time_refresh_positions;

	public _unit_of_base_challenge_step(int boss_id, int[] die_monsters, int[] die_refresh, float[][] die_refresh_positions, int id, int[] monsters, float[][] monsters_positions, int[] monsters_refresh, int pass, float[] position, int[] time_monsters, int[] time_refresh, float[][] time_refresh_positions)
	{
		this.boss_id = boss_id;
		this.die_monsters = die_monsters;
		this.die_refresh = die_refresh;
		this.die_refresh_positions = die_refresh_positions;
		this.id = id;
		this.monsters = monsters;
		this.monsters_positions = monsters_positions;
		this.monsters_refresh = monsters_refresh;
		this.pass = pass;
		this.position = position;
		this.time_monsters = time_monsters;
		this.time_refresh = time_refresh;
		this.time_refresh_positions = time_refresh_positions;
	}
}

/// <summary>
/// Three fields in the order id, reward_content, vip_level. The constructor stores each as given
/// and relates none of them to the others.
/// </summary>
public class _unit_of_base_checkin_reward
{
	public int id;
	public RewardEntry reward_content;
	public int vip_level;

	public _unit_of_base_checkin_reward(int id, RewardEntry reward_content, int vip_level)
	{
		this.id = id;
		this.reward_content = reward_content;
		this.vip_level = vip_level;
	}
}

/// <summary>
/// This row has no id field. reward_base is a RewardEntry while reward_extra is a plain string, and
/// each has its own int-keyed description dictionary.
/// </summary>
public class _unit_of_base_expedition
{
	public int hero_level_limit;
	public int hero_num;
	public int mon_group_limit;
	public int player_level_limit;
	public RewardEntry reward_base;
	public Dictionary<int, string> reward_base_desc;
	public string reward_extra;
	public Dictionary<int, string> reward_extra_desc;

	public _unit_of_base_expedition(int hero_level_limit, int hero_num, int mon_group_limit, int player_level_limit, RewardEntry reward_base, Dictionary<int, string> reward_base_desc, string reward_extra, Dictionary<int, string> reward_extra_desc)
	{
		this.hero_level_limit = hero_level_limit;
		this.hero_num = hero_num;
		this.mon_group_limit = mon_group_limit;
		this.player_level_limit = player_level_limit;
		this.reward_base = reward_base;
		this.reward_base_desc = reward_base_desc;
		this.reward_extra = reward_extra;
		this.reward_extra_desc = reward_extra_desc;
	}
}

/// <summary>
/// Five numbered slots, each an int array with a jagged float[][] beside it. The constructor
/// interleaves them, so the arguments run id, monsters_1, monsters_1_positions, monsters_2,
/// monsters_2_positions, and so on up to monsters_5_positions.
/// </summary>
public class _unit_of_base_expedition_monster_config
{
	public int id;
	public int[] monsters_1;
	public float[][] monsters_1_positions;
	public int[] monsters_2;
	public float[][] monsters_2_positions;
	public int[] monsters_3;
	public float[][] monsters_3_positions;
	public int[] monsters_4;
	public float[][] monsters_4_positions;
	public int[] monsters_5;
	public float[][] monsters_5_positions;

	public _unit_of_base_expedition_monster_config(int id, int[] monsters_1, float[][] monsters_1_positions, int[] monsters_2, float[][] monsters_2_positions, int[] monsters_3, float[][] monsters_3_positions, int[] monsters_4, float[][] monsters_4_positions, int[] monsters_5, float[][] monsters_5_positions)
	{
		this.id = id;
		this.monsters_1 = monsters_1;
		this.monsters_1_positions = monsters_1_positions;
		this.monsters_2 = monsters_2;
		this.monsters_2_positions = monsters_2_positions;
		this.monsters_3 = monsters_3;
		this.monsters_3_positions = monsters_3_positions;
		this.monsters_4 = monsters_4;
		this.monsters_4_positions = monsters_4_positions;
		this.monsters_5 = monsters_5;
		this.monsters_5_positions = monsters_5_positions;
	}
}

/// <summary>
/// One rank with three separate RewardEntry fields numbered 1 to 3, not an array of them.
/// </summary>
public class _unit_of_base_expedition_rank_reward
{
	public int rank;
	public RewardEntry reward_content_1;
	public RewardEntry reward_content_2;
	public RewardEntry reward_content_3;

	public _unit_of_base_expedition_rank_reward(int rank, RewardEntry reward_content_1, RewardEntry reward_content_2, RewardEntry reward_content_3)
	{
		this.rank = rank;
		this.reward_content_1 = reward_content_1;
		this.reward_content_2 = reward_content_2;
		this.reward_content_3 = reward_content_3;
	}
}

/// <summary>
/// An int id and one int array, which the row holds by reference.
/// </summary>
public class _unit_of_base_expedition_strength
{
	public int id;
	public int[] strength_list;

	public _unit_of_base_expedition_strength(int id, int[] strength_list)
	{
		this.id = id;
		this.strength_list = strength_list;
	}
}

/// <summary>
/// The array comes before the id in both fields and arguments, as in _unit_of_assets_switch.
/// </summary>
public class _unit_of_base_fair_begin_hero
{
	public int[] base_hero;
	public int id;

	public _unit_of_base_fair_begin_hero(int[] base_hero, int id)
	{
		this.base_hero = base_hero;
		this.id = id;
	}
}

/// <summary>
/// begin_time and end_time are strings, while match_time and wait_time are ints, so the two pairs
/// are not in the same form.
/// </summary>
public class _unit_of_base_fair_pvp
{
	public string begin_time;
	public string end_time;
	public int hero_count;
	public int id;
	public int match_time;
	public int wait_time;

	public _unit_of_base_fair_pvp(string begin_time, string end_time, int hero_count, int id, int match_time, int wait_time)
	{
		this.begin_time = begin_time;
		this.end_time = end_time;
		this.hero_count = hero_count;
		this.id = id;
		this.match_time = match_time;
		this.wait_time = wait_time;
	}
}

/// <summary>
/// _1, _2, _3 and _legend share one shape: id, name, score_range and weekly_rewards, in that order,
/// with identical constructor parameters.
/// </summary>
public class _unit_of_base_fair_pvp_reward_1
{
	public int id;
	public string name;
	/// <summary>
	/// An int array held by reference; nothing in this row fixes its length.
	/// </summary>
	public int[] score_range;
	public RewardEntry weekly_rewards;

	public _unit_of_base_fair_pvp_reward_1(int id, string name, int[] score_range, RewardEntry weekly_rewards)
	{
		this.id = id;
		this.name = name;
		this.score_range = score_range;
		this.weekly_rewards = weekly_rewards;
	}
}

public class _unit_of_base_fair_pvp_reward_2
{
	public int id;
	public string name;
	public int[] score_range;
	public RewardEntry weekly_rewards;

	public _unit_of_base_fair_pvp_reward_2(int id, string name, int[] score_range, RewardEntry weekly_rewards)
	{
		this.id = id;
		this.name = name;
		this.score_range = score_range;
		this.weekly_rewards = weekly_rewards;
	}
}

public class _unit_of_base_fair_pvp_reward_3
{
	public int id;
	public string name;
	public int[] score_range;
	public RewardEntry weekly_rewards;

	public _unit_of_base_fair_pvp_reward_3(int id, string name, int[] score_range, RewardEntry weekly_rewards)
	{
		this.id = id;
		this.name = name;
		this.score_range = score_range;
		this.weekly_rewards = weekly_rewards;
	}
}

public class _unit_of_base_fair_pvp_reward_legend
{
	public int id;
	public string name;
	public int[] score_range;
	public RewardEntry weekly_rewards;

	public _unit_of_base_fair_pvp_reward_legend(int id, string name, int[] score_range, RewardEntry weekly_rewards)
	{
		this.id = id;
		this.name = name;
		this.score_range = score_range;
		this.weekly_rewards = weekly_rewards;
	}
}

/// <summary>
/// Six ints and no reference fields, declared and passed in alphabetical order.
/// </summary>
public class _unit_of_base_guild
{
	public int diamond;
	public int exp;
	public int gold;
	public int id;
	public int member_max;
	public int vice_max;

	public _unit_of_base_guild(int diamond, int exp, int gold, int id, int member_max, int vice_max)
	{
		this.diamond = diamond;
		this.exp = exp;
		this.gold = gold;
		this.id = id;
		this.member_max = member_max;
		this.vice_max = vice_max;
	}
}

/// <summary>
/// The order is not alphabetical: level and name come before hp and id. A positional call must
/// follow the declared order, and swapping level with hp still compiles because both are ints.
/// </summary>
public class _unit_of_base_guild_battle_strongholds
{
	public int[] buff_ids;
	public string buff_desc;
	public int level;
	public string name;
	public int hp;
	public int id;
	public int score;

	public _unit_of_base_guild_battle_strongholds(int[] buff_ids, string buff_desc, int level, string name, int hp, int id, int score)
	{
		this.buff_ids = buff_ids;
		this.buff_desc = buff_desc;
		this.level = level;
		this.name = name;
		this.hp = hp;
		this.id = id;
		this.score = score;
	}
}

/// <summary>
/// membership is a string, and privileges is an int array kept by reference.
/// </summary>
public class _unit_of_base_guild_job
{
	public int id;
	public string membership;
	public int[] privileges;

	public _unit_of_base_guild_job(int id, string membership, int[] privileges)
	{
		this.id = id;
		this.membership = membership;
		this.privileges = privileges;
	}
}

/// <summary>
/// Five int-to-int dictionaries, add_arm through add_md, followed by cost_param, a jagged int
/// array, and cost_type, a string array. The two cost fields are separate arrays, each passed in on
/// its own.
/// </summary>
public class _unit_of_base_hero_metempsychosis
{
	public Dictionary<int, int> add_arm;
	public Dictionary<int, int> add_att;
	public Dictionary<int, int> add_hp;
	public Dictionary<int, int> add_ma;
	public Dictionary<int, int> add_md;
	public int[][] cost_param;
	public string[] cost_type;
	public int id;
	public int[] requir;

	public _unit_of_base_hero_metempsychosis(Dictionary<int, int> add_arm, Dictionary<int, int> add_att, Dictionary<int, int> add_hp, Dictionary<int, int> add_ma, Dictionary<int, int> add_md, int[][] cost_param, string[] cost_type, int id, int[] requir)
	{
		this.add_arm = add_arm;
		this.add_att = add_att;
		this.add_hp = add_hp;
		this.add_ma = add_ma;
		this.add_md = add_md;
		this.cost_param = cost_param;
		this.cost_type = cost_type;
		this.id = id;
		this.requir = requir;
	}
}

/// <summary>
/// Holds 26 fields, alphabetical in both declaration and constructor. The ally fields for camps,
/// creeps, fountain, headquarters, high creeps and towers each have an enemy_ twin, and
/// enemy_heros_ids has no ally counterpart.
/// </summary>
public class _unit_of_base_moba
{
	public int[] camp_ids;
	public float[][] camp_positions;
	public int count;
	public int[] creep_ids;
	public float[][] creep_positions;
	public int[] enemy_camp_ids;
	public float[][] enemy_camp_positions;
	public int[] enemy_creep_ids;
	public float[][] enemy_creep_positions;
	/// <summary>
	/// The fountain and headquarters positions are single float arrays, while the camp, creep and
	/// tower positions are jagged float[][], one inner array per entry.
	/// </summary>
	public float[] enemy_fountain_position;
	public float enemy_fountain_radius;
	public int enemy_headquarters_id;
	public float[] enemy_headquarters_position;
	public int[] enemy_heros_ids;
	public int[] enemy_high_creep_ids;
	public int[] enemy_tower_ids;
	public float[][] enemy_tower_position;
	public float[] fountain_position;
	public float fountain_radius;
	public int headquarters_id;
	public float[] headquarters_position;
	public int[] high_creep_ids;
	public int id;
	public int scene;
	public int[] tower_ids;
	public float[][] tower_position;

	public _unit_of_base_moba(int[] camp_ids, float[][] camp_positions, int count, int[] creep_ids, float[][] creep_positions, int[] enemy_camp_ids, float[][] enemy_camp_positions, int[] enemy_creep_ids, float[][] enemy_creep_positions, float[] enemy_fountain_position, float enemy_fountain_radius, int enemy_headquarters_id, float[] enemy_headquarters_position, int[] enemy_heros_ids, int[] enemy_high_creep_ids, int[] enemy_tower_ids, float[][] enemy_tower_position, float[] fountain_position, float fountain_radius, int headquarters_id, float[] headquarters_position, int[] high_creep_ids, int id, int scene, int[] tower_ids, float[][] tower_position)
	{
		this.camp_ids = camp_ids;
		this.camp_positions = camp_positions;
		this.count = count;
		this.creep_ids = creep_ids;
		this.creep_positions = creep_positions;
		this.enemy_camp_ids = enemy_camp_ids;
		this.enemy_camp_positions = enemy_camp_positions;
		this.enemy_creep_ids = enemy_creep_ids;
		this.enemy_creep_positions = enemy_creep_positions;
		this.enemy_fountain_position = enemy_fountain_position;
		this.enemy_fountain_radius = enemy_fountain_radius;
		this.enemy_headquarters_id = enemy_headquarters_id;
		this.enemy_headquarters_position = enemy_headquarters_position;
		this.enemy_heros_ids = enemy_heros_ids;
		this.enemy_high_creep_ids = enemy_high_creep_ids;
		this.enemy_tower_ids = enemy_tower_ids;
		this.enemy_tower_position = enemy_tower_position;
		this.fountain_position = fountain_position;
		this.fountain_radius = fountain_radius;
		this.headquarters_id = headquarters_id;
		this.headquarters_position = headquarters_position;
		this.high_creep_ids = high_creep_ids;
		this.id = id;
		this.scene = scene;
		this.tower_ids = tower_ids;
		this.tower_position = tower_position;
	}
}

/// <summary>
/// Not alphabetical: game_time sits between hp_recover and mp_recover, and heal_percent comes after
/// id. Positional calls must follow the declared order, and the adjacent floats and ints can be
/// swapped without any compile error.
/// </summary>
public class _unit_of_base_moba_mode_config
{
	public int[] buff_effect;
	public float[][] buff_point;
	public int buff_refresh_time;
	public int creep_refresh_time;
	public float enemy_heros_run;
	public float hp_recover;
	public int game_time;
	public float mp_recover;
	public int id;
	public float heal_percent;
	public float[] revive_time;
	public int soul_building;
	public int soul_creep;
	public int soul_hero;

	public _unit_of_base_moba_mode_config(int[] buff_effect, float[][] buff_point, int buff_refresh_time, int creep_refresh_time, float enemy_heros_run, float hp_recover, int game_time, float mp_recover, int id, float heal_percent, float[] revive_time, int soul_building, int soul_creep, int soul_hero)
	{
		this.buff_effect = buff_effect;
		this.buff_point = buff_point;
		this.buff_refresh_time = buff_refresh_time;
		this.creep_refresh_time = creep_refresh_time;
		this.enemy_heros_run = enemy_heros_run;
		this.hp_recover = hp_recover;
		this.game_time = game_time;
		this.mp_recover = mp_recover;
		this.id = id;
		this.heal_percent = heal_percent;
		this.revive_time = revive_time;
		this.soul_building = soul_building;
		this.soul_creep = soul_creep;
		this.soul_hero = soul_hero;
	}
}

/// <summary>
/// This row has no id field, only three ints: cost, count and level.
/// </summary>
public class _unit_of_base_new_talent_upgrade
{
	public int cost;
	public int count;
	public int level;

	public _unit_of_base_new_talent_upgrade(int cost, int count, int level)
	{
		this.cost = cost;
		this.count = count;
		this.level = level;
	}
}

/// <summary>
/// An int id and one RewardEntry.
/// </summary>
public class _unit_of_base_offline_pvp_achieve
{
	public int id;
	public RewardEntry reward_content;

	public _unit_of_base_offline_pvp_achieve(int id, RewardEntry reward_content)
	{
		this.id = id;
		this.reward_content = reward_content;
	}
}

/// <summary>
/// Holds both a single int rank and an int array rank_range. The constructor sets them
/// independently and does not check one against the other.
/// </summary>
public class _unit_of_base_offline_pvp_rank_reward
{
	public int rank;
	public int[] rank_range;
	public RewardEntry reward_content;

	public _unit_of_base_offline_pvp_rank_reward(int rank, int[] rank_range, RewardEntry reward_content)
	{
		this.rank = rank;
		this.rank_range = rank_range;
		this.reward_content = reward_content;
	}
}

/// <summary>
/// Besides id, the row carries hero_id, icon_id and level as separate ints, skills as an int array,
/// and desc and sound as strings. The argument order is desc, hero_id, skills, id, sound, icon_id,
/// level.
/// </summary>
public class _unit_of_base_plot_dup_hero
{
	public string desc;
	public int hero_id;
	public int[] skills;
	public int id;
	public string sound;
	public int icon_id;
	public int level;

	public _unit_of_base_plot_dup_hero(string desc, int hero_id, int[] skills, int id, string sound, int icon_id, int level)
	{
		this.desc = desc;
		this.hero_id = hero_id;
		this.skills = skills;
		this.id = id;
		this.sound = sound;
		this.icon_id = icon_id;
		this.level = level;
	}
}

/// <summary>
/// camera_offset and look_at_point are float arrays whose length the type does not fix. The bounds
/// are declared max first, so the constructor takes x_max before x_min and z_max before z_min.
/// </summary>
public class _unit_of_base_scene_assets
{
	public string asset;
	public float[] camera_offset;
	public float clipping_planes_near;
	public float field_of_view;
	public int id;
	public float[] look_at_point;
	public string music;
	public string name;
	public float x_max;
	public float x_min;
	public float z_max;
	public float z_min;

	public _unit_of_base_scene_assets(string asset, float[] camera_offset, float clipping_planes_near, float field_of_view, int id, float[] look_at_point, string music, string name, float x_max, float x_min, float z_max, float z_min)
	{
		this.asset = asset;
		this.camera_offset = camera_offset;
		this.clipping_planes_near = clipping_planes_near;
		this.field_of_view = field_of_view;
		this.id = id;
		this.look_at_point = look_at_point;
		this.music = music;
		this.name = name;
		this.x_max = x_max;
		this.x_min = x_min;
		this.z_max = z_max;
		this.z_min = z_min;
	}
}

/// <summary>
/// An int id, a RewardEntry and a float weight.
/// </summary>
public class _unit_of_base_shop_soul
{
	public int id;
	public RewardEntry rewards;
	public float weight;

	public _unit_of_base_shop_soul(int id, RewardEntry rewards, float weight)
	{
		this.id = id;
		this.rewards = rewards;
		this.weight = weight;
	}
}

/// <summary>
/// rewards_in_client has the same string-to-int-array type as in _unit_of_base_campaign_group and
/// _unit_of_base_tuitu. pre_id, like the other ints here, is stored exactly as passed.
/// </summary>
public class _unit_of_base_team_battle
{
	public int cost_time;
	public int energy;
	public int[] heroes;
	public string icon;
	public int id;
	public string name;
	public int player_level;
	public int pre_id;
	public Dictionary<string, int[]> rewards_in_client;
	public int time_limit;
	public int times;

	public _unit_of_base_team_battle(int cost_time, int energy, int[] heroes, string icon, int id, string name, int player_level, int pre_id, Dictionary<string, int[]> rewards_in_client, int time_limit, int times)
	{
		this.cost_time = cost_time;
		this.energy = energy;
		this.heroes = heroes;
		this.icon = icon;
		this.id = id;
		this.name = name;
		this.player_level = player_level;
		this.pre_id = pre_id;
		this.rewards_in_client = rewards_in_client;
		this.time_limit = time_limit;
		this.times = times;
	}
}

/// <summary>
/// Two ints, id and times.
/// </summary>
public class _unit_of_base_team_battle_times
{
	public int id;
	public int times;

	public _unit_of_base_team_battle_times(int id, int times)
	{
		this.id = id;
		this.times = times;
	}
}

/// <summary>
/// Two RewardEntry fields, rewards1 and rewards2, plus a string-to-int requires dictionary of the
/// same type as in _unit_of_base_campaign_group. energy comes first in both field and argument
/// order.
/// </summary>
public class _unit_of_base_trial
{
	public int energy;
	public string desc;
	public string desc_lock;
	public string icon1;
	public string icon2;
	public int id;
	public Dictionary<string, int> requires;
	public RewardEntry rewards1;
	public RewardEntry rewards2;
	public int time_limit;
	public int times_limit;
	public string title;

	public _unit_of_base_trial(int energy, string desc, string desc_lock, string icon1, string icon2, int id, Dictionary<string, int> requires, RewardEntry rewards1, RewardEntry rewards2, int time_limit, int times_limit, string title)
	{
		this.energy = energy;
		this.desc = desc;
		this.desc_lock = desc_lock;
		this.icon1 = icon1;
		this.icon2 = icon2;
		this.id = id;
		this.requires = requires;
		this.rewards1 = rewards1;
		this.rewards2 = rewards2;
		this.time_limit = time_limit;
		this.times_limit = times_limit;
		this.title = title;
	}
}

/// <summary>
/// Sixteen fields, alphabetical in declaration and constructor. prob_falling is a string, repeat is
/// a bool, and grade and passes are int arrays.
/// </summary>
public class _unit_of_base_tuitu
{
	public int boss_id;
	public int cls;
	public string desc;
	public int[] grade;
	public string icon;
	public int id;
	public int monster_level;
	public string name;
	public int[] passes;
	public string prob_falling;
	public bool repeat;
	/// <summary>
	/// A string-to-int dictionary held by reference and shared with the caller.
	/// </summary>
	public Dictionary<string, int> requires;
	public int reward_sum_exp;
	public int reward_sum_gold;
	public Dictionary<string, int[]> rewards_in_client;
	public int[] skill;

	public _unit_of_base_tuitu(int boss_id, int cls, string desc, int[] grade, string icon, int id, int monster_level, string name, int[] passes, string prob_falling, bool repeat, Dictionary<string, int> requires, int reward_sum_exp, int reward_sum_gold, Dictionary<string, int[]> rewards_in_client, int[] skill)
	{
		this.boss_id = boss_id;
		this.cls = cls;
		this.desc = desc;
		this.grade = grade;
		this.icon = icon;
		this.id = id;
		this.monster_level = monster_level;
		this.name = name;
		this.passes = passes;
		this.prob_falling = prob_falling;
		this.repeat = repeat;
		this.requires = requires;
		this.reward_sum_exp = reward_sum_exp;
		this.reward_sum_gold = reward_sum_gold;
		this.rewards_in_client = rewards_in_client;
		this.skill = skill;
	}
}

/// <summary>
/// privilege_0 to privilege_21 are 22 separate int fields, not an array, so reading one by its
/// number takes a switch or reflection.
/// </summary>
public class _unit_of_base_vip
{
	public string desc;
	public int id;
	public Dictionary<int, int> item_buy_times;
	public int privilege_0;
	public int privilege_1;
	public int privilege_2;
	public int privilege_3;
	public int privilege_4;
	public int privilege_5;
	public int privilege_6;
	public int privilege_7;
	public int privilege_8;
	public int privilege_9;
	public int privilege_10;
	public int privilege_11;
	public int privilege_12;
	public int privilege_13;
	public int privilege_14;
	public int privilege_15;
	public int privilege_16;
	public int privilege_17;
	public int privilege_18;
	public int privilege_19;
	public int privilege_20;
	public int privilege_21;
	public int tuitu_sweep_times;
	public int upgrade_exp;

	/// <summary>
	/// Takes 27 arguments: desc, id, item_buy_times, the 22 privileges, tuitu_sweep_times and
	/// upgrade_exp. Since all the privileges are ints, a positional call shifted by one place still
	/// compiles and puts each value into the wrong field.
	/// </summary>
	public _unit_of_base_vip(string desc, int id, Dictionary<int, int> item_buy_times, int privilege_0, int privilege_1, int privilege_2, int privilege_3, int privilege_4, int privilege_5, int privilege_6, int privilege_7, int privilege_8, int privilege_9, int privilege_10, int privilege_11, int privilege_12, int privilege_13, int privilege_14, int privilege_15, int privilege_16, int privilege_17, int privilege_18, int privilege_19, int privilege_20, int privilege_21, int tuitu_sweep_times, int upgrade_exp)
	{
		this.desc = desc;
		this.id = id;
		this.item_buy_times = item_buy_times;
		this.privilege_0 = privilege_0;
		this.privilege_1 = privilege_1;
		this.privilege_2 = privilege_2;
		this.privilege_3 = privilege_3;
		this.privilege_4 = privilege_4;
		this.privilege_5 = privilege_5;
		this.privilege_6 = privilege_6;
		this.privilege_7 = privilege_7;
		this.privilege_8 = privilege_8;
		this.privilege_9 = privilege_9;
		this.privilege_10 = privilege_10;
		this.privilege_11 = privilege_11;
		this.privilege_12 = privilege_12;
		this.privilege_13 = privilege_13;
		this.privilege_14 = privilege_14;
		this.privilege_15 = privilege_15;
		this.privilege_16 = privilege_16;
		this.privilege_17 = privilege_17;
		this.privilege_18 = privilege_18;
		this.privilege_19 = privilege_19;
		this.privilege_20 = privilege_20;
		this.privilege_21 = privilege_21;
		this.tuitu_sweep_times = tuitu_sweep_times;
		this.upgrade_exp = upgrade_exp;
	}
}
