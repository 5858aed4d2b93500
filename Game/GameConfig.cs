/*
 * Keeps the game's configuration as process-wide static state, so every caller in the process sees
 * the same values. The public members are asset name arrays, skill id arrays, and the skill and
 * equipment setups, and any code can read, replace or change them directly. The private
 * dictionaries can be reached only from code inside GameConfig, whose declaration is partial. Most
 * of those tables use object keys, and the values are typed per table. None of the fields has an
 * initializer here, so each one is null, or zero for the ints, until something assigns it.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// Each asset list is a separate public array. Code that replaces a whole field changes what
	/// later readers see. Code that writes into a slot of the array changes the shared array in
	/// place.
	/// </summary>
	public static string[] assets_battle;
	public static string[] assets_campaign;
	public static string[] assets_challenge;
	public static string[] assets_dispose;
	public static string[] assets_expedition;
	public static string[] assets_first_battle;
	public static string[] assets_first_selection;
	public static string[] assets_fixed;
	public static string[] assets_in_order;
	public static string[] assets_preload;
	public static string[] assets_pvp;
	public static string[] assets_tuitu;
	/// <summary>
	/// These are two separate pools of skill ids. Nothing here ties their lengths or contents
	/// together, so code that reads one cannot assume the other matches it.
	/// </summary>
	public static int[] offline_pvp_random_skill;
	public static int[] offline_pvp_random_skill_for_the_top;
	/// <summary>
	/// This is a single public setup object shared by the whole process. Assigning a new instance
	/// changes what every later reader gets.
	/// </summary>
	public static skill skills;
	/// <summary>
	/// This index and the attribute unit below form internal static scratch state next to skills.
	/// They are visible anywhere in the assembly and hold one value for the whole process, so code
	/// that writes them must not expect the values to persist across other callers' use.
	/// </summary>
	internal static int _temporary_save_skill_index;
	/// <summary>
	/// Its type, _unit_of_skills, differs from the _unit_of__skills values stored in __skills. The
	/// name has a single underscore, so units taken from one cannot be stored in the other without
	/// conversion.
	/// </summary>
	internal static _unit_of_skills _temporary_save_skill_attributes;
	/// <summary>
	/// This holds the equipment setup as one shared public instance, on the same pattern as skills
	/// above.
	/// </summary>
	public static equipments_wear heroes_equipments;
	/// <summary>
	/// This index and unit are the equipment counterpart of the temporary skill index and
	/// attributes. They follow the same internal, process-wide sharing rules.
	/// </summary>
	internal static int _temporary_save_wear_index;
	internal static _unit_of_heroes_equipments _temporary_save_wear_unit;
	/// <summary>
	/// Unlike most tables here, this one and the next two are keyed by int. A lookup with a boxed
	/// or string key will not compile against them.
	/// </summary>
	private static Dictionary<int, string[]> _assets_skills;
	/// <summary>
	/// The values are int arrays, not asset name strings. An entry in _assets_skills and an entry
	/// here with the same key are independent, and nothing here keeps them in step.
	/// </summary>
	private static Dictionary<int, int[]> _assets_skills_monsters;
	private static Dictionary<int, string[]> _assets_skills_change;
	/// <summary>
	/// Parameters are split by value type into two string-keyed tables. A name stored only in the
	/// int table is absent from the float table, and a lookup there fails or misses. Keys compare
	/// by the default ordinal string equality, so case differences make distinct keys.
	/// </summary>
	private static Dictionary<string, int> _game_param_int;
	private static Dictionary<string, float> _game_param_float;
	/// <summary>
	/// Object keys compare through Equals on the boxed value. A boxed int 5 matches another boxed
	/// int 5. It does not match the long 5L or the string "5", because those are different types.
	/// Callers must use the same key type the table was filled with, or lookups miss.
	/// </summary>
	private static Dictionary<object, _unit_of__heroes_equipments> __heroes_equipments;
	/// <summary>
	/// This table is separate from the public skills field, and its values use the
	/// double-underscore unit type.
	/// </summary>
	private static Dictionary<object, _unit_of__skills> __skills;
	private static Dictionary<object, _unit_of_art_roles> _art_roles;
	private static Dictionary<object, _unit_of_assets_first_battle_resources> _assets_first_battle_resources;
	private static Dictionary<object, _unit_of_assets_interface> _assets_interface;
	private static Dictionary<object, _unit_of_assets_switch> _assets_switch;
	private static Dictionary<object, _unit_of_base_activity_daily> _base_activity_daily;
	private static Dictionary<object, _unit_of_base_campaign> _base_campaign;
	private static Dictionary<object, _unit_of_base_campaign_group> _base_campaign_group;
	private static Dictionary<object, _unit_of_base_challenge> _base_challenge;
	private static Dictionary<object, _unit_of_base_challenge_archive> _base_challenge_archive;
	private static Dictionary<object, _unit_of_base_challenge_rank_reward_1> _base_challenge_rank_reward_1;
	private static Dictionary<object, _unit_of_base_challenge_rank_reward_2> _base_challenge_rank_reward_2;
	private static Dictionary<object, _unit_of_base_challenge_rank_reward_3> _base_challenge_rank_reward_3;
	private static Dictionary<object, _unit_of_base_challenge_rank_reward_4> _base_challenge_rank_reward_4;
	private static Dictionary<object, _unit_of_base_challenge_step> _base_challenge_step;
	private static Dictionary<object, _unit_of_base_checkin_reward> _base_checkin_reward;
	private static Dictionary<object, _unit_of_base_expedition> _base_expedition;
	private static Dictionary<object, _unit_of_base_expedition_monster_config> _base_expedition_monster_config;
	private static Dictionary<object, _unit_of_base_expedition_rank_reward> _base_expedition_rank_reward;
	private static Dictionary<object, _unit_of_base_expedition_strength> _base_expedition_strength;
	private static Dictionary<object, _unit_of_base_fair_begin_hero> _base_fair_begin_hero;
	private static Dictionary<object, _unit_of_base_fair_pvp> _base_fair_pvp;
	private static Dictionary<object, _unit_of_base_fair_pvp_reward_1> _base_fair_pvp_reward_1;
	private static Dictionary<object, _unit_of_base_fair_pvp_reward_2> _base_fair_pvp_reward_2;
	private static Dictionary<object, _unit_of_base_fair_pvp_reward_3> _base_fair_pvp_reward_3;
	private static Dictionary<object, _unit_of_base_fair_pvp_reward_legend> _base_fair_pvp_reward_legend;
	private static Dictionary<object, _unit_of_base_guild> _base_guild;
	private static Dictionary<object, _unit_of_base_guild_battle_strongholds> _base_guild_battle_strongholds;
	private static Dictionary<object, _unit_of_base_guild_job> _base_guild_job;
	private static Dictionary<object, _unit_of_base_hero_metempsychosis> _base_hero_metempsychosis;
	private static Dictionary<object, _unit_of_base_moba> _base_moba;
	private static Dictionary<object, _unit_of_base_moba_mode_config> _base_moba_mode_config;
	private static Dictionary<object, _unit_of_base_new_talent_upgrade> _base_new_talent_upgrade;
	private static Dictionary<object, _unit_of_base_offline_pvp_achieve> _base_offline_pvp_achieve;
	private static Dictionary<object, _unit_of_base_offline_pvp_rank_reward> _base_offline_pvp_rank_reward;
	private static Dictionary<object, _unit_of_base_plot_dup_hero> _base_plot_dup_hero;
	/// <summary>
	/// Like the other base tables, this one has its own unit type, so a row from one table cannot
	/// be stored in another by mistake.
	/// </summary>
	private static Dictionary<object, _unit_of_base_scene_assets> _base_scene_assets;
	private static Dictionary<object, _unit_of_base_shop_soul> _base_shop_soul;
	private static Dictionary<object, _unit_of_base_team_battle> _base_team_battle;
	private static Dictionary<object, _unit_of_base_team_battle_times> _base_team_battle_times;
	private static Dictionary<object, _unit_of_base_trial> _base_trial;
	private static Dictionary<object, _unit_of_base_tuitu> _base_tuitu;
	private static Dictionary<object, _unit_of_base_vip> _base_vip;
	private static Dictionary<object, _unit_of_chapter> _chapter;
	private static Dictionary<object, _unit_of_effects> _effects;
	private static Dictionary<object, _unit_of_equipments_compound> _equipments_compound;
	private static Dictionary<object, _unit_of_equipments_wear_cls> _equipments_wear_cls;
	private static Dictionary<object, _unit_of_feature> _feature;
	private static Dictionary<object, _unit_of_first_recharge> _first_recharge;
	private static Dictionary<object, _unit_of_guide> _guide;
	private static Dictionary<object, _unit_of_guild_battle> _guild_battle;
	private static Dictionary<object, _unit_of_hero_category> _hero_category;
	private static Dictionary<object, _unit_of_hero_level> _hero_level;
	private static Dictionary<object, _unit_of_hero_star_strengthen_point> _hero_star_strengthen_point;
	private static Dictionary<object, _unit_of_hero_strengthen> _hero_strengthen;
	private static Dictionary<object, _unit_of_hero_upgrade_phase> _hero_upgrade_phase;
	private static Dictionary<object, _unit_of_hero_upgrade_star> _hero_upgrade_star;
	private static Dictionary<object, _unit_of_heroes> _heroes;
	private static Dictionary<object, _unit_of_instance_chapter_star_rewards> _instance_chapter_star_rewards;
	private static Dictionary<object, _unit_of_item_compound_opposite> _item_compound_opposite;
	private static Dictionary<object, _unit_of_item_require_param> _item_require_param;
	private static Dictionary<object, _unit_of_items> _items;
	private static Dictionary<object, _unit_of_items_in_scenes> _items_in_scenes;
	private static Dictionary<object, _unit_of_loading_tip> _loading_tip;
	private static Dictionary<object, _unit_of_loading_tip_config> _loading_tip_config;
	private static Dictionary<object, _unit_of_mine> _mine;
	private static Dictionary<object, _unit_of_mine_open_up> _mine_open_up;
	private static Dictionary<object, _unit_of_miraculous_compound> _miraculous_compound;
	private static Dictionary<object, _unit_of_miraculous_shop> _miraculous_shop;
	private static Dictionary<object, _unit_of_miraculous_strengthen> _miraculous_strengthen;
	private static Dictionary<object, _unit_of_mission> _mission;
	private static Dictionary<object, _unit_of_moba_buff> _moba_buff;
	private static Dictionary<object, _unit_of_mobs_upgrade_star> _mobs_upgrade_star;
	private static Dictionary<object, _unit_of_monsters> _monsters;
	private static Dictionary<object, _unit_of_novice_card> _novice_card;
	private static Dictionary<object, _unit_of_player_level_to_expedition_monster_config> _player_level_to_expedition_monster_config;
	private static Dictionary<object, _unit_of_player_level_upgrade> _player_level_upgrade;
	private static Dictionary<object, _unit_of_scene_road_signs> _scene_road_signs;
	private static Dictionary<object, _unit_of_shop_items> _shop_items;
	private static Dictionary<object, _unit_of_shop_pages> _shop_pages;
	private static Dictionary<object, _unit_of_skill_camera> _skill_camera;
	private static Dictionary<object, _unit_of_skill_upgrade> _skill_upgrade;
	private static Dictionary<object, _unit_of_skill_upgrade_attribute> _skill_upgrade_attribute;
	private static Dictionary<object, _unit_of_spirit_output> _spirit_output;
	private static Dictionary<object, _unit_of_star_to_lv> _star_to_lv;
	private static Dictionary<object, _unit_of_story> _story;
	private static Dictionary<object, _unit_of_talent_params> _talent_params;
	/// <summary>
	/// All the times tables from here to _times_vigour share the times_unit value type. One unit
	/// shape serves every daily limit, and code that handles one times table can handle any of
	/// them.
	/// </summary>
	private static Dictionary<object, times_unit> _times_challenge;
	private static Dictionary<object, times_unit> _times_energy;
	private static Dictionary<object, times_unit> _times_expedition;
	private static Dictionary<object, times_unit> _times_gold;
	private static Dictionary<object, times_unit> _times_offline_pvp;
	private static Dictionary<object, times_unit> _times_offline_rob_protect;
	private static Dictionary<object, times_unit> _times_shop_gongxun;
	private static Dictionary<object, times_unit> _times_shop_guild;
	private static Dictionary<object, times_unit> _times_shop_shengwang;
	private static Dictionary<object, times_unit> _times_shop_shenmi;
	private static Dictionary<object, times_unit> _times_shop_yewai;
	private static Dictionary<object, times_unit> _times_shop_yunzhi;
	private static Dictionary<object, times_unit> _times_shop_zhongli;
	private static Dictionary<object, times_unit> _times_skill_point;
	private static Dictionary<object, times_unit> _times_tuitu;
	private static Dictionary<object, times_unit> _times_tuitu_elite;
	private static Dictionary<object, times_unit> _times_tuitu_nightmare;
	private static Dictionary<object, times_unit> _times_tuitu_sweep;
	private static Dictionary<object, times_unit> _times_vigour;
	/// <summary>
	/// The tables after the times group return to distinct unit types per table.
	/// </summary>
	private static Dictionary<object, _unit_of_title> _title;
	private static Dictionary<object, _unit_of_tuitu_step> _tuitu_step;
	/// <summary>
	/// The type is nested in GameConfig. Because the field is public and static, any code can set
	/// or replace it, and all users share that single value. It is null until assigned.
	/// </summary>
	public static GameConfig.GameConfigLog GameConfigLogFun;
}
