/*
 * Builds one shared lookup table that maps ProtoNameIds enum members to dotted text names. Each
 * name is the prefix "network." followed by the member's own name in lower case, so SC_LOGIN_REPLY
 * maps to "network.sc_login_reply". The static constructor fills the public static dictionary
 * once, before any code first reads the class, so callers index protoIdNames directly with no
 * setup call. After the constructor the table holds 476 pairs, one per Add call, and nothing in
 * this class removes or changes them later. Lookups go from enum key to string only; there is no
 * reverse map from a name back to its id.
 */
using System.Collections.Generic;

/// <summary>
/// Has no instance state. The only member is the static field, so an instance would add nothing
/// beyond ProtoIdNames.protoIdNames, and every reader in the process shares that one dictionary.
/// </summary>
public class ProtoIdNames
{
    /// <summary>
    /// Public, static and not readonly, so any code can replace the reference or call Add, Remove
    /// or Clear on it, and every later lookup sees the change. Reading with the indexer, as in
    /// protoIdNames[id], throws KeyNotFoundException for an id not added below. TryGetValue instead
    /// returns false and sets the out string to null. Dictionary&lt;TKey,TValue&gt; supports many
    /// concurrent readers only while no thread is writing, so any mutation after start-up has to be
    /// coordinated with the readers.
    /// </summary>
    public static Dictionary<ProtoNameIds, string> protoIdNames;
    /// <summary>
    /// The runtime runs this static constructor once, on the first access to any static member.
    /// Other threads that touch the class meanwhile wait, so none of them sees a half-filled
    /// dictionary. If any Add below throws, that first access gets a TypeInitializationException,
    /// and every later access throws the same way for the rest of the process. One bad entry
    /// therefore disables every lookup, not just its own.
    /// </summary>
    static ProtoIdNames()
    {
        // Created with no initial capacity and the default equality comparer for the enum type,
        // which compares underlying numeric values. Two enum members that share a number count as
        // the same key here, so adding the second one throws ArgumentException even though the
        // names differ.
        protoIdNames = new Dictionary<ProtoNameIds, string>();
        // To add an entry, write one more Add line in this constructor using a ProtoNameIds member
        // not yet used as a key. Dictionary.Add rejects a key that is already present instead of
        // overwriting it. Assigning through the indexer, protoIdNames[id] = name, would overwrite
        // silently and so hide an accidental duplicate. Worked example for this line:
        // SC_LOGIN_REPLY, lowered and prefixed, gives "network.sc_login_reply".
        protoIdNames.Add(ProtoNameIds.SC_LOGIN_REPLY,"network.sc_login_reply");
        protoIdNames.Add(ProtoNameIds.CS_LOGIN_OUT,"network.cs_login_out");
        // The order of Add calls does not affect lookups: the hashed dictionary finds
        // CS_LOGIN_RECONNECTION here just as it finds CS_LOGIN far lower in the table. Order only
        // decides which of two duplicate keys raises the ArgumentException, because the later Add
        // is the one that fails.
        protoIdNames.Add(ProtoNameIds.CS_LOGIN_RECONNECTION,"network.cs_login_reconnection");
        protoIdNames.Add(ProtoNameIds.SC_LOGIN_RECONNECTION_REPLY,"network.sc_login_reconnection_reply");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_BASE_INFO,"network.sc_player_base_info");
        // The bag entries come in families of a base name plus _ADD and _UPDATE variants, such as
        // SC_BAG_EQUIPMENTS, SC_BAG_EQUIPMENTS_ADD and SC_BAG_EQUIPMENTS_UPDATE. Each variant is a
        // separate key with its own string, and a lookup for one variant never falls back to
        // another. A variant left out of this table has no name here.
        protoIdNames.Add(ProtoNameIds.SC_DELETE_ITEM,"network.sc_delete_item");
        protoIdNames.Add(ProtoNameIds.CS_USE_ITEM,"network.cs_use_item");
        protoIdNames.Add(ProtoNameIds.CS_SELL_ITEM,"network.cs_sell_item");
        protoIdNames.Add(ProtoNameIds.SC_BAG_EQUIPMENTS,"network.sc_bag_equipments");
        protoIdNames.Add(ProtoNameIds.SC_BAG_EQUIPMENTS_ADD,"network.sc_bag_equipments_add");
        protoIdNames.Add(ProtoNameIds.SC_BAG_EQUIPMENTS_UPDATE,"network.sc_bag_equipments_update");
        protoIdNames.Add(ProtoNameIds.SC_BAG_OTHERS,"network.sc_bag_others");
        protoIdNames.Add(ProtoNameIds.SC_BAG_OTHERS_ADD,"network.sc_bag_others_add");
        protoIdNames.Add(ProtoNameIds.SC_BAG_OTHERS_UPDATE,"network.sc_bag_others_update");
        // Dictionary checks only keys for uniqueness, never values. If two lines gave the same
        // string to different ids, both Add calls would succeed, and a search of Values for that
        // string would match more than one id. The one-to-one pairing holds only because every
        // string is written out separately from its own member name.
        protoIdNames.Add(ProtoNameIds.SC_LOGIN_REPEAT,"network.sc_login_repeat");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_BASE_INFO_MODIFY,"network.cs_player_base_info_modify");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_BASE_INFO_MODIFY_BACK,"network.sc_player_base_info_modify_back");
        // The hero family repeats the base/_ADD/_UPDATE pattern seen for the bag, plus a separate
        // delete entry. Looking up ProtoNameIds.SC_HEROES_ADD yields "network.sc_heroes_add", and
        // SC_DELETE_HERO yields "network.sc_delete_hero". The words keep their original order from
        // the enum name and are not rearranged.
        protoIdNames.Add(ProtoNameIds.SC_HEROES,"network.sc_heroes");
        protoIdNames.Add(ProtoNameIds.SC_HEROES_ADD,"network.sc_heroes_add");
        protoIdNames.Add(ProtoNameIds.SC_HEROES_UPDATE,"network.sc_heroes_update");
        protoIdNames.Add(ProtoNameIds.SC_DELETE_HERO,"network.sc_delete_hero");
        // CS_HERO_IN_WAR and SC_HEROES_IN_WAR differ in more than their prefix (HERO against
        // HEROES). Each string copies only its own member name, and no entry is derived from a
        // neighbour, so each of these ids must be looked up by its own key.
        protoIdNames.Add(ProtoNameIds.CS_HERO_IN_WAR,"network.cs_hero_in_war");
        protoIdNames.Add(ProtoNameIds.SC_HEROES_IN_WAR,"network.sc_heroes_in_war");
        protoIdNames.Add(ProtoNameIds.CS_EXCHANGE_HEROES,"network.cs_exchange_heroes");
        protoIdNames.Add(ProtoNameIds.CS_HERO_TRUCE,"network.cs_hero_truce");
        protoIdNames.Add(ProtoNameIds.CS_ITEM_COMPOUND_REQ,"network.cs_item_compound_req");
        protoIdNames.Add(ProtoNameIds.SC_ITEM_COMPOUND_REPLY,"network.sc_item_compound_reply");
        // The PvP hero entries show that long names carry over whole. CS_HERO_IN_WAR_PVP_ATTACK
        // becomes "network.cs_hero_in_war_pvp_attack", and the underscores stay where the enum has
        // them.
        protoIdNames.Add(ProtoNameIds.CS_HERO_IN_WAR_PVP,"network.cs_hero_in_war_pvp");
        protoIdNames.Add(ProtoNameIds.SC_HERO_IN_WAR_PVP_UPDATE,"network.sc_hero_in_war_pvp_update");
        protoIdNames.Add(ProtoNameIds.CS_HERO_OTHER_QUERY,"network.cs_hero_other_query");
        protoIdNames.Add(ProtoNameIds.SC_HERO_OTHER_INFO_UPDATE,"network.sc_hero_other_info_update");
        protoIdNames.Add(ProtoNameIds.SC_HERO_OTHER_IN_WAR_UPDATE,"network.sc_hero_other_in_war_update");
        protoIdNames.Add(ProtoNameIds.CS_HERO_IN_WAR_PVP_ATTACK,"network.cs_hero_in_war_pvp_attack");
        protoIdNames.Add(ProtoNameIds.SC_HERO_IN_WAR_PVP_ATTACK_UPDATE,"network.sc_hero_in_war_pvp_attack_update");
        protoIdNames.Add(ProtoNameIds.CS_HERO_STRENGTHEN,"network.cs_hero_strengthen");
        protoIdNames.Add(ProtoNameIds.SC_HERO_STRENGTHEN_RESULT,"network.sc_hero_strengthen_result");
        // Entries need not sit next to a partner. CS_HERO_ENCHANT_REQUEST is here, while
        // SC_HERO_ENCHANT_REPLY comes five lines later, after the star and phase replies.
        // Placement carries no meaning, so grouping or reordering lines for readability changes
        // nothing, as long as no key is added twice.
        protoIdNames.Add(ProtoNameIds.CS_HERO_ENCHANT_REQUEST,"network.cs_hero_enchant_request");
        protoIdNames.Add(ProtoNameIds.CS_HERO_UPGRADE_PHASE_REQUEST,"network.cs_hero_upgrade_phase_request");
        protoIdNames.Add(ProtoNameIds.CS_HERO_UPGRADE_STAR_REQUEST,"network.cs_hero_upgrade_star_request");
        protoIdNames.Add(ProtoNameIds.SC_HERO_UPGRADE_STAR_REPLY,"network.sc_hero_upgrade_star_reply");
        protoIdNames.Add(ProtoNameIds.SC_HERO_UPGRADE_PHASE_REPLY,"network.sc_hero_upgrade_phase_reply");
        protoIdNames.Add(ProtoNameIds.SC_HERO_ENCHANT_REPLY,"network.sc_hero_enchant_reply");
        protoIdNames.Add(ProtoNameIds.CS_HERO_SKILL_UPGRADE_REQUEST,"network.cs_hero_skill_upgrade_request");
        protoIdNames.Add(ProtoNameIds.SC_HERO_SKILL_UPGRADE_REPLY,"network.sc_hero_skill_upgrade_reply");
        // The shop entries begin here and continue in several scattered groups further down, such
        // as the common shop, soul shop and pay entries. Because the key is the enum value, these
        // scattered groups live in one flat dictionary with no nesting or category field.
        protoIdNames.Add(ProtoNameIds.CS_SHOP_BUY,"network.cs_shop_buy");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_SHOPITEMS_CONTROL,"network.sc_update_shopitems_control");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_BUY_RESULT,"network.sc_shop_buy_result");
        // SC_TIPS is one of the shortest names and follows the same rule: "network.sc_tips". The
        // rule does not depend on how many words follow the prefix.
        protoIdNames.Add(ProtoNameIds.SC_TIPS,"network.sc_tips");
        protoIdNames.Add(ProtoNameIds.SC_BAG_SCROLL,"network.sc_bag_scroll");
        protoIdNames.Add(ProtoNameIds.SC_BAG_SCROLL_ADD,"network.sc_bag_scroll_add");
        protoIdNames.Add(ProtoNameIds.SC_BAG_SCROLL_UPDATE,"network.sc_bag_scroll_update");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_SHOP_LIMIT_TIMES,"network.sc_update_shop_limit_times");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_ITEMS_DISCOUNT,"network.sc_shop_items_discount");
        protoIdNames.Add(ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST,"network.cs_shop_discount_buy_request");
        // SC_LOGIN_PROTO_COMPLETE sits among the shop entries rather than with the login entries
        // at the top. Its position has no effect, and its string still follows the rule,
        // "network.sc_login_proto_complete".
        protoIdNames.Add(ProtoNameIds.SC_LOGIN_PROTO_COMPLETE,"network.sc_login_proto_complete");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_SHOP_ITEMS_DISCOUNT,"network.sc_update_shop_items_discount");
        // The TUITU members keep their spelling in the strings, so "network.sc_tuitu_update" comes
        // straight from the enum name with no separate wording. The tuitu block runs through
        // SC_TUITU_ENTER_BACK_GUIDE, twelve entries in all.
        protoIdNames.Add(ProtoNameIds.SC_TUITU_UPDATE,"network.sc_tuitu_update");
        protoIdNames.Add(ProtoNameIds.CS_TUITU_ENTER,"network.cs_tuitu_enter");
        protoIdNames.Add(ProtoNameIds.SC_TUITU_ENTER_BACK,"network.sc_tuitu_enter_back");
        protoIdNames.Add(ProtoNameIds.CS_TUITU_KILL_MONSTER,"network.cs_tuitu_kill_monster");
        protoIdNames.Add(ProtoNameIds.SC_TUITU_KILL_MONSTER_BACK,"network.sc_tuitu_kill_monster_back");
        protoIdNames.Add(ProtoNameIds.CS_TUITU_KILL_MONSTER_CHECK,"network.cs_tuitu_kill_monster_check");
        protoIdNames.Add(ProtoNameIds.SC_TUITU_KILL_MONSTER_CHECK_BACK,"network.sc_tuitu_kill_monster_check_back");
        protoIdNames.Add(ProtoNameIds.SC_TUITU_TIMES_UPDATE,"network.sc_tuitu_times_update");
        protoIdNames.Add(ProtoNameIds.SC_TUITU_SWEEP_TIMES,"network.sc_tuitu_sweep_times");
        protoIdNames.Add(ProtoNameIds.CS_TUITU_SWEEP,"network.cs_tuitu_sweep");
        protoIdNames.Add(ProtoNameIds.SC_TUITU_SWEEP_REWARD,"network.sc_tuitu_sweep_reward");
        // SC_TUITU_ENTER_BACK_GUIDE extends SC_TUITU_ENTER_BACK with one more word. It is still a
        // separate key, so looking up the shorter id never returns
        // "network.sc_tuitu_enter_back_guide"; string prefixes have no role in matching.
        protoIdNames.Add(ProtoNameIds.SC_TUITU_ENTER_BACK_GUIDE,"network.sc_tuitu_enter_back_guide");
        // SC_CHAPTER_S keeps its trailing _S, giving "network.sc_chapter_s". The whole member name
        // is lowered as is, including a one-letter final part.
        protoIdNames.Add(ProtoNameIds.SC_CHAPTER_S,"network.sc_chapter_s");
        protoIdNames.Add(ProtoNameIds.SC_ADD_CHAPTER,"network.sc_add_chapter");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_CHAPTER,"network.sc_update_chapter");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_CHAPTER_REWARDS_REQUEST,"network.cs_draw_chapter_rewards_request");
        protoIdNames.Add(ProtoNameIds.SC_DRAW_CHAPTER_REWARDS_REPLY,"network.sc_draw_chapter_rewards_reply");
        protoIdNames.Add(ProtoNameIds.CS_TUITU_SCENE_PASS,"network.cs_tuitu_scene_pass");
        // The challenge block runs from SC_CHALLENGE_UPDATE to SC_CHALLENGE_READ_ARCHIVE, nineteen
        // entries. A lookup of ProtoNameIds.CS_CHALLENGE_ENTER returns
        // "network.cs_challenge_enter".
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_UPDATE,"network.sc_challenge_update");
        protoIdNames.Add(ProtoNameIds.CS_CHALLENGE_ENTER,"network.cs_challenge_enter");
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_ENTER_BACK,"network.sc_challenge_enter_back");
        protoIdNames.Add(ProtoNameIds.CS_CHALLENGE_KILL_MONSTER,"network.cs_challenge_kill_monster");
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_KILL_MONSTER_BACK,"network.sc_challenge_kill_monster_back");
        protoIdNames.Add(ProtoNameIds.CS_CHALLENGE_PASS,"network.cs_challenge_pass");
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_PASS_BACK,"network.sc_challenge_pass_back");
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_REWARD_FIXED,"network.sc_challenge_reward_fixed");
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_REWARD_EGG,"network.sc_challenge_reward_egg");
        // Members with unusual spellings, such as CS_CHALLENGE_STRENGTHEN_CHOISE, pass that
        // spelling into their strings: "network.cs_challenge_strengthen_choise". Code that
        // compares these strings with text from elsewhere must use the exact form. String ==,
        // Equals and string dictionary keys compare ordinally and case-sensitively by default, so
        // "choice" or any capital letter would not match.
        protoIdNames.Add(ProtoNameIds.CS_CHALLENGE_STRENGTHEN_CHOISE,"network.cs_challenge_strengthen_choise");
        protoIdNames.Add(ProtoNameIds.CS_CHALLENGE_END,"network.cs_challenge_end");
        protoIdNames.Add(ProtoNameIds.CS_CHALLENGE_RANK_QUERY,"network.cs_challenge_rank_query");
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_RANK_UPDATE,"network.sc_challenge_rank_update");
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_MONSTER_BASE,"network.sc_challenge_monster_base");
        protoIdNames.Add(ProtoNameIds.CS_CHALLENGE_SWITCH_HERO,"network.cs_challenge_switch_hero");
        protoIdNames.Add(ProtoNameIds.CS_CHALLENGE_HERO_DEAD,"network.cs_challenge_hero_dead");
        // SC_CHALLENGE_ARCHIVE and SC_CHALLENGE_READ_ARCHIVE are separate keys. So are
        // CS_CHALLENGE_READ_ARCHIVE and SC_CHALLENGE_READ_ARCHIVE on the next two lines, which
        // share every word after the prefix. Both can be added because the key is the whole enum
        // value, not the part after CS_ or SC_.
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_ARCHIVE,"network.sc_challenge_archive");
        protoIdNames.Add(ProtoNameIds.CS_CHALLENGE_READ_ARCHIVE,"network.cs_challenge_read_archive");
        protoIdNames.Add(ProtoNameIds.SC_CHALLENGE_READ_ARCHIVE,"network.sc_challenge_read_archive");
        // The offline PvP block runs from here to SC_OFFLINE_PVP_BATTLE_SCORE_UPDATE, 21
        // consecutive entries. As elsewhere, each string is "network." plus the lowered member
        // name, so SC_OFFLINE_PVP_OBJECT_UPDATE maps to "network.sc_offline_pvp_object_update".
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_UPDATE,"network.sc_offline_pvp_update");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_OBJECT_UPDATE,"network.sc_offline_pvp_object_update");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_PVP_PROGRESS_QUERY,"network.cs_offline_pvp_progress_query");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_PROGRESS_UPDATE,"network.sc_offline_pvp_progress_update");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_PVP_START,"network.cs_offline_pvp_start");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_START_BACK,"network.sc_offline_pvp_start_back");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_PVP_KILL,"network.cs_offline_pvp_kill");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_KILL_BACK,"network.sc_offline_pvp_kill_back");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_PVP_END,"network.cs_offline_pvp_end");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_END_BACK,"network.sc_offline_pvp_end_back");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_PVP_RANK_QUERY,"network.cs_offline_pvp_rank_query");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_RANK_UPDATE,"network.sc_offline_pvp_rank_update");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_PVP_CONVERT,"network.cs_offline_pvp_convert");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_REWARD_NOTICE,"network.sc_offline_pvp_reward_notice");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_PVP_OBJECT_QUERY,"network.cs_offline_pvp_object_query");
        // SC_OFFLINE_PVP_PROGRESS_RECEIVE_BACK and SC_OFFLINE_PVP_PROGRESS_UPDATE share a stem but
        // stay separate keys. A lookup matches the whole enum value, never a shared beginning of
        // the name.
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_PROGRESS_RECEIVE_BACK,"network.sc_offline_pvp_progress_receive_back");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_RANK_PROMOTE_REWARD,"network.sc_offline_pvp_rank_promote_reward");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_PVP_OBJECT_HERO_QUERY,"network.cs_offline_pvp_object_hero_query");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_OBJECT_HERO_UPDATE,"network.sc_offline_pvp_object_hero_update");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_PVP_BATTLE_SCORE_QUERY,"network.cs_offline_pvp_battle_score_query");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_PVP_BATTLE_SCORE_UPDATE,"network.sc_offline_pvp_battle_score_update");
        // The mission block mirrors the bag and hero families with list, _UPDATE, _ADD and _DEL
        // variants. The suffix here is _DEL rather than _DELETE, and the string keeps it that way:
        // "network.sc_mission_del".
        protoIdNames.Add(ProtoNameIds.SC_MISSION,"network.sc_mission");
        protoIdNames.Add(ProtoNameIds.SC_MISSION_UPDATE,"network.sc_mission_update");
        protoIdNames.Add(ProtoNameIds.SC_MISSION_ADD,"network.sc_mission_add");
        protoIdNames.Add(ProtoNameIds.SC_MISSION_DEL,"network.sc_mission_del");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_MISSION_REQUEST,"network.cs_draw_mission_request");
        protoIdNames.Add(ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY,"network.sc_draw_mission_result_reply");
        protoIdNames.Add(ProtoNameIds.SC_FEAT_MISSION_PROGRESS,"network.sc_feat_mission_progress");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_FEAT_REWARDS,"network.cs_draw_feat_rewards");
        protoIdNames.Add(ProtoNameIds.SC_DRAW_FEAT_REWARDS_RESULT,"network.sc_draw_feat_rewards_result");
        // The equip entries separate plain EQUIP ids from NEW_EQUIP ids. CS_USE_EQUIP_ITEM_REQUEST
        // and CS_USE_NEW_EQUIP_ITEM_REQUEST are distinct keys whose strings differ only by the
        // inserted "new_".
        protoIdNames.Add(ProtoNameIds.CS_USE_EQUIP_ITEM_REQUEST,"network.cs_use_equip_item_request");
        protoIdNames.Add(ProtoNameIds.SC_USE_EQUIP_ITEM_REPLY,"network.sc_use_equip_item_reply");
        protoIdNames.Add(ProtoNameIds.CS_USE_NEW_EQUIP_ITEM_REQUEST,"network.cs_use_new_equip_item_request");
        protoIdNames.Add(ProtoNameIds.SC_USE_NEW_EQUIP_ITEM_REPLY,"network.sc_use_new_equip_item_reply");
        protoIdNames.Add(ProtoNameIds.CS_TAKE_OFF_NEW_EQUIP_ITEM_REQUEST,"network.cs_take_off_new_equip_item_request");
        protoIdNames.Add(ProtoNameIds.SC_TAKE_OFF_NEW_EQUIP_ITEM_REPLY,"network.sc_take_off_new_equip_item_reply");
        // The mail block keeps user and system variants apart. SC_USER_MAIL_ADD maps to
        // "network.sc_user_mail_add" and SC_SYSTEM_MAIL_ADD to "network.sc_system_mail_add", while
        // SC_MAIL_DEL has no user or system word.
        protoIdNames.Add(ProtoNameIds.SC_MAILS,"network.sc_mails");
        protoIdNames.Add(ProtoNameIds.SC_USER_MAIL_ADD,"network.sc_user_mail_add");
        protoIdNames.Add(ProtoNameIds.SC_SYSTEM_MAIL_ADD,"network.sc_system_mail_add");
        protoIdNames.Add(ProtoNameIds.SC_MAIL_DEL,"network.sc_mail_del");
        protoIdNames.Add(ProtoNameIds.CS_MAIL_DRAW_REQUEST,"network.cs_mail_draw_request");
        protoIdNames.Add(ProtoNameIds.SC_USER_MAIL_UPDATE,"network.sc_user_mail_update");
        protoIdNames.Add(ProtoNameIds.SC_SYSTEM_MAIL_UPDATE,"network.sc_system_mail_update");
        protoIdNames.Add(ProtoNameIds.SC_MAIL_DRAW_REPLY,"network.sc_mail_draw_reply");
        protoIdNames.Add(ProtoNameIds.CS_MAIL_DELETE_REQUEST,"network.cs_mail_delete_request");
        protoIdNames.Add(ProtoNameIds.SC_MAIL_DELETE_REPLY,"network.sc_mail_delete_reply");
        // CS_PLAYER_CHAT and SC_PLAYER_CHAT share the same words after the prefix. They still give
        // two distinct strings, "network.cs_player_chat" and "network.sc_player_chat", because the
        // prefix is lowered and kept in the value too.
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_CHAT,"network.cs_player_chat");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_CHAT,"network.sc_player_chat");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_PLOT_UPDATE,"network.sc_player_plot_update");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_PLOT_RECORD,"network.cs_player_plot_record");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_GUIDE_UPDATE,"network.sc_player_guide_update");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_GUIDE_RECORD,"network.cs_player_guide_record");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_ENERGY,"network.sc_player_energy");
        // CS_PLAYER_PLOT_DUP_CHOISE_HERO repeats the CHOISE spelling seen in the challenge block.
        // The string carries it unchanged, so text searches for these names must use this exact
        // spelling.
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_PLOT_DUP_CHOISE_HERO,"network.cs_player_plot_dup_choise_hero");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_DAILY_REWARD,"network.cs_player_daily_reward");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_DAILY_REWARD_UPDATE,"network.sc_player_daily_reward_update");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_CHECKIN_REWARD,"network.cs_player_checkin_reward");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_UPDATE,"network.sc_player_checkin_reward_update");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_REWARD_NOTICE,"network.sc_player_reward_notice");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_QUICK_BUY,"network.cs_player_quick_buy");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_QUICK_BUY_BACK,"network.sc_player_quick_buy_back");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_SYS_NOTICE,"network.sc_player_sys_notice");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_VIP_UPDATE,"network.sc_player_vip_update");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_VIP_BUY_TIMES_UPDATE,"network.sc_player_vip_buy_times_update");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_VIGOUR,"network.sc_player_vigour");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_NOTICE,"network.sc_player_checkin_reward_notice");
        protoIdNames.Add(ProtoNameIds.CS_OPERATION_VERIFY_REQUEST,"network.cs_operation_verify_request");
        protoIdNames.Add(ProtoNameIds.SC_OPERATION_VERIFY_REPLY,"network.sc_operation_verify_reply");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_CHECKIN_CONFIG_QUERY,"network.cs_player_checkin_config_query");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_CHECKIN_CONFIG_UPDATE,"network.sc_player_checkin_config_update");
        // SC_PLAYER_GAME_COMMENT_STATE, then a CS and an SC entry with the same
        // GAME_COMMENT_REWARD tail, show again that a shared tail never makes two keys equal.
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_GAME_COMMENT_STATE,"network.sc_player_game_comment_state");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_GAME_COMMENT_REWARD,"network.cs_player_game_comment_reward");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_GAME_COMMENT_REWARD,"network.sc_player_game_comment_reward");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_VIP_PRIVILEGE_GIFT,"network.sc_player_vip_privilege_gift");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_VIP_PRIVILEGE_GIFT_BUY,"network.cs_player_vip_privilege_gift_buy");
        // The friend block runs through SC_FRIEND_GIVE_GIFT and mixes _BACK, _NOTICE and bare SC_
        // names. For example, SC_FRIEND_ADD_ACCEPT_NOTICE maps to
        // "network.sc_friend_add_accept_notice". The suffix style does not change how the string
        // is formed.
        protoIdNames.Add(ProtoNameIds.CS_FRIEND_LIST_QUERY,"network.cs_friend_list_query");
        protoIdNames.Add(ProtoNameIds.SC_FRIEND_LIST_QUERY_BACK,"network.sc_friend_list_query_back");
        protoIdNames.Add(ProtoNameIds.CS_FRIEND_INFO_QUERY,"network.cs_friend_info_query");
        protoIdNames.Add(ProtoNameIds.SC_FRIEND_INFO_QUERY_BACK,"network.sc_friend_info_query_back");
        protoIdNames.Add(ProtoNameIds.CS_FRIEND_ADD,"network.cs_friend_add");
        protoIdNames.Add(ProtoNameIds.SC_FRIEND_ADD_BACK,"network.sc_friend_add_back");
        protoIdNames.Add(ProtoNameIds.SC_FRIEND_ADD_NOTICE,"network.sc_friend_add_notice");
        protoIdNames.Add(ProtoNameIds.CS_FRIEND_ADD_CHOISE,"network.cs_friend_add_choise");
        protoIdNames.Add(ProtoNameIds.SC_FRIEND_ADD_ACCEPT_NOTICE,"network.sc_friend_add_accept_notice");
        protoIdNames.Add(ProtoNameIds.CS_FRIEND_DELETE,"network.cs_friend_delete");
        protoIdNames.Add(ProtoNameIds.CS_FRIEND_FIND_RANDOM,"network.cs_friend_find_random");
        protoIdNames.Add(ProtoNameIds.SC_FRIEND_FIND_RANDOM_BACK,"network.sc_friend_find_random_back");
        protoIdNames.Add(ProtoNameIds.CS_FRIEND_GIVE_GIFT,"network.cs_friend_give_gift");
        protoIdNames.Add(ProtoNameIds.SC_FRIEND_DELETE,"network.sc_friend_delete");
        // CS_FRIEND_GIFT_ONEKEY and SC_FRIEND_GIFT_ONEKEY differ only in prefix.
        // SC_FRIEND_GIVE_GIFT comes two lines below its CS_ counterpart at the earlier
        // CS_FRIEND_GIVE_GIFT line, and order has no effect here either.
        protoIdNames.Add(ProtoNameIds.CS_FRIEND_GIFT_ONEKEY,"network.cs_friend_gift_onekey");
        protoIdNames.Add(ProtoNameIds.SC_FRIEND_GIFT_ONEKEY,"network.sc_friend_gift_onekey");
        protoIdNames.Add(ProtoNameIds.SC_FRIEND_GIVE_GIFT,"network.sc_friend_give_gift");
        // SC_USE_ITEM_REPLY is added here, far below CS_USE_ITEM near the top of the table. The
        // lookup result for either id is the same wherever the line sits.
        protoIdNames.Add(ProtoNameIds.SC_USE_ITEM_REPLY,"network.sc_use_item_reply");
        protoIdNames.Add(ProtoNameIds.CS_COMMON_BUG_FEEDBACK,"network.cs_common_bug_feedback");
        protoIdNames.Add(ProtoNameIds.SC_COMMON_BUG_FEEDBACK,"network.sc_common_bug_feedback");
        protoIdNames.Add(ProtoNameIds.CS_COMMON_BUG_FEEDBACK_RECORD_QUERY,"network.cs_common_bug_feedback_record_query");
        protoIdNames.Add(ProtoNameIds.SC_COMMON_BUG_FEEDBACK_RECORD_UPDATE,"network.sc_common_bug_feedback_record_update");
        // The common block starts with the heartbeat pair and runs through
        // SC_COMMON_VIP_RECHARGE_INFO. CS_COMMON_HEARTBEAT maps to "network.cs_common_heartbeat".
        protoIdNames.Add(ProtoNameIds.CS_COMMON_HEARTBEAT,"network.cs_common_heartbeat");
        protoIdNames.Add(ProtoNameIds.SC_COMMON_HEARTBEAT_REPLY,"network.sc_common_heartbeat_reply");
        protoIdNames.Add(ProtoNameIds.CS_COMMON_CDKEY,"network.cs_common_cdkey");
        protoIdNames.Add(ProtoNameIds.SC_COMMON_CDKEY,"network.sc_common_cdkey");
        protoIdNames.Add(ProtoNameIds.CS_COMMON_CLIENT_PROCESS,"network.cs_common_client_process");
        // CS_COMMON_PROTO_COUNT and CS_COMMON_PROTO_CLEAN sit next to their SC_ namesakes. Four
        // keys, four distinct strings, two shared tails.
        protoIdNames.Add(ProtoNameIds.CS_COMMON_PROTO_COUNT,"network.cs_common_proto_count");
        protoIdNames.Add(ProtoNameIds.SC_COMMON_PROTO_COUNT,"network.sc_common_proto_count");
        protoIdNames.Add(ProtoNameIds.CS_COMMON_PROTO_CLEAN,"network.cs_common_proto_clean");
        protoIdNames.Add(ProtoNameIds.SC_COMMON_PROTO_CLEAN,"network.sc_common_proto_clean");
        protoIdNames.Add(ProtoNameIds.SC_COMMON_VIP_RECHARGE_INFO,"network.sc_common_vip_recharge_info");
        // The recharge entries mix SC_FIRST_RECHARGE_* names with the activity entries below. The
        // key decides the string, so "network.sc_first_recharge_flag" comes only from
        // SC_FIRST_RECHARGE_FLAG.
        protoIdNames.Add(ProtoNameIds.SC_FIRST_RECHARGE_FLAG,"network.sc_first_recharge_flag");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_FIRST_RECHARGE_REWARDS_REQ,"network.cs_draw_first_recharge_rewards_req");
        protoIdNames.Add(ProtoNameIds.SC_DRAW_FIRST_RECHARGE_REWARDS_REPLY,"network.sc_draw_first_recharge_rewards_reply");
        protoIdNames.Add(ProtoNameIds.SC_FIRST_RECHARGE_REWARDS_UPDATE,"network.sc_first_recharge_rewards_update");
        // SC_ACTIVATE_RECHARGE_ACTIVITY_REQ ends in _REQ after an SC_ prefix, and the string keeps
        // both exactly: "network.sc_activate_recharge_activity_req". The lowering rule ignores
        // what the words mean.
        protoIdNames.Add(ProtoNameIds.SC_ACTIVATE_RECHARGE_ACTIVITY_REQ,"network.sc_activate_recharge_activity_req");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_RECHARGE_ACTIVITY_REQ,"network.sc_update_recharge_activity_req");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_RECHARGE_ACTIVITY_REWARDS_REQ,"network.cs_draw_recharge_activity_rewards_req");
        protoIdNames.Add(ProtoNameIds.SC_INACTIVATE_RECHARGE_ACTIVITY_REQ,"network.sc_inactivate_recharge_activity_req");
        // CS_USE_ITEM_MULTI_RESPONCE is spelled RESPONCE, and its string is
        // "network.cs_use_item_multi_responce". Ordinal comparison means "response" would not
        // match it.
        protoIdNames.Add(ProtoNameIds.CS_USE_ITEM_MULTI_RESPONCE,"network.cs_use_item_multi_responce");
        protoIdNames.Add(ProtoNameIds.SC_USE_ITEM_MULTI_REPLY,"network.sc_use_item_multi_reply");
        protoIdNames.Add(ProtoNameIds.SC_COMMON_FUNCTION_CONTROL,"network.sc_common_function_control");
        protoIdNames.Add(ProtoNameIds.SC_COMMON_VIP_REWARD_NOTICE,"network.sc_common_vip_reward_notice");
        protoIdNames.Add(ProtoNameIds.CS_COMMON_DRAW_VIP_REWARD,"network.cs_common_draw_vip_reward");
        // CS_COMMON_DRAW_VIP_REWARD on the previous line uses DRAW, while this key uses DREW. Each
        // string follows its own member, so the two values differ in that word as well as in the
        // prefix and the _back suffix.
        protoIdNames.Add(ProtoNameIds.SC_COMMON_DREW_VIP_REWARD_BACK,"network.sc_common_drew_vip_reward_back");
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_BASE_MAKE_NAME,"network.cs_player_base_make_name");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_BASE_MAKE_NAME_BACK,"network.sc_player_base_make_name_back");
        // The offline rob block lists start, attack, kill and end ids. A lookup of
        // CS_OFFLINE_ROB_ATTACK returns "network.cs_offline_rob_attack".
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_ROB_QUERY,"network.cs_offline_rob_query");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_ROB_UPDATE,"network.sc_offline_rob_update");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_ROB_OBJECT_QUERY,"network.cs_offline_rob_object_query");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_ROB_OBJECT_UPDATE,"network.sc_offline_rob_object_update");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_ROB_START,"network.cs_offline_rob_start");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_ROB_START_BACK,"network.sc_offline_rob_start_back");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_ROB_ATTACK,"network.cs_offline_rob_attack");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_ROB_KILL,"network.cs_offline_rob_kill");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_ROB_KILL_BACK,"network.sc_offline_rob_kill_back");
        protoIdNames.Add(ProtoNameIds.CS_OFFLINE_ROB_END,"network.cs_offline_rob_end");
        protoIdNames.Add(ProtoNameIds.SC_OFFLINE_ROB_END_BACK,"network.sc_offline_rob_end_back");
        protoIdNames.Add(ProtoNameIds.CS_HERO_IN_WAR_LIST_REQUEST,"network.cs_hero_in_war_list_request");
        protoIdNames.Add(ProtoNameIds.SC_HERO_IN_WAR_LIST_REPLY,"network.sc_hero_in_war_list_reply");
        // The hero forum entries include CS_HERO_FORUM_COMMENT and CS_HERO_FORUM_LIKE, each mapped
        // to its own lowered name, next to the base, list and update entries.
        protoIdNames.Add(ProtoNameIds.CS_HERO_FORUM_BASE_QUERY,"network.cs_hero_forum_base_query");
        protoIdNames.Add(ProtoNameIds.SC_HERO_FORUM_BASE_UPDATE,"network.sc_hero_forum_base_update");
        protoIdNames.Add(ProtoNameIds.CS_HERO_FORUM_LIST_QUERY,"network.cs_hero_forum_list_query");
        protoIdNames.Add(ProtoNameIds.SC_HERO_FORUM_LIST_UPDATE,"network.sc_hero_forum_list_update");
        protoIdNames.Add(ProtoNameIds.CS_HERO_FORUM_COMMENT,"network.cs_hero_forum_comment");
        protoIdNames.Add(ProtoNameIds.CS_HERO_FORUM_LIKE,"network.cs_hero_forum_like");
        protoIdNames.Add(ProtoNameIds.SC_HERO_FORUM_UPDATE,"network.sc_hero_forum_update");
        // SC_MISSION_FREE_REWARD_ADD uses singular REWARD, while the UPDATE and DEL entries after
        // it use REWARDS. Each string matches its own member, so
        // "network.sc_mission_free_reward_add" and "network.sc_mission_free_rewards_update" differ
        // in that letter.
        protoIdNames.Add(ProtoNameIds.SC_MISSION_FREE_REWARD_ADD,"network.sc_mission_free_reward_add");
        protoIdNames.Add(ProtoNameIds.SC_MISSION_FREE_REWARDS_UPDATE,"network.sc_mission_free_rewards_update");
        protoIdNames.Add(ProtoNameIds.SC_MISSION_FREE_REWARDS_DEL,"network.sc_mission_free_rewards_del");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_MISSION_FREE_REWARD_REQUEST,"network.cs_draw_mission_free_reward_request");
        protoIdNames.Add(ProtoNameIds.SC_DRAW_MISSION_FREE_REWARD_REPLY,"network.sc_draw_mission_free_reward_reply");
        protoIdNames.Add(ProtoNameIds.SC_MISSION_FREE_REWARDS,"network.sc_mission_free_rewards");
        protoIdNames.Add(ProtoNameIds.SC_MONTHLY_TICKET,"network.sc_monthly_ticket");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_MONTHLY_TICKET,"network.cs_draw_monthly_ticket");
        // The shop pay, item flag and common shop entries continue the shop ids from earlier in
        // the table. All of them go into the same dictionary with the same lookup cost.
        protoIdNames.Add(ProtoNameIds.CS_SHOP_PAY,"network.cs_shop_pay");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_PAY_BACK,"network.sc_shop_pay_back");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_ITEM_FLAG,"network.sc_shop_item_flag");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_SHOP_ITEM_FLAG,"network.sc_update_shop_item_flag");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_FLAG_UPDATE,"network.sc_shop_common_activation_flag_update");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_COMMON_UPDATE,"network.sc_shop_common_update");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_COMMON_ITEM_UPDATE,"network.sc_shop_common_item_update");
        protoIdNames.Add(ProtoNameIds.CS_SHOP_COMMON_ITEM_BUY,"network.cs_shop_common_item_buy");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_COMMON_ITEM_BUY_BACK,"network.sc_shop_common_item_buy_back");
        protoIdNames.Add(ProtoNameIds.CS_SHOP_COMMON_ACTIVATION,"network.cs_shop_common_activation");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_BACK,"network.sc_shop_common_activation_back");
        protoIdNames.Add(ProtoNameIds.CS_SHOP_SOUL_BUY,"network.cs_shop_soul_buy");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_SOUL_BUY_BACK,"network.sc_shop_soul_buy_back");
        protoIdNames.Add(ProtoNameIds.CS_SHOP_HERO_RECOMMEND_QUERY,"network.cs_shop_hero_recommend_query");
        protoIdNames.Add(ProtoNameIds.SC_SHOP_HERO_RECOMMEND_REPLY,"network.sc_shop_hero_recommend_reply");
        // The expedition block runs to SC_EXPEDITION_INVITE_FRIEND_INFO. CS_EXPEDITION_DRAW_REWARD
        // and SC_EXPEDITION_DRAW_REWARD are a pair that differ only in prefix.
        protoIdNames.Add(ProtoNameIds.SC_EXPEDITION_UPDATE,"network.sc_expedition_update");
        protoIdNames.Add(ProtoNameIds.CS_EXPEDITION_IN_WAR,"network.cs_expedition_in_war");
        protoIdNames.Add(ProtoNameIds.CS_EXPEDITION_IN_WAR_SAVE,"network.cs_expedition_in_war_save");
        protoIdNames.Add(ProtoNameIds.SC_EXPEDITION_IN_WAR_UPDATE,"network.sc_expedition_in_war_update");
        protoIdNames.Add(ProtoNameIds.CS_EXPEDITION_START,"network.cs_expedition_start");
        protoIdNames.Add(ProtoNameIds.SC_EXPEDITION_START_BACK,"network.sc_expedition_start_back");
        protoIdNames.Add(ProtoNameIds.CS_EXPEDITION_END,"network.cs_expedition_end");
        protoIdNames.Add(ProtoNameIds.SC_EXPEDITION_END_BACK,"network.sc_expedition_end_back");
        protoIdNames.Add(ProtoNameIds.CS_EXPEDITION_RANK_QUERY,"network.cs_expedition_rank_query");
        protoIdNames.Add(ProtoNameIds.SC_EXPEDITION_RANK_UPDATE,"network.sc_expedition_rank_update");
        protoIdNames.Add(ProtoNameIds.CS_EXPEDITION_INVITE_FRIEND,"network.cs_expedition_invite_friend");
        protoIdNames.Add(ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_BACK,"network.sc_expedition_invite_friend_back");
        protoIdNames.Add(ProtoNameIds.CS_EXPEDITION_QUERY_INVITE,"network.cs_expedition_query_invite");
        protoIdNames.Add(ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK,"network.sc_expedition_query_invite_back");
        protoIdNames.Add(ProtoNameIds.CS_EXPEDITION_DRAW_REWARD,"network.cs_expedition_draw_reward");
        protoIdNames.Add(ProtoNameIds.SC_EXPEDITION_DRAW_REWARD,"network.sc_expedition_draw_reward");
        protoIdNames.Add(ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_INFO,"network.sc_expedition_invite_friend_info");
        // The talent entries use CHOOSE and TRUCE, and the strings keep those words, so
        // "network.cs_truce_hero_talent_request" is the value for CS_TRUCE_HERO_TALENT_REQUEST.
        protoIdNames.Add(ProtoNameIds.CS_CHOOSE_HERO_TALENT_REQUEST,"network.cs_choose_hero_talent_request");
        protoIdNames.Add(ProtoNameIds.SC_CHOOSE_HERO_TALENT_REPLY,"network.sc_choose_hero_talent_reply");
        protoIdNames.Add(ProtoNameIds.CS_TRUCE_HERO_TALENT_REQUEST,"network.cs_truce_hero_talent_request");
        protoIdNames.Add(ProtoNameIds.SC_TRUCE_HERO_TALENT_REPLY,"network.sc_truce_hero_talent_reply");
        protoIdNames.Add(ProtoNameIds.CS_MONSTER_COMPOUND,"network.cs_monster_compound");
        protoIdNames.Add(ProtoNameIds.SC_MONSTER_COMPOUND,"network.sc_monster_compound");
        // CS_LOGIN is added here, nearly three hundred lines below the other login entries. A
        // lookup of ProtoNameIds.CS_LOGIN still returns "network.cs_login" in constant expected
        // time.
        protoIdNames.Add(ProtoNameIds.CS_LOGIN,"network.cs_login");
        protoIdNames.Add(ProtoNameIds.SC_HERO_SKILL_POINT,"network.sc_hero_skill_point");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_HERO_SKILL_POINT,"network.sc_update_hero_skill_point");
        protoIdNames.Add(ProtoNameIds.CS_CREATE_HERO_REQUEST,"network.cs_create_hero_request");
        protoIdNames.Add(ProtoNameIds.SC_CREATE_HERO_REPLY,"network.sc_create_hero_reply");
        protoIdNames.Add(ProtoNameIds.SC_HERO_SKILL_POINT_CONTROL_INFO,"network.sc_hero_skill_point_control_info");
        protoIdNames.Add(ProtoNameIds.CS_HERO_METEMPSYCHOSIS,"network.cs_hero_metempsychosis");
        protoIdNames.Add(ProtoNameIds.SC_HERO_METEMPSYCHOSIS_BACK,"network.sc_hero_metempsychosis_back");
        // The campaign block lists start, kill, end, status and reward ids. SC_HERO_CAMPAIGN_LIST
        // puts HERO before CAMPAIGN and keeps that order in "network.sc_hero_campaign_list".
        protoIdNames.Add(ProtoNameIds.CS_CAMPAIGN_START,"network.cs_campaign_start");
        protoIdNames.Add(ProtoNameIds.SC_CAMPAIGN_START_BACK,"network.sc_campaign_start_back");
        protoIdNames.Add(ProtoNameIds.CS_CAMPAIGN_KILL_MONSTER,"network.cs_campaign_kill_monster");
        protoIdNames.Add(ProtoNameIds.CS_CAMPAIGN_END,"network.cs_campaign_end");
        protoIdNames.Add(ProtoNameIds.SC_CAMPAIGN_END_BACK,"network.sc_campaign_end_back");
        protoIdNames.Add(ProtoNameIds.CS_CAMPAIGN_STATUS_QUERY,"network.cs_campaign_status_query");
        // SC_CAMPAIGN_STATUS_QUERY ends in _QUERY just like the CS_ line above it. Only the prefix
        // keeps the two strings apart.
        protoIdNames.Add(ProtoNameIds.SC_CAMPAIGN_STATUS_QUERY,"network.sc_campaign_status_query");
        protoIdNames.Add(ProtoNameIds.SC_HERO_CAMPAIGN_LIST,"network.sc_hero_campaign_list");
        protoIdNames.Add(ProtoNameIds.SC_CAMPAIGN_KILL_MONSTER_BACK,"network.sc_campaign_kill_monster_back");
        protoIdNames.Add(ProtoNameIds.CS_CAMPAIGN_DRAW_REWARD,"network.cs_campaign_draw_reward");
        protoIdNames.Add(ProtoNameIds.SC_CAMPAIGN_DRAW_REWARD,"network.sc_campaign_draw_reward");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_END_REWARD,"network.sc_update_end_reward");
        // SC_OPEN_CDKEY_REQUEST is a separate key from the CS_COMMON_CDKEY and SC_COMMON_CDKEY
        // entries higher up, and "network.sc_open_cdkey_request" is its only value.
        protoIdNames.Add(ProtoNameIds.SC_OPEN_CDKEY_REQUEST,"network.sc_open_cdkey_request");
        // The guild block runs to CS_GUILD_PROMOTE_LEVEL. CS_GUILD_KICK and CS_GUILD_LEAVE are
        // added next to each other, and their SC_ entries, SC_GUILD_KICK_BACK and SC_GUILD_LEAVE,
        // appear a few lines later.
        protoIdNames.Add(ProtoNameIds.CS_GUILD_CREATE,"network.cs_guild_create");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_CREATE_BACK,"network.sc_guild_create_back");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_DISBAND,"network.cs_guild_disband");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_JOIN_REQUEST,"network.cs_guild_join_request");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_JOIN_REQUEST_BACK,"network.sc_guild_join_request_back");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_JOIN_RESPONSE,"network.cs_guild_join_response");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_JOIN_RESPONSE_BACK,"network.sc_guild_join_response_back");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_KICK,"network.cs_guild_kick");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_LEAVE,"network.cs_guild_leave");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_INFO_QUERY,"network.cs_guild_info_query");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_INFO_QUERY,"network.sc_guild_info_query");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_DISBAND,"network.sc_guild_disband");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_JOIN_NOTICE,"network.sc_guild_join_notice");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_BASE_INFO_MODIFY,"network.cs_guild_base_info_modify");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_BASE_INFO_MODIFY,"network.sc_guild_base_info_modify");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_KICK_BACK,"network.sc_guild_kick_back");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_LEAVE,"network.sc_guild_leave");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_NOTICE,"network.sc_guild_notice");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_LIST_QUERY,"network.cs_guild_list_query");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_LIST_QUERY,"network.sc_guild_list_query");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_APPOINT_JOB,"network.cs_guild_appoint_job");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_APPOINT_JOB,"network.sc_guild_appoint_job");
        protoIdNames.Add(ProtoNameIds.CS_SEARCH_GUILD,"network.cs_search_guild");
        protoIdNames.Add(ProtoNameIds.SC_SEARCH_GUILD_BACK,"network.sc_search_guild_back");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_PROMOTE_LEVEL,"network.cs_guild_promote_level");
        // The mine block mixes MINE_ROB and MINE_INVESTIGATE ids. SC_SINGLE_MINE_ROB_RECORD_ADD
        // puts SINGLE before MINE, and the string "network.sc_single_mine_rob_record_add" keeps
        // that order.
        protoIdNames.Add(ProtoNameIds.SC_MINE_INFO,"network.sc_mine_info");
        protoIdNames.Add(ProtoNameIds.CS_MINE_INFO_REQUEST,"network.cs_mine_info_request");
        protoIdNames.Add(ProtoNameIds.CS_MINE_OCCUPY,"network.cs_mine_occupy");
        protoIdNames.Add(ProtoNameIds.CS_MINE_ROB_GET_INFO_REQUEST,"network.cs_mine_rob_get_info_request");
        protoIdNames.Add(ProtoNameIds.SC_MINE_ROB_INFO,"network.sc_mine_rob_info");
        protoIdNames.Add(ProtoNameIds.CS_MINE_ROB_RESEARCH_REQUEST,"network.cs_mine_rob_research_request");
        protoIdNames.Add(ProtoNameIds.CS_MINE_ROB_ENTER_REQUEST,"network.cs_mine_rob_enter_request");
        protoIdNames.Add(ProtoNameIds.SC_MINE_ROB_ENTER_REPLY,"network.sc_mine_rob_enter_reply");
        protoIdNames.Add(ProtoNameIds.CS_MINE_INVESTIGATE_REQUEST,"network.cs_mine_investigate_request");
        protoIdNames.Add(ProtoNameIds.SC_MINE_INVESTIGATE_REPLY,"network.sc_mine_investigate_reply");
        protoIdNames.Add(ProtoNameIds.CS_MINE_ROB_KILL,"network.cs_mine_rob_kill");
        protoIdNames.Add(ProtoNameIds.SC_MINE_ROB_KILL_BACK,"network.sc_mine_rob_kill_back");
        protoIdNames.Add(ProtoNameIds.CS_MINE_ROB_BATTLE_END,"network.cs_mine_rob_battle_end");
        protoIdNames.Add(ProtoNameIds.SC_MINE_ROB_BATTLE_END_BACK,"network.sc_mine_rob_battle_end_back");
        protoIdNames.Add(ProtoNameIds.SC_SINGLE_MINE_ROB_RECORD_ADD,"network.sc_single_mine_rob_record_add");
        protoIdNames.Add(ProtoNameIds.SC_MINE_ROB_SUSTAIN_INFO,"network.sc_mine_rob_sustain_info");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_REWARD,"network.cs_draw_reward");
        protoIdNames.Add(ProtoNameIds.SC_DRAW_REWARD,"network.sc_draw_reward");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_QUICK_BUY_GOLD_BACK,"network.sc_player_quick_buy_gold_back");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_CURRENCY_INFO,"network.sc_player_currency_info");
        // SC_ACTIVITY_STATE_UPDATE and the CHRISTMAS_DAY_DRAW pair are added like any other ids.
        // The string is fixed by the member name alone.
        protoIdNames.Add(ProtoNameIds.SC_ACTIVITY_STATE_UPDATE,"network.sc_activity_state_update");
        protoIdNames.Add(ProtoNameIds.CS_ACTIVITY_CHRISTMAS_DAY_DRAW,"network.cs_activity_christmas_day_draw");
        protoIdNames.Add(ProtoNameIds.SC_ACTIVITY_CHRISTMAS_DAY_DRAW_BACK,"network.sc_activity_christmas_day_draw_back");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_GROWTH_PLAN_INFO,"network.sc_update_growth_plan_info");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_GROWTH_PLAN_REWARD,"network.cs_draw_growth_plan_reward");
        protoIdNames.Add(ProtoNameIds.SC_DRAW_GROWTH_PLAN_REWARD_BACK,"network.sc_draw_growth_plan_reward_back");
        protoIdNames.Add(ProtoNameIds.CS_GROWTH_PLAN_BUY,"network.cs_growth_plan_buy");
        protoIdNames.Add(ProtoNameIds.SC_GROWTH_PLAN_BUY,"network.sc_growth_plan_buy");
        // The festival recharge block uses ALL, UPDATE, DELETE, DRAW and INACTIVATE variants. The
        // same pattern appears later for the wonderful activity ids, and the two sets are separate
        // keys.
        protoIdNames.Add(ProtoNameIds.SC_ALL_FESTIVAL_RECHARGE_ACTIVITY_INFO,"network.sc_all_festival_recharge_activity_info");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_FESTIVAL_RECHARGE_ACTIVITY_INFO,"network.sc_update_festival_recharge_activity_info");
        protoIdNames.Add(ProtoNameIds.SC_DELETE_FESTIVAL_RECHARGE_ACTIVITY_INFO,"network.sc_delete_festival_recharge_activity_info");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REQ,"network.cs_draw_festival_recharge_activity_info_req");
        // SC_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REP ends in _REP, which stays in
        // "network.sc_draw_festival_recharge_activity_info_rep". Code expecting "_reply" or
        // "_back" would not find it.
        protoIdNames.Add(ProtoNameIds.SC_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REP,"network.sc_draw_festival_recharge_activity_info_rep");
        protoIdNames.Add(ProtoNameIds.SC_INACTIVATE_FESTIVAL_RECHARGE_ACTIVITY_REQ,"network.sc_inactivate_festival_recharge_activity_req");
        // The battle and movement ids from here to SC_BATTLE_BEGIN include both broadcast and self
        // variants. SC_BATTLE_SELF_SWITCH_HERO and SC_BATTLE_BROADCAST_SWITCH_HERO are distinct
        // keys.
        protoIdNames.Add(ProtoNameIds.CS_MOVE_POINT,"network.cs_move_point");
        protoIdNames.Add(ProtoNameIds.CS_ENTER_AND_QUIT,"network.cs_enter_and_quit");
        protoIdNames.Add(ProtoNameIds.SC_BROADCAST_ENTER_AND_QUIT,"network.sc_broadcast_enter_and_quit");
        protoIdNames.Add(ProtoNameIds.SC_BROADCAST_MOVE,"network.sc_broadcast_move");
        protoIdNames.Add(ProtoNameIds.SC_BATTLE_ENTER_REPLY,"network.sc_battle_enter_reply");
        protoIdNames.Add(ProtoNameIds.SC_GET_OTHER_PLAYERS,"network.sc_get_other_players");
        protoIdNames.Add(ProtoNameIds.CS_USE_SKILL,"network.cs_use_skill");
        protoIdNames.Add(ProtoNameIds.SC_SKILL_USE_RESULT,"network.sc_skill_use_result");
        protoIdNames.Add(ProtoNameIds.SC_BUFF_REFRESH,"network.sc_buff_refresh");
        protoIdNames.Add(ProtoNameIds.CS_BATTLE_SWITCH_HERO,"network.cs_battle_switch_hero");
        protoIdNames.Add(ProtoNameIds.SC_BATTLE_BROADCAST_SWITCH_HERO,"network.sc_battle_broadcast_switch_hero");
        // SC_BUFF_VO and SC_BUFF_VO_CANCEL map to "network.sc_buff_vo" and
        // "network.sc_buff_vo_cancel". Because dictionary lookup is by key, the shorter id never
        // matches the longer one.
        protoIdNames.Add(ProtoNameIds.SC_BUFF_VO,"network.sc_buff_vo");
        protoIdNames.Add(ProtoNameIds.CS_SHIFT_SKILL,"network.cs_shift_skill");
        protoIdNames.Add(ProtoNameIds.SC_SHIFT_SKILL_BROADCAST,"network.sc_shift_skill_broadcast");
        protoIdNames.Add(ProtoNameIds.SC_BUFF_VO_CANCEL,"network.sc_buff_vo_cancel");
        protoIdNames.Add(ProtoNameIds.SC_BATTLE_SELF_SWITCH_HERO,"network.sc_battle_self_switch_hero");
        protoIdNames.Add(ProtoNameIds.SC_BROADCAST_MONSTER_CREATE,"network.sc_broadcast_monster_create");
        protoIdNames.Add(ProtoNameIds.SC_BROADCAST_MONSTER_DIE,"network.sc_broadcast_monster_die");
        protoIdNames.Add(ProtoNameIds.SC_BATTLE_BEGIN,"network.sc_battle_begin");
        // The ladder block runs to SC_LADDER_END_BACK. CS_LADDER_FIGHTING_MATCH and
        // SC_LADDER_FIGHTING_MATCH share every word after the prefix.
        protoIdNames.Add(ProtoNameIds.CS_QUERY_LADDER_INFO,"network.cs_query_ladder_info");
        protoIdNames.Add(ProtoNameIds.SC_QUERY_LADDER_INFO_BACK,"network.sc_query_ladder_info_back");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_LAST_LADDER_RANK_INFO,"network.sc_update_last_ladder_rank_info");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_PLAYER_LADDER_RANK_INFO,"network.sc_update_player_ladder_rank_info");
        protoIdNames.Add(ProtoNameIds.CS_LADDER_FIGHTING_MATCH,"network.cs_ladder_fighting_match");
        protoIdNames.Add(ProtoNameIds.SC_LADDER_FIGHTING_MATCH,"network.sc_ladder_fighting_match");
        protoIdNames.Add(ProtoNameIds.CS_LADDER_CHOOSE_HERO,"network.cs_ladder_choose_hero");
        protoIdNames.Add(ProtoNameIds.SC_LADDER_CHOOSE_HERO,"network.sc_ladder_choose_hero");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_LADDER_HERO_IN_WAR,"network.sc_update_ladder_hero_in_war");
        protoIdNames.Add(ProtoNameIds.CS_PREPARE_FIGHTING,"network.cs_prepare_fighting");
        protoIdNames.Add(ProtoNameIds.SC_PREPARE_FIGHTING_BACK,"network.sc_prepare_fighting_back");
        // CS_LADDER_PLAYER_HEROS_INFO uses HEROS, while SC_UPDATE_LADDER_PLAYER_HERO_INFO uses
        // HERO. Each string copies its own form, "network.cs_ladder_player_heros_info" and
        // "network.sc_update_ladder_player_hero_info".
        protoIdNames.Add(ProtoNameIds.CS_LADDER_PLAYER_HEROS_INFO,"network.cs_ladder_player_heros_info");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_LADDER_PLAYER_HERO_INFO,"network.sc_update_ladder_player_hero_info");
        protoIdNames.Add(ProtoNameIds.SC_ENTER_NOTICE,"network.sc_enter_notice");
        protoIdNames.Add(ProtoNameIds.SC_LADDER_END_BACK,"network.sc_ladder_end_back");
        // The wonderful activity ids follow the festival block's pattern word for word apart from
        // WONDERFUL, including the _REQ and _REP endings.
        protoIdNames.Add(ProtoNameIds.SC_ALL_WONDERFUL_ACTIVITY_INFO,"network.sc_all_wonderful_activity_info");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_WONDERFUL_ACTIVITY_INFO,"network.sc_update_wonderful_activity_info");
        protoIdNames.Add(ProtoNameIds.SC_DELETE_WONDERFUL_ACTIVITY_INFO,"network.sc_delete_wonderful_activity_info");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_WONDERFUL_ACTIVITY_INFO_REQ,"network.cs_draw_wonderful_activity_info_req");
        protoIdNames.Add(ProtoNameIds.SC_DRAW_WONDERFUL_ACTIVITY_INFO_REP,"network.sc_draw_wonderful_activity_info_rep");
        protoIdNames.Add(ProtoNameIds.SC_INACTIVATE_WONDERFUL_ACTIVITY_REQ,"network.sc_inactivate_wonderful_activity_req");
        protoIdNames.Add(ProtoNameIds.CS_ACTIVITY_QUOTA_BUY,"network.cs_activity_quota_buy");
        // The new-equip gem entries add ITEM before the rest of the name.
        // CS_ITEM_USE_NEW_EQUIP_GEM maps to "network.cs_item_use_new_equip_gem", apart from the
        // earlier CS_USE_NEW_EQUIP_ITEM_REQUEST.
        protoIdNames.Add(ProtoNameIds.CS_ITEM_USE_NEW_EQUIP_GEM,"network.cs_item_use_new_equip_gem");
        protoIdNames.Add(ProtoNameIds.SC_ITEM_USE_NEW_EQUIP_GEM_REPLY,"network.sc_item_use_new_equip_gem_reply");
        protoIdNames.Add(ProtoNameIds.CS_ITEM_TAKE_OFF_NEW_EQUIP_GEM,"network.cs_item_take_off_new_equip_gem");
        protoIdNames.Add(ProtoNameIds.SC_ITEM_TAKE_OFF_NEW_EQUIP_GEM_REPLY,"network.sc_item_take_off_new_equip_gem_reply");
        protoIdNames.Add(ProtoNameIds.CS_ITEM_NEW_EQUIP_GEM_QUERY,"network.cs_item_new_equip_gem_query");
        protoIdNames.Add(ProtoNameIds.SC_ITEM_NEW_EQUIP_GEM_UPDATE,"network.sc_item_new_equip_gem_update");
        protoIdNames.Add(ProtoNameIds.CS_ITEM_NEW_EQUIP_GEM_UPGRADE,"network.cs_item_new_equip_gem_upgrade");
        protoIdNames.Add(ProtoNameIds.SC_ITEM_NEW_EQUIP_GEM_UPGRADE_REPLY,"network.sc_item_new_equip_gem_upgrade_reply");
        // The fair block parallels the ladder block with FAIR in place of LADDER, plus
        // SC_UPDATE_FAIR_PVP_HERO_LIST. CS_FAIR_PLAYER_HEROS_INFO again keeps HEROS.
        protoIdNames.Add(ProtoNameIds.CS_QUERY_FAIR_INFO,"network.cs_query_fair_info");
        protoIdNames.Add(ProtoNameIds.SC_QUERY_FAIR_INFO_BACK,"network.sc_query_fair_info_back");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_LAST_FAIR_RANK_INFO,"network.sc_update_last_fair_rank_info");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_PLAYER_FAIR_RANK_INFO,"network.sc_update_player_fair_rank_info");
        protoIdNames.Add(ProtoNameIds.CS_FAIR_FIGHTING_MATCH,"network.cs_fair_fighting_match");
        protoIdNames.Add(ProtoNameIds.SC_FAIR_FIGHTING_MATCH,"network.sc_fair_fighting_match");
        protoIdNames.Add(ProtoNameIds.CS_FAIR_CHOOSE_HERO,"network.cs_fair_choose_hero");
        protoIdNames.Add(ProtoNameIds.SC_FAIR_CHOOSE_HERO,"network.sc_fair_choose_hero");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_FAIR_HERO_IN_WAR,"network.sc_update_fair_hero_in_war");
        protoIdNames.Add(ProtoNameIds.CS_FAIR_PREPARE_FIGHTING,"network.cs_fair_prepare_fighting");
        protoIdNames.Add(ProtoNameIds.SC_FAIR_PREPARE_FIGHTING_BACK,"network.sc_fair_prepare_fighting_back");
        protoIdNames.Add(ProtoNameIds.CS_FAIR_PLAYER_HEROS_INFO,"network.cs_fair_player_heros_info");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_FAIR_PLAYER_HERO_INFO,"network.sc_update_fair_player_hero_info");
        protoIdNames.Add(ProtoNameIds.SC_FAIR_ENTER_NOTICE,"network.sc_fair_enter_notice");
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_FAIR_PVP_HERO_LIST,"network.sc_update_fair_pvp_hero_list");
        protoIdNames.Add(ProtoNameIds.SC_FAIR_END_BACK,"network.sc_fair_end_back");
        // The three rank pairs for power, guild and mining each map a CS_ and an SC_ key to their
        // own lowered names.
        protoIdNames.Add(ProtoNameIds.CS_POWER_RANK_QUERY,"network.cs_power_rank_query");
        protoIdNames.Add(ProtoNameIds.SC_POWER_RANK_UPDATE,"network.sc_power_rank_update");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_RANK_QUERY,"network.cs_guild_rank_query");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_RANK_UPDATE,"network.sc_guild_rank_update");
        protoIdNames.Add(ProtoNameIds.CS_MINING_RANK_QUERY,"network.cs_mining_rank_query");
        protoIdNames.Add(ProtoNameIds.SC_MINING_RANK_UPDATE,"network.sc_mining_rank_update");
        // The invitation block mixes _RESULT, _BACK and bare SC_ names. SC_INVITATION_CODE maps to
        // "network.sc_invitation_code".
        protoIdNames.Add(ProtoNameIds.CS_GENERATE_INVITATION_CODE,"network.cs_generate_invitation_code");
        protoIdNames.Add(ProtoNameIds.SC_INVITATION_CODE,"network.sc_invitation_code");
        protoIdNames.Add(ProtoNameIds.CS_ADD_INVITER,"network.cs_add_inviter");
        protoIdNames.Add(ProtoNameIds.SC_ADD_INVITER_RESULT,"network.sc_add_inviter_result");
        protoIdNames.Add(ProtoNameIds.CS_GET_INVITATION_MISSION_LIST,"network.cs_get_invitation_mission_list");
        protoIdNames.Add(ProtoNameIds.SC_INVITATION_MISSION,"network.sc_invitation_mission");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_INVITATION_REWARD,"network.cs_draw_invitation_reward");
        protoIdNames.Add(ProtoNameIds.SC_INVITATION_REWARD,"network.sc_invitation_reward");
        protoIdNames.Add(ProtoNameIds.CS_GET_INVITATION_REBATE,"network.cs_get_invitation_rebate");
        protoIdNames.Add(ProtoNameIds.SC_INVITATION_REBATE_BACK,"network.sc_invitation_rebate_back");
        protoIdNames.Add(ProtoNameIds.CS_DRAW_INVITATION_REBATE,"network.cs_draw_invitation_rebate");
        protoIdNames.Add(ProtoNameIds.SC_DRAW_INVITATION_REBATE_BACK,"network.sc_draw_invitation_rebate_back");
        // The guild tuitu ids start with GUILD and are separate keys from the plain TUITU ids near
        // the top. SC_GUILD_TUITU_UPDATE and SC_TUITU_UPDATE give different strings.
        protoIdNames.Add(ProtoNameIds.SC_GUILD_TUITU_UPDATE,"network.sc_guild_tuitu_update");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_TUITU_ENTER,"network.cs_guild_tuitu_enter");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_TUITU_ENTER_BACK,"network.sc_guild_tuitu_enter_back");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_TUITU_END,"network.cs_guild_tuitu_end");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_TUITU_END_BACK,"network.sc_guild_tuitu_end_back");
        protoIdNames.Add(ProtoNameIds.CS_GUILD_TUITU_ATTACK,"network.cs_guild_tuitu_attack");
        protoIdNames.Add(ProtoNameIds.SC_GUILD_TUITU_BOSS_HP,"network.sc_guild_tuitu_boss_hp");
        // CS_HERO_ALTAR_INFO and SC_HERO_ALTAR_INFO differ only in prefix, and the buy entries
        // after them use BUY before HERO_ALTAR.
        protoIdNames.Add(ProtoNameIds.CS_HERO_ALTAR_INFO,"network.cs_hero_altar_info");
        protoIdNames.Add(ProtoNameIds.SC_HERO_ALTAR_INFO,"network.sc_hero_altar_info");
        protoIdNames.Add(ProtoNameIds.CS_BUY_HERO_ALTAR,"network.cs_buy_hero_altar");
        protoIdNames.Add(ProtoNameIds.SC_BUY_HERO_ALTAR_RESULT,"network.sc_buy_hero_altar_result");
        // The miraculous block runs through SC_MIRACULOUS_SHOP_BUY_RESULT. It repeats the bag
        // pattern of base, _ADD and later _UPDATE entries, with SC_DELETE_MIRACULOUS placed after
        // SC_BAG_MIRACULOUS_UPDATE.
        protoIdNames.Add(ProtoNameIds.SC_BAG_MIRACULOUS,"network.sc_bag_miraculous");
        protoIdNames.Add(ProtoNameIds.SC_BAG_MIRACULOUS_ADD,"network.sc_bag_miraculous_add");
        protoIdNames.Add(ProtoNameIds.CS_USE_MIRACULOUS,"network.cs_use_miraculous");
        protoIdNames.Add(ProtoNameIds.SC_USE_MIRACULOUS_RESULT,"network.sc_use_miraculous_result");
        protoIdNames.Add(ProtoNameIds.CS_TAKE_OFF_MIRACULOUS,"network.cs_take_off_miraculous");
        protoIdNames.Add(ProtoNameIds.SC_TAKE_OFF_MIRACULOUS_RESULT,"network.sc_take_off_miraculous_result");
        protoIdNames.Add(ProtoNameIds.CS_MIRACULOUS_COMPOUND,"network.cs_miraculous_compound");
        protoIdNames.Add(ProtoNameIds.SC_MIRACULOUS_COMPOUND_RESULT,"network.sc_miraculous_compound_result");
        protoIdNames.Add(ProtoNameIds.SC_BAG_MIRACULOUS_UPDATE,"network.sc_bag_miraculous_update");
        protoIdNames.Add(ProtoNameIds.SC_DELETE_MIRACULOUS,"network.sc_delete_miraculous");
        protoIdNames.Add(ProtoNameIds.CS_MIRACULOUS_STRENGTHEN,"network.cs_miraculous_strengthen");
        protoIdNames.Add(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_RESULT,"network.sc_miraculous_strengthen_result");
        protoIdNames.Add(ProtoNameIds.CS_MIRACULOUS_STRENGTHEN_TRANSFORM,"network.cs_miraculous_strengthen_transform");
        protoIdNames.Add(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_TRANSFORM_RESULT,"network.sc_miraculous_strengthen_transform_result");
        protoIdNames.Add(ProtoNameIds.SC_MIRACULOUS_SHOP_INFO,"network.sc_miraculous_shop_info");
        protoIdNames.Add(ProtoNameIds.CS_MIRACULOUS_SHOP_BUY,"network.cs_miraculous_shop_buy");
        protoIdNames.Add(ProtoNameIds.SC_MIRACULOUS_SHOP_BUY_RESULT,"network.sc_miraculous_shop_buy_result");
        // The player title entries close the table. CS_PLAYER_TITLE_CHOOSE maps to
        // "network.cs_player_title_choose".
        protoIdNames.Add(ProtoNameIds.CS_PLAYER_TITLE_CHOOSE,"network.cs_player_title_choose");
        protoIdNames.Add(ProtoNameIds.SC_PLAYER_TITLE_CHOOSE_BACK,"network.sc_player_title_choose_back");
        // This is the last of the 476 Add calls. When it returns, the constructor ends and the
        // access that triggered it goes ahead with the full table. At that point
        // protoIdNames.Count is 476, and it stays so until other code changes the dictionary.
        protoIdNames.Add(ProtoNameIds.SC_UPDATE_PLAYER_TITLE_INFO,"network.sc_update_player_title_info");
    }
}
