/*
 * Serves the game's static balance and content data as cached dictionaries. Each dictionary is
 * built the first time its static property is read and returned as-is on every later read. Four
 * small tables are filled inline from literals: skill-to-monster ids, skill-to-model codes, and
 * integer and float parameters. Every other property hands construction to its own init_ method,
 * then returns whatever that method left in the backing field. The only shared state is the
 * backing fields and the optional GameConfigLogFun callback, which gets one line per inline table
 * as it is built. No call order is required: any property may be read first.
 */
using System.Collections.Generic;

public partial class GameConfig{

	/// <summary>
	/// Maps a skill id to a one-element array of monster ids. Several skills share a target: 17601,
	/// 110106, 110107 and 110108 all yield {2000001}, and 148 and 10148 both yield {999999}.
	/// Reading an unlisted skill id through the indexer throws KeyNotFoundException, so callers
	/// that may hold other ids should use TryGetValue.
	/// </summary>
	public static Dictionary<int, int[]> assets_skills_monsters{
		get{
			// A null backing field is the only sign that the table is not built yet. Once
			// assigned, the literals below are skipped on every read. Setting the field back to
			// null makes the next read rebuild the table from scratch.
			if(_assets_skills_monsters == null){
				// Logging is optional, and the table is built whether or not GameConfigLogFun is
				// set. The count in the message (18) is a literal equal to the number of Add calls
				// below, so it has to be edited by hand when rows change.
				if(GameConfigLogFun != null) GameConfigLogFun("config init : _assets_skills_monsters	mount : 18");
				// Capacity 21 is above the 18 entries added, so filling never makes the dictionary
				// grow. Keep the capacity at or above the entry count when adding rows.
				_assets_skills_monsters = new Dictionary<int, int[]> ( 21 );
				// Dictionary.Add throws ArgumentException for a key already present, so every
				// skill id in this list must appear only once.
				_assets_skills_monsters.Add(110107,new int[1]{2000001});
				_assets_skills_monsters.Add(17601,new int[1]{2000001});
				_assets_skills_monsters.Add(17602,new int[1]{2000002});
				_assets_skills_monsters.Add(17603,new int[1]{2000003});
				_assets_skills_monsters.Add(10148,new int[1]{999999});
				_assets_skills_monsters.Add(10149,new int[1]{888888});
				_assets_skills_monsters.Add(800009,new int[1]{333333});
				_assets_skills_monsters.Add(148,new int[1]{999999});
				_assets_skills_monsters.Add(600021,new int[1]{333333});
				_assets_skills_monsters.Add(600011,new int[1]{999999});
				_assets_skills_monsters.Add(143,new int[1]{111111});
				_assets_skills_monsters.Add(10164,new int[1]{333333});
				_assets_skills_monsters.Add(149,new int[1]{888888});
				_assets_skills_monsters.Add(164,new int[1]{333333});
				_assets_skills_monsters.Add(110106,new int[1]{2000001});
				_assets_skills_monsters.Add(9999,new int[1]{222222});
				_assets_skills_monsters.Add(110108,new int[1]{2000001});
				_assets_skills_monsters.Add(10143,new int[1]{111111});
			}
			// Every caller receives the same cached instance. Neither the dictionary nor its
			// arrays are read-only, so a change made through this reference is seen by all later
			// readers.
			return _assets_skills_monsters;
		}
	}
	/// <summary>
	/// Maps a skill id to a one-element array of model code strings. Eight skills (147, 177, 10147,
	/// 500147, 600006 and 110220 to 110222) resolve to "H105". The pairs 107/10107 and 239/10239
	/// each share one other code.
	/// </summary>
	public static Dictionary<int, string[]> assets_skills_change{
		get{
			if(_assets_skills_change == null){
				if(GameConfigLogFun != null) GameConfigLogFun("config init : _assets_skills_change	mount : 12");
				// Capacity 14 holds the 12 entries with two slots to spare. The logged count 12
				// tracks the Add calls.
				_assets_skills_change = new Dictionary<int, string[]> ( 14 );
				// Codes are stored exactly as written, letter case included, so "H14b" and "H24B1"
				// must be matched with the same case by whatever compares them. Each key gets its
				// own new array even where the strings are equal.
				_assets_skills_change.Add(10147,new string[1]{"H105"});
				_assets_skills_change.Add(600006,new string[1]{"H105"});
				_assets_skills_change.Add(500147,new string[1]{"H105"});
				_assets_skills_change.Add(107,new string[1]{"H24B1"});
				_assets_skills_change.Add(110220,new string[1]{"H105"});
				_assets_skills_change.Add(110221,new string[1]{"H105"});
				_assets_skills_change.Add(110222,new string[1]{"H105"});
				_assets_skills_change.Add(239,new string[1]{"H14b"});
				_assets_skills_change.Add(177,new string[1]{"H105"});
				_assets_skills_change.Add(147,new string[1]{"H105"});
				_assets_skills_change.Add(10107,new string[1]{"H24B1"});
				_assets_skills_change.Add(10239,new string[1]{"H14b"});
			}
			return _assets_skills_change;
		}
	}
	/// <summary>
	/// Named integer parameters keyed by string. The default string comparer is ordinal and
	/// case-sensitive, so "MAX_QUALITY_STAR" must be spelled exactly. Any other key read through
	/// the indexer throws KeyNotFoundException.
	/// </summary>
	public static Dictionary<string, int> game_param_int{
		get{
			if(_game_param_int == null){
				if(GameConfigLogFun != null) GameConfigLogFun("config init : _game_param_int mount : 1");
				// Capacity 1 matches the single entry. A second parameter can still be added; the
				// dictionary just grows on that Add.
				_game_param_int = new Dictionary<string, int> ( 1 );
				_game_param_int.Add("MAX_QUALITY_STAR",6);
			}
			return _game_param_int;
		}
	}
	/// <summary>
	/// Named float parameters, read with the same exact-case string keys as game_param_int but
	/// stored in a separate dictionary with its own backing field.
	/// </summary>
	public static Dictionary<string, float> game_param_float{
		get{
			if(_game_param_float == null){
				if(GameConfigLogFun != null) GameConfigLogFun("config init : _game_param_float mount : 13");
				// 13 entries go into a capacity of 15, and the logged count 13 must stay equal to
				// the Add calls.
				_game_param_float = new Dictionary<string, float> ( 15 );
				// Values are float literals. A fraction such as 0.9f or 1.8f is stored as the
				// nearest float, so comparing it for equality with the double 0.9 or 1.8 gives
				// false; whole values like 2f and 20f are exact.
				_game_param_float.Add("IMPULSE_RADIUS",2f);
				_game_param_float.Add("IMPULSE_SPEED",20f);
				_game_param_float.Add("ROLE_CD",20f);
				_game_param_float.Add("TARGET_FOR_WATCH_DIS",10f);
				_game_param_float.Add("GANK_TIME",10f);
				_game_param_float.Add("DASH_TIME",0.9f);
				_game_param_float.Add("EXPEDITION_INVITE_TIME",20f);
				_game_param_float.Add("GRAVITY",30f);
				_game_param_float.Add("EXPEDITION_ROLE_CD",30f);
				_game_param_float.Add("EXPEDITION_INVITE_CD",99f);
				_game_param_float.Add("DASH_RATE",1.8f);
				_game_param_float.Add("IMPULSE_DISTANCE",4f);
				_game_param_float.Add("COLLIDER_HEIGHT",4f);
			}
			return _game_param_float;
		}
	}
	/// <summary>
	/// Keys are typed object and compared by Equals on the boxed value. A key boxed as int
	/// therefore never matches one boxed as long or as a string with the same digits, and lookups
	/// must use the key type the table was filled with.
	/// </summary>
	public static Dictionary<object, _unit_of__heroes_equipments> _heroes_equipments{
		get{
			// Construction is delegated to init__heroes_equipments. The getter then returns
			// __heroes_equipments as that call left it, without checking it again. If the call
			// leaves it null, every read calls the init method again and returns null.
			if(__heroes_equipments == null){ init__heroes_equipments(); }
			return __heroes_equipments;
		}
	}
	/// <summary>
	/// The property name starts with an underscore, so its backing field carries two (__skills). It
	/// is a separate table with row type _unit_of__skills, unrelated in this getter to
	/// assets_skills_monsters or assets_skills_change.
	/// </summary>
	public static Dictionary<object, _unit_of__skills> _skills{
		get{
			if(__skills == null){ init__skills(); }
			return __skills;
		}
	}
	public static Dictionary<object, _unit_of_art_roles> art_roles{
		get{
			if(_art_roles == null){ init_art_roles(); }
			return _art_roles;
		}
	}
	/// <summary>
	/// The getter calls only its own init method. The cost of building a table is paid on the first
	/// read of that property, not when any other table is read.
	/// </summary>
	public static Dictionary<object, _unit_of_assets_first_battle_resources> assets_first_battle_resources{
		get{
			if(_assets_first_battle_resources == null){ init_assets_first_battle_resources(); }
			return _assets_first_battle_resources;
		}
	}
	public static Dictionary<object, _unit_of_assets_interface> assets_interface{
		get{
			if(_assets_interface == null){ init_assets_interface(); }
			return _assets_interface;
		}
	}
	public static Dictionary<object, _unit_of_assets_switch> assets_switch{
		get{
			if(_assets_switch == null){ init_assets_switch(); }
			return _assets_switch;
		}
	}
	public static Dictionary<object, _unit_of_base_activity_daily> base_activity_daily{
		get{
			if(_base_activity_daily == null){ init_base_activity_daily(); }
			return _base_activity_daily;
		}
	}
	public static Dictionary<object, _unit_of_base_campaign> base_campaign{
		get{
			if(_base_campaign == null){ init_base_campaign(); }
			return _base_campaign;
		}
	}
	public static Dictionary<object, _unit_of_base_campaign_group> base_campaign_group{
		get{
			if(_base_campaign_group == null){ init_base_campaign_group(); }
			return _base_campaign_group;
		}
	}
	public static Dictionary<object, _unit_of_base_challenge> base_challenge{
		get{
			if(_base_challenge == null){ init_base_challenge(); }
			return _base_challenge;
		}
	}
	public static Dictionary<object, _unit_of_base_challenge_archive> base_challenge_archive{
		get{
			if(_base_challenge_archive == null){ init_base_challenge_archive(); }
			return _base_challenge_archive;
		}
	}
	/// <summary>
	/// The four base_challenge_rank_reward tables each have a distinct row type (_1 to _4). No
	/// single variable of one dictionary type can hold all of them, so a caller must pick the
	/// property by its number.
	/// </summary>
	public static Dictionary<object, _unit_of_base_challenge_rank_reward_1> base_challenge_rank_reward_1{
		get{
			if(_base_challenge_rank_reward_1 == null){ init_base_challenge_rank_reward_1(); }
			return _base_challenge_rank_reward_1;
		}
	}
	public static Dictionary<object, _unit_of_base_challenge_rank_reward_2> base_challenge_rank_reward_2{
		get{
			if(_base_challenge_rank_reward_2 == null){ init_base_challenge_rank_reward_2(); }
			return _base_challenge_rank_reward_2;
		}
	}
	public static Dictionary<object, _unit_of_base_challenge_rank_reward_3> base_challenge_rank_reward_3{
		get{
			if(_base_challenge_rank_reward_3 == null){ init_base_challenge_rank_reward_3(); }
			return _base_challenge_rank_reward_3;
		}
	}
	public static Dictionary<object, _unit_of_base_challenge_rank_reward_4> base_challenge_rank_reward_4{
		get{
			if(_base_challenge_rank_reward_4 == null){ init_base_challenge_rank_reward_4(); }
			return _base_challenge_rank_reward_4;
		}
	}
	public static Dictionary<object, _unit_of_base_challenge_step> base_challenge_step{
		get{
			if(_base_challenge_step == null){ init_base_challenge_step(); }
			return _base_challenge_step;
		}
	}
	public static Dictionary<object, _unit_of_base_checkin_reward> base_checkin_reward{
		get{
			if(_base_checkin_reward == null){ init_base_checkin_reward(); }
			return _base_checkin_reward;
		}
	}
	public static Dictionary<object, _unit_of_base_expedition> base_expedition{
		get{
			if(_base_expedition == null){ init_base_expedition(); }
			return _base_expedition;
		}
	}
	public static Dictionary<object, _unit_of_base_expedition_monster_config> base_expedition_monster_config{
		get{
			if(_base_expedition_monster_config == null){ init_base_expedition_monster_config(); }
			return _base_expedition_monster_config;
		}
	}
	public static Dictionary<object, _unit_of_base_expedition_rank_reward> base_expedition_rank_reward{
		get{
			if(_base_expedition_rank_reward == null){ init_base_expedition_rank_reward(); }
			return _base_expedition_rank_reward;
		}
	}
	public static Dictionary<object, _unit_of_base_expedition_strength> base_expedition_strength{
		get{
			if(_base_expedition_strength == null){ init_base_expedition_strength(); }
			return _base_expedition_strength;
		}
	}
	public static Dictionary<object, _unit_of_base_fair_begin_hero> base_fair_begin_hero{
		get{
			if(_base_fair_begin_hero == null){ init_base_fair_begin_hero(); }
			return _base_fair_begin_hero;
		}
	}
	public static Dictionary<object, _unit_of_base_fair_pvp> base_fair_pvp{
		get{
			if(_base_fair_pvp == null){ init_base_fair_pvp(); }
			return _base_fair_pvp;
		}
	}
	public static Dictionary<object, _unit_of_base_fair_pvp_reward_1> base_fair_pvp_reward_1{
		get{
			if(_base_fair_pvp_reward_1 == null){ init_base_fair_pvp_reward_1(); }
			return _base_fair_pvp_reward_1;
		}
	}
	public static Dictionary<object, _unit_of_base_fair_pvp_reward_2> base_fair_pvp_reward_2{
		get{
			if(_base_fair_pvp_reward_2 == null){ init_base_fair_pvp_reward_2(); }
			return _base_fair_pvp_reward_2;
		}
	}
	public static Dictionary<object, _unit_of_base_fair_pvp_reward_3> base_fair_pvp_reward_3{
		get{
			if(_base_fair_pvp_reward_3 == null){ init_base_fair_pvp_reward_3(); }
			return _base_fair_pvp_reward_3;
		}
	}
	/// <summary>
	/// base_fair_pvp_reward_legend sits beside reward_1 to reward_3 with a row type of its own. It
	/// is built only when this property is first read.
	/// </summary>
	public static Dictionary<object, _unit_of_base_fair_pvp_reward_legend> base_fair_pvp_reward_legend{
		get{
			if(_base_fair_pvp_reward_legend == null){ init_base_fair_pvp_reward_legend(); }
			return _base_fair_pvp_reward_legend;
		}
	}
	public static Dictionary<object, _unit_of_base_guild> base_guild{
		get{
			if(_base_guild == null){ init_base_guild(); }
			return _base_guild;
		}
	}
	public static Dictionary<object, _unit_of_base_guild_battle_strongholds> base_guild_battle_strongholds{
		get{
			if(_base_guild_battle_strongholds == null){ init_base_guild_battle_strongholds(); }
			return _base_guild_battle_strongholds;
		}
	}
	public static Dictionary<object, _unit_of_base_guild_job> base_guild_job{
		get{
			if(_base_guild_job == null){ init_base_guild_job(); }
			return _base_guild_job;
		}
	}
	public static Dictionary<object, _unit_of_base_hero_metempsychosis> base_hero_metempsychosis{
		get{
			if(_base_hero_metempsychosis == null){ init_base_hero_metempsychosis(); }
			return _base_hero_metempsychosis;
		}
	}
	public static Dictionary<object, _unit_of_base_moba> base_moba{
		get{
			if(_base_moba == null){ init_base_moba(); }
			return _base_moba;
		}
	}
	public static Dictionary<object, _unit_of_base_moba_mode_config> base_moba_mode_config{
		get{
			if(_base_moba_mode_config == null){ init_base_moba_mode_config(); }
			return _base_moba_mode_config;
		}
	}
	public static Dictionary<object, _unit_of_base_new_talent_upgrade> base_new_talent_upgrade{
		get{
			if(_base_new_talent_upgrade == null){ init_base_new_talent_upgrade(); }
			return _base_new_talent_upgrade;
		}
	}
	public static Dictionary<object, _unit_of_base_offline_pvp_achieve> base_offline_pvp_achieve{
		get{
			if(_base_offline_pvp_achieve == null){ init_base_offline_pvp_achieve(); }
			return _base_offline_pvp_achieve;
		}
	}
	public static Dictionary<object, _unit_of_base_offline_pvp_rank_reward> base_offline_pvp_rank_reward{
		get{
			if(_base_offline_pvp_rank_reward == null){ init_base_offline_pvp_rank_reward(); }
			return _base_offline_pvp_rank_reward;
		}
	}
	public static Dictionary<object, _unit_of_base_plot_dup_hero> base_plot_dup_hero{
		get{
			if(_base_plot_dup_hero == null){ init_base_plot_dup_hero(); }
			return _base_plot_dup_hero;
		}
	}
	public static Dictionary<object, _unit_of_base_scene_assets> base_scene_assets{
		get{
			if(_base_scene_assets == null){ init_base_scene_assets(); }
			return _base_scene_assets;
		}
	}
	public static Dictionary<object, _unit_of_base_shop_soul> base_shop_soul{
		get{
			if(_base_shop_soul == null){ init_base_shop_soul(); }
			return _base_shop_soul;
		}
	}
	public static Dictionary<object, _unit_of_base_team_battle> base_team_battle{
		get{
			if(_base_team_battle == null){ init_base_team_battle(); }
			return _base_team_battle;
		}
	}
	public static Dictionary<object, _unit_of_base_team_battle_times> base_team_battle_times{
		get{
			if(_base_team_battle_times == null){ init_base_team_battle_times(); }
			return _base_team_battle_times;
		}
	}
	public static Dictionary<object, _unit_of_base_trial> base_trial{
		get{
			if(_base_trial == null){ init_base_trial(); }
			return _base_trial;
		}
	}
	public static Dictionary<object, _unit_of_base_tuitu> base_tuitu{
		get{
			if(_base_tuitu == null){ init_base_tuitu(); }
			return _base_tuitu;
		}
	}
	public static Dictionary<object, _unit_of_base_vip> base_vip{
		get{
			if(_base_vip == null){ init_base_vip(); }
			return _base_vip;
		}
	}
	public static Dictionary<object, _unit_of_chapter> chapter{
		get{
			// Same lazy pattern as every object-keyed table here: the null test picks between
			// calling init_chapter and returning the cached _chapter directly.
			if(_chapter == null){ init_chapter(); }
			return _chapter;
		}
	}
	public static Dictionary<object, _unit_of_effects> effects{
		get{
			if(_effects == null){ init_effects(); }
			return _effects;
		}
	}
	public static Dictionary<object, _unit_of_equipments_compound> equipments_compound{
		get{
			if(_equipments_compound == null){ init_equipments_compound(); }
			return _equipments_compound;
		}
	}
	public static Dictionary<object, _unit_of_equipments_wear_cls> equipments_wear_cls{
		get{
			if(_equipments_wear_cls == null){ init_equipments_wear_cls(); }
			return _equipments_wear_cls;
		}
	}
	public static Dictionary<object, _unit_of_feature> feature{
		get{
			if(_feature == null){ init_feature(); }
			return _feature;
		}
	}
	public static Dictionary<object, _unit_of_first_recharge> first_recharge{
		get{
			if(_first_recharge == null){ init_first_recharge(); }
			return _first_recharge;
		}
	}
	public static Dictionary<object, _unit_of_guide> guide{
		get{
			if(_guide == null){ init_guide(); }
			return _guide;
		}
	}
	public static Dictionary<object, _unit_of_guild_battle> guild_battle{
		get{
			if(_guild_battle == null){ init_guild_battle(); }
			return _guild_battle;
		}
	}
	public static Dictionary<object, _unit_of_hero_category> hero_category{
		get{
			if(_hero_category == null){ init_hero_category(); }
			return _hero_category;
		}
	}
	public static Dictionary<object, _unit_of_hero_level> hero_level{
		get{
			if(_hero_level == null){ init_hero_level(); }
			return _hero_level;
		}
	}
	public static Dictionary<object, _unit_of_hero_star_strengthen_point> hero_star_strengthen_point{
		get{
			if(_hero_star_strengthen_point == null){ init_hero_star_strengthen_point(); }
			return _hero_star_strengthen_point;
		}
	}
	public static Dictionary<object, _unit_of_hero_strengthen> hero_strengthen{
		get{
			if(_hero_strengthen == null){ init_hero_strengthen(); }
			return _hero_strengthen;
		}
	}
	public static Dictionary<object, _unit_of_hero_upgrade_phase> hero_upgrade_phase{
		get{
			if(_hero_upgrade_phase == null){ init_hero_upgrade_phase(); }
			return _hero_upgrade_phase;
		}
	}
	public static Dictionary<object, _unit_of_hero_upgrade_star> hero_upgrade_star{
		get{
			if(_hero_upgrade_star == null){ init_hero_upgrade_star(); }
			return _hero_upgrade_star;
		}
	}
	/// <summary>
	/// Enumerating Keys of this table yields boxed objects. Code that needs the numeric or string
	/// id must cast back to the exact type the entries were stored with, since unboxing to a
	/// different type throws InvalidCastException.
	/// </summary>
	public static Dictionary<object, _unit_of_heroes> heroes{
		get{
			if(_heroes == null){ init_heroes(); }
			return _heroes;
		}
	}
	public static Dictionary<object, _unit_of_instance_chapter_star_rewards> instance_chapter_star_rewards{
		get{
			if(_instance_chapter_star_rewards == null){ init_instance_chapter_star_rewards(); }
			return _instance_chapter_star_rewards;
		}
	}
	public static Dictionary<object, _unit_of_item_compound_opposite> item_compound_opposite{
		get{
			if(_item_compound_opposite == null){ init_item_compound_opposite(); }
			return _item_compound_opposite;
		}
	}
	public static Dictionary<object, _unit_of_item_require_param> item_require_param{
		get{
			if(_item_require_param == null){ init_item_require_param(); }
			return _item_require_param;
		}
	}
	/// <summary>
	/// An absent key read through the indexer throws KeyNotFoundException. TryGetValue or
	/// ContainsKey avoids this for item ids that may not be configured.
	/// </summary>
	public static Dictionary<object, _unit_of_items> items{
		get{
			if(_items == null){ init_items(); }
			return _items;
		}
	}
	public static Dictionary<object, _unit_of_items_in_scenes> items_in_scenes{
		get{
			if(_items_in_scenes == null){ init_items_in_scenes(); }
			return _items_in_scenes;
		}
	}
	public static Dictionary<object, _unit_of_loading_tip> loading_tip{
		get{
			if(_loading_tip == null){ init_loading_tip(); }
			return _loading_tip;
		}
	}
	public static Dictionary<object, _unit_of_loading_tip_config> loading_tip_config{
		get{
			if(_loading_tip_config == null){ init_loading_tip_config(); }
			return _loading_tip_config;
		}
	}
	public static Dictionary<object, _unit_of_mine> mine{
		get{
			if(_mine == null){ init_mine(); }
			return _mine;
		}
	}
	public static Dictionary<object, _unit_of_mine_open_up> mine_open_up{
		get{
			if(_mine_open_up == null){ init_mine_open_up(); }
			return _mine_open_up;
		}
	}
	public static Dictionary<object, _unit_of_miraculous_compound> miraculous_compound{
		get{
			if(_miraculous_compound == null){ init_miraculous_compound(); }
			return _miraculous_compound;
		}
	}
	public static Dictionary<object, _unit_of_miraculous_shop> miraculous_shop{
		get{
			if(_miraculous_shop == null){ init_miraculous_shop(); }
			return _miraculous_shop;
		}
	}
	public static Dictionary<object, _unit_of_miraculous_strengthen> miraculous_strengthen{
		get{
			if(_miraculous_strengthen == null){ init_miraculous_strengthen(); }
			return _miraculous_strengthen;
		}
	}
	public static Dictionary<object, _unit_of_mission> mission{
		get{
			if(_mission == null){ init_mission(); }
			return _mission;
		}
	}
	public static Dictionary<object, _unit_of_moba_buff> moba_buff{
		get{
			if(_moba_buff == null){ init_moba_buff(); }
			return _moba_buff;
		}
	}
	public static Dictionary<object, _unit_of_mobs_upgrade_star> mobs_upgrade_star{
		get{
			if(_mobs_upgrade_star == null){ init_mobs_upgrade_star(); }
			return _mobs_upgrade_star;
		}
	}
	/// <summary>
	/// An int taken from assets_skills_monsters and passed here is boxed as int. It finds an entry
	/// only if this table's keys are boxed ints of equal value.
	/// </summary>
	public static Dictionary<object, _unit_of_monsters> monsters{
		get{
			if(_monsters == null){ init_monsters(); }
			return _monsters;
		}
	}
	public static Dictionary<object, _unit_of_novice_card> novice_card{
		get{
			if(_novice_card == null){ init_novice_card(); }
			return _novice_card;
		}
	}
	public static Dictionary<object, _unit_of_player_level_to_expedition_monster_config> player_level_to_expedition_monster_config{
		get{
			if(_player_level_to_expedition_monster_config == null){ init_player_level_to_expedition_monster_config(); }
			return _player_level_to_expedition_monster_config;
		}
	}
	public static Dictionary<object, _unit_of_player_level_upgrade> player_level_upgrade{
		get{
			if(_player_level_upgrade == null){ init_player_level_upgrade(); }
			return _player_level_upgrade;
		}
	}
	public static Dictionary<object, _unit_of_scene_road_signs> scene_road_signs{
		get{
			if(_scene_road_signs == null){ init_scene_road_signs(); }
			return _scene_road_signs;
		}
	}
	public static Dictionary<object, _unit_of_shop_items> shop_items{
		get{
			if(_shop_items == null){ init_shop_items(); }
			return _shop_items;
		}
	}
	public static Dictionary<object, _unit_of_shop_pages> shop_pages{
		get{
			if(_shop_pages == null){ init_shop_pages(); }
			return _shop_pages;
		}
	}
	public static Dictionary<object, _unit_of_skill_camera> skill_camera{
		get{
			if(_skill_camera == null){ init_skill_camera(); }
			return _skill_camera;
		}
	}
	public static Dictionary<object, _unit_of_skill_upgrade> skill_upgrade{
		get{
			if(_skill_upgrade == null){ init_skill_upgrade(); }
			return _skill_upgrade;
		}
	}
	/// <summary>
	/// This getter calls only init_skill_upgrade_attribute, so reading it does not itself build
	/// skill_upgrade, and the two tables are cached in separate fields.
	/// </summary>
	public static Dictionary<object, _unit_of_skill_upgrade_attribute> skill_upgrade_attribute{
		get{
			if(_skill_upgrade_attribute == null){ init_skill_upgrade_attribute(); }
			return _skill_upgrade_attribute;
		}
	}
	public static Dictionary<object, _unit_of_spirit_output> spirit_output{
		get{
			if(_spirit_output == null){ init_spirit_output(); }
			return _spirit_output;
		}
	}
	public static Dictionary<object, _unit_of_star_to_lv> star_to_lv{
		get{
			if(_star_to_lv == null){ init_star_to_lv(); }
			return _star_to_lv;
		}
	}
	public static Dictionary<object, _unit_of_story> story{
		get{
			if(_story == null){ init_story(); }
			return _story;
		}
	}
	public static Dictionary<object, _unit_of_talent_params> talent_params{
		get{
			if(_talent_params == null){ init_talent_params(); }
			return _talent_params;
		}
	}
	/// <summary>
	/// The ten times_ tables all share the row type times_unit, unlike the per-table _unit_of_
	/// types above. One method taking Dictionary&lt;object, times_unit&gt; can therefore serve any
	/// of them.
	/// </summary>
	public static Dictionary<object, times_unit> times_challenge{
		get{
			if(_times_challenge == null){ init_times_challenge(); }
			return _times_challenge;
		}
	}
	public static Dictionary<object, times_unit> times_energy{
		get{
			if(_times_energy == null){ init_times_energy(); }
			return _times_energy;
		}
	}
	public static Dictionary<object, times_unit> times_expedition{
		get{
			if(_times_expedition == null){ init_times_expedition(); }
			return _times_expedition;
		}
	}
	public static Dictionary<object, times_unit> times_gold{
		get{
			if(_times_gold == null){ init_times_gold(); }
			return _times_gold;
		}
	}
	public static Dictionary<object, times_unit> times_offline_pvp{
		get{
			if(_times_offline_pvp == null){ init_times_offline_pvp(); }
			return _times_offline_pvp;
		}
	}
	public static Dictionary<object, times_unit> times_offline_rob_protect{
		get{
			if(_times_offline_rob_protect == null){ init_times_offline_rob_protect(); }
			return _times_offline_rob_protect;
		}
	}
	public static Dictionary<object, times_unit> times_shop_gongxun{
		get{
			if(_times_shop_gongxun == null){ init_times_shop_gongxun(); }
			return _times_shop_gongxun;
		}
	}
	public static Dictionary<object, times_unit> times_shop_guild{
		get{
			if(_times_shop_guild == null){ init_times_shop_guild(); }
			return _times_shop_guild;
		}
	}
	public static Dictionary<object, times_unit> times_shop_shengwang{
		get{
			if(_times_shop_shengwang == null){ init_times_shop_shengwang(); }
			return _times_shop_shengwang;
		}
	}
	/// <summary>
	/// Like the other times_shop_ tables, this dictionary is cached in _times_shop_shenmi after the
	/// first read, and the same instance is returned afterwards.
	/// </summary>
	public static Dictionary<object, times_unit> times_shop_shenmi{
		get{
			if(_times_shop_shenmi == null){ init_times_shop_shenmi(); }
			return _times_shop_shenmi;
		}
	}
}
