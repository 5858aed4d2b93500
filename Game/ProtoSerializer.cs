/// <summary>
/// Converts between protobuf byte streams and the classes in the network namespace, keyed by a
/// ProtoNameIds value. ParseFrom reads one message of the class tied to the id and returns it as
/// object, and Serialize writes a given object as that class. Each method is a single switch in
/// which every id names one concrete network class as the generic argument to protobuf-net's
/// Serializer, so the id, not the runtime data, decides the schema. The two switches list the same
/// ids in the same order and must be kept in step, because an id left out of ParseFrom yields null
/// and one left out of Serialize writes nothing. Neither method frames, rewinds, flushes or
/// disposes the stream; the caller owns it.
/// </summary>
public class ProtoSerializer
{
    /// <summary>
    /// Picks the class bound to protoType and has protobuf-net build an instance of it from stream,
    /// returning that instance as object. protobuf-net's plain Serializer.Deserialize reads until
    /// the end of the stream, so the caller must pass a stream holding exactly one message body,
    /// such as a MemoryStream over just those bytes; any bytes after the body would be read as more
    /// fields of the same message. Reading starts at the stream's current position, and the stream
    /// is not rewound or closed here.
    /// </summary>
    public static object ParseFrom (ProtoNameIds protoType, System.IO.Stream stream)
    {
        // Each case returns straight out of the method, so only the one matching label runs, and
        // the order of the labels has no effect on which class is chosen; it only groups related
        // ids. An id with no label, including an integer cast to ProtoNameIds that names no
        // member, falls to the default label, and the method returns null.
        switch (protoType) {
        // Worked trace: ParseFrom(ProtoNameIds.SC_LOGIN_REPLY, s) lands here,
        // Deserialize<network.sc_login_reply> builds the object from s, and the caller receives it
        // typed as object. The caller has to cast it back, as in (network.sc_login_reply)result;
        // casting it to any other network class throws InvalidCastException, while the 'as'
        // operator gives null instead.
        case ProtoNameIds.SC_LOGIN_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_login_reply> (stream);
        // Ids whose classes carry the cs_ prefix sit in the same switch as the sc_ ones and go
        // through the same one-line call, so nothing in this method restricts which prefix may be
        // parsed; a cs_login_out body decodes exactly as an sc_ body would.
        case ProtoNameIds.CS_LOGIN_OUT:
            return ProtoBuf.Serializer.Deserialize<network.cs_login_out> (stream);
        // CS_LOGIN_RECONNECTION and SC_LOGIN_RECONNECTION_REPLY are separate labels bound to
        // separate classes. Passing the wrong member of such a pair need not fail: protobuf
        // matches fields by number and skips numbers the target class does not declare, so bytes
        // written as one class can decode into the other with fields silently missing or read
        // under the wrong meaning.
        case ProtoNameIds.CS_LOGIN_RECONNECTION:
            return ProtoBuf.Serializer.Deserialize<network.cs_login_reconnection> (stream);
        // A reply such as network.sc_login_reconnection_reply comes back boxed as object like
        // every other case. The declared return type gives no hint of the concrete class, so the
        // caller's knowledge of which protoType it passed is the only guide to the right cast.
        case ProtoNameIds.SC_LOGIN_RECONNECTION_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_login_reconnection_reply> (stream);
        // The generic overload of Deserialize fixes the target class when this label is compiled;
        // nothing is looked up from the data, and nothing in the bytes tells protobuf-net which
        // class they were written from. The id is the whole contract between writer and reader.
        case ProtoNameIds.SC_PLAYER_BASE_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_base_info> (stream);
        // SC_DELETE_ITEM, CS_USE_ITEM and CS_SELL_ITEM sit side by side but share nothing beyond
        // position. Each label is independent, and moving any of them elsewhere in the switch
        // changes no result, because C# matches a switch on an enum by value, not by order.
        case ProtoNameIds.SC_DELETE_ITEM:
            return ProtoBuf.Serializer.Deserialize<network.sc_delete_item> (stream);
        case ProtoNameIds.CS_USE_ITEM:
            return ProtoBuf.Serializer.Deserialize<network.cs_use_item> (stream);
        case ProtoNameIds.CS_SELL_ITEM:
            return ProtoBuf.Serializer.Deserialize<network.cs_sell_item> (stream);
        // The bag ids come in groups of three for equipments, others and, further down, scroll: a
        // plain id, an _ADD id and an _UPDATE id, each with its own class. The caller must pass
        // the exact member for the bytes it holds; decoding an _ADD body under the plain id would
        // apply the plain class's field numbers to it.
        case ProtoNameIds.SC_BAG_EQUIPMENTS:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_equipments> (stream);
        case ProtoNameIds.SC_BAG_EQUIPMENTS_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_equipments_add> (stream);
        case ProtoNameIds.SC_BAG_EQUIPMENTS_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_equipments_update> (stream);
        // SC_BAG_OTHERS and its _ADD and _UPDATE variants follow the same three-id pattern as the
        // equipment group above. Each variant is its own class, so code holding the result for one
        // of them cannot treat it as another without a cast that throws.
        case ProtoNameIds.SC_BAG_OTHERS:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_others> (stream);
        case ProtoNameIds.SC_BAG_OTHERS_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_others_add> (stream);
        case ProtoNameIds.SC_BAG_OTHERS_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_others_update> (stream);
        // SC_LOGIN_REPEAT stands alone, with no cs_ member of the same stem in this switch. Labels
        // need not come in pairs; an id only has to appear once here to be readable and once in
        // Serialize to be writable.
        case ProtoNameIds.SC_LOGIN_REPEAT:
            return ProtoBuf.Serializer.Deserialize<network.sc_login_repeat> (stream);
        // CS_PLAYER_BASE_INFO_MODIFY and SC_PLAYER_BASE_INFO_MODIFY_BACK form a pair by name only.
        // This method neither checks nor links them, and a caller that passes the request member
        // for bytes of the reply gets an instance of the request class back.
        case ProtoNameIds.CS_PLAYER_BASE_INFO_MODIFY:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_base_info_modify> (stream);
        case ProtoNameIds.SC_PLAYER_BASE_INFO_MODIFY_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_base_info_modify_back> (stream);
        // The hero ids split into a plain SC_HEROES, an _ADD, an _UPDATE and a separate delete id,
        // mirroring the bag groups. As with those, the caller decides which class the bytes
        // become, and no label inspects the payload to confirm the choice.
        case ProtoNameIds.SC_HEROES:
            return ProtoBuf.Serializer.Deserialize<network.sc_heroes> (stream);
        case ProtoNameIds.SC_HEROES_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_heroes_add> (stream);
        case ProtoNameIds.SC_HEROES_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_heroes_update> (stream);
        case ProtoNameIds.SC_DELETE_HERO:
            return ProtoBuf.Serializer.Deserialize<network.sc_delete_hero> (stream);
        // CS_HERO_IN_WAR and SC_HEROES_IN_WAR differ in more than their prefix (HERO against
        // HEROES), so a text search for one name will not find the other even though both sit next
        // to each other here.
        case ProtoNameIds.CS_HERO_IN_WAR:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_in_war> (stream);
        case ProtoNameIds.SC_HEROES_IN_WAR:
            return ProtoBuf.Serializer.Deserialize<network.sc_heroes_in_war> (stream);
        case ProtoNameIds.CS_EXCHANGE_HEROES:
            return ProtoBuf.Serializer.Deserialize<network.cs_exchange_heroes> (stream);
        // CS_HERO_TRUCE has no sc_ label of the same stem. A test such as result is
        // network.sc_heroes on what this case returns is always false, because only
        // network.cs_hero_truce is ever produced for this id.
        case ProtoNameIds.CS_HERO_TRUCE:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_truce> (stream);
        // CS_ITEM_COMPOUND_REQ and SC_ITEM_COMPOUND_REPLY end in _REQ and _REPLY rather than the
        // _BACK used by many other pairs. The suffix carries no meaning to this code, which only
        // maps each enum member to the lower-case class of the same spelling.
        case ProtoNameIds.CS_ITEM_COMPOUND_REQ:
            return ProtoBuf.Serializer.Deserialize<network.cs_item_compound_req> (stream);
        case ProtoNameIds.SC_ITEM_COMPOUND_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_item_compound_reply> (stream);
        // The PvP labels interleave requests and updates for in-war lists, other players and
        // attacks. Each is an independent label, and the switch imposes no order on when these ids
        // may be parsed, so any rule about sequence lives with the caller.
        case ProtoNameIds.CS_HERO_IN_WAR_PVP:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_in_war_pvp> (stream);
        case ProtoNameIds.SC_HERO_IN_WAR_PVP_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_in_war_pvp_update> (stream);
        case ProtoNameIds.CS_HERO_OTHER_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_other_query> (stream);
        case ProtoNameIds.SC_HERO_OTHER_INFO_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_other_info_update> (stream);
        case ProtoNameIds.SC_HERO_OTHER_IN_WAR_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_other_in_war_update> (stream);
        // CS_HERO_IN_WAR_PVP_ATTACK and SC_HERO_IN_WAR_PVP_ATTACK_UPDATE extend the stem of
        // CS_HERO_IN_WAR_PVP above; a switch on an enum matches whole values only, so the longer
        // member never falls back to the shorter one's class.
        case ProtoNameIds.CS_HERO_IN_WAR_PVP_ATTACK:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_in_war_pvp_attack> (stream);
        case ProtoNameIds.SC_HERO_IN_WAR_PVP_ATTACK_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_in_war_pvp_attack_update> (stream);
        // CS_HERO_STRENGTHEN and its result open a run of hero upgrade labels. Every label in this
        // run returns a new object built by Deserialize; nothing is cached between calls, so
        // parsing the same bytes twice gives two separate instances.
        case ProtoNameIds.CS_HERO_STRENGTHEN:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_strengthen> (stream);
        case ProtoNameIds.SC_HERO_STRENGTHEN_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_strengthen_result> (stream);
        case ProtoNameIds.CS_HERO_ENCHANT_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_enchant_request> (stream);
        case ProtoNameIds.CS_HERO_UPGRADE_PHASE_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_upgrade_phase_request> (stream);
        case ProtoNameIds.CS_HERO_UPGRADE_STAR_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_upgrade_star_request> (stream);
        // SC_HERO_UPGRADE_STAR_REPLY is listed before SC_HERO_UPGRADE_PHASE_REPLY although the
        // requests above run phase then star. Since label order is irrelevant in a switch, the
        // lookup works the same either way.
        case ProtoNameIds.SC_HERO_UPGRADE_STAR_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_upgrade_star_reply> (stream);
        case ProtoNameIds.SC_HERO_UPGRADE_PHASE_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_upgrade_phase_reply> (stream);
        case ProtoNameIds.SC_HERO_ENCHANT_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_enchant_reply> (stream);
        // The skill upgrade pair closes the hero block. Adding a new hero message means one label
        // here and a matching one in Serialize; leaving out either gives null from this method or
        // an empty write there, with no exception to flag it.
        case ProtoNameIds.CS_HERO_SKILL_UPGRADE_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_skill_upgrade_request> (stream);
        case ProtoNameIds.SC_HERO_SKILL_UPGRADE_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_skill_upgrade_reply> (stream);
        // The shop ids are spread out: CS_SHOP_BUY and its result here, discount ids a few labels
        // later, and pay, flag and common shop ids much further down. The scattering changes
        // nothing, because each enum member has one label and C# rejects a duplicate label at
        // compile time.
        case ProtoNameIds.CS_SHOP_BUY:
            return ProtoBuf.Serializer.Deserialize<network.cs_shop_buy> (stream);
        case ProtoNameIds.SC_UPDATE_SHOPITEMS_CONTROL:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_shopitems_control> (stream);
        case ProtoNameIds.SC_SHOP_BUY_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_buy_result> (stream);
        // SC_TIPS decodes into network.sc_tips through the same call as every other case; no id is
        // special-cased or handled outside the switch, so its result must be cast like the rest.
        case ProtoNameIds.SC_TIPS:
            return ProtoBuf.Serializer.Deserialize<network.sc_tips> (stream);
        // The scroll ids complete the third bag group with the same plain, _ADD and _UPDATE
        // pattern; each needs its own label both here and in Serialize for the id to round-trip.
        case ProtoNameIds.SC_BAG_SCROLL:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_scroll> (stream);
        case ProtoNameIds.SC_BAG_SCROLL_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_scroll_add> (stream);
        case ProtoNameIds.SC_BAG_SCROLL_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_scroll_update> (stream);
        // SC_SHOP_ITEMS_DISCOUNT and SC_UPDATE_SHOP_ITEMS_DISCOUNT have similar names but distinct
        // classes. Handing bytes of one to the other's id may decode without an error, since
        // protobuf skips field numbers the target class lacks, so the member has to be chosen
        // carefully.
        case ProtoNameIds.SC_UPDATE_SHOP_LIMIT_TIMES:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_shop_limit_times> (stream);
        case ProtoNameIds.SC_SHOP_ITEMS_DISCOUNT:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_items_discount> (stream);
        // CS_SHOP_DISCOUNT_BUY_REQUEST is separate from CS_SHOP_BUY above; the two take different
        // classes, and bytes written for either must be parsed under the same member they were
        // written under.
        case ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_shop_discount_buy_request> (stream);
        // SC_LOGIN_PROTO_COMPLETE sits among the shop labels rather than with the login ids near
        // the top. Its placement has no bearing on lookup, but a reader scanning only the login
        // group will not see it.
        case ProtoNameIds.SC_LOGIN_PROTO_COMPLETE:
            return ProtoBuf.Serializer.Deserialize<network.sc_login_proto_complete> (stream);
        case ProtoNameIds.SC_UPDATE_SHOP_ITEMS_DISCOUNT:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_shop_items_discount> (stream);
        // The TUITU ids cover update, enter, kill, kill check, times, sweep and guide messages.
        // Names are used as they stand, each mapping to the lower-case class of the same spelling
        // under network.
        case ProtoNameIds.SC_TUITU_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_tuitu_update> (stream);
        case ProtoNameIds.CS_TUITU_ENTER:
            return ProtoBuf.Serializer.Deserialize<network.cs_tuitu_enter> (stream);
        case ProtoNameIds.SC_TUITU_ENTER_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_tuitu_enter_back> (stream);
        // Four labels share the TUITU_KILL_MONSTER stem: the plain cs_ id, its _BACK, a _CHECK cs_
        // id and the _CHECK _BACK. All four are separate classes, so the exact member must be
        // chosen before calling.
        case ProtoNameIds.CS_TUITU_KILL_MONSTER:
            return ProtoBuf.Serializer.Deserialize<network.cs_tuitu_kill_monster> (stream);
        case ProtoNameIds.SC_TUITU_KILL_MONSTER_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_tuitu_kill_monster_back> (stream);
        case ProtoNameIds.CS_TUITU_KILL_MONSTER_CHECK:
            return ProtoBuf.Serializer.Deserialize<network.cs_tuitu_kill_monster_check> (stream);
        case ProtoNameIds.SC_TUITU_KILL_MONSTER_CHECK_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_tuitu_kill_monster_check_back> (stream);
        // SC_TUITU_TIMES_UPDATE and SC_TUITU_SWEEP_TIMES both mention times but are different
        // members bound to different classes; which one the bytes belong to is something only the
        // caller knows.
        case ProtoNameIds.SC_TUITU_TIMES_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_tuitu_times_update> (stream);
        case ProtoNameIds.SC_TUITU_SWEEP_TIMES:
            return ProtoBuf.Serializer.Deserialize<network.sc_tuitu_sweep_times> (stream);
        case ProtoNameIds.CS_TUITU_SWEEP:
            return ProtoBuf.Serializer.Deserialize<network.cs_tuitu_sweep> (stream);
        case ProtoNameIds.SC_TUITU_SWEEP_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.sc_tuitu_sweep_reward> (stream);
        // SC_TUITU_ENTER_BACK_GUIDE is a different label from SC_TUITU_ENTER_BACK; the longer name
        // is matched as a whole value and builds network.sc_tuitu_enter_back_guide, never the
        // shorter class.
        case ProtoNameIds.SC_TUITU_ENTER_BACK_GUIDE:
            return ProtoBuf.Serializer.Deserialize<network.sc_tuitu_enter_back_guide> (stream);
        // SC_CHAPTER_S is used as spelled and maps to network.sc_chapter_s. The chapter group then
        // has add, update and draw-reward ids, each a class of its own.
        case ProtoNameIds.SC_CHAPTER_S:
            return ProtoBuf.Serializer.Deserialize<network.sc_chapter_s> (stream);
        case ProtoNameIds.SC_ADD_CHAPTER:
            return ProtoBuf.Serializer.Deserialize<network.sc_add_chapter> (stream);
        case ProtoNameIds.SC_UPDATE_CHAPTER:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_chapter> (stream);
        case ProtoNameIds.CS_DRAW_CHAPTER_REWARDS_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_chapter_rewards_request> (stream);
        case ProtoNameIds.SC_DRAW_CHAPTER_REWARDS_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_chapter_rewards_reply> (stream);
        // CS_TUITU_SCENE_PASS appears after the chapter labels rather than with the other TUITU
        // ids; it is still matched directly, and moving it would not change any outcome.
        case ProtoNameIds.CS_TUITU_SCENE_PASS:
            return ProtoBuf.Serializer.Deserialize<network.cs_tuitu_scene_pass> (stream);
        // The challenge block is one of the longest runs of related labels. Several of its ids
        // pair by name (enter, kill monster, pass, rank), while the reward, strengthen, end,
        // switch, dead and archive ids stand alone or in looser groups.
        case ProtoNameIds.SC_CHALLENGE_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_update> (stream);
        case ProtoNameIds.CS_CHALLENGE_ENTER:
            return ProtoBuf.Serializer.Deserialize<network.cs_challenge_enter> (stream);
        case ProtoNameIds.SC_CHALLENGE_ENTER_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_enter_back> (stream);
        case ProtoNameIds.CS_CHALLENGE_KILL_MONSTER:
            return ProtoBuf.Serializer.Deserialize<network.cs_challenge_kill_monster> (stream);
        case ProtoNameIds.SC_CHALLENGE_KILL_MONSTER_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_kill_monster_back> (stream);
        case ProtoNameIds.CS_CHALLENGE_PASS:
            return ProtoBuf.Serializer.Deserialize<network.cs_challenge_pass> (stream);
        case ProtoNameIds.SC_CHALLENGE_PASS_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_pass_back> (stream);
        // The two reward ids, _FIXED and _EGG, are separate sc_ classes. A caller holding bytes
        // for either must pass the matching member, since this method cannot tell them apart from
        // the bytes.
        case ProtoNameIds.SC_CHALLENGE_REWARD_FIXED:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_reward_fixed> (stream);
        case ProtoNameIds.SC_CHALLENGE_REWARD_EGG:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_reward_egg> (stream);
        // CS_CHALLENGE_STRENGTHEN_CHOISE is used as spelled. The member and the class are tied by
        // the generic argument written here, so if either were renamed alone the file would stop
        // compiling rather than fail at run time.
        case ProtoNameIds.CS_CHALLENGE_STRENGTHEN_CHOISE:
            return ProtoBuf.Serializer.Deserialize<network.cs_challenge_strengthen_choise> (stream);
        case ProtoNameIds.CS_CHALLENGE_END:
            return ProtoBuf.Serializer.Deserialize<network.cs_challenge_end> (stream);
        case ProtoNameIds.CS_CHALLENGE_RANK_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_challenge_rank_query> (stream);
        case ProtoNameIds.SC_CHALLENGE_RANK_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_rank_update> (stream);
        // SC_CHALLENGE_MONSTER_BASE is a standalone sc_ id among cs_ ones; the alternation of
        // prefixes in this run has no effect on lookup.
        case ProtoNameIds.SC_CHALLENGE_MONSTER_BASE:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_monster_base> (stream);
        case ProtoNameIds.CS_CHALLENGE_SWITCH_HERO:
            return ProtoBuf.Serializer.Deserialize<network.cs_challenge_switch_hero> (stream);
        case ProtoNameIds.CS_CHALLENGE_HERO_DEAD:
            return ProtoBuf.Serializer.Deserialize<network.cs_challenge_hero_dead> (stream);
        // SC_CHALLENGE_ARCHIVE, CS_CHALLENGE_READ_ARCHIVE and SC_CHALLENGE_READ_ARCHIVE show that
        // a cs_ and an sc_ member can share the rest of their name. They are still different enum
        // values bound to different classes, so the prefix decides which class is built.
        case ProtoNameIds.SC_CHALLENGE_ARCHIVE:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_archive> (stream);
        case ProtoNameIds.CS_CHALLENGE_READ_ARCHIVE:
            return ProtoBuf.Serializer.Deserialize<network.cs_challenge_read_archive> (stream);
        case ProtoNameIds.SC_CHALLENGE_READ_ARCHIVE:
            return ProtoBuf.Serializer.Deserialize<network.sc_challenge_read_archive> (stream);
        // The offline PvP block runs from here through the battle score ids. It mixes _UPDATE,
        // _QUERY, _START, _KILL, _END and _BACK suffixes, but every one is handled by the same
        // one-line return.
        case ProtoNameIds.SC_OFFLINE_PVP_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_update> (stream);
        case ProtoNameIds.SC_OFFLINE_PVP_OBJECT_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_object_update> (stream);
        case ProtoNameIds.CS_OFFLINE_PVP_PROGRESS_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_pvp_progress_query> (stream);
        case ProtoNameIds.SC_OFFLINE_PVP_PROGRESS_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_progress_update> (stream);
        case ProtoNameIds.CS_OFFLINE_PVP_START:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_pvp_start> (stream);
        case ProtoNameIds.SC_OFFLINE_PVP_START_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_start_back> (stream);
        case ProtoNameIds.CS_OFFLINE_PVP_KILL:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_pvp_kill> (stream);
        case ProtoNameIds.SC_OFFLINE_PVP_KILL_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_kill_back> (stream);
        case ProtoNameIds.CS_OFFLINE_PVP_END:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_pvp_end> (stream);
        // SC_OFFLINE_PVP_END_BACK and the ids after it show that an sc_ id need not answer a cs_
        // one; SC_OFFLINE_PVP_REWARD_NOTICE, for instance, has no cs_ label of matching stem.
        case ProtoNameIds.SC_OFFLINE_PVP_END_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_end_back> (stream);
        case ProtoNameIds.CS_OFFLINE_PVP_RANK_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_pvp_rank_query> (stream);
        case ProtoNameIds.SC_OFFLINE_PVP_RANK_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_rank_update> (stream);
        case ProtoNameIds.CS_OFFLINE_PVP_CONVERT:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_pvp_convert> (stream);
        case ProtoNameIds.SC_OFFLINE_PVP_REWARD_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_reward_notice> (stream);
        case ProtoNameIds.CS_OFFLINE_PVP_OBJECT_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_pvp_object_query> (stream);
        // SC_OFFLINE_PVP_PROGRESS_RECEIVE_BACK has no cs_ label ending in PROGRESS_RECEIVE in this
        // switch; the only cs_ progress id is the query. Such unmatched names need no special
        // handling here.
        case ProtoNameIds.SC_OFFLINE_PVP_PROGRESS_RECEIVE_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_progress_receive_back> (stream);
        case ProtoNameIds.SC_OFFLINE_PVP_RANK_PROMOTE_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_rank_promote_reward> (stream);
        // The object hero query and update pair is separate from the object query and update pair
        // above; mixing the two members would apply one class's field numbers to the other's
        // bytes.
        case ProtoNameIds.CS_OFFLINE_PVP_OBJECT_HERO_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_pvp_object_hero_query> (stream);
        case ProtoNameIds.SC_OFFLINE_PVP_OBJECT_HERO_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_object_hero_update> (stream);
        case ProtoNameIds.CS_OFFLINE_PVP_BATTLE_SCORE_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_pvp_battle_score_query> (stream);
        case ProtoNameIds.SC_OFFLINE_PVP_BATTLE_SCORE_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_pvp_battle_score_update> (stream);
        // The mission labels use plain, _UPDATE, _ADD and _DEL forms. SC_MISSION_DEL carries its
        // own class; acting on any of them is left to whoever receives the returned object, as
        // this method only builds it.
        case ProtoNameIds.SC_MISSION:
            return ProtoBuf.Serializer.Deserialize<network.sc_mission> (stream);
        case ProtoNameIds.SC_MISSION_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_mission_update> (stream);
        case ProtoNameIds.SC_MISSION_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_mission_add> (stream);
        case ProtoNameIds.SC_MISSION_DEL:
            return ProtoBuf.Serializer.Deserialize<network.sc_mission_del> (stream);
        case ProtoNameIds.CS_DRAW_MISSION_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_mission_request> (stream);
        case ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_mission_result_reply> (stream);
        // Feat mission progress and its reward pair follow. The _RESULT suffix on the reply is
        // part of the member name and maps to a class spelled the same way.
        case ProtoNameIds.SC_FEAT_MISSION_PROGRESS:
            return ProtoBuf.Serializer.Deserialize<network.sc_feat_mission_progress> (stream);
        case ProtoNameIds.CS_DRAW_FEAT_REWARDS:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_feat_rewards> (stream);
        case ProtoNameIds.SC_DRAW_FEAT_REWARDS_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_feat_rewards_result> (stream);
        // Equip item ids come in two families, plain and NEW_EQUIP, with use pairs for both and a
        // take-off pair for the new family only. The near-identical names make the wrong member
        // easy to pass, and such a mismatch may decode without complaint.
        case ProtoNameIds.CS_USE_EQUIP_ITEM_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_use_equip_item_request> (stream);
        case ProtoNameIds.SC_USE_EQUIP_ITEM_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_use_equip_item_reply> (stream);
        case ProtoNameIds.CS_USE_NEW_EQUIP_ITEM_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_use_new_equip_item_request> (stream);
        case ProtoNameIds.SC_USE_NEW_EQUIP_ITEM_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_use_new_equip_item_reply> (stream);
        case ProtoNameIds.CS_TAKE_OFF_NEW_EQUIP_ITEM_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_take_off_new_equip_item_request> (stream);
        case ProtoNameIds.SC_TAKE_OFF_NEW_EQUIP_ITEM_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_take_off_new_equip_item_reply> (stream);
        // The mail block separates user and system mail into distinct add and update classes.
        // Choosing SC_USER_MAIL_ADD for bytes written as a system mail add would decode them with
        // the user class's field numbers.
        case ProtoNameIds.SC_MAILS:
            return ProtoBuf.Serializer.Deserialize<network.sc_mails> (stream);
        case ProtoNameIds.SC_USER_MAIL_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_user_mail_add> (stream);
        case ProtoNameIds.SC_SYSTEM_MAIL_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_system_mail_add> (stream);
        case ProtoNameIds.SC_MAIL_DEL:
            return ProtoBuf.Serializer.Deserialize<network.sc_mail_del> (stream);
        // CS_MAIL_DRAW_REQUEST is listed before the user and system update ids and well before its
        // reply SC_MAIL_DRAW_REPLY; lookup does not depend on the pair sitting together.
        case ProtoNameIds.CS_MAIL_DRAW_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_mail_draw_request> (stream);
        case ProtoNameIds.SC_USER_MAIL_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_user_mail_update> (stream);
        case ProtoNameIds.SC_SYSTEM_MAIL_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_system_mail_update> (stream);
        case ProtoNameIds.SC_MAIL_DRAW_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_mail_draw_reply> (stream);
        // The delete request and reply close the mail group, each bound to its own class like
        // every other pair.
        case ProtoNameIds.CS_MAIL_DELETE_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_mail_delete_request> (stream);
        case ProtoNameIds.SC_MAIL_DELETE_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_mail_delete_reply> (stream);
        // CS_PLAYER_CHAT and SC_PLAYER_CHAT share a stem and differ only by prefix; like the other
        // such pairs they are bound to different classes, so the prefix must match the bytes.
        case ProtoNameIds.CS_PLAYER_CHAT:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_chat> (stream);
        case ProtoNameIds.SC_PLAYER_CHAT:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_chat> (stream);
        // The plot and guide labels each pair an sc_ update with a cs_ record id. The cs_ ones can
        // be parsed here as readily as the sc_ ones.
        case ProtoNameIds.SC_PLAYER_PLOT_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_plot_update> (stream);
        case ProtoNameIds.CS_PLAYER_PLOT_RECORD:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_plot_record> (stream);
        case ProtoNameIds.SC_PLAYER_GUIDE_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_guide_update> (stream);
        case ProtoNameIds.CS_PLAYER_GUIDE_RECORD:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_guide_record> (stream);
        // SC_PLAYER_ENERGY and the later SC_PLAYER_VIGOUR are separate labels and classes; this
        // method gives neither any meaning beyond choosing its class.
        case ProtoNameIds.SC_PLAYER_ENERGY:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_energy> (stream);
        // CS_PLAYER_PLOT_DUP_CHOISE_HERO is used as spelled. The class is named directly in the
        // generic argument, so a mismatch between member and class name would fail at compile time
        // rather than at run time.
        case ProtoNameIds.CS_PLAYER_PLOT_DUP_CHOISE_HERO:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_plot_dup_choise_hero> (stream);
        // The daily and check-in reward ids come as request and update pairs;
        // SC_PLAYER_REWARD_NOTICE after them stands on its own with no cs_ label of the same stem.
        case ProtoNameIds.CS_PLAYER_DAILY_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_daily_reward> (stream);
        case ProtoNameIds.SC_PLAYER_DAILY_REWARD_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_daily_reward_update> (stream);
        case ProtoNameIds.CS_PLAYER_CHECKIN_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_checkin_reward> (stream);
        case ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_checkin_reward_update> (stream);
        case ProtoNameIds.SC_PLAYER_REWARD_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_reward_notice> (stream);
        // CS_PLAYER_QUICK_BUY pairs with SC_PLAYER_QUICK_BUY_BACK here. A further
        // SC_PLAYER_QUICK_BUY_GOLD_BACK appears much later, after the mine labels, and is a
        // separate class.
        case ProtoNameIds.CS_PLAYER_QUICK_BUY:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_quick_buy> (stream);
        case ProtoNameIds.SC_PLAYER_QUICK_BUY_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_quick_buy_back> (stream);
        // The notice and VIP labels are all sc_ ones. SC_PLAYER_VIP_UPDATE and
        // SC_PLAYER_VIP_BUY_TIMES_UPDATE have different classes although both end in UPDATE.
        case ProtoNameIds.SC_PLAYER_SYS_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_sys_notice> (stream);
        case ProtoNameIds.SC_PLAYER_VIP_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_vip_update> (stream);
        case ProtoNameIds.SC_PLAYER_VIP_BUY_TIMES_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_vip_buy_times_update> (stream);
        case ProtoNameIds.SC_PLAYER_VIGOUR:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_vigour> (stream);
        case ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_checkin_reward_notice> (stream);
        // CS_OPERATION_VERIFY_REQUEST and its reply are bound like the rest. No label in this
        // method checks or acts on decoded content; it only produces the object.
        case ProtoNameIds.CS_OPERATION_VERIFY_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_operation_verify_request> (stream);
        case ProtoNameIds.SC_OPERATION_VERIFY_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_operation_verify_reply> (stream);
        // The check-in config pair makes three check-in sc_ classes in this switch (reward update,
        // reward notice, config update), which must not be swapped for one another.
        case ProtoNameIds.CS_PLAYER_CHECKIN_CONFIG_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_checkin_config_query> (stream);
        case ProtoNameIds.SC_PLAYER_CHECKIN_CONFIG_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_checkin_config_update> (stream);
        // The game comment ids include a state class and a reward pair whose cs_ and sc_ members
        // share the stem GAME_COMMENT_REWARD.
        case ProtoNameIds.SC_PLAYER_GAME_COMMENT_STATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_game_comment_state> (stream);
        case ProtoNameIds.CS_PLAYER_GAME_COMMENT_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_game_comment_reward> (stream);
        case ProtoNameIds.SC_PLAYER_GAME_COMMENT_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_game_comment_reward> (stream);
        // The VIP privilege gift pair ends the player block; the sc_ member has no suffix and the
        // cs_ one ends in _BUY.
        case ProtoNameIds.SC_PLAYER_VIP_PRIVILEGE_GIFT:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_vip_privilege_gift> (stream);
        case ProtoNameIds.CS_PLAYER_VIP_PRIVILEGE_GIFT_BUY:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_vip_privilege_gift_buy> (stream);
        // The friend block has list, info, add, choice, delete, random find and gift ids.
        // SC_FRIEND_DELETE, SC_FRIEND_GIFT_ONEKEY and SC_FRIEND_GIVE_GIFT share stems with cs_
        // members, and as elsewhere the prefix selects the class.
        case ProtoNameIds.CS_FRIEND_LIST_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_friend_list_query> (stream);
        case ProtoNameIds.SC_FRIEND_LIST_QUERY_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_friend_list_query_back> (stream);
        case ProtoNameIds.CS_FRIEND_INFO_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_friend_info_query> (stream);
        case ProtoNameIds.SC_FRIEND_INFO_QUERY_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_friend_info_query_back> (stream);
        case ProtoNameIds.CS_FRIEND_ADD:
            return ProtoBuf.Serializer.Deserialize<network.cs_friend_add> (stream);
        case ProtoNameIds.SC_FRIEND_ADD_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_friend_add_back> (stream);
        // SC_FRIEND_ADD_NOTICE and SC_FRIEND_ADD_ACCEPT_NOTICE sit around CS_FRIEND_ADD_CHOISE;
        // the three are independent labels with independent classes.
        case ProtoNameIds.SC_FRIEND_ADD_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_friend_add_notice> (stream);
        case ProtoNameIds.CS_FRIEND_ADD_CHOISE:
            return ProtoBuf.Serializer.Deserialize<network.cs_friend_add_choise> (stream);
        case ProtoNameIds.SC_FRIEND_ADD_ACCEPT_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_friend_add_accept_notice> (stream);
        case ProtoNameIds.CS_FRIEND_DELETE:
            return ProtoBuf.Serializer.Deserialize<network.cs_friend_delete> (stream);
        case ProtoNameIds.CS_FRIEND_FIND_RANDOM:
            return ProtoBuf.Serializer.Deserialize<network.cs_friend_find_random> (stream);
        case ProtoNameIds.SC_FRIEND_FIND_RANDOM_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_friend_find_random_back> (stream);
        case ProtoNameIds.CS_FRIEND_GIVE_GIFT:
            return ProtoBuf.Serializer.Deserialize<network.cs_friend_give_gift> (stream);
        // SC_FRIEND_DELETE appears several labels after CS_FRIEND_DELETE rather than beside it,
        // which makes no difference to lookup.
        case ProtoNameIds.SC_FRIEND_DELETE:
            return ProtoBuf.Serializer.Deserialize<network.sc_friend_delete> (stream);
        case ProtoNameIds.CS_FRIEND_GIFT_ONEKEY:
            return ProtoBuf.Serializer.Deserialize<network.cs_friend_gift_onekey> (stream);
        case ProtoNameIds.SC_FRIEND_GIFT_ONEKEY:
            return ProtoBuf.Serializer.Deserialize<network.sc_friend_gift_onekey> (stream);
        case ProtoNameIds.SC_FRIEND_GIVE_GIFT:
            return ProtoBuf.Serializer.Deserialize<network.sc_friend_give_gift> (stream);
        // SC_USE_ITEM_REPLY is listed far from CS_USE_ITEM near the top. Grouping is not enforced
        // anywhere, so finding the partner of an id means searching the whole switch.
        case ProtoNameIds.SC_USE_ITEM_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_use_item_reply> (stream);
        // The common labels cover feedback, feedback records, heartbeat, cdkey, client process,
        // proto count and proto clean. Several are cs_ and sc_ pairs sharing their full stem.
        case ProtoNameIds.CS_COMMON_BUG_FEEDBACK:
            return ProtoBuf.Serializer.Deserialize<network.cs_common_bug_feedback> (stream);
        case ProtoNameIds.SC_COMMON_BUG_FEEDBACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_bug_feedback> (stream);
        case ProtoNameIds.CS_COMMON_BUG_FEEDBACK_RECORD_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_common_bug_feedback_record_query> (stream);
        case ProtoNameIds.SC_COMMON_BUG_FEEDBACK_RECORD_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_bug_feedback_record_update> (stream);
        // Like every case, the heartbeat ids return whatever Deserialize builds. A zero-length
        // body is still a valid protobuf encoding, of a message whose fields all hold their
        // defaults.
        case ProtoNameIds.CS_COMMON_HEARTBEAT:
            return ProtoBuf.Serializer.Deserialize<network.cs_common_heartbeat> (stream);
        case ProtoNameIds.SC_COMMON_HEARTBEAT_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_heartbeat_reply> (stream);
        // CS_COMMON_CDKEY and SC_COMMON_CDKEY pair here; a separate SC_OPEN_CDKEY_REQUEST appears
        // later, after the campaign labels, and maps to its own class.
        case ProtoNameIds.CS_COMMON_CDKEY:
            return ProtoBuf.Serializer.Deserialize<network.cs_common_cdkey> (stream);
        case ProtoNameIds.SC_COMMON_CDKEY:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_cdkey> (stream);
        // CS_COMMON_CLIENT_PROCESS has no sc_ label of the same stem in this switch.
        case ProtoNameIds.CS_COMMON_CLIENT_PROCESS:
            return ProtoBuf.Serializer.Deserialize<network.cs_common_client_process> (stream);
        // The proto count and clean ids come as cs_ and sc_ pairs of identical stem, and this
        // method decodes them no differently from any other message.
        case ProtoNameIds.CS_COMMON_PROTO_COUNT:
            return ProtoBuf.Serializer.Deserialize<network.cs_common_proto_count> (stream);
        case ProtoNameIds.SC_COMMON_PROTO_COUNT:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_proto_count> (stream);
        case ProtoNameIds.CS_COMMON_PROTO_CLEAN:
            return ProtoBuf.Serializer.Deserialize<network.cs_common_proto_clean> (stream);
        case ProtoNameIds.SC_COMMON_PROTO_CLEAN:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_proto_clean> (stream);
        // The recharge labels split into VIP recharge info, first recharge flag and rewards, and
        // recharge activity ids. Several sc_ activity members end in _REQ; the class is whatever
        // the label names, regardless of suffix.
        case ProtoNameIds.SC_COMMON_VIP_RECHARGE_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_vip_recharge_info> (stream);
        case ProtoNameIds.SC_FIRST_RECHARGE_FLAG:
            return ProtoBuf.Serializer.Deserialize<network.sc_first_recharge_flag> (stream);
        case ProtoNameIds.CS_DRAW_FIRST_RECHARGE_REWARDS_REQ:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_first_recharge_rewards_req> (stream);
        case ProtoNameIds.SC_DRAW_FIRST_RECHARGE_REWARDS_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_first_recharge_rewards_reply> (stream);
        case ProtoNameIds.SC_FIRST_RECHARGE_REWARDS_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_first_recharge_rewards_update> (stream);
        // SC_ACTIVATE_RECHARGE_ACTIVITY_REQ, SC_UPDATE_RECHARGE_ACTIVITY_REQ and
        // SC_INACTIVATE_RECHARGE_ACTIVITY_REQ are three sc_ classes with a CS_DRAW id between
        // them; each must be decoded under its own member.
        case ProtoNameIds.SC_ACTIVATE_RECHARGE_ACTIVITY_REQ:
            return ProtoBuf.Serializer.Deserialize<network.sc_activate_recharge_activity_req> (stream);
        case ProtoNameIds.SC_UPDATE_RECHARGE_ACTIVITY_REQ:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_recharge_activity_req> (stream);
        case ProtoNameIds.CS_DRAW_RECHARGE_ACTIVITY_REWARDS_REQ:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_recharge_activity_rewards_req> (stream);
        case ProtoNameIds.SC_INACTIVATE_RECHARGE_ACTIVITY_REQ:
            return ProtoBuf.Serializer.Deserialize<network.sc_inactivate_recharge_activity_req> (stream);
        // CS_USE_ITEM_MULTI_RESPONCE is used as spelled; its neighbour SC_USE_ITEM_MULTI_REPLY is
        // a different class.
        case ProtoNameIds.CS_USE_ITEM_MULTI_RESPONCE:
            return ProtoBuf.Serializer.Deserialize<network.cs_use_item_multi_responce> (stream);
        case ProtoNameIds.SC_USE_ITEM_MULTI_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_use_item_multi_reply> (stream);
        // SC_COMMON_FUNCTION_CONTROL and the VIP reward ids follow. SC_COMMON_DREW_VIP_REWARD_BACK
        // reads DREW where its neighbour reads DRAW; both names are used as they stand and must be
        // matched exactly in Serialize as well.
        case ProtoNameIds.SC_COMMON_FUNCTION_CONTROL:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_function_control> (stream);
        case ProtoNameIds.SC_COMMON_VIP_REWARD_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_vip_reward_notice> (stream);
        case ProtoNameIds.CS_COMMON_DRAW_VIP_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.cs_common_draw_vip_reward> (stream);
        case ProtoNameIds.SC_COMMON_DREW_VIP_REWARD_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_common_drew_vip_reward_back> (stream);
        // The make-name pair sits between the VIP and rob labels; as with all pairs here, nothing
        // ties the reply to the request beyond the names.
        case ProtoNameIds.CS_PLAYER_BASE_MAKE_NAME:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_base_make_name> (stream);
        case ProtoNameIds.SC_PLAYER_BASE_MAKE_NAME_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_base_make_name_back> (stream);
        // Offline rob ids follow a pattern close to offline PvP: query, object query, start,
        // attack, kill and end. CS_OFFLINE_ROB_ATTACK has no sc_ label, while kill and end each
        // have a _BACK.
        case ProtoNameIds.CS_OFFLINE_ROB_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_rob_query> (stream);
        case ProtoNameIds.SC_OFFLINE_ROB_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_rob_update> (stream);
        case ProtoNameIds.CS_OFFLINE_ROB_OBJECT_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_rob_object_query> (stream);
        case ProtoNameIds.SC_OFFLINE_ROB_OBJECT_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_rob_object_update> (stream);
        case ProtoNameIds.CS_OFFLINE_ROB_START:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_rob_start> (stream);
        case ProtoNameIds.SC_OFFLINE_ROB_START_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_rob_start_back> (stream);
        case ProtoNameIds.CS_OFFLINE_ROB_ATTACK:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_rob_attack> (stream);
        case ProtoNameIds.CS_OFFLINE_ROB_KILL:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_rob_kill> (stream);
        case ProtoNameIds.SC_OFFLINE_ROB_KILL_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_rob_kill_back> (stream);
        case ProtoNameIds.CS_OFFLINE_ROB_END:
            return ProtoBuf.Serializer.Deserialize<network.cs_offline_rob_end> (stream);
        case ProtoNameIds.SC_OFFLINE_ROB_END_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_offline_rob_end_back> (stream);
        // The in-war list request and reply are hero ids placed after the rob block; they are
        // unrelated to CS_HERO_IN_WAR near the top, which is a different class.
        case ProtoNameIds.CS_HERO_IN_WAR_LIST_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_in_war_list_request> (stream);
        case ProtoNameIds.SC_HERO_IN_WAR_LIST_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_in_war_list_reply> (stream);
        // The hero forum ids include base and list query and update pairs, followed by comment and
        // like cs_ ids and a single SC_HERO_FORUM_UPDATE.
        case ProtoNameIds.CS_HERO_FORUM_BASE_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_forum_base_query> (stream);
        case ProtoNameIds.SC_HERO_FORUM_BASE_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_forum_base_update> (stream);
        case ProtoNameIds.CS_HERO_FORUM_LIST_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_forum_list_query> (stream);
        case ProtoNameIds.SC_HERO_FORUM_LIST_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_forum_list_update> (stream);
        case ProtoNameIds.CS_HERO_FORUM_COMMENT:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_forum_comment> (stream);
        case ProtoNameIds.CS_HERO_FORUM_LIKE:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_forum_like> (stream);
        case ProtoNameIds.SC_HERO_FORUM_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_forum_update> (stream);
        // Free reward mission ids mix singular and plural: SC_MISSION_FREE_REWARD_ADD is singular
        // while the update, delete and list ids are plural. Each spelling names its own class and
        // must be matched exactly.
        case ProtoNameIds.SC_MISSION_FREE_REWARD_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_mission_free_reward_add> (stream);
        case ProtoNameIds.SC_MISSION_FREE_REWARDS_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_mission_free_rewards_update> (stream);
        case ProtoNameIds.SC_MISSION_FREE_REWARDS_DEL:
            return ProtoBuf.Serializer.Deserialize<network.sc_mission_free_rewards_del> (stream);
        case ProtoNameIds.CS_DRAW_MISSION_FREE_REWARD_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_mission_free_reward_request> (stream);
        case ProtoNameIds.SC_DRAW_MISSION_FREE_REWARD_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_mission_free_reward_reply> (stream);
        case ProtoNameIds.SC_MISSION_FREE_REWARDS:
            return ProtoBuf.Serializer.Deserialize<network.sc_mission_free_rewards> (stream);
        // The monthly ticket pair and the shop pay pair follow; CS_SHOP_PAY and SC_SHOP_PAY_BACK
        // are distinct from CS_SHOP_BUY near the top.
        case ProtoNameIds.SC_MONTHLY_TICKET:
            return ProtoBuf.Serializer.Deserialize<network.sc_monthly_ticket> (stream);
        case ProtoNameIds.CS_DRAW_MONTHLY_TICKET:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_monthly_ticket> (stream);
        case ProtoNameIds.CS_SHOP_PAY:
            return ProtoBuf.Serializer.Deserialize<network.cs_shop_pay> (stream);
        case ProtoNameIds.SC_SHOP_PAY_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_pay_back> (stream);
        // SC_SHOP_ITEM_FLAG and SC_UPDATE_SHOP_ITEM_FLAG differ only by UPDATE_ at the front. The
        // same shape recurs for the discount ids above, so the position of UPDATE matters when
        // picking the member.
        case ProtoNameIds.SC_SHOP_ITEM_FLAG:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_item_flag> (stream);
        case ProtoNameIds.SC_UPDATE_SHOP_ITEM_FLAG:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_shop_item_flag> (stream);
        // The common shop labels run activation flag, update, item update, item buy and
        // activation. SC_SHOP_COMMON_ACTIVATION_FLAG_UPDATE and SC_SHOP_COMMON_ACTIVATION_BACK are
        // separate classes despite the shared ACTIVATION stem.
        case ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_FLAG_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_common_activation_flag_update> (stream);
        case ProtoNameIds.SC_SHOP_COMMON_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_common_update> (stream);
        case ProtoNameIds.SC_SHOP_COMMON_ITEM_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_common_item_update> (stream);
        case ProtoNameIds.CS_SHOP_COMMON_ITEM_BUY:
            return ProtoBuf.Serializer.Deserialize<network.cs_shop_common_item_buy> (stream);
        case ProtoNameIds.SC_SHOP_COMMON_ITEM_BUY_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_common_item_buy_back> (stream);
        case ProtoNameIds.CS_SHOP_COMMON_ACTIVATION:
            return ProtoBuf.Serializer.Deserialize<network.cs_shop_common_activation> (stream);
        case ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_common_activation_back> (stream);
        // Soul buy and hero recommend pairs end the shop ids; each request has an sc_ member with
        // a different suffix (_BACK and _REPLY).
        case ProtoNameIds.CS_SHOP_SOUL_BUY:
            return ProtoBuf.Serializer.Deserialize<network.cs_shop_soul_buy> (stream);
        case ProtoNameIds.SC_SHOP_SOUL_BUY_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_soul_buy_back> (stream);
        case ProtoNameIds.CS_SHOP_HERO_RECOMMEND_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_shop_hero_recommend_query> (stream);
        case ProtoNameIds.SC_SHOP_HERO_RECOMMEND_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_shop_hero_recommend_reply> (stream);
        // The expedition block has in-war, in-war save, in-war update, start, end, rank, invite,
        // query invite, draw reward and invite info ids. CS_EXPEDITION_DRAW_REWARD and
        // SC_EXPEDITION_DRAW_REWARD differ only by prefix.
        case ProtoNameIds.SC_EXPEDITION_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_expedition_update> (stream);
        case ProtoNameIds.CS_EXPEDITION_IN_WAR:
            return ProtoBuf.Serializer.Deserialize<network.cs_expedition_in_war> (stream);
        case ProtoNameIds.CS_EXPEDITION_IN_WAR_SAVE:
            return ProtoBuf.Serializer.Deserialize<network.cs_expedition_in_war_save> (stream);
        case ProtoNameIds.SC_EXPEDITION_IN_WAR_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_expedition_in_war_update> (stream);
        case ProtoNameIds.CS_EXPEDITION_START:
            return ProtoBuf.Serializer.Deserialize<network.cs_expedition_start> (stream);
        case ProtoNameIds.SC_EXPEDITION_START_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_expedition_start_back> (stream);
        case ProtoNameIds.CS_EXPEDITION_END:
            return ProtoBuf.Serializer.Deserialize<network.cs_expedition_end> (stream);
        case ProtoNameIds.SC_EXPEDITION_END_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_expedition_end_back> (stream);
        case ProtoNameIds.CS_EXPEDITION_RANK_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_expedition_rank_query> (stream);
        case ProtoNameIds.SC_EXPEDITION_RANK_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_expedition_rank_update> (stream);
        case ProtoNameIds.CS_EXPEDITION_INVITE_FRIEND:
            return ProtoBuf.Serializer.Deserialize<network.cs_expedition_invite_friend> (stream);
        case ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_expedition_invite_friend_back> (stream);
        case ProtoNameIds.CS_EXPEDITION_QUERY_INVITE:
            return ProtoBuf.Serializer.Deserialize<network.cs_expedition_query_invite> (stream);
        case ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_expedition_query_invite_back> (stream);
        case ProtoNameIds.CS_EXPEDITION_DRAW_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.cs_expedition_draw_reward> (stream);
        case ProtoNameIds.SC_EXPEDITION_DRAW_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.sc_expedition_draw_reward> (stream);
        // SC_EXPEDITION_INVITE_FRIEND_INFO is distinct from SC_EXPEDITION_INVITE_FRIEND_BACK even
        // though both come from the same invite stem.
        case ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_expedition_invite_friend_info> (stream);
        // The hero talent choose and truce pairs follow, each request with a _REPLY class.
        case ProtoNameIds.CS_CHOOSE_HERO_TALENT_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_choose_hero_talent_request> (stream);
        case ProtoNameIds.SC_CHOOSE_HERO_TALENT_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_choose_hero_talent_reply> (stream);
        case ProtoNameIds.CS_TRUCE_HERO_TALENT_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_truce_hero_talent_request> (stream);
        case ProtoNameIds.SC_TRUCE_HERO_TALENT_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_truce_hero_talent_reply> (stream);
        // CS_MONSTER_COMPOUND and SC_MONSTER_COMPOUND differ only by prefix and have nothing to do
        // with the item compound ids near the top.
        case ProtoNameIds.CS_MONSTER_COMPOUND:
            return ProtoBuf.Serializer.Deserialize<network.cs_monster_compound> (stream);
        case ProtoNameIds.SC_MONSTER_COMPOUND:
            return ProtoBuf.Serializer.Deserialize<network.sc_monster_compound> (stream);
        // CS_LOGIN appears here, far from the login labels at the top. Its position has no effect
        // on lookup, but a reader scanning only the top of the switch would not find it.
        case ProtoNameIds.CS_LOGIN:
            return ProtoBuf.Serializer.Deserialize<network.cs_login> (stream);
        // Skill point labels include plain, update and control-info sc_ ids, with the hero
        // creation pair sitting between them.
        case ProtoNameIds.SC_HERO_SKILL_POINT:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_skill_point> (stream);
        case ProtoNameIds.SC_UPDATE_HERO_SKILL_POINT:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_hero_skill_point> (stream);
        case ProtoNameIds.CS_CREATE_HERO_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_create_hero_request> (stream);
        case ProtoNameIds.SC_CREATE_HERO_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_create_hero_reply> (stream);
        case ProtoNameIds.SC_HERO_SKILL_POINT_CONTROL_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_skill_point_control_info> (stream);
        // CS_HERO_METEMPSYCHOSIS is used as spelled, with SC_HERO_METEMPSYCHOSIS_BACK as the
        // member of matching stem.
        case ProtoNameIds.CS_HERO_METEMPSYCHOSIS:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_metempsychosis> (stream);
        case ProtoNameIds.SC_HERO_METEMPSYCHOSIS_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_metempsychosis_back> (stream);
        // The campaign block covers start, kill monster, end, status query, hero list and draw
        // reward. SC_CAMPAIGN_STATUS_QUERY is an sc_ member despite ending in QUERY, and
        // SC_CAMPAIGN_KILL_MONSTER_BACK is listed after the status ids rather than next to its cs_
        // partner.
        case ProtoNameIds.CS_CAMPAIGN_START:
            return ProtoBuf.Serializer.Deserialize<network.cs_campaign_start> (stream);
        case ProtoNameIds.SC_CAMPAIGN_START_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_campaign_start_back> (stream);
        case ProtoNameIds.CS_CAMPAIGN_KILL_MONSTER:
            return ProtoBuf.Serializer.Deserialize<network.cs_campaign_kill_monster> (stream);
        case ProtoNameIds.CS_CAMPAIGN_END:
            return ProtoBuf.Serializer.Deserialize<network.cs_campaign_end> (stream);
        case ProtoNameIds.SC_CAMPAIGN_END_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_campaign_end_back> (stream);
        case ProtoNameIds.CS_CAMPAIGN_STATUS_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_campaign_status_query> (stream);
        case ProtoNameIds.SC_CAMPAIGN_STATUS_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.sc_campaign_status_query> (stream);
        case ProtoNameIds.SC_HERO_CAMPAIGN_LIST:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_campaign_list> (stream);
        case ProtoNameIds.SC_CAMPAIGN_KILL_MONSTER_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_campaign_kill_monster_back> (stream);
        case ProtoNameIds.CS_CAMPAIGN_DRAW_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.cs_campaign_draw_reward> (stream);
        case ProtoNameIds.SC_CAMPAIGN_DRAW_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.sc_campaign_draw_reward> (stream);
        // SC_UPDATE_END_REWARD and SC_OPEN_CDKEY_REQUEST stand alone after the campaign ids, with
        // no cs_ labels of matching stem.
        case ProtoNameIds.SC_UPDATE_END_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_end_reward> (stream);
        case ProtoNameIds.SC_OPEN_CDKEY_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.sc_open_cdkey_request> (stream);
        // The guild block covers create, disband, join request and response, kick, leave, info
        // query, notices, base info modify, list query, appoint job, search and promote level.
        // Several sc_ members reuse the cs_ stem with no suffix, such as SC_GUILD_DISBAND,
        // SC_GUILD_LEAVE and SC_GUILD_INFO_QUERY.
        case ProtoNameIds.CS_GUILD_CREATE:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_create> (stream);
        case ProtoNameIds.SC_GUILD_CREATE_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_create_back> (stream);
        case ProtoNameIds.CS_GUILD_DISBAND:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_disband> (stream);
        case ProtoNameIds.CS_GUILD_JOIN_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_join_request> (stream);
        case ProtoNameIds.SC_GUILD_JOIN_REQUEST_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_join_request_back> (stream);
        case ProtoNameIds.CS_GUILD_JOIN_RESPONSE:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_join_response> (stream);
        case ProtoNameIds.SC_GUILD_JOIN_RESPONSE_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_join_response_back> (stream);
        case ProtoNameIds.CS_GUILD_KICK:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_kick> (stream);
        case ProtoNameIds.CS_GUILD_LEAVE:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_leave> (stream);
        case ProtoNameIds.CS_GUILD_INFO_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_info_query> (stream);
        case ProtoNameIds.SC_GUILD_INFO_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_info_query> (stream);
        // SC_GUILD_DISBAND and SC_GUILD_JOIN_NOTICE come after the info query pair, apart from
        // CS_GUILD_DISBAND; lookup is unaffected by the spread.
        case ProtoNameIds.SC_GUILD_DISBAND:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_disband> (stream);
        case ProtoNameIds.SC_GUILD_JOIN_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_join_notice> (stream);
        case ProtoNameIds.CS_GUILD_BASE_INFO_MODIFY:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_base_info_modify> (stream);
        case ProtoNameIds.SC_GUILD_BASE_INFO_MODIFY:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_base_info_modify> (stream);
        // SC_GUILD_KICK_BACK sits several labels after CS_GUILD_KICK, while SC_GUILD_LEAVE reuses
        // the leave stem with no suffix; the two reply styles are just names here.
        case ProtoNameIds.SC_GUILD_KICK_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_kick_back> (stream);
        case ProtoNameIds.SC_GUILD_LEAVE:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_leave> (stream);
        case ProtoNameIds.SC_GUILD_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_notice> (stream);
        case ProtoNameIds.CS_GUILD_LIST_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_list_query> (stream);
        case ProtoNameIds.SC_GUILD_LIST_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_list_query> (stream);
        case ProtoNameIds.CS_GUILD_APPOINT_JOB:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_appoint_job> (stream);
        case ProtoNameIds.SC_GUILD_APPOINT_JOB:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_appoint_job> (stream);
        case ProtoNameIds.CS_SEARCH_GUILD:
            return ProtoBuf.Serializer.Deserialize<network.cs_search_guild> (stream);
        case ProtoNameIds.SC_SEARCH_GUILD_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_search_guild_back> (stream);
        // CS_GUILD_PROMOTE_LEVEL has no sc_ label of the same stem in this switch.
        case ProtoNameIds.CS_GUILD_PROMOTE_LEVEL:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_promote_level> (stream);
        // The mine block handles info, occupy, rob info, research, enter, investigate, kill,
        // battle end, records and sustain info. SC_MINE_INFO is listed before its cs_ request id.
        case ProtoNameIds.SC_MINE_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_mine_info> (stream);
        case ProtoNameIds.CS_MINE_INFO_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_mine_info_request> (stream);
        case ProtoNameIds.CS_MINE_OCCUPY:
            return ProtoBuf.Serializer.Deserialize<network.cs_mine_occupy> (stream);
        case ProtoNameIds.CS_MINE_ROB_GET_INFO_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_mine_rob_get_info_request> (stream);
        case ProtoNameIds.SC_MINE_ROB_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_mine_rob_info> (stream);
        case ProtoNameIds.CS_MINE_ROB_RESEARCH_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_mine_rob_research_request> (stream);
        case ProtoNameIds.CS_MINE_ROB_ENTER_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_mine_rob_enter_request> (stream);
        case ProtoNameIds.SC_MINE_ROB_ENTER_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_mine_rob_enter_reply> (stream);
        case ProtoNameIds.CS_MINE_INVESTIGATE_REQUEST:
            return ProtoBuf.Serializer.Deserialize<network.cs_mine_investigate_request> (stream);
        case ProtoNameIds.SC_MINE_INVESTIGATE_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_mine_investigate_reply> (stream);
        case ProtoNameIds.CS_MINE_ROB_KILL:
            return ProtoBuf.Serializer.Deserialize<network.cs_mine_rob_kill> (stream);
        case ProtoNameIds.SC_MINE_ROB_KILL_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_mine_rob_kill_back> (stream);
        case ProtoNameIds.CS_MINE_ROB_BATTLE_END:
            return ProtoBuf.Serializer.Deserialize<network.cs_mine_rob_battle_end> (stream);
        case ProtoNameIds.SC_MINE_ROB_BATTLE_END_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_mine_rob_battle_end_back> (stream);
        // SC_SINGLE_MINE_ROB_RECORD_ADD and SC_MINE_ROB_SUSTAIN_INFO are standalone sc_ ids that
        // close the mine group.
        case ProtoNameIds.SC_SINGLE_MINE_ROB_RECORD_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_single_mine_rob_record_add> (stream);
        case ProtoNameIds.SC_MINE_ROB_SUSTAIN_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_mine_rob_sustain_info> (stream);
        // CS_DRAW_REWARD and SC_DRAW_REWARD are distinct from every feature-specific draw reward
        // id, such as the campaign and expedition ones, and take their own classes.
        case ProtoNameIds.CS_DRAW_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_reward> (stream);
        case ProtoNameIds.SC_DRAW_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_reward> (stream);
        // SC_PLAYER_QUICK_BUY_GOLD_BACK and SC_PLAYER_CURRENCY_INFO are player ids placed here,
        // away from the player block above.
        case ProtoNameIds.SC_PLAYER_QUICK_BUY_GOLD_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_quick_buy_gold_back> (stream);
        case ProtoNameIds.SC_PLAYER_CURRENCY_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_currency_info> (stream);
        // Activity state, a Christmas day draw pair and the growth plan ids follow;
        // CS_GROWTH_PLAN_BUY and SC_GROWTH_PLAN_BUY share their stem.
        case ProtoNameIds.SC_ACTIVITY_STATE_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_activity_state_update> (stream);
        case ProtoNameIds.CS_ACTIVITY_CHRISTMAS_DAY_DRAW:
            return ProtoBuf.Serializer.Deserialize<network.cs_activity_christmas_day_draw> (stream);
        case ProtoNameIds.SC_ACTIVITY_CHRISTMAS_DAY_DRAW_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_activity_christmas_day_draw_back> (stream);
        case ProtoNameIds.SC_UPDATE_GROWTH_PLAN_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_growth_plan_info> (stream);
        case ProtoNameIds.CS_DRAW_GROWTH_PLAN_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_growth_plan_reward> (stream);
        case ProtoNameIds.SC_DRAW_GROWTH_PLAN_REWARD_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_growth_plan_reward_back> (stream);
        case ProtoNameIds.CS_GROWTH_PLAN_BUY:
            return ProtoBuf.Serializer.Deserialize<network.cs_growth_plan_buy> (stream);
        case ProtoNameIds.SC_GROWTH_PLAN_BUY:
            return ProtoBuf.Serializer.Deserialize<network.sc_growth_plan_buy> (stream);
        // The festival recharge activity ids parallel the wonderful activity ids further down:
        // all, update, delete, draw request and reply, and inactivate. The two sets are separate
        // classes with parallel names, so a mix-up between them may decode without error.
        case ProtoNameIds.SC_ALL_FESTIVAL_RECHARGE_ACTIVITY_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_all_festival_recharge_activity_info> (stream);
        case ProtoNameIds.SC_UPDATE_FESTIVAL_RECHARGE_ACTIVITY_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_festival_recharge_activity_info> (stream);
        case ProtoNameIds.SC_DELETE_FESTIVAL_RECHARGE_ACTIVITY_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_delete_festival_recharge_activity_info> (stream);
        case ProtoNameIds.CS_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REQ:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_festival_recharge_activity_info_req> (stream);
        case ProtoNameIds.SC_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REP:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_festival_recharge_activity_info_rep> (stream);
        case ProtoNameIds.SC_INACTIVATE_FESTIVAL_RECHARGE_ACTIVITY_REQ:
            return ProtoBuf.Serializer.Deserialize<network.sc_inactivate_festival_recharge_activity_req> (stream);
        // The battle scene labels cover movement, enter and quit, broadcasts, other players, skill
        // use, buffs, hero switching, skill shifting, monster create and die, and battle begin.
        case ProtoNameIds.CS_MOVE_POINT:
            return ProtoBuf.Serializer.Deserialize<network.cs_move_point> (stream);
        case ProtoNameIds.CS_ENTER_AND_QUIT:
            return ProtoBuf.Serializer.Deserialize<network.cs_enter_and_quit> (stream);
        case ProtoNameIds.SC_BROADCAST_ENTER_AND_QUIT:
            return ProtoBuf.Serializer.Deserialize<network.sc_broadcast_enter_and_quit> (stream);
        case ProtoNameIds.SC_BROADCAST_MOVE:
            return ProtoBuf.Serializer.Deserialize<network.sc_broadcast_move> (stream);
        case ProtoNameIds.SC_BATTLE_ENTER_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_battle_enter_reply> (stream);
        case ProtoNameIds.SC_GET_OTHER_PLAYERS:
            return ProtoBuf.Serializer.Deserialize<network.sc_get_other_players> (stream);
        // CS_USE_SKILL and SC_SKILL_USE_RESULT order their words differently; search for both
        // stems when tracing this pair.
        case ProtoNameIds.CS_USE_SKILL:
            return ProtoBuf.Serializer.Deserialize<network.cs_use_skill> (stream);
        case ProtoNameIds.SC_SKILL_USE_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_skill_use_result> (stream);
        // SC_BUFF_REFRESH, SC_BUFF_VO and SC_BUFF_VO_CANCEL are three separate buff classes;
        // SC_BUFF_VO_CANCEL is listed after the shift skill ids.
        case ProtoNameIds.SC_BUFF_REFRESH:
            return ProtoBuf.Serializer.Deserialize<network.sc_buff_refresh> (stream);
        // Hero switching in battle has three ids: the cs_ request, a broadcast sc_ id and a self
        // sc_ id listed further down.
        case ProtoNameIds.CS_BATTLE_SWITCH_HERO:
            return ProtoBuf.Serializer.Deserialize<network.cs_battle_switch_hero> (stream);
        case ProtoNameIds.SC_BATTLE_BROADCAST_SWITCH_HERO:
            return ProtoBuf.Serializer.Deserialize<network.sc_battle_broadcast_switch_hero> (stream);
        case ProtoNameIds.SC_BUFF_VO:
            return ProtoBuf.Serializer.Deserialize<network.sc_buff_vo> (stream);
        case ProtoNameIds.CS_SHIFT_SKILL:
            return ProtoBuf.Serializer.Deserialize<network.cs_shift_skill> (stream);
        case ProtoNameIds.SC_SHIFT_SKILL_BROADCAST:
            return ProtoBuf.Serializer.Deserialize<network.sc_shift_skill_broadcast> (stream);
        case ProtoNameIds.SC_BUFF_VO_CANCEL:
            return ProtoBuf.Serializer.Deserialize<network.sc_buff_vo_cancel> (stream);
        case ProtoNameIds.SC_BATTLE_SELF_SWITCH_HERO:
            return ProtoBuf.Serializer.Deserialize<network.sc_battle_self_switch_hero> (stream);
        // Monster create and die broadcasts, then battle begin, end the battle block.
        case ProtoNameIds.SC_BROADCAST_MONSTER_CREATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_broadcast_monster_create> (stream);
        case ProtoNameIds.SC_BROADCAST_MONSTER_DIE:
            return ProtoBuf.Serializer.Deserialize<network.sc_broadcast_monster_die> (stream);
        case ProtoNameIds.SC_BATTLE_BEGIN:
            return ProtoBuf.Serializer.Deserialize<network.sc_battle_begin> (stream);
        // The ladder block covers info query, last and player rank info, matching, hero choice,
        // in-war update, prepare, player hero info, enter notice and end. CS_PREPARE_FIGHTING and
        // SC_ENTER_NOTICE carry no LADDER in their names, unlike their fair counterparts further
        // down.
        case ProtoNameIds.CS_QUERY_LADDER_INFO:
            return ProtoBuf.Serializer.Deserialize<network.cs_query_ladder_info> (stream);
        case ProtoNameIds.SC_QUERY_LADDER_INFO_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_query_ladder_info_back> (stream);
        case ProtoNameIds.SC_UPDATE_LAST_LADDER_RANK_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_last_ladder_rank_info> (stream);
        case ProtoNameIds.SC_UPDATE_PLAYER_LADDER_RANK_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_player_ladder_rank_info> (stream);
        case ProtoNameIds.CS_LADDER_FIGHTING_MATCH:
            return ProtoBuf.Serializer.Deserialize<network.cs_ladder_fighting_match> (stream);
        case ProtoNameIds.SC_LADDER_FIGHTING_MATCH:
            return ProtoBuf.Serializer.Deserialize<network.sc_ladder_fighting_match> (stream);
        // CS_LADDER_CHOOSE_HERO and SC_LADDER_CHOOSE_HERO share their stem and differ only by
        // prefix.
        case ProtoNameIds.CS_LADDER_CHOOSE_HERO:
            return ProtoBuf.Serializer.Deserialize<network.cs_ladder_choose_hero> (stream);
        case ProtoNameIds.SC_LADDER_CHOOSE_HERO:
            return ProtoBuf.Serializer.Deserialize<network.sc_ladder_choose_hero> (stream);
        case ProtoNameIds.SC_UPDATE_LADDER_HERO_IN_WAR:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_ladder_hero_in_war> (stream);
        case ProtoNameIds.CS_PREPARE_FIGHTING:
            return ProtoBuf.Serializer.Deserialize<network.cs_prepare_fighting> (stream);
        case ProtoNameIds.SC_PREPARE_FIGHTING_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_prepare_fighting_back> (stream);
        case ProtoNameIds.CS_LADDER_PLAYER_HEROS_INFO:
            return ProtoBuf.Serializer.Deserialize<network.cs_ladder_player_heros_info> (stream);
        case ProtoNameIds.SC_UPDATE_LADDER_PLAYER_HERO_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_ladder_player_hero_info> (stream);
        case ProtoNameIds.SC_ENTER_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_enter_notice> (stream);
        case ProtoNameIds.SC_LADDER_END_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_ladder_end_back> (stream);
        // The wonderful activity ids parallel the festival recharge ones above, with
        // CS_ACTIVITY_QUOTA_BUY after them as a standalone cs_ id.
        case ProtoNameIds.SC_ALL_WONDERFUL_ACTIVITY_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_all_wonderful_activity_info> (stream);
        case ProtoNameIds.SC_UPDATE_WONDERFUL_ACTIVITY_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_wonderful_activity_info> (stream);
        case ProtoNameIds.SC_DELETE_WONDERFUL_ACTIVITY_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_delete_wonderful_activity_info> (stream);
        case ProtoNameIds.CS_DRAW_WONDERFUL_ACTIVITY_INFO_REQ:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_wonderful_activity_info_req> (stream);
        case ProtoNameIds.SC_DRAW_WONDERFUL_ACTIVITY_INFO_REP:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_wonderful_activity_info_rep> (stream);
        case ProtoNameIds.SC_INACTIVATE_WONDERFUL_ACTIVITY_REQ:
            return ProtoBuf.Serializer.Deserialize<network.sc_inactivate_wonderful_activity_req> (stream);
        case ProtoNameIds.CS_ACTIVITY_QUOTA_BUY:
            return ProtoBuf.Serializer.Deserialize<network.cs_activity_quota_buy> (stream);
        // New equip gem ids cover use, take off, query and upgrade, each cs_ member followed by an
        // sc_ reply or update.
        case ProtoNameIds.CS_ITEM_USE_NEW_EQUIP_GEM:
            return ProtoBuf.Serializer.Deserialize<network.cs_item_use_new_equip_gem> (stream);
        case ProtoNameIds.SC_ITEM_USE_NEW_EQUIP_GEM_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_item_use_new_equip_gem_reply> (stream);
        case ProtoNameIds.CS_ITEM_TAKE_OFF_NEW_EQUIP_GEM:
            return ProtoBuf.Serializer.Deserialize<network.cs_item_take_off_new_equip_gem> (stream);
        case ProtoNameIds.SC_ITEM_TAKE_OFF_NEW_EQUIP_GEM_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_item_take_off_new_equip_gem_reply> (stream);
        case ProtoNameIds.CS_ITEM_NEW_EQUIP_GEM_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_item_new_equip_gem_query> (stream);
        case ProtoNameIds.SC_ITEM_NEW_EQUIP_GEM_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_item_new_equip_gem_update> (stream);
        case ProtoNameIds.CS_ITEM_NEW_EQUIP_GEM_UPGRADE:
            return ProtoBuf.Serializer.Deserialize<network.cs_item_new_equip_gem_upgrade> (stream);
        case ProtoNameIds.SC_ITEM_NEW_EQUIP_GEM_UPGRADE_REPLY:
            return ProtoBuf.Serializer.Deserialize<network.sc_item_new_equip_gem_upgrade_reply> (stream);
        // The fair block mirrors the ladder block id for id with FAIR in each name, including
        // CS_FAIR_PREPARE_FIGHTING and SC_FAIR_ENTER_NOTICE, and adds
        // SC_UPDATE_FAIR_PVP_HERO_LIST, which has no ladder counterpart.
        case ProtoNameIds.CS_QUERY_FAIR_INFO:
            return ProtoBuf.Serializer.Deserialize<network.cs_query_fair_info> (stream);
        case ProtoNameIds.SC_QUERY_FAIR_INFO_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_query_fair_info_back> (stream);
        case ProtoNameIds.SC_UPDATE_LAST_FAIR_RANK_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_last_fair_rank_info> (stream);
        case ProtoNameIds.SC_UPDATE_PLAYER_FAIR_RANK_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_player_fair_rank_info> (stream);
        case ProtoNameIds.CS_FAIR_FIGHTING_MATCH:
            return ProtoBuf.Serializer.Deserialize<network.cs_fair_fighting_match> (stream);
        case ProtoNameIds.SC_FAIR_FIGHTING_MATCH:
            return ProtoBuf.Serializer.Deserialize<network.sc_fair_fighting_match> (stream);
        case ProtoNameIds.CS_FAIR_CHOOSE_HERO:
            return ProtoBuf.Serializer.Deserialize<network.cs_fair_choose_hero> (stream);
        case ProtoNameIds.SC_FAIR_CHOOSE_HERO:
            return ProtoBuf.Serializer.Deserialize<network.sc_fair_choose_hero> (stream);
        case ProtoNameIds.SC_UPDATE_FAIR_HERO_IN_WAR:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_fair_hero_in_war> (stream);
        case ProtoNameIds.CS_FAIR_PREPARE_FIGHTING:
            return ProtoBuf.Serializer.Deserialize<network.cs_fair_prepare_fighting> (stream);
        case ProtoNameIds.SC_FAIR_PREPARE_FIGHTING_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_fair_prepare_fighting_back> (stream);
        case ProtoNameIds.CS_FAIR_PLAYER_HEROS_INFO:
            return ProtoBuf.Serializer.Deserialize<network.cs_fair_player_heros_info> (stream);
        case ProtoNameIds.SC_UPDATE_FAIR_PLAYER_HERO_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_fair_player_hero_info> (stream);
        case ProtoNameIds.SC_FAIR_ENTER_NOTICE:
            return ProtoBuf.Serializer.Deserialize<network.sc_fair_enter_notice> (stream);
        case ProtoNameIds.SC_UPDATE_FAIR_PVP_HERO_LIST:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_fair_pvp_hero_list> (stream);
        case ProtoNameIds.SC_FAIR_END_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_fair_end_back> (stream);
        // Three rank query pairs follow, for power, guild and mining, each a cs_ query with an sc_
        // update.
        case ProtoNameIds.CS_POWER_RANK_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_power_rank_query> (stream);
        case ProtoNameIds.SC_POWER_RANK_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_power_rank_update> (stream);
        case ProtoNameIds.CS_GUILD_RANK_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_rank_query> (stream);
        case ProtoNameIds.SC_GUILD_RANK_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_rank_update> (stream);
        case ProtoNameIds.CS_MINING_RANK_QUERY:
            return ProtoBuf.Serializer.Deserialize<network.cs_mining_rank_query> (stream);
        case ProtoNameIds.SC_MINING_RANK_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_mining_rank_update> (stream);
        // The invitation ids cover code generation, adding an inviter, mission list, reward and
        // rebate, each request with an sc_ member whose name varies.
        case ProtoNameIds.CS_GENERATE_INVITATION_CODE:
            return ProtoBuf.Serializer.Deserialize<network.cs_generate_invitation_code> (stream);
        case ProtoNameIds.SC_INVITATION_CODE:
            return ProtoBuf.Serializer.Deserialize<network.sc_invitation_code> (stream);
        case ProtoNameIds.CS_ADD_INVITER:
            return ProtoBuf.Serializer.Deserialize<network.cs_add_inviter> (stream);
        case ProtoNameIds.SC_ADD_INVITER_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_add_inviter_result> (stream);
        case ProtoNameIds.CS_GET_INVITATION_MISSION_LIST:
            return ProtoBuf.Serializer.Deserialize<network.cs_get_invitation_mission_list> (stream);
        case ProtoNameIds.SC_INVITATION_MISSION:
            return ProtoBuf.Serializer.Deserialize<network.sc_invitation_mission> (stream);
        case ProtoNameIds.CS_DRAW_INVITATION_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_invitation_reward> (stream);
        case ProtoNameIds.SC_INVITATION_REWARD:
            return ProtoBuf.Serializer.Deserialize<network.sc_invitation_reward> (stream);
        case ProtoNameIds.CS_GET_INVITATION_REBATE:
            return ProtoBuf.Serializer.Deserialize<network.cs_get_invitation_rebate> (stream);
        case ProtoNameIds.SC_INVITATION_REBATE_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_invitation_rebate_back> (stream);
        case ProtoNameIds.CS_DRAW_INVITATION_REBATE:
            return ProtoBuf.Serializer.Deserialize<network.cs_draw_invitation_rebate> (stream);
        case ProtoNameIds.SC_DRAW_INVITATION_REBATE_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_draw_invitation_rebate_back> (stream);
        // Guild TUITU ids cover update, enter, end, attack and boss HP. They are separate from the
        // plain TUITU ids and must not be swapped for them.
        case ProtoNameIds.SC_GUILD_TUITU_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_tuitu_update> (stream);
        case ProtoNameIds.CS_GUILD_TUITU_ENTER:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_tuitu_enter> (stream);
        case ProtoNameIds.SC_GUILD_TUITU_ENTER_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_tuitu_enter_back> (stream);
        case ProtoNameIds.CS_GUILD_TUITU_END:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_tuitu_end> (stream);
        case ProtoNameIds.SC_GUILD_TUITU_END_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_tuitu_end_back> (stream);
        case ProtoNameIds.CS_GUILD_TUITU_ATTACK:
            return ProtoBuf.Serializer.Deserialize<network.cs_guild_tuitu_attack> (stream);
        case ProtoNameIds.SC_GUILD_TUITU_BOSS_HP:
            return ProtoBuf.Serializer.Deserialize<network.sc_guild_tuitu_boss_hp> (stream);
        // Hero altar info and buy pairs; CS_HERO_ALTAR_INFO and SC_HERO_ALTAR_INFO differ only by
        // prefix.
        case ProtoNameIds.CS_HERO_ALTAR_INFO:
            return ProtoBuf.Serializer.Deserialize<network.cs_hero_altar_info> (stream);
        case ProtoNameIds.SC_HERO_ALTAR_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_hero_altar_info> (stream);
        case ProtoNameIds.CS_BUY_HERO_ALTAR:
            return ProtoBuf.Serializer.Deserialize<network.cs_buy_hero_altar> (stream);
        case ProtoNameIds.SC_BUY_HERO_ALTAR_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_buy_hero_altar_result> (stream);
        // The miraculous block covers bag, add, update, delete, use, take off, compound,
        // strengthen, strengthen transform and shop ids. SC_BAG_MIRACULOUS_UPDATE and
        // SC_DELETE_MIRACULOUS come after the compound ids rather than beside
        // SC_BAG_MIRACULOUS_ADD.
        case ProtoNameIds.SC_BAG_MIRACULOUS:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_miraculous> (stream);
        case ProtoNameIds.SC_BAG_MIRACULOUS_ADD:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_miraculous_add> (stream);
        case ProtoNameIds.CS_USE_MIRACULOUS:
            return ProtoBuf.Serializer.Deserialize<network.cs_use_miraculous> (stream);
        case ProtoNameIds.SC_USE_MIRACULOUS_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_use_miraculous_result> (stream);
        case ProtoNameIds.CS_TAKE_OFF_MIRACULOUS:
            return ProtoBuf.Serializer.Deserialize<network.cs_take_off_miraculous> (stream);
        case ProtoNameIds.SC_TAKE_OFF_MIRACULOUS_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_take_off_miraculous_result> (stream);
        case ProtoNameIds.CS_MIRACULOUS_COMPOUND:
            return ProtoBuf.Serializer.Deserialize<network.cs_miraculous_compound> (stream);
        case ProtoNameIds.SC_MIRACULOUS_COMPOUND_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_miraculous_compound_result> (stream);
        case ProtoNameIds.SC_BAG_MIRACULOUS_UPDATE:
            return ProtoBuf.Serializer.Deserialize<network.sc_bag_miraculous_update> (stream);
        case ProtoNameIds.SC_DELETE_MIRACULOUS:
            return ProtoBuf.Serializer.Deserialize<network.sc_delete_miraculous> (stream);
        // Strengthen and strengthen-transform are two separate pairs of classes; the longer member
        // is matched whole and never resolves to the shorter one's class.
        case ProtoNameIds.CS_MIRACULOUS_STRENGTHEN:
            return ProtoBuf.Serializer.Deserialize<network.cs_miraculous_strengthen> (stream);
        case ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_miraculous_strengthen_result> (stream);
        case ProtoNameIds.CS_MIRACULOUS_STRENGTHEN_TRANSFORM:
            return ProtoBuf.Serializer.Deserialize<network.cs_miraculous_strengthen_transform> (stream);
        case ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_TRANSFORM_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_miraculous_strengthen_transform_result> (stream);
        // The miraculous shop ids end the block: an info id and a buy pair.
        case ProtoNameIds.SC_MIRACULOUS_SHOP_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_miraculous_shop_info> (stream);
        case ProtoNameIds.CS_MIRACULOUS_SHOP_BUY:
            return ProtoBuf.Serializer.Deserialize<network.cs_miraculous_shop_buy> (stream);
        case ProtoNameIds.SC_MIRACULOUS_SHOP_BUY_RESULT:
            return ProtoBuf.Serializer.Deserialize<network.sc_miraculous_shop_buy_result> (stream);
        // Player title ids are the last labels; a new message needs a label here and in Serialize,
        // ideally at the same relative position so the two lists keep lining up.
        case ProtoNameIds.CS_PLAYER_TITLE_CHOOSE:
            return ProtoBuf.Serializer.Deserialize<network.cs_player_title_choose> (stream);
        case ProtoNameIds.SC_PLAYER_TITLE_CHOOSE_BACK:
            return ProtoBuf.Serializer.Deserialize<network.sc_player_title_choose_back> (stream);
        case ProtoNameIds.SC_UPDATE_PLAYER_TITLE_INFO:
            return ProtoBuf.Serializer.Deserialize<network.sc_update_player_title_info> (stream);

        // Reached for any protoType with no label above; break leaves the switch, and control
        // falls to the null return.
        default:
            break;
        }
        // null is the only way this method signals an id it does not know, and it returns without
        // reading the stream. Callers should test for it before casting, because casting null to a
        // class succeeds and the failure would only surface later as a NullReferenceException on
        // the first member access.
        return null;
    }

    /// <summary>
    /// Writes proto to stream as the class protoType names. proto is cast to that class before
    /// protobuf-net sees it, so its runtime type must be that class or one derived from it;
    /// otherwise the cast throws InvalidCastException and nothing is written, because C# evaluates
    /// both arguments before the call begins. Bytes go to the stream's current position with no
    /// length prefix and no id, so whatever sends them must carry protoType and the length itself.
    /// </summary>
    public static void Serialize (ProtoNameIds protoType, System.IO.Stream stream, object proto)
    {
        // Each label serializes and breaks out. Unlike ParseFrom there is no return value, so a
        // successful write and an unknown id look the same to the caller; the difference shows
        // only in whether the stream grew.
        switch (protoType) {
        // Worked trace: Serialize(ProtoNameIds.SC_LOGIN_REPLY, ms, reply) with ms a new
        // MemoryStream casts reply to network.sc_login_reply and writes its encoding, leaving
        // ms.Position equal to ms.Length. Reading it back with
        // ParseFrom(ProtoNameIds.SC_LOGIN_REPLY, ms) needs ms.Position = 0 first; without that,
        // ParseFrom starts at the end and finds no bytes.
        case ProtoNameIds.SC_LOGIN_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_login_reply> (stream, (network.sc_login_reply)proto);
            break;
        // The cast is explicit and checked at run time. If proto holds a
        // network.cs_login_reconnection while protoType is CS_LOGIN_OUT, the cast throws before
        // Serialize runs, so the stream is left exactly as it was.
        case ProtoNameIds.CS_LOGIN_OUT:
            ProtoBuf.Serializer.Serialize<network.cs_login_out> (stream, (network.cs_login_out)proto);
            break;
        case ProtoNameIds.CS_LOGIN_RECONNECTION:
            ProtoBuf.Serializer.Serialize<network.cs_login_reconnection> (stream, (network.cs_login_reconnection)proto);
            break;
        case ProtoNameIds.SC_LOGIN_RECONNECTION_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_login_reconnection_reply> (stream, (network.sc_login_reconnection_reply)proto);
            break;
        // Labels here follow the same order as in ParseFrom, which lets the two switches be
        // checked side by side when an id is added; the order itself carries no meaning.
        case ProtoNameIds.SC_PLAYER_BASE_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_player_base_info> (stream, (network.sc_player_base_info)proto);
            break;
        case ProtoNameIds.SC_DELETE_ITEM:
            ProtoBuf.Serializer.Serialize<network.sc_delete_item> (stream, (network.sc_delete_item)proto);
            break;
        // CS_USE_ITEM is written through the same path as the sc_ ids; nothing here limits which
        // prefix may be serialized.
        case ProtoNameIds.CS_USE_ITEM:
            ProtoBuf.Serializer.Serialize<network.cs_use_item> (stream, (network.cs_use_item)proto);
            break;
        case ProtoNameIds.CS_SELL_ITEM:
            ProtoBuf.Serializer.Serialize<network.cs_sell_item> (stream, (network.cs_sell_item)proto);
            break;
        // For the bag ids, choosing plain, _ADD or _UPDATE decides which class proto must be. An
        // object built as network.sc_bag_equipments cannot be sent under SC_BAG_EQUIPMENTS_ADD,
        // because the cast fails unless the classes are related by inheritance.
        case ProtoNameIds.SC_BAG_EQUIPMENTS:
            ProtoBuf.Serializer.Serialize<network.sc_bag_equipments> (stream, (network.sc_bag_equipments)proto);
            break;
        case ProtoNameIds.SC_BAG_EQUIPMENTS_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_bag_equipments_add> (stream, (network.sc_bag_equipments_add)proto);
            break;
        case ProtoNameIds.SC_BAG_EQUIPMENTS_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_bag_equipments_update> (stream, (network.sc_bag_equipments_update)proto);
            break;
        case ProtoNameIds.SC_BAG_OTHERS:
            ProtoBuf.Serializer.Serialize<network.sc_bag_others> (stream, (network.sc_bag_others)proto);
            break;
        case ProtoNameIds.SC_BAG_OTHERS_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_bag_others_add> (stream, (network.sc_bag_others_add)proto);
            break;
        case ProtoNameIds.SC_BAG_OTHERS_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_bag_others_update> (stream, (network.sc_bag_others_update)proto);
            break;
        // Serialize does not flush, close or reposition the stream after writing; a caller that
        // needs the bytes delivered or read back must do that itself.
        case ProtoNameIds.SC_LOGIN_REPEAT:
            ProtoBuf.Serializer.Serialize<network.sc_login_repeat> (stream, (network.sc_login_repeat)proto);
            break;
        case ProtoNameIds.CS_PLAYER_BASE_INFO_MODIFY:
            ProtoBuf.Serializer.Serialize<network.cs_player_base_info_modify> (stream, (network.cs_player_base_info_modify)proto);
            break;
        case ProtoNameIds.SC_PLAYER_BASE_INFO_MODIFY_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_player_base_info_modify_back> (stream, (network.sc_player_base_info_modify_back)proto);
            break;
        // Hero list, add, update and delete ids each need the matching object. The member and the
        // object are two unrelated arguments, so the caller must choose them together.
        case ProtoNameIds.SC_HEROES:
            ProtoBuf.Serializer.Serialize<network.sc_heroes> (stream, (network.sc_heroes)proto);
            break;
        case ProtoNameIds.SC_HEROES_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_heroes_add> (stream, (network.sc_heroes_add)proto);
            break;
        case ProtoNameIds.SC_HEROES_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_heroes_update> (stream, (network.sc_heroes_update)proto);
            break;
        case ProtoNameIds.SC_DELETE_HERO:
            ProtoBuf.Serializer.Serialize<network.sc_delete_hero> (stream, (network.sc_delete_hero)proto);
            break;
        case ProtoNameIds.CS_HERO_IN_WAR:
            ProtoBuf.Serializer.Serialize<network.cs_hero_in_war> (stream, (network.cs_hero_in_war)proto);
            break;
        case ProtoNameIds.SC_HEROES_IN_WAR:
            ProtoBuf.Serializer.Serialize<network.sc_heroes_in_war> (stream, (network.sc_heroes_in_war)proto);
            break;
        case ProtoNameIds.CS_EXCHANGE_HEROES:
            ProtoBuf.Serializer.Serialize<network.cs_exchange_heroes> (stream, (network.cs_exchange_heroes)proto);
            break;
        // CS_HERO_TRUCE exists only as a cs_ label, as in ParseFrom; keeping both lists identical
        // means every id written here can also be read back there.
        case ProtoNameIds.CS_HERO_TRUCE:
            ProtoBuf.Serializer.Serialize<network.cs_hero_truce> (stream, (network.cs_hero_truce)proto);
            break;
        case ProtoNameIds.CS_ITEM_COMPOUND_REQ:
            ProtoBuf.Serializer.Serialize<network.cs_item_compound_req> (stream, (network.cs_item_compound_req)proto);
            break;
        case ProtoNameIds.SC_ITEM_COMPOUND_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_item_compound_reply> (stream, (network.sc_item_compound_reply)proto);
            break;
        // Calling Serialize twice on one stream writes two encodings back to back with nothing
        // between them. ParseFrom on that stream would read them as one message, because protobuf
        // merges concatenated bodies: a later scalar field overrides an earlier one and repeated
        // fields are appended.
        case ProtoNameIds.CS_HERO_IN_WAR_PVP:
            ProtoBuf.Serializer.Serialize<network.cs_hero_in_war_pvp> (stream, (network.cs_hero_in_war_pvp)proto);
            break;
        case ProtoNameIds.SC_HERO_IN_WAR_PVP_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_hero_in_war_pvp_update> (stream, (network.sc_hero_in_war_pvp_update)proto);
            break;
        case ProtoNameIds.CS_HERO_OTHER_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_hero_other_query> (stream, (network.cs_hero_other_query)proto);
            break;
        case ProtoNameIds.SC_HERO_OTHER_INFO_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_hero_other_info_update> (stream, (network.sc_hero_other_info_update)proto);
            break;
        case ProtoNameIds.SC_HERO_OTHER_IN_WAR_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_hero_other_in_war_update> (stream, (network.sc_hero_other_in_war_update)proto);
            break;
        case ProtoNameIds.CS_HERO_IN_WAR_PVP_ATTACK:
            ProtoBuf.Serializer.Serialize<network.cs_hero_in_war_pvp_attack> (stream, (network.cs_hero_in_war_pvp_attack)proto);
            break;
        case ProtoNameIds.SC_HERO_IN_WAR_PVP_ATTACK_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_hero_in_war_pvp_attack_update> (stream, (network.sc_hero_in_war_pvp_attack_update)proto);
            break;
        // Worked example: writing a network.cs_hero_strengthen under CS_HERO_STRENGTHEN succeeds,
        // but passing the same object under SC_HERO_STRENGTHEN_RESULT throws InvalidCastException,
        // since it is not a network.sc_hero_strengthen_result.
        case ProtoNameIds.CS_HERO_STRENGTHEN:
            ProtoBuf.Serializer.Serialize<network.cs_hero_strengthen> (stream, (network.cs_hero_strengthen)proto);
            break;
        case ProtoNameIds.SC_HERO_STRENGTHEN_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_hero_strengthen_result> (stream, (network.sc_hero_strengthen_result)proto);
            break;
        case ProtoNameIds.CS_HERO_ENCHANT_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_hero_enchant_request> (stream, (network.cs_hero_enchant_request)proto);
            break;
        case ProtoNameIds.CS_HERO_UPGRADE_PHASE_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_hero_upgrade_phase_request> (stream, (network.cs_hero_upgrade_phase_request)proto);
            break;
        case ProtoNameIds.CS_HERO_UPGRADE_STAR_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_hero_upgrade_star_request> (stream, (network.cs_hero_upgrade_star_request)proto);
            break;
        // The star and phase replies are listed in the same swapped order as in ParseFrom, so the
        // two switches still line up label for label.
        case ProtoNameIds.SC_HERO_UPGRADE_STAR_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_hero_upgrade_star_reply> (stream, (network.sc_hero_upgrade_star_reply)proto);
            break;
        case ProtoNameIds.SC_HERO_UPGRADE_PHASE_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_hero_upgrade_phase_reply> (stream, (network.sc_hero_upgrade_phase_reply)proto);
            break;
        case ProtoNameIds.SC_HERO_ENCHANT_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_hero_enchant_reply> (stream, (network.sc_hero_enchant_reply)proto);
            break;
        case ProtoNameIds.CS_HERO_SKILL_UPGRADE_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_hero_skill_upgrade_request> (stream, (network.cs_hero_skill_upgrade_request)proto);
            break;
        case ProtoNameIds.SC_HERO_SKILL_UPGRADE_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_hero_skill_upgrade_reply> (stream, (network.sc_hero_skill_upgrade_reply)proto);
            break;
        // protobuf-net encodes the object's state at the moment of this call, so fields must be
        // set before Serialize is called; changes made afterwards are not reflected in the bytes
        // already written.
        case ProtoNameIds.CS_SHOP_BUY:
            ProtoBuf.Serializer.Serialize<network.cs_shop_buy> (stream, (network.cs_shop_buy)proto);
            break;
        case ProtoNameIds.SC_UPDATE_SHOPITEMS_CONTROL:
            ProtoBuf.Serializer.Serialize<network.sc_update_shopitems_control> (stream, (network.sc_update_shopitems_control)proto);
            break;
        case ProtoNameIds.SC_SHOP_BUY_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_shop_buy_result> (stream, (network.sc_shop_buy_result)proto);
            break;
        // SC_TIPS needs a network.sc_tips. An object of another class with the same fields is
        // still rejected, because the cast checks the class, not its shape.
        case ProtoNameIds.SC_TIPS:
            ProtoBuf.Serializer.Serialize<network.sc_tips> (stream, (network.sc_tips)proto);
            break;
        // The scroll bag ids mirror the equipment and others groups: the object must be exactly
        // the plain, _ADD or _UPDATE class named by the member.
        case ProtoNameIds.SC_BAG_SCROLL:
            ProtoBuf.Serializer.Serialize<network.sc_bag_scroll> (stream, (network.sc_bag_scroll)proto);
            break;
        case ProtoNameIds.SC_BAG_SCROLL_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_bag_scroll_add> (stream, (network.sc_bag_scroll_add)proto);
            break;
        case ProtoNameIds.SC_BAG_SCROLL_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_bag_scroll_update> (stream, (network.sc_bag_scroll_update)proto);
            break;
        case ProtoNameIds.SC_UPDATE_SHOP_LIMIT_TIMES:
            ProtoBuf.Serializer.Serialize<network.sc_update_shop_limit_times> (stream, (network.sc_update_shop_limit_times)proto);
            break;
        case ProtoNameIds.SC_SHOP_ITEMS_DISCOUNT:
            ProtoBuf.Serializer.Serialize<network.sc_shop_items_discount> (stream, (network.sc_shop_items_discount)proto);
            break;
        case ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_shop_discount_buy_request> (stream, (network.cs_shop_discount_buy_request)proto);
            break;
        // SC_LOGIN_PROTO_COMPLETE sits among the shop labels here too, matching its place in
        // ParseFrom.
        case ProtoNameIds.SC_LOGIN_PROTO_COMPLETE:
            ProtoBuf.Serializer.Serialize<network.sc_login_proto_complete> (stream, (network.sc_login_proto_complete)proto);
            break;
        case ProtoNameIds.SC_UPDATE_SHOP_ITEMS_DISCOUNT:
            ProtoBuf.Serializer.Serialize<network.sc_update_shop_items_discount> (stream, (network.sc_update_shop_items_discount)proto);
            break;
        // For the TUITU ids, as in ParseFrom, the _CHECK and _GUIDE variants are their own labels
        // and take their own classes; an object of the shorter-named class fails the cast under
        // the longer member.
        case ProtoNameIds.SC_TUITU_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_tuitu_update> (stream, (network.sc_tuitu_update)proto);
            break;
        case ProtoNameIds.CS_TUITU_ENTER:
            ProtoBuf.Serializer.Serialize<network.cs_tuitu_enter> (stream, (network.cs_tuitu_enter)proto);
            break;
        case ProtoNameIds.SC_TUITU_ENTER_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_tuitu_enter_back> (stream, (network.sc_tuitu_enter_back)proto);
            break;
        case ProtoNameIds.CS_TUITU_KILL_MONSTER:
            ProtoBuf.Serializer.Serialize<network.cs_tuitu_kill_monster> (stream, (network.cs_tuitu_kill_monster)proto);
            break;
        case ProtoNameIds.SC_TUITU_KILL_MONSTER_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_tuitu_kill_monster_back> (stream, (network.sc_tuitu_kill_monster_back)proto);
            break;
        case ProtoNameIds.CS_TUITU_KILL_MONSTER_CHECK:
            ProtoBuf.Serializer.Serialize<network.cs_tuitu_kill_monster_check> (stream, (network.cs_tuitu_kill_monster_check)proto);
            break;
        case ProtoNameIds.SC_TUITU_KILL_MONSTER_CHECK_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_tuitu_kill_monster_check_back> (stream, (network.sc_tuitu_kill_monster_check_back)proto);
            break;
        case ProtoNameIds.SC_TUITU_TIMES_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_tuitu_times_update> (stream, (network.sc_tuitu_times_update)proto);
            break;
        case ProtoNameIds.SC_TUITU_SWEEP_TIMES:
            ProtoBuf.Serializer.Serialize<network.sc_tuitu_sweep_times> (stream, (network.sc_tuitu_sweep_times)proto);
            break;
        case ProtoNameIds.CS_TUITU_SWEEP:
            ProtoBuf.Serializer.Serialize<network.cs_tuitu_sweep> (stream, (network.cs_tuitu_sweep)proto);
            break;
        case ProtoNameIds.SC_TUITU_SWEEP_REWARD:
            ProtoBuf.Serializer.Serialize<network.sc_tuitu_sweep_reward> (stream, (network.sc_tuitu_sweep_reward)proto);
            break;
        case ProtoNameIds.SC_TUITU_ENTER_BACK_GUIDE:
            ProtoBuf.Serializer.Serialize<network.sc_tuitu_enter_back_guide> (stream, (network.sc_tuitu_enter_back_guide)proto);
            break;
        // SC_CHAPTER_S is used as spelled here as well, and its object must be a
        // network.sc_chapter_s.
        case ProtoNameIds.SC_CHAPTER_S:
            ProtoBuf.Serializer.Serialize<network.sc_chapter_s> (stream, (network.sc_chapter_s)proto);
            break;
        case ProtoNameIds.SC_ADD_CHAPTER:
            ProtoBuf.Serializer.Serialize<network.sc_add_chapter> (stream, (network.sc_add_chapter)proto);
            break;
        case ProtoNameIds.SC_UPDATE_CHAPTER:
            ProtoBuf.Serializer.Serialize<network.sc_update_chapter> (stream, (network.sc_update_chapter)proto);
            break;
        case ProtoNameIds.CS_DRAW_CHAPTER_REWARDS_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_draw_chapter_rewards_request> (stream, (network.cs_draw_chapter_rewards_request)proto);
            break;
        case ProtoNameIds.SC_DRAW_CHAPTER_REWARDS_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_draw_chapter_rewards_reply> (stream, (network.sc_draw_chapter_rewards_reply)proto);
            break;
        case ProtoNameIds.CS_TUITU_SCENE_PASS:
            ProtoBuf.Serializer.Serialize<network.cs_tuitu_scene_pass> (stream, (network.cs_tuitu_scene_pass)proto);
            break;
        // Nothing in this method catches exceptions, so anything protobuf-net raises while writing
        // a challenge message, or any other, propagates straight to the caller.
        case ProtoNameIds.SC_CHALLENGE_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_update> (stream, (network.sc_challenge_update)proto);
            break;
        case ProtoNameIds.CS_CHALLENGE_ENTER:
            ProtoBuf.Serializer.Serialize<network.cs_challenge_enter> (stream, (network.cs_challenge_enter)proto);
            break;
        case ProtoNameIds.SC_CHALLENGE_ENTER_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_enter_back> (stream, (network.sc_challenge_enter_back)proto);
            break;
        case ProtoNameIds.CS_CHALLENGE_KILL_MONSTER:
            ProtoBuf.Serializer.Serialize<network.cs_challenge_kill_monster> (stream, (network.cs_challenge_kill_monster)proto);
            break;
        case ProtoNameIds.SC_CHALLENGE_KILL_MONSTER_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_kill_monster_back> (stream, (network.sc_challenge_kill_monster_back)proto);
            break;
        case ProtoNameIds.CS_CHALLENGE_PASS:
            ProtoBuf.Serializer.Serialize<network.cs_challenge_pass> (stream, (network.cs_challenge_pass)proto);
            break;
        case ProtoNameIds.SC_CHALLENGE_PASS_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_pass_back> (stream, (network.sc_challenge_pass_back)proto);
            break;
        case ProtoNameIds.SC_CHALLENGE_REWARD_FIXED:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_reward_fixed> (stream, (network.sc_challenge_reward_fixed)proto);
            break;
        case ProtoNameIds.SC_CHALLENGE_REWARD_EGG:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_reward_egg> (stream, (network.sc_challenge_reward_egg)proto);
            break;
        case ProtoNameIds.CS_CHALLENGE_STRENGTHEN_CHOISE:
            ProtoBuf.Serializer.Serialize<network.cs_challenge_strengthen_choise> (stream, (network.cs_challenge_strengthen_choise)proto);
            break;
        case ProtoNameIds.CS_CHALLENGE_END:
            ProtoBuf.Serializer.Serialize<network.cs_challenge_end> (stream, (network.cs_challenge_end)proto);
            break;
        case ProtoNameIds.CS_CHALLENGE_RANK_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_challenge_rank_query> (stream, (network.cs_challenge_rank_query)proto);
            break;
        case ProtoNameIds.SC_CHALLENGE_RANK_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_rank_update> (stream, (network.sc_challenge_rank_update)proto);
            break;
        case ProtoNameIds.SC_CHALLENGE_MONSTER_BASE:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_monster_base> (stream, (network.sc_challenge_monster_base)proto);
            break;
        case ProtoNameIds.CS_CHALLENGE_SWITCH_HERO:
            ProtoBuf.Serializer.Serialize<network.cs_challenge_switch_hero> (stream, (network.cs_challenge_switch_hero)proto);
            break;
        case ProtoNameIds.CS_CHALLENGE_HERO_DEAD:
            ProtoBuf.Serializer.Serialize<network.cs_challenge_hero_dead> (stream, (network.cs_challenge_hero_dead)proto);
            break;
        // Archive ids share stems across prefixes; the prefix of the member must match the class
        // of proto, or the cast throws.
        case ProtoNameIds.SC_CHALLENGE_ARCHIVE:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_archive> (stream, (network.sc_challenge_archive)proto);
            break;
        case ProtoNameIds.CS_CHALLENGE_READ_ARCHIVE:
            ProtoBuf.Serializer.Serialize<network.cs_challenge_read_archive> (stream, (network.cs_challenge_read_archive)proto);
            break;
        case ProtoNameIds.SC_CHALLENGE_READ_ARCHIVE:
            ProtoBuf.Serializer.Serialize<network.sc_challenge_read_archive> (stream, (network.sc_challenge_read_archive)proto);
            break;
        // These writes carry no length prefix. protobuf-net also has length-prefixed methods, but
        // this switch uses only the plain Serialize, so the reading side must bound each body some
        // other way before calling ParseFrom.
        case ProtoNameIds.SC_OFFLINE_PVP_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_update> (stream, (network.sc_offline_pvp_update)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_OBJECT_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_object_update> (stream, (network.sc_offline_pvp_object_update)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_PVP_PROGRESS_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_offline_pvp_progress_query> (stream, (network.cs_offline_pvp_progress_query)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_PROGRESS_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_progress_update> (stream, (network.sc_offline_pvp_progress_update)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_PVP_START:
            ProtoBuf.Serializer.Serialize<network.cs_offline_pvp_start> (stream, (network.cs_offline_pvp_start)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_START_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_start_back> (stream, (network.sc_offline_pvp_start_back)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_PVP_KILL:
            ProtoBuf.Serializer.Serialize<network.cs_offline_pvp_kill> (stream, (network.cs_offline_pvp_kill)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_KILL_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_kill_back> (stream, (network.sc_offline_pvp_kill_back)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_PVP_END:
            ProtoBuf.Serializer.Serialize<network.cs_offline_pvp_end> (stream, (network.cs_offline_pvp_end)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_END_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_end_back> (stream, (network.sc_offline_pvp_end_back)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_PVP_RANK_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_offline_pvp_rank_query> (stream, (network.cs_offline_pvp_rank_query)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_RANK_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_rank_update> (stream, (network.sc_offline_pvp_rank_update)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_PVP_CONVERT:
            ProtoBuf.Serializer.Serialize<network.cs_offline_pvp_convert> (stream, (network.cs_offline_pvp_convert)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_REWARD_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_reward_notice> (stream, (network.sc_offline_pvp_reward_notice)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_PVP_OBJECT_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_offline_pvp_object_query> (stream, (network.cs_offline_pvp_object_query)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_PROGRESS_RECEIVE_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_progress_receive_back> (stream, (network.sc_offline_pvp_progress_receive_back)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_RANK_PROMOTE_REWARD:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_rank_promote_reward> (stream, (network.sc_offline_pvp_rank_promote_reward)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_PVP_OBJECT_HERO_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_offline_pvp_object_hero_query> (stream, (network.cs_offline_pvp_object_hero_query)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_OBJECT_HERO_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_object_hero_update> (stream, (network.sc_offline_pvp_object_hero_update)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_PVP_BATTLE_SCORE_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_offline_pvp_battle_score_query> (stream, (network.cs_offline_pvp_battle_score_query)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_PVP_BATTLE_SCORE_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_offline_pvp_battle_score_update> (stream, (network.sc_offline_pvp_battle_score_update)proto);
            break;
        // protobuf-net normally skips fields that hold their default value, so a freshly
        // constructed mission object, like any other, may encode to very few bytes or none at all.
        case ProtoNameIds.SC_MISSION:
            ProtoBuf.Serializer.Serialize<network.sc_mission> (stream, (network.sc_mission)proto);
            break;
        case ProtoNameIds.SC_MISSION_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_mission_update> (stream, (network.sc_mission_update)proto);
            break;
        case ProtoNameIds.SC_MISSION_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_mission_add> (stream, (network.sc_mission_add)proto);
            break;
        case ProtoNameIds.SC_MISSION_DEL:
            ProtoBuf.Serializer.Serialize<network.sc_mission_del> (stream, (network.sc_mission_del)proto);
            break;
        case ProtoNameIds.CS_DRAW_MISSION_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_draw_mission_request> (stream, (network.cs_draw_mission_request)proto);
            break;
        case ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_draw_mission_result_reply> (stream, (network.sc_draw_mission_result_reply)proto);
            break;
        case ProtoNameIds.SC_FEAT_MISSION_PROGRESS:
            ProtoBuf.Serializer.Serialize<network.sc_feat_mission_progress> (stream, (network.sc_feat_mission_progress)proto);
            break;
        case ProtoNameIds.CS_DRAW_FEAT_REWARDS:
            ProtoBuf.Serializer.Serialize<network.cs_draw_feat_rewards> (stream, (network.cs_draw_feat_rewards)proto);
            break;
        case ProtoNameIds.SC_DRAW_FEAT_REWARDS_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_draw_feat_rewards_result> (stream, (network.sc_draw_feat_rewards_result)proto);
            break;
        // The old and new equip item families must not be swapped. Here, unlike in ParseFrom, a
        // swap shows up at once as an InvalidCastException rather than a quiet misdecode.
        case ProtoNameIds.CS_USE_EQUIP_ITEM_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_use_equip_item_request> (stream, (network.cs_use_equip_item_request)proto);
            break;
        case ProtoNameIds.SC_USE_EQUIP_ITEM_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_use_equip_item_reply> (stream, (network.sc_use_equip_item_reply)proto);
            break;
        case ProtoNameIds.CS_USE_NEW_EQUIP_ITEM_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_use_new_equip_item_request> (stream, (network.cs_use_new_equip_item_request)proto);
            break;
        case ProtoNameIds.SC_USE_NEW_EQUIP_ITEM_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_use_new_equip_item_reply> (stream, (network.sc_use_new_equip_item_reply)proto);
            break;
        case ProtoNameIds.CS_TAKE_OFF_NEW_EQUIP_ITEM_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_take_off_new_equip_item_request> (stream, (network.cs_take_off_new_equip_item_request)proto);
            break;
        case ProtoNameIds.SC_TAKE_OFF_NEW_EQUIP_ITEM_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_take_off_new_equip_item_reply> (stream, (network.sc_take_off_new_equip_item_reply)proto);
            break;
        // User and system mail variants are different classes, so the object's class decides which
        // mail member is valid for it.
        case ProtoNameIds.SC_MAILS:
            ProtoBuf.Serializer.Serialize<network.sc_mails> (stream, (network.sc_mails)proto);
            break;
        case ProtoNameIds.SC_USER_MAIL_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_user_mail_add> (stream, (network.sc_user_mail_add)proto);
            break;
        case ProtoNameIds.SC_SYSTEM_MAIL_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_system_mail_add> (stream, (network.sc_system_mail_add)proto);
            break;
        case ProtoNameIds.SC_MAIL_DEL:
            ProtoBuf.Serializer.Serialize<network.sc_mail_del> (stream, (network.sc_mail_del)proto);
            break;
        case ProtoNameIds.CS_MAIL_DRAW_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_mail_draw_request> (stream, (network.cs_mail_draw_request)proto);
            break;
        case ProtoNameIds.SC_USER_MAIL_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_user_mail_update> (stream, (network.sc_user_mail_update)proto);
            break;
        case ProtoNameIds.SC_SYSTEM_MAIL_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_system_mail_update> (stream, (network.sc_system_mail_update)proto);
            break;
        case ProtoNameIds.SC_MAIL_DRAW_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_mail_draw_reply> (stream, (network.sc_mail_draw_reply)proto);
            break;
        case ProtoNameIds.CS_MAIL_DELETE_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_mail_delete_request> (stream, (network.cs_mail_delete_request)proto);
            break;
        case ProtoNameIds.SC_MAIL_DELETE_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_mail_delete_reply> (stream, (network.sc_mail_delete_reply)proto);
            break;
        // The chat ids share a stem, so only the prefix tells which class the object must be.
        case ProtoNameIds.CS_PLAYER_CHAT:
            ProtoBuf.Serializer.Serialize<network.cs_player_chat> (stream, (network.cs_player_chat)proto);
            break;
        case ProtoNameIds.SC_PLAYER_CHAT:
            ProtoBuf.Serializer.Serialize<network.sc_player_chat> (stream, (network.sc_player_chat)proto);
            break;
        // Plot and guide record ids take cs_ objects and the update ids take sc_ objects; each
        // passes through its own cast.
        case ProtoNameIds.SC_PLAYER_PLOT_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_player_plot_update> (stream, (network.sc_player_plot_update)proto);
            break;
        case ProtoNameIds.CS_PLAYER_PLOT_RECORD:
            ProtoBuf.Serializer.Serialize<network.cs_player_plot_record> (stream, (network.cs_player_plot_record)proto);
            break;
        case ProtoNameIds.SC_PLAYER_GUIDE_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_player_guide_update> (stream, (network.sc_player_guide_update)proto);
            break;
        case ProtoNameIds.CS_PLAYER_GUIDE_RECORD:
            ProtoBuf.Serializer.Serialize<network.cs_player_guide_record> (stream, (network.cs_player_guide_record)proto);
            break;
        case ProtoNameIds.SC_PLAYER_ENERGY:
            ProtoBuf.Serializer.Serialize<network.sc_player_energy> (stream, (network.sc_player_energy)proto);
            break;
        case ProtoNameIds.CS_PLAYER_PLOT_DUP_CHOISE_HERO:
            ProtoBuf.Serializer.Serialize<network.cs_player_plot_dup_choise_hero> (stream, (network.cs_player_plot_dup_choise_hero)proto);
            break;
        // For the daily and check-in reward ids, the request and the update are separate classes,
        // so the same object cannot be written under both members.
        case ProtoNameIds.CS_PLAYER_DAILY_REWARD:
            ProtoBuf.Serializer.Serialize<network.cs_player_daily_reward> (stream, (network.cs_player_daily_reward)proto);
            break;
        case ProtoNameIds.SC_PLAYER_DAILY_REWARD_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_player_daily_reward_update> (stream, (network.sc_player_daily_reward_update)proto);
            break;
        case ProtoNameIds.CS_PLAYER_CHECKIN_REWARD:
            ProtoBuf.Serializer.Serialize<network.cs_player_checkin_reward> (stream, (network.cs_player_checkin_reward)proto);
            break;
        case ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_player_checkin_reward_update> (stream, (network.sc_player_checkin_reward_update)proto);
            break;
        case ProtoNameIds.SC_PLAYER_REWARD_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_player_reward_notice> (stream, (network.sc_player_reward_notice)proto);
            break;
        // The quick buy pair is here; the gold variant is listed later, after the mine labels, and
        // takes its own class.
        case ProtoNameIds.CS_PLAYER_QUICK_BUY:
            ProtoBuf.Serializer.Serialize<network.cs_player_quick_buy> (stream, (network.cs_player_quick_buy)proto);
            break;
        case ProtoNameIds.SC_PLAYER_QUICK_BUY_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_player_quick_buy_back> (stream, (network.sc_player_quick_buy_back)proto);
            break;
        case ProtoNameIds.SC_PLAYER_SYS_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_player_sys_notice> (stream, (network.sc_player_sys_notice)proto);
            break;
        case ProtoNameIds.SC_PLAYER_VIP_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_player_vip_update> (stream, (network.sc_player_vip_update)proto);
            break;
        case ProtoNameIds.SC_PLAYER_VIP_BUY_TIMES_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_player_vip_buy_times_update> (stream, (network.sc_player_vip_buy_times_update)proto);
            break;
        case ProtoNameIds.SC_PLAYER_VIGOUR:
            ProtoBuf.Serializer.Serialize<network.sc_player_vigour> (stream, (network.sc_player_vigour)proto);
            break;
        case ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_player_checkin_reward_notice> (stream, (network.sc_player_checkin_reward_notice)proto);
            break;
        // The verify request and reply go through the same cast-then-write path with no extra
        // checks on their content.
        case ProtoNameIds.CS_OPERATION_VERIFY_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_operation_verify_request> (stream, (network.cs_operation_verify_request)proto);
            break;
        case ProtoNameIds.SC_OPERATION_VERIFY_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_operation_verify_reply> (stream, (network.sc_operation_verify_reply)proto);
            break;
        case ProtoNameIds.CS_PLAYER_CHECKIN_CONFIG_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_player_checkin_config_query> (stream, (network.cs_player_checkin_config_query)proto);
            break;
        case ProtoNameIds.SC_PLAYER_CHECKIN_CONFIG_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_player_checkin_config_update> (stream, (network.sc_player_checkin_config_update)proto);
            break;
        case ProtoNameIds.SC_PLAYER_GAME_COMMENT_STATE:
            ProtoBuf.Serializer.Serialize<network.sc_player_game_comment_state> (stream, (network.sc_player_game_comment_state)proto);
            break;
        case ProtoNameIds.CS_PLAYER_GAME_COMMENT_REWARD:
            ProtoBuf.Serializer.Serialize<network.cs_player_game_comment_reward> (stream, (network.cs_player_game_comment_reward)proto);
            break;
        case ProtoNameIds.SC_PLAYER_GAME_COMMENT_REWARD:
            ProtoBuf.Serializer.Serialize<network.sc_player_game_comment_reward> (stream, (network.sc_player_game_comment_reward)proto);
            break;
        case ProtoNameIds.SC_PLAYER_VIP_PRIVILEGE_GIFT:
            ProtoBuf.Serializer.Serialize<network.sc_player_vip_privilege_gift> (stream, (network.sc_player_vip_privilege_gift)proto);
            break;
        case ProtoNameIds.CS_PLAYER_VIP_PRIVILEGE_GIFT_BUY:
            ProtoBuf.Serializer.Serialize<network.cs_player_vip_privilege_gift_buy> (stream, (network.cs_player_vip_privilege_gift_buy)proto);
            break;
        // For the friend ids, as for all others, Serialize has no return value or error code; the
        // only failures a caller can see are exceptions from the cast or from protobuf-net.
        case ProtoNameIds.CS_FRIEND_LIST_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_friend_list_query> (stream, (network.cs_friend_list_query)proto);
            break;
        case ProtoNameIds.SC_FRIEND_LIST_QUERY_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_friend_list_query_back> (stream, (network.sc_friend_list_query_back)proto);
            break;
        case ProtoNameIds.CS_FRIEND_INFO_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_friend_info_query> (stream, (network.cs_friend_info_query)proto);
            break;
        case ProtoNameIds.SC_FRIEND_INFO_QUERY_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_friend_info_query_back> (stream, (network.sc_friend_info_query_back)proto);
            break;
        case ProtoNameIds.CS_FRIEND_ADD:
            ProtoBuf.Serializer.Serialize<network.cs_friend_add> (stream, (network.cs_friend_add)proto);
            break;
        case ProtoNameIds.SC_FRIEND_ADD_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_friend_add_back> (stream, (network.sc_friend_add_back)proto);
            break;
        case ProtoNameIds.SC_FRIEND_ADD_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_friend_add_notice> (stream, (network.sc_friend_add_notice)proto);
            break;
        case ProtoNameIds.CS_FRIEND_ADD_CHOISE:
            ProtoBuf.Serializer.Serialize<network.cs_friend_add_choise> (stream, (network.cs_friend_add_choise)proto);
            break;
        case ProtoNameIds.SC_FRIEND_ADD_ACCEPT_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_friend_add_accept_notice> (stream, (network.sc_friend_add_accept_notice)proto);
            break;
        case ProtoNameIds.CS_FRIEND_DELETE:
            ProtoBuf.Serializer.Serialize<network.cs_friend_delete> (stream, (network.cs_friend_delete)proto);
            break;
        case ProtoNameIds.CS_FRIEND_FIND_RANDOM:
            ProtoBuf.Serializer.Serialize<network.cs_friend_find_random> (stream, (network.cs_friend_find_random)proto);
            break;
        case ProtoNameIds.SC_FRIEND_FIND_RANDOM_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_friend_find_random_back> (stream, (network.sc_friend_find_random_back)proto);
            break;
        case ProtoNameIds.CS_FRIEND_GIVE_GIFT:
            ProtoBuf.Serializer.Serialize<network.cs_friend_give_gift> (stream, (network.cs_friend_give_gift)proto);
            break;
        case ProtoNameIds.SC_FRIEND_DELETE:
            ProtoBuf.Serializer.Serialize<network.sc_friend_delete> (stream, (network.sc_friend_delete)proto);
            break;
        case ProtoNameIds.CS_FRIEND_GIFT_ONEKEY:
            ProtoBuf.Serializer.Serialize<network.cs_friend_gift_onekey> (stream, (network.cs_friend_gift_onekey)proto);
            break;
        case ProtoNameIds.SC_FRIEND_GIFT_ONEKEY:
            ProtoBuf.Serializer.Serialize<network.sc_friend_gift_onekey> (stream, (network.sc_friend_gift_onekey)proto);
            break;
        case ProtoNameIds.SC_FRIEND_GIVE_GIFT:
            ProtoBuf.Serializer.Serialize<network.sc_friend_give_gift> (stream, (network.sc_friend_give_gift)proto);
            break;
        case ProtoNameIds.SC_USE_ITEM_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_use_item_reply> (stream, (network.sc_use_item_reply)proto);
            break;
        // The common ids come as cs_ and sc_ pairs of the same stem; only the prefix of the member
        // tells which class the object must be.
        case ProtoNameIds.CS_COMMON_BUG_FEEDBACK:
            ProtoBuf.Serializer.Serialize<network.cs_common_bug_feedback> (stream, (network.cs_common_bug_feedback)proto);
            break;
        case ProtoNameIds.SC_COMMON_BUG_FEEDBACK:
            ProtoBuf.Serializer.Serialize<network.sc_common_bug_feedback> (stream, (network.sc_common_bug_feedback)proto);
            break;
        case ProtoNameIds.CS_COMMON_BUG_FEEDBACK_RECORD_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_common_bug_feedback_record_query> (stream, (network.cs_common_bug_feedback_record_query)proto);
            break;
        case ProtoNameIds.SC_COMMON_BUG_FEEDBACK_RECORD_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_common_bug_feedback_record_update> (stream, (network.sc_common_bug_feedback_record_update)proto);
            break;
        // The heartbeat ids follow the same cast-then-write path; no label here adds timing,
        // counting or any other side effect.
        case ProtoNameIds.CS_COMMON_HEARTBEAT:
            ProtoBuf.Serializer.Serialize<network.cs_common_heartbeat> (stream, (network.cs_common_heartbeat)proto);
            break;
        case ProtoNameIds.SC_COMMON_HEARTBEAT_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_common_heartbeat_reply> (stream, (network.sc_common_heartbeat_reply)proto);
            break;
        case ProtoNameIds.CS_COMMON_CDKEY:
            ProtoBuf.Serializer.Serialize<network.cs_common_cdkey> (stream, (network.cs_common_cdkey)proto);
            break;
        case ProtoNameIds.SC_COMMON_CDKEY:
            ProtoBuf.Serializer.Serialize<network.sc_common_cdkey> (stream, (network.sc_common_cdkey)proto);
            break;
        case ProtoNameIds.CS_COMMON_CLIENT_PROCESS:
            ProtoBuf.Serializer.Serialize<network.cs_common_client_process> (stream, (network.cs_common_client_process)proto);
            break;
        case ProtoNameIds.CS_COMMON_PROTO_COUNT:
            ProtoBuf.Serializer.Serialize<network.cs_common_proto_count> (stream, (network.cs_common_proto_count)proto);
            break;
        case ProtoNameIds.SC_COMMON_PROTO_COUNT:
            ProtoBuf.Serializer.Serialize<network.sc_common_proto_count> (stream, (network.sc_common_proto_count)proto);
            break;
        case ProtoNameIds.CS_COMMON_PROTO_CLEAN:
            ProtoBuf.Serializer.Serialize<network.cs_common_proto_clean> (stream, (network.cs_common_proto_clean)proto);
            break;
        case ProtoNameIds.SC_COMMON_PROTO_CLEAN:
            ProtoBuf.Serializer.Serialize<network.sc_common_proto_clean> (stream, (network.sc_common_proto_clean)proto);
            break;
        // The recharge ids include sc_ members ending in _REQ; the object must be the class the
        // label names, regardless of that suffix.
        case ProtoNameIds.SC_COMMON_VIP_RECHARGE_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_common_vip_recharge_info> (stream, (network.sc_common_vip_recharge_info)proto);
            break;
        case ProtoNameIds.SC_FIRST_RECHARGE_FLAG:
            ProtoBuf.Serializer.Serialize<network.sc_first_recharge_flag> (stream, (network.sc_first_recharge_flag)proto);
            break;
        case ProtoNameIds.CS_DRAW_FIRST_RECHARGE_REWARDS_REQ:
            ProtoBuf.Serializer.Serialize<network.cs_draw_first_recharge_rewards_req> (stream, (network.cs_draw_first_recharge_rewards_req)proto);
            break;
        case ProtoNameIds.SC_DRAW_FIRST_RECHARGE_REWARDS_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_draw_first_recharge_rewards_reply> (stream, (network.sc_draw_first_recharge_rewards_reply)proto);
            break;
        case ProtoNameIds.SC_FIRST_RECHARGE_REWARDS_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_first_recharge_rewards_update> (stream, (network.sc_first_recharge_rewards_update)proto);
            break;
        case ProtoNameIds.SC_ACTIVATE_RECHARGE_ACTIVITY_REQ:
            ProtoBuf.Serializer.Serialize<network.sc_activate_recharge_activity_req> (stream, (network.sc_activate_recharge_activity_req)proto);
            break;
        case ProtoNameIds.SC_UPDATE_RECHARGE_ACTIVITY_REQ:
            ProtoBuf.Serializer.Serialize<network.sc_update_recharge_activity_req> (stream, (network.sc_update_recharge_activity_req)proto);
            break;
        case ProtoNameIds.CS_DRAW_RECHARGE_ACTIVITY_REWARDS_REQ:
            ProtoBuf.Serializer.Serialize<network.cs_draw_recharge_activity_rewards_req> (stream, (network.cs_draw_recharge_activity_rewards_req)proto);
            break;
        case ProtoNameIds.SC_INACTIVATE_RECHARGE_ACTIVITY_REQ:
            ProtoBuf.Serializer.Serialize<network.sc_inactivate_recharge_activity_req> (stream, (network.sc_inactivate_recharge_activity_req)proto);
            break;
        // CS_USE_ITEM_MULTI_RESPONCE is used as spelled, in step with the same label in ParseFrom.
        case ProtoNameIds.CS_USE_ITEM_MULTI_RESPONCE:
            ProtoBuf.Serializer.Serialize<network.cs_use_item_multi_responce> (stream, (network.cs_use_item_multi_responce)proto);
            break;
        case ProtoNameIds.SC_USE_ITEM_MULTI_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_use_item_multi_reply> (stream, (network.sc_use_item_multi_reply)proto);
            break;
        case ProtoNameIds.SC_COMMON_FUNCTION_CONTROL:
            ProtoBuf.Serializer.Serialize<network.sc_common_function_control> (stream, (network.sc_common_function_control)proto);
            break;
        case ProtoNameIds.SC_COMMON_VIP_REWARD_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_common_vip_reward_notice> (stream, (network.sc_common_vip_reward_notice)proto);
            break;
        case ProtoNameIds.CS_COMMON_DRAW_VIP_REWARD:
            ProtoBuf.Serializer.Serialize<network.cs_common_draw_vip_reward> (stream, (network.cs_common_draw_vip_reward)proto);
            break;
        // SC_COMMON_DREW_VIP_REWARD_BACK is used as spelled, matching the label in ParseFrom.
        case ProtoNameIds.SC_COMMON_DREW_VIP_REWARD_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_common_drew_vip_reward_back> (stream, (network.sc_common_drew_vip_reward_back)proto);
            break;
        case ProtoNameIds.CS_PLAYER_BASE_MAKE_NAME:
            ProtoBuf.Serializer.Serialize<network.cs_player_base_make_name> (stream, (network.cs_player_base_make_name)proto);
            break;
        case ProtoNameIds.SC_PLAYER_BASE_MAKE_NAME_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_player_base_make_name_back> (stream, (network.sc_player_base_make_name_back)proto);
            break;
        // For the offline rob ids, CS_OFFLINE_ROB_ATTACK again has no sc_ partner, as in
        // ParseFrom.
        case ProtoNameIds.CS_OFFLINE_ROB_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_offline_rob_query> (stream, (network.cs_offline_rob_query)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_ROB_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_offline_rob_update> (stream, (network.sc_offline_rob_update)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_ROB_OBJECT_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_offline_rob_object_query> (stream, (network.cs_offline_rob_object_query)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_ROB_OBJECT_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_offline_rob_object_update> (stream, (network.sc_offline_rob_object_update)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_ROB_START:
            ProtoBuf.Serializer.Serialize<network.cs_offline_rob_start> (stream, (network.cs_offline_rob_start)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_ROB_START_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_offline_rob_start_back> (stream, (network.sc_offline_rob_start_back)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_ROB_ATTACK:
            ProtoBuf.Serializer.Serialize<network.cs_offline_rob_attack> (stream, (network.cs_offline_rob_attack)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_ROB_KILL:
            ProtoBuf.Serializer.Serialize<network.cs_offline_rob_kill> (stream, (network.cs_offline_rob_kill)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_ROB_KILL_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_offline_rob_kill_back> (stream, (network.sc_offline_rob_kill_back)proto);
            break;
        case ProtoNameIds.CS_OFFLINE_ROB_END:
            ProtoBuf.Serializer.Serialize<network.cs_offline_rob_end> (stream, (network.cs_offline_rob_end)proto);
            break;
        case ProtoNameIds.SC_OFFLINE_ROB_END_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_offline_rob_end_back> (stream, (network.sc_offline_rob_end_back)proto);
            break;
        // The in-war list and hero forum ids take their own classes, unrelated to CS_HERO_IN_WAR
        // near the top.
        case ProtoNameIds.CS_HERO_IN_WAR_LIST_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_hero_in_war_list_request> (stream, (network.cs_hero_in_war_list_request)proto);
            break;
        case ProtoNameIds.SC_HERO_IN_WAR_LIST_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_hero_in_war_list_reply> (stream, (network.sc_hero_in_war_list_reply)proto);
            break;
        case ProtoNameIds.CS_HERO_FORUM_BASE_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_hero_forum_base_query> (stream, (network.cs_hero_forum_base_query)proto);
            break;
        case ProtoNameIds.SC_HERO_FORUM_BASE_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_hero_forum_base_update> (stream, (network.sc_hero_forum_base_update)proto);
            break;
        case ProtoNameIds.CS_HERO_FORUM_LIST_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_hero_forum_list_query> (stream, (network.cs_hero_forum_list_query)proto);
            break;
        case ProtoNameIds.SC_HERO_FORUM_LIST_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_hero_forum_list_update> (stream, (network.sc_hero_forum_list_update)proto);
            break;
        case ProtoNameIds.CS_HERO_FORUM_COMMENT:
            ProtoBuf.Serializer.Serialize<network.cs_hero_forum_comment> (stream, (network.cs_hero_forum_comment)proto);
            break;
        case ProtoNameIds.CS_HERO_FORUM_LIKE:
            ProtoBuf.Serializer.Serialize<network.cs_hero_forum_like> (stream, (network.cs_hero_forum_like)proto);
            break;
        case ProtoNameIds.SC_HERO_FORUM_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_hero_forum_update> (stream, (network.sc_hero_forum_update)proto);
            break;
        // The free reward mission ids keep their singular and plural spellings, and the object's
        // class has to match the spelling exactly.
        case ProtoNameIds.SC_MISSION_FREE_REWARD_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_mission_free_reward_add> (stream, (network.sc_mission_free_reward_add)proto);
            break;
        case ProtoNameIds.SC_MISSION_FREE_REWARDS_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_mission_free_rewards_update> (stream, (network.sc_mission_free_rewards_update)proto);
            break;
        case ProtoNameIds.SC_MISSION_FREE_REWARDS_DEL:
            ProtoBuf.Serializer.Serialize<network.sc_mission_free_rewards_del> (stream, (network.sc_mission_free_rewards_del)proto);
            break;
        case ProtoNameIds.CS_DRAW_MISSION_FREE_REWARD_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_draw_mission_free_reward_request> (stream, (network.cs_draw_mission_free_reward_request)proto);
            break;
        case ProtoNameIds.SC_DRAW_MISSION_FREE_REWARD_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_draw_mission_free_reward_reply> (stream, (network.sc_draw_mission_free_reward_reply)proto);
            break;
        case ProtoNameIds.SC_MISSION_FREE_REWARDS:
            ProtoBuf.Serializer.Serialize<network.sc_mission_free_rewards> (stream, (network.sc_mission_free_rewards)proto);
            break;
        // The monthly ticket and shop pay ids take classes distinct from the earlier shop buy
        // ones.
        case ProtoNameIds.SC_MONTHLY_TICKET:
            ProtoBuf.Serializer.Serialize<network.sc_monthly_ticket> (stream, (network.sc_monthly_ticket)proto);
            break;
        case ProtoNameIds.CS_DRAW_MONTHLY_TICKET:
            ProtoBuf.Serializer.Serialize<network.cs_draw_monthly_ticket> (stream, (network.cs_draw_monthly_ticket)proto);
            break;
        case ProtoNameIds.CS_SHOP_PAY:
            ProtoBuf.Serializer.Serialize<network.cs_shop_pay> (stream, (network.cs_shop_pay)proto);
            break;
        case ProtoNameIds.SC_SHOP_PAY_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_shop_pay_back> (stream, (network.sc_shop_pay_back)proto);
            break;
        case ProtoNameIds.SC_SHOP_ITEM_FLAG:
            ProtoBuf.Serializer.Serialize<network.sc_shop_item_flag> (stream, (network.sc_shop_item_flag)proto);
            break;
        case ProtoNameIds.SC_UPDATE_SHOP_ITEM_FLAG:
            ProtoBuf.Serializer.Serialize<network.sc_update_shop_item_flag> (stream, (network.sc_update_shop_item_flag)proto);
            break;
        // The common shop ids share an ACTIVATION stem across several classes; the cast rejects an
        // object built for a neighbouring member.
        case ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_FLAG_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_shop_common_activation_flag_update> (stream, (network.sc_shop_common_activation_flag_update)proto);
            break;
        case ProtoNameIds.SC_SHOP_COMMON_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_shop_common_update> (stream, (network.sc_shop_common_update)proto);
            break;
        case ProtoNameIds.SC_SHOP_COMMON_ITEM_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_shop_common_item_update> (stream, (network.sc_shop_common_item_update)proto);
            break;
        case ProtoNameIds.CS_SHOP_COMMON_ITEM_BUY:
            ProtoBuf.Serializer.Serialize<network.cs_shop_common_item_buy> (stream, (network.cs_shop_common_item_buy)proto);
            break;
        case ProtoNameIds.SC_SHOP_COMMON_ITEM_BUY_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_shop_common_item_buy_back> (stream, (network.sc_shop_common_item_buy_back)proto);
            break;
        case ProtoNameIds.CS_SHOP_COMMON_ACTIVATION:
            ProtoBuf.Serializer.Serialize<network.cs_shop_common_activation> (stream, (network.cs_shop_common_activation)proto);
            break;
        case ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_shop_common_activation_back> (stream, (network.sc_shop_common_activation_back)proto);
            break;
        case ProtoNameIds.CS_SHOP_SOUL_BUY:
            ProtoBuf.Serializer.Serialize<network.cs_shop_soul_buy> (stream, (network.cs_shop_soul_buy)proto);
            break;
        case ProtoNameIds.SC_SHOP_SOUL_BUY_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_shop_soul_buy_back> (stream, (network.sc_shop_soul_buy_back)proto);
            break;
        case ProtoNameIds.CS_SHOP_HERO_RECOMMEND_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_shop_hero_recommend_query> (stream, (network.cs_shop_hero_recommend_query)proto);
            break;
        case ProtoNameIds.SC_SHOP_HERO_RECOMMEND_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_shop_hero_recommend_reply> (stream, (network.sc_shop_hero_recommend_reply)proto);
            break;
        // For the expedition ids, the draw reward pair differs only by prefix, so the prefix must
        // match the object's class.
        case ProtoNameIds.SC_EXPEDITION_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_expedition_update> (stream, (network.sc_expedition_update)proto);
            break;
        case ProtoNameIds.CS_EXPEDITION_IN_WAR:
            ProtoBuf.Serializer.Serialize<network.cs_expedition_in_war> (stream, (network.cs_expedition_in_war)proto);
            break;
        case ProtoNameIds.CS_EXPEDITION_IN_WAR_SAVE:
            ProtoBuf.Serializer.Serialize<network.cs_expedition_in_war_save> (stream, (network.cs_expedition_in_war_save)proto);
            break;
        case ProtoNameIds.SC_EXPEDITION_IN_WAR_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_expedition_in_war_update> (stream, (network.sc_expedition_in_war_update)proto);
            break;
        case ProtoNameIds.CS_EXPEDITION_START:
            ProtoBuf.Serializer.Serialize<network.cs_expedition_start> (stream, (network.cs_expedition_start)proto);
            break;
        case ProtoNameIds.SC_EXPEDITION_START_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_expedition_start_back> (stream, (network.sc_expedition_start_back)proto);
            break;
        case ProtoNameIds.CS_EXPEDITION_END:
            ProtoBuf.Serializer.Serialize<network.cs_expedition_end> (stream, (network.cs_expedition_end)proto);
            break;
        case ProtoNameIds.SC_EXPEDITION_END_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_expedition_end_back> (stream, (network.sc_expedition_end_back)proto);
            break;
        case ProtoNameIds.CS_EXPEDITION_RANK_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_expedition_rank_query> (stream, (network.cs_expedition_rank_query)proto);
            break;
        case ProtoNameIds.SC_EXPEDITION_RANK_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_expedition_rank_update> (stream, (network.sc_expedition_rank_update)proto);
            break;
        case ProtoNameIds.CS_EXPEDITION_INVITE_FRIEND:
            ProtoBuf.Serializer.Serialize<network.cs_expedition_invite_friend> (stream, (network.cs_expedition_invite_friend)proto);
            break;
        case ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_expedition_invite_friend_back> (stream, (network.sc_expedition_invite_friend_back)proto);
            break;
        case ProtoNameIds.CS_EXPEDITION_QUERY_INVITE:
            ProtoBuf.Serializer.Serialize<network.cs_expedition_query_invite> (stream, (network.cs_expedition_query_invite)proto);
            break;
        case ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_expedition_query_invite_back> (stream, (network.sc_expedition_query_invite_back)proto);
            break;
        case ProtoNameIds.CS_EXPEDITION_DRAW_REWARD:
            ProtoBuf.Serializer.Serialize<network.cs_expedition_draw_reward> (stream, (network.cs_expedition_draw_reward)proto);
            break;
        case ProtoNameIds.SC_EXPEDITION_DRAW_REWARD:
            ProtoBuf.Serializer.Serialize<network.sc_expedition_draw_reward> (stream, (network.sc_expedition_draw_reward)proto);
            break;
        case ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_expedition_invite_friend_info> (stream, (network.sc_expedition_invite_friend_info)proto);
            break;
        // The talent and monster compound ids go through the same path, with each reply its own
        // class.
        case ProtoNameIds.CS_CHOOSE_HERO_TALENT_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_choose_hero_talent_request> (stream, (network.cs_choose_hero_talent_request)proto);
            break;
        case ProtoNameIds.SC_CHOOSE_HERO_TALENT_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_choose_hero_talent_reply> (stream, (network.sc_choose_hero_talent_reply)proto);
            break;
        case ProtoNameIds.CS_TRUCE_HERO_TALENT_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_truce_hero_talent_request> (stream, (network.cs_truce_hero_talent_request)proto);
            break;
        case ProtoNameIds.SC_TRUCE_HERO_TALENT_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_truce_hero_talent_reply> (stream, (network.sc_truce_hero_talent_reply)proto);
            break;
        case ProtoNameIds.CS_MONSTER_COMPOUND:
            ProtoBuf.Serializer.Serialize<network.cs_monster_compound> (stream, (network.cs_monster_compound)proto);
            break;
        case ProtoNameIds.SC_MONSTER_COMPOUND:
            ProtoBuf.Serializer.Serialize<network.sc_monster_compound> (stream, (network.sc_monster_compound)proto);
            break;
        // CS_LOGIN is written here, away from the other login ids, in the same place it holds in
        // ParseFrom.
        case ProtoNameIds.CS_LOGIN:
            ProtoBuf.Serializer.Serialize<network.cs_login> (stream, (network.cs_login)proto);
            break;
        // The skill point, hero creation and metempsychosis ids each expect their own class, in
        // the same order as in ParseFrom.
        case ProtoNameIds.SC_HERO_SKILL_POINT:
            ProtoBuf.Serializer.Serialize<network.sc_hero_skill_point> (stream, (network.sc_hero_skill_point)proto);
            break;
        case ProtoNameIds.SC_UPDATE_HERO_SKILL_POINT:
            ProtoBuf.Serializer.Serialize<network.sc_update_hero_skill_point> (stream, (network.sc_update_hero_skill_point)proto);
            break;
        case ProtoNameIds.CS_CREATE_HERO_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_create_hero_request> (stream, (network.cs_create_hero_request)proto);
            break;
        case ProtoNameIds.SC_CREATE_HERO_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_create_hero_reply> (stream, (network.sc_create_hero_reply)proto);
            break;
        case ProtoNameIds.SC_HERO_SKILL_POINT_CONTROL_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_hero_skill_point_control_info> (stream, (network.sc_hero_skill_point_control_info)proto);
            break;
        case ProtoNameIds.CS_HERO_METEMPSYCHOSIS:
            ProtoBuf.Serializer.Serialize<network.cs_hero_metempsychosis> (stream, (network.cs_hero_metempsychosis)proto);
            break;
        case ProtoNameIds.SC_HERO_METEMPSYCHOSIS_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_hero_metempsychosis_back> (stream, (network.sc_hero_metempsychosis_back)proto);
            break;
        // In the campaign group, SC_CAMPAIGN_STATUS_QUERY needs an sc_ object even though its name
        // ends in QUERY.
        case ProtoNameIds.CS_CAMPAIGN_START:
            ProtoBuf.Serializer.Serialize<network.cs_campaign_start> (stream, (network.cs_campaign_start)proto);
            break;
        case ProtoNameIds.SC_CAMPAIGN_START_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_campaign_start_back> (stream, (network.sc_campaign_start_back)proto);
            break;
        case ProtoNameIds.CS_CAMPAIGN_KILL_MONSTER:
            ProtoBuf.Serializer.Serialize<network.cs_campaign_kill_monster> (stream, (network.cs_campaign_kill_monster)proto);
            break;
        case ProtoNameIds.CS_CAMPAIGN_END:
            ProtoBuf.Serializer.Serialize<network.cs_campaign_end> (stream, (network.cs_campaign_end)proto);
            break;
        case ProtoNameIds.SC_CAMPAIGN_END_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_campaign_end_back> (stream, (network.sc_campaign_end_back)proto);
            break;
        case ProtoNameIds.CS_CAMPAIGN_STATUS_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_campaign_status_query> (stream, (network.cs_campaign_status_query)proto);
            break;
        case ProtoNameIds.SC_CAMPAIGN_STATUS_QUERY:
            ProtoBuf.Serializer.Serialize<network.sc_campaign_status_query> (stream, (network.sc_campaign_status_query)proto);
            break;
        case ProtoNameIds.SC_HERO_CAMPAIGN_LIST:
            ProtoBuf.Serializer.Serialize<network.sc_hero_campaign_list> (stream, (network.sc_hero_campaign_list)proto);
            break;
        case ProtoNameIds.SC_CAMPAIGN_KILL_MONSTER_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_campaign_kill_monster_back> (stream, (network.sc_campaign_kill_monster_back)proto);
            break;
        case ProtoNameIds.CS_CAMPAIGN_DRAW_REWARD:
            ProtoBuf.Serializer.Serialize<network.cs_campaign_draw_reward> (stream, (network.cs_campaign_draw_reward)proto);
            break;
        case ProtoNameIds.SC_CAMPAIGN_DRAW_REWARD:
            ProtoBuf.Serializer.Serialize<network.sc_campaign_draw_reward> (stream, (network.sc_campaign_draw_reward)proto);
            break;
        case ProtoNameIds.SC_UPDATE_END_REWARD:
            ProtoBuf.Serializer.Serialize<network.sc_update_end_reward> (stream, (network.sc_update_end_reward)proto);
            break;
        case ProtoNameIds.SC_OPEN_CDKEY_REQUEST:
            ProtoBuf.Serializer.Serialize<network.sc_open_cdkey_request> (stream, (network.sc_open_cdkey_request)proto);
            break;
        // CS_GUILD_KICK pairs by name with SC_GUILD_KICK_BACK a few labels later; the distance has
        // no effect on writing either.
        case ProtoNameIds.CS_GUILD_CREATE:
            ProtoBuf.Serializer.Serialize<network.cs_guild_create> (stream, (network.cs_guild_create)proto);
            break;
        case ProtoNameIds.SC_GUILD_CREATE_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_guild_create_back> (stream, (network.sc_guild_create_back)proto);
            break;
        case ProtoNameIds.CS_GUILD_DISBAND:
            ProtoBuf.Serializer.Serialize<network.cs_guild_disband> (stream, (network.cs_guild_disband)proto);
            break;
        case ProtoNameIds.CS_GUILD_JOIN_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_guild_join_request> (stream, (network.cs_guild_join_request)proto);
            break;
        case ProtoNameIds.SC_GUILD_JOIN_REQUEST_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_guild_join_request_back> (stream, (network.sc_guild_join_request_back)proto);
            break;
        case ProtoNameIds.CS_GUILD_JOIN_RESPONSE:
            ProtoBuf.Serializer.Serialize<network.cs_guild_join_response> (stream, (network.cs_guild_join_response)proto);
            break;
        case ProtoNameIds.SC_GUILD_JOIN_RESPONSE_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_guild_join_response_back> (stream, (network.sc_guild_join_response_back)proto);
            break;
        case ProtoNameIds.CS_GUILD_KICK:
            ProtoBuf.Serializer.Serialize<network.cs_guild_kick> (stream, (network.cs_guild_kick)proto);
            break;
        case ProtoNameIds.CS_GUILD_LEAVE:
            ProtoBuf.Serializer.Serialize<network.cs_guild_leave> (stream, (network.cs_guild_leave)proto);
            break;
        case ProtoNameIds.CS_GUILD_INFO_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_guild_info_query> (stream, (network.cs_guild_info_query)proto);
            break;
        case ProtoNameIds.SC_GUILD_INFO_QUERY:
            ProtoBuf.Serializer.Serialize<network.sc_guild_info_query> (stream, (network.sc_guild_info_query)proto);
            break;
        case ProtoNameIds.SC_GUILD_DISBAND:
            ProtoBuf.Serializer.Serialize<network.sc_guild_disband> (stream, (network.sc_guild_disband)proto);
            break;
        case ProtoNameIds.SC_GUILD_JOIN_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_guild_join_notice> (stream, (network.sc_guild_join_notice)proto);
            break;
        case ProtoNameIds.CS_GUILD_BASE_INFO_MODIFY:
            ProtoBuf.Serializer.Serialize<network.cs_guild_base_info_modify> (stream, (network.cs_guild_base_info_modify)proto);
            break;
        case ProtoNameIds.SC_GUILD_BASE_INFO_MODIFY:
            ProtoBuf.Serializer.Serialize<network.sc_guild_base_info_modify> (stream, (network.sc_guild_base_info_modify)proto);
            break;
        case ProtoNameIds.SC_GUILD_KICK_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_guild_kick_back> (stream, (network.sc_guild_kick_back)proto);
            break;
        case ProtoNameIds.SC_GUILD_LEAVE:
            ProtoBuf.Serializer.Serialize<network.sc_guild_leave> (stream, (network.sc_guild_leave)proto);
            break;
        case ProtoNameIds.SC_GUILD_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_guild_notice> (stream, (network.sc_guild_notice)proto);
            break;
        case ProtoNameIds.CS_GUILD_LIST_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_guild_list_query> (stream, (network.cs_guild_list_query)proto);
            break;
        case ProtoNameIds.SC_GUILD_LIST_QUERY:
            ProtoBuf.Serializer.Serialize<network.sc_guild_list_query> (stream, (network.sc_guild_list_query)proto);
            break;
        case ProtoNameIds.CS_GUILD_APPOINT_JOB:
            ProtoBuf.Serializer.Serialize<network.cs_guild_appoint_job> (stream, (network.cs_guild_appoint_job)proto);
            break;
        case ProtoNameIds.SC_GUILD_APPOINT_JOB:
            ProtoBuf.Serializer.Serialize<network.sc_guild_appoint_job> (stream, (network.sc_guild_appoint_job)proto);
            break;
        case ProtoNameIds.CS_SEARCH_GUILD:
            ProtoBuf.Serializer.Serialize<network.cs_search_guild> (stream, (network.cs_search_guild)proto);
            break;
        case ProtoNameIds.SC_SEARCH_GUILD_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_search_guild_back> (stream, (network.sc_search_guild_back)proto);
            break;
        case ProtoNameIds.CS_GUILD_PROMOTE_LEVEL:
            ProtoBuf.Serializer.Serialize<network.cs_guild_promote_level> (stream, (network.cs_guild_promote_level)proto);
            break;
        // The mine ids expect the class of the exact member; SC_MINE_INFO is again listed before
        // its request.
        case ProtoNameIds.SC_MINE_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_mine_info> (stream, (network.sc_mine_info)proto);
            break;
        case ProtoNameIds.CS_MINE_INFO_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_mine_info_request> (stream, (network.cs_mine_info_request)proto);
            break;
        case ProtoNameIds.CS_MINE_OCCUPY:
            ProtoBuf.Serializer.Serialize<network.cs_mine_occupy> (stream, (network.cs_mine_occupy)proto);
            break;
        case ProtoNameIds.CS_MINE_ROB_GET_INFO_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_mine_rob_get_info_request> (stream, (network.cs_mine_rob_get_info_request)proto);
            break;
        case ProtoNameIds.SC_MINE_ROB_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_mine_rob_info> (stream, (network.sc_mine_rob_info)proto);
            break;
        case ProtoNameIds.CS_MINE_ROB_RESEARCH_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_mine_rob_research_request> (stream, (network.cs_mine_rob_research_request)proto);
            break;
        case ProtoNameIds.CS_MINE_ROB_ENTER_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_mine_rob_enter_request> (stream, (network.cs_mine_rob_enter_request)proto);
            break;
        case ProtoNameIds.SC_MINE_ROB_ENTER_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_mine_rob_enter_reply> (stream, (network.sc_mine_rob_enter_reply)proto);
            break;
        case ProtoNameIds.CS_MINE_INVESTIGATE_REQUEST:
            ProtoBuf.Serializer.Serialize<network.cs_mine_investigate_request> (stream, (network.cs_mine_investigate_request)proto);
            break;
        case ProtoNameIds.SC_MINE_INVESTIGATE_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_mine_investigate_reply> (stream, (network.sc_mine_investigate_reply)proto);
            break;
        case ProtoNameIds.CS_MINE_ROB_KILL:
            ProtoBuf.Serializer.Serialize<network.cs_mine_rob_kill> (stream, (network.cs_mine_rob_kill)proto);
            break;
        case ProtoNameIds.SC_MINE_ROB_KILL_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_mine_rob_kill_back> (stream, (network.sc_mine_rob_kill_back)proto);
            break;
        case ProtoNameIds.CS_MINE_ROB_BATTLE_END:
            ProtoBuf.Serializer.Serialize<network.cs_mine_rob_battle_end> (stream, (network.cs_mine_rob_battle_end)proto);
            break;
        case ProtoNameIds.SC_MINE_ROB_BATTLE_END_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_mine_rob_battle_end_back> (stream, (network.sc_mine_rob_battle_end_back)proto);
            break;
        case ProtoNameIds.SC_SINGLE_MINE_ROB_RECORD_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_single_mine_rob_record_add> (stream, (network.sc_single_mine_rob_record_add)proto);
            break;
        case ProtoNameIds.SC_MINE_ROB_SUSTAIN_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_mine_rob_sustain_info> (stream, (network.sc_mine_rob_sustain_info)proto);
            break;
        // The draw reward, quick buy gold, currency, activity and growth plan ids sit in the same
        // relative order as in ParseFrom.
        case ProtoNameIds.CS_DRAW_REWARD:
            ProtoBuf.Serializer.Serialize<network.cs_draw_reward> (stream, (network.cs_draw_reward)proto);
            break;
        case ProtoNameIds.SC_DRAW_REWARD:
            ProtoBuf.Serializer.Serialize<network.sc_draw_reward> (stream, (network.sc_draw_reward)proto);
            break;
        case ProtoNameIds.SC_PLAYER_QUICK_BUY_GOLD_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_player_quick_buy_gold_back> (stream, (network.sc_player_quick_buy_gold_back)proto);
            break;
        case ProtoNameIds.SC_PLAYER_CURRENCY_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_player_currency_info> (stream, (network.sc_player_currency_info)proto);
            break;
        case ProtoNameIds.SC_ACTIVITY_STATE_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_activity_state_update> (stream, (network.sc_activity_state_update)proto);
            break;
        case ProtoNameIds.CS_ACTIVITY_CHRISTMAS_DAY_DRAW:
            ProtoBuf.Serializer.Serialize<network.cs_activity_christmas_day_draw> (stream, (network.cs_activity_christmas_day_draw)proto);
            break;
        case ProtoNameIds.SC_ACTIVITY_CHRISTMAS_DAY_DRAW_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_activity_christmas_day_draw_back> (stream, (network.sc_activity_christmas_day_draw_back)proto);
            break;
        case ProtoNameIds.SC_UPDATE_GROWTH_PLAN_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_growth_plan_info> (stream, (network.sc_update_growth_plan_info)proto);
            break;
        case ProtoNameIds.CS_DRAW_GROWTH_PLAN_REWARD:
            ProtoBuf.Serializer.Serialize<network.cs_draw_growth_plan_reward> (stream, (network.cs_draw_growth_plan_reward)proto);
            break;
        case ProtoNameIds.SC_DRAW_GROWTH_PLAN_REWARD_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_draw_growth_plan_reward_back> (stream, (network.sc_draw_growth_plan_reward_back)proto);
            break;
        case ProtoNameIds.CS_GROWTH_PLAN_BUY:
            ProtoBuf.Serializer.Serialize<network.cs_growth_plan_buy> (stream, (network.cs_growth_plan_buy)proto);
            break;
        case ProtoNameIds.SC_GROWTH_PLAN_BUY:
            ProtoBuf.Serializer.Serialize<network.sc_growth_plan_buy> (stream, (network.sc_growth_plan_buy)proto);
            break;
        // The festival recharge ids have parallel wonderful activity ids further down; a wrong
        // choice between the two sets fails at the cast here.
        case ProtoNameIds.SC_ALL_FESTIVAL_RECHARGE_ACTIVITY_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_all_festival_recharge_activity_info> (stream, (network.sc_all_festival_recharge_activity_info)proto);
            break;
        case ProtoNameIds.SC_UPDATE_FESTIVAL_RECHARGE_ACTIVITY_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_festival_recharge_activity_info> (stream, (network.sc_update_festival_recharge_activity_info)proto);
            break;
        case ProtoNameIds.SC_DELETE_FESTIVAL_RECHARGE_ACTIVITY_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_delete_festival_recharge_activity_info> (stream, (network.sc_delete_festival_recharge_activity_info)proto);
            break;
        case ProtoNameIds.CS_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REQ:
            ProtoBuf.Serializer.Serialize<network.cs_draw_festival_recharge_activity_info_req> (stream, (network.cs_draw_festival_recharge_activity_info_req)proto);
            break;
        case ProtoNameIds.SC_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REP:
            ProtoBuf.Serializer.Serialize<network.sc_draw_festival_recharge_activity_info_rep> (stream, (network.sc_draw_festival_recharge_activity_info_rep)proto);
            break;
        case ProtoNameIds.SC_INACTIVATE_FESTIVAL_RECHARGE_ACTIVITY_REQ:
            ProtoBuf.Serializer.Serialize<network.sc_inactivate_festival_recharge_activity_req> (stream, (network.sc_inactivate_festival_recharge_activity_req)proto);
            break;
        // Battle scene ids follow the same path as every other message; the method does no
        // batching or buffering of its own between calls.
        case ProtoNameIds.CS_MOVE_POINT:
            ProtoBuf.Serializer.Serialize<network.cs_move_point> (stream, (network.cs_move_point)proto);
            break;
        case ProtoNameIds.CS_ENTER_AND_QUIT:
            ProtoBuf.Serializer.Serialize<network.cs_enter_and_quit> (stream, (network.cs_enter_and_quit)proto);
            break;
        case ProtoNameIds.SC_BROADCAST_ENTER_AND_QUIT:
            ProtoBuf.Serializer.Serialize<network.sc_broadcast_enter_and_quit> (stream, (network.sc_broadcast_enter_and_quit)proto);
            break;
        case ProtoNameIds.SC_BROADCAST_MOVE:
            ProtoBuf.Serializer.Serialize<network.sc_broadcast_move> (stream, (network.sc_broadcast_move)proto);
            break;
        case ProtoNameIds.SC_BATTLE_ENTER_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_battle_enter_reply> (stream, (network.sc_battle_enter_reply)proto);
            break;
        case ProtoNameIds.SC_GET_OTHER_PLAYERS:
            ProtoBuf.Serializer.Serialize<network.sc_get_other_players> (stream, (network.sc_get_other_players)proto);
            break;
        case ProtoNameIds.CS_USE_SKILL:
            ProtoBuf.Serializer.Serialize<network.cs_use_skill> (stream, (network.cs_use_skill)proto);
            break;
        case ProtoNameIds.SC_SKILL_USE_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_skill_use_result> (stream, (network.sc_skill_use_result)proto);
            break;
        case ProtoNameIds.SC_BUFF_REFRESH:
            ProtoBuf.Serializer.Serialize<network.sc_buff_refresh> (stream, (network.sc_buff_refresh)proto);
            break;
        case ProtoNameIds.CS_BATTLE_SWITCH_HERO:
            ProtoBuf.Serializer.Serialize<network.cs_battle_switch_hero> (stream, (network.cs_battle_switch_hero)proto);
            break;
        case ProtoNameIds.SC_BATTLE_BROADCAST_SWITCH_HERO:
            ProtoBuf.Serializer.Serialize<network.sc_battle_broadcast_switch_hero> (stream, (network.sc_battle_broadcast_switch_hero)proto);
            break;
        case ProtoNameIds.SC_BUFF_VO:
            ProtoBuf.Serializer.Serialize<network.sc_buff_vo> (stream, (network.sc_buff_vo)proto);
            break;
        case ProtoNameIds.CS_SHIFT_SKILL:
            ProtoBuf.Serializer.Serialize<network.cs_shift_skill> (stream, (network.cs_shift_skill)proto);
            break;
        case ProtoNameIds.SC_SHIFT_SKILL_BROADCAST:
            ProtoBuf.Serializer.Serialize<network.sc_shift_skill_broadcast> (stream, (network.sc_shift_skill_broadcast)proto);
            break;
        case ProtoNameIds.SC_BUFF_VO_CANCEL:
            ProtoBuf.Serializer.Serialize<network.sc_buff_vo_cancel> (stream, (network.sc_buff_vo_cancel)proto);
            break;
        case ProtoNameIds.SC_BATTLE_SELF_SWITCH_HERO:
            ProtoBuf.Serializer.Serialize<network.sc_battle_self_switch_hero> (stream, (network.sc_battle_self_switch_hero)proto);
            break;
        case ProtoNameIds.SC_BROADCAST_MONSTER_CREATE:
            ProtoBuf.Serializer.Serialize<network.sc_broadcast_monster_create> (stream, (network.sc_broadcast_monster_create)proto);
            break;
        case ProtoNameIds.SC_BROADCAST_MONSTER_DIE:
            ProtoBuf.Serializer.Serialize<network.sc_broadcast_monster_die> (stream, (network.sc_broadcast_monster_die)proto);
            break;
        case ProtoNameIds.SC_BATTLE_BEGIN:
            ProtoBuf.Serializer.Serialize<network.sc_battle_begin> (stream, (network.sc_battle_begin)proto);
            break;
        // The ladder ids expect their ladder classes; CS_PREPARE_FIGHTING and SC_ENTER_NOTICE
        // belong to this group despite lacking LADDER in their names.
        case ProtoNameIds.CS_QUERY_LADDER_INFO:
            ProtoBuf.Serializer.Serialize<network.cs_query_ladder_info> (stream, (network.cs_query_ladder_info)proto);
            break;
        case ProtoNameIds.SC_QUERY_LADDER_INFO_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_query_ladder_info_back> (stream, (network.sc_query_ladder_info_back)proto);
            break;
        case ProtoNameIds.SC_UPDATE_LAST_LADDER_RANK_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_last_ladder_rank_info> (stream, (network.sc_update_last_ladder_rank_info)proto);
            break;
        case ProtoNameIds.SC_UPDATE_PLAYER_LADDER_RANK_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_player_ladder_rank_info> (stream, (network.sc_update_player_ladder_rank_info)proto);
            break;
        case ProtoNameIds.CS_LADDER_FIGHTING_MATCH:
            ProtoBuf.Serializer.Serialize<network.cs_ladder_fighting_match> (stream, (network.cs_ladder_fighting_match)proto);
            break;
        case ProtoNameIds.SC_LADDER_FIGHTING_MATCH:
            ProtoBuf.Serializer.Serialize<network.sc_ladder_fighting_match> (stream, (network.sc_ladder_fighting_match)proto);
            break;
        case ProtoNameIds.CS_LADDER_CHOOSE_HERO:
            ProtoBuf.Serializer.Serialize<network.cs_ladder_choose_hero> (stream, (network.cs_ladder_choose_hero)proto);
            break;
        case ProtoNameIds.SC_LADDER_CHOOSE_HERO:
            ProtoBuf.Serializer.Serialize<network.sc_ladder_choose_hero> (stream, (network.sc_ladder_choose_hero)proto);
            break;
        case ProtoNameIds.SC_UPDATE_LADDER_HERO_IN_WAR:
            ProtoBuf.Serializer.Serialize<network.sc_update_ladder_hero_in_war> (stream, (network.sc_update_ladder_hero_in_war)proto);
            break;
        case ProtoNameIds.CS_PREPARE_FIGHTING:
            ProtoBuf.Serializer.Serialize<network.cs_prepare_fighting> (stream, (network.cs_prepare_fighting)proto);
            break;
        case ProtoNameIds.SC_PREPARE_FIGHTING_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_prepare_fighting_back> (stream, (network.sc_prepare_fighting_back)proto);
            break;
        case ProtoNameIds.CS_LADDER_PLAYER_HEROS_INFO:
            ProtoBuf.Serializer.Serialize<network.cs_ladder_player_heros_info> (stream, (network.cs_ladder_player_heros_info)proto);
            break;
        case ProtoNameIds.SC_UPDATE_LADDER_PLAYER_HERO_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_ladder_player_hero_info> (stream, (network.sc_update_ladder_player_hero_info)proto);
            break;
        case ProtoNameIds.SC_ENTER_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_enter_notice> (stream, (network.sc_enter_notice)proto);
            break;
        case ProtoNameIds.SC_LADDER_END_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_ladder_end_back> (stream, (network.sc_ladder_end_back)proto);
            break;
        // The wonderful activity ids and the quota buy id each take their own class.
        case ProtoNameIds.SC_ALL_WONDERFUL_ACTIVITY_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_all_wonderful_activity_info> (stream, (network.sc_all_wonderful_activity_info)proto);
            break;
        case ProtoNameIds.SC_UPDATE_WONDERFUL_ACTIVITY_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_wonderful_activity_info> (stream, (network.sc_update_wonderful_activity_info)proto);
            break;
        case ProtoNameIds.SC_DELETE_WONDERFUL_ACTIVITY_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_delete_wonderful_activity_info> (stream, (network.sc_delete_wonderful_activity_info)proto);
            break;
        case ProtoNameIds.CS_DRAW_WONDERFUL_ACTIVITY_INFO_REQ:
            ProtoBuf.Serializer.Serialize<network.cs_draw_wonderful_activity_info_req> (stream, (network.cs_draw_wonderful_activity_info_req)proto);
            break;
        case ProtoNameIds.SC_DRAW_WONDERFUL_ACTIVITY_INFO_REP:
            ProtoBuf.Serializer.Serialize<network.sc_draw_wonderful_activity_info_rep> (stream, (network.sc_draw_wonderful_activity_info_rep)proto);
            break;
        case ProtoNameIds.SC_INACTIVATE_WONDERFUL_ACTIVITY_REQ:
            ProtoBuf.Serializer.Serialize<network.sc_inactivate_wonderful_activity_req> (stream, (network.sc_inactivate_wonderful_activity_req)proto);
            break;
        case ProtoNameIds.CS_ACTIVITY_QUOTA_BUY:
            ProtoBuf.Serializer.Serialize<network.cs_activity_quota_buy> (stream, (network.cs_activity_quota_buy)proto);
            break;
        // The new equip gem ids come as cs_ requests followed by sc_ replies or updates, each a
        // separate class.
        case ProtoNameIds.CS_ITEM_USE_NEW_EQUIP_GEM:
            ProtoBuf.Serializer.Serialize<network.cs_item_use_new_equip_gem> (stream, (network.cs_item_use_new_equip_gem)proto);
            break;
        case ProtoNameIds.SC_ITEM_USE_NEW_EQUIP_GEM_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_item_use_new_equip_gem_reply> (stream, (network.sc_item_use_new_equip_gem_reply)proto);
            break;
        case ProtoNameIds.CS_ITEM_TAKE_OFF_NEW_EQUIP_GEM:
            ProtoBuf.Serializer.Serialize<network.cs_item_take_off_new_equip_gem> (stream, (network.cs_item_take_off_new_equip_gem)proto);
            break;
        case ProtoNameIds.SC_ITEM_TAKE_OFF_NEW_EQUIP_GEM_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_item_take_off_new_equip_gem_reply> (stream, (network.sc_item_take_off_new_equip_gem_reply)proto);
            break;
        case ProtoNameIds.CS_ITEM_NEW_EQUIP_GEM_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_item_new_equip_gem_query> (stream, (network.cs_item_new_equip_gem_query)proto);
            break;
        case ProtoNameIds.SC_ITEM_NEW_EQUIP_GEM_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_item_new_equip_gem_update> (stream, (network.sc_item_new_equip_gem_update)proto);
            break;
        case ProtoNameIds.CS_ITEM_NEW_EQUIP_GEM_UPGRADE:
            ProtoBuf.Serializer.Serialize<network.cs_item_new_equip_gem_upgrade> (stream, (network.cs_item_new_equip_gem_upgrade)proto);
            break;
        case ProtoNameIds.SC_ITEM_NEW_EQUIP_GEM_UPGRADE_REPLY:
            ProtoBuf.Serializer.Serialize<network.sc_item_new_equip_gem_upgrade_reply> (stream, (network.sc_item_new_equip_gem_upgrade_reply)proto);
            break;
        // The fair ids mirror the ladder ones, plus the extra PvP hero list id.
        case ProtoNameIds.CS_QUERY_FAIR_INFO:
            ProtoBuf.Serializer.Serialize<network.cs_query_fair_info> (stream, (network.cs_query_fair_info)proto);
            break;
        case ProtoNameIds.SC_QUERY_FAIR_INFO_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_query_fair_info_back> (stream, (network.sc_query_fair_info_back)proto);
            break;
        case ProtoNameIds.SC_UPDATE_LAST_FAIR_RANK_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_last_fair_rank_info> (stream, (network.sc_update_last_fair_rank_info)proto);
            break;
        case ProtoNameIds.SC_UPDATE_PLAYER_FAIR_RANK_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_player_fair_rank_info> (stream, (network.sc_update_player_fair_rank_info)proto);
            break;
        case ProtoNameIds.CS_FAIR_FIGHTING_MATCH:
            ProtoBuf.Serializer.Serialize<network.cs_fair_fighting_match> (stream, (network.cs_fair_fighting_match)proto);
            break;
        case ProtoNameIds.SC_FAIR_FIGHTING_MATCH:
            ProtoBuf.Serializer.Serialize<network.sc_fair_fighting_match> (stream, (network.sc_fair_fighting_match)proto);
            break;
        case ProtoNameIds.CS_FAIR_CHOOSE_HERO:
            ProtoBuf.Serializer.Serialize<network.cs_fair_choose_hero> (stream, (network.cs_fair_choose_hero)proto);
            break;
        case ProtoNameIds.SC_FAIR_CHOOSE_HERO:
            ProtoBuf.Serializer.Serialize<network.sc_fair_choose_hero> (stream, (network.sc_fair_choose_hero)proto);
            break;
        case ProtoNameIds.SC_UPDATE_FAIR_HERO_IN_WAR:
            ProtoBuf.Serializer.Serialize<network.sc_update_fair_hero_in_war> (stream, (network.sc_update_fair_hero_in_war)proto);
            break;
        case ProtoNameIds.CS_FAIR_PREPARE_FIGHTING:
            ProtoBuf.Serializer.Serialize<network.cs_fair_prepare_fighting> (stream, (network.cs_fair_prepare_fighting)proto);
            break;
        case ProtoNameIds.SC_FAIR_PREPARE_FIGHTING_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_fair_prepare_fighting_back> (stream, (network.sc_fair_prepare_fighting_back)proto);
            break;
        case ProtoNameIds.CS_FAIR_PLAYER_HEROS_INFO:
            ProtoBuf.Serializer.Serialize<network.cs_fair_player_heros_info> (stream, (network.cs_fair_player_heros_info)proto);
            break;
        case ProtoNameIds.SC_UPDATE_FAIR_PLAYER_HERO_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_fair_player_hero_info> (stream, (network.sc_update_fair_player_hero_info)proto);
            break;
        case ProtoNameIds.SC_FAIR_ENTER_NOTICE:
            ProtoBuf.Serializer.Serialize<network.sc_fair_enter_notice> (stream, (network.sc_fair_enter_notice)proto);
            break;
        case ProtoNameIds.SC_UPDATE_FAIR_PVP_HERO_LIST:
            ProtoBuf.Serializer.Serialize<network.sc_update_fair_pvp_hero_list> (stream, (network.sc_update_fair_pvp_hero_list)proto);
            break;
        case ProtoNameIds.SC_FAIR_END_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_fair_end_back> (stream, (network.sc_fair_end_back)proto);
            break;
        // The power, guild and mining rank ids each come as a cs_ query and an sc_ update of
        // different classes.
        case ProtoNameIds.CS_POWER_RANK_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_power_rank_query> (stream, (network.cs_power_rank_query)proto);
            break;
        case ProtoNameIds.SC_POWER_RANK_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_power_rank_update> (stream, (network.sc_power_rank_update)proto);
            break;
        case ProtoNameIds.CS_GUILD_RANK_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_guild_rank_query> (stream, (network.cs_guild_rank_query)proto);
            break;
        case ProtoNameIds.SC_GUILD_RANK_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_guild_rank_update> (stream, (network.sc_guild_rank_update)proto);
            break;
        case ProtoNameIds.CS_MINING_RANK_QUERY:
            ProtoBuf.Serializer.Serialize<network.cs_mining_rank_query> (stream, (network.cs_mining_rank_query)proto);
            break;
        case ProtoNameIds.SC_MINING_RANK_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_mining_rank_update> (stream, (network.sc_mining_rank_update)proto);
            break;
        // The invitation ids pair each request with an sc_ member whose name varies; the object
        // must match the exact member.
        case ProtoNameIds.CS_GENERATE_INVITATION_CODE:
            ProtoBuf.Serializer.Serialize<network.cs_generate_invitation_code> (stream, (network.cs_generate_invitation_code)proto);
            break;
        case ProtoNameIds.SC_INVITATION_CODE:
            ProtoBuf.Serializer.Serialize<network.sc_invitation_code> (stream, (network.sc_invitation_code)proto);
            break;
        case ProtoNameIds.CS_ADD_INVITER:
            ProtoBuf.Serializer.Serialize<network.cs_add_inviter> (stream, (network.cs_add_inviter)proto);
            break;
        case ProtoNameIds.SC_ADD_INVITER_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_add_inviter_result> (stream, (network.sc_add_inviter_result)proto);
            break;
        case ProtoNameIds.CS_GET_INVITATION_MISSION_LIST:
            ProtoBuf.Serializer.Serialize<network.cs_get_invitation_mission_list> (stream, (network.cs_get_invitation_mission_list)proto);
            break;
        case ProtoNameIds.SC_INVITATION_MISSION:
            ProtoBuf.Serializer.Serialize<network.sc_invitation_mission> (stream, (network.sc_invitation_mission)proto);
            break;
        case ProtoNameIds.CS_DRAW_INVITATION_REWARD:
            ProtoBuf.Serializer.Serialize<network.cs_draw_invitation_reward> (stream, (network.cs_draw_invitation_reward)proto);
            break;
        case ProtoNameIds.SC_INVITATION_REWARD:
            ProtoBuf.Serializer.Serialize<network.sc_invitation_reward> (stream, (network.sc_invitation_reward)proto);
            break;
        case ProtoNameIds.CS_GET_INVITATION_REBATE:
            ProtoBuf.Serializer.Serialize<network.cs_get_invitation_rebate> (stream, (network.cs_get_invitation_rebate)proto);
            break;
        case ProtoNameIds.SC_INVITATION_REBATE_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_invitation_rebate_back> (stream, (network.sc_invitation_rebate_back)proto);
            break;
        case ProtoNameIds.CS_DRAW_INVITATION_REBATE:
            ProtoBuf.Serializer.Serialize<network.cs_draw_invitation_rebate> (stream, (network.cs_draw_invitation_rebate)proto);
            break;
        case ProtoNameIds.SC_DRAW_INVITATION_REBATE_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_draw_invitation_rebate_back> (stream, (network.sc_draw_invitation_rebate_back)proto);
            break;
        // The guild TUITU ids are separate classes from the plain TUITU ids near the top.
        case ProtoNameIds.SC_GUILD_TUITU_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_guild_tuitu_update> (stream, (network.sc_guild_tuitu_update)proto);
            break;
        case ProtoNameIds.CS_GUILD_TUITU_ENTER:
            ProtoBuf.Serializer.Serialize<network.cs_guild_tuitu_enter> (stream, (network.cs_guild_tuitu_enter)proto);
            break;
        case ProtoNameIds.SC_GUILD_TUITU_ENTER_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_guild_tuitu_enter_back> (stream, (network.sc_guild_tuitu_enter_back)proto);
            break;
        case ProtoNameIds.CS_GUILD_TUITU_END:
            ProtoBuf.Serializer.Serialize<network.cs_guild_tuitu_end> (stream, (network.cs_guild_tuitu_end)proto);
            break;
        case ProtoNameIds.SC_GUILD_TUITU_END_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_guild_tuitu_end_back> (stream, (network.sc_guild_tuitu_end_back)proto);
            break;
        case ProtoNameIds.CS_GUILD_TUITU_ATTACK:
            ProtoBuf.Serializer.Serialize<network.cs_guild_tuitu_attack> (stream, (network.cs_guild_tuitu_attack)proto);
            break;
        case ProtoNameIds.SC_GUILD_TUITU_BOSS_HP:
            ProtoBuf.Serializer.Serialize<network.sc_guild_tuitu_boss_hp> (stream, (network.sc_guild_tuitu_boss_hp)proto);
            break;
        // CS_HERO_ALTAR_INFO and SC_HERO_ALTAR_INFO differ only by prefix; the object's class
        // decides which is valid.
        case ProtoNameIds.CS_HERO_ALTAR_INFO:
            ProtoBuf.Serializer.Serialize<network.cs_hero_altar_info> (stream, (network.cs_hero_altar_info)proto);
            break;
        case ProtoNameIds.SC_HERO_ALTAR_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_hero_altar_info> (stream, (network.sc_hero_altar_info)proto);
            break;
        case ProtoNameIds.CS_BUY_HERO_ALTAR:
            ProtoBuf.Serializer.Serialize<network.cs_buy_hero_altar> (stream, (network.cs_buy_hero_altar)proto);
            break;
        case ProtoNameIds.SC_BUY_HERO_ALTAR_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_buy_hero_altar_result> (stream, (network.sc_buy_hero_altar_result)proto);
            break;
        // In the miraculous ids, the update and delete members follow the compound pair, as in
        // ParseFrom.
        case ProtoNameIds.SC_BAG_MIRACULOUS:
            ProtoBuf.Serializer.Serialize<network.sc_bag_miraculous> (stream, (network.sc_bag_miraculous)proto);
            break;
        case ProtoNameIds.SC_BAG_MIRACULOUS_ADD:
            ProtoBuf.Serializer.Serialize<network.sc_bag_miraculous_add> (stream, (network.sc_bag_miraculous_add)proto);
            break;
        case ProtoNameIds.CS_USE_MIRACULOUS:
            ProtoBuf.Serializer.Serialize<network.cs_use_miraculous> (stream, (network.cs_use_miraculous)proto);
            break;
        case ProtoNameIds.SC_USE_MIRACULOUS_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_use_miraculous_result> (stream, (network.sc_use_miraculous_result)proto);
            break;
        case ProtoNameIds.CS_TAKE_OFF_MIRACULOUS:
            ProtoBuf.Serializer.Serialize<network.cs_take_off_miraculous> (stream, (network.cs_take_off_miraculous)proto);
            break;
        case ProtoNameIds.SC_TAKE_OFF_MIRACULOUS_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_take_off_miraculous_result> (stream, (network.sc_take_off_miraculous_result)proto);
            break;
        case ProtoNameIds.CS_MIRACULOUS_COMPOUND:
            ProtoBuf.Serializer.Serialize<network.cs_miraculous_compound> (stream, (network.cs_miraculous_compound)proto);
            break;
        case ProtoNameIds.SC_MIRACULOUS_COMPOUND_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_miraculous_compound_result> (stream, (network.sc_miraculous_compound_result)proto);
            break;
        case ProtoNameIds.SC_BAG_MIRACULOUS_UPDATE:
            ProtoBuf.Serializer.Serialize<network.sc_bag_miraculous_update> (stream, (network.sc_bag_miraculous_update)proto);
            break;
        case ProtoNameIds.SC_DELETE_MIRACULOUS:
            ProtoBuf.Serializer.Serialize<network.sc_delete_miraculous> (stream, (network.sc_delete_miraculous)proto);
            break;
        case ProtoNameIds.CS_MIRACULOUS_STRENGTHEN:
            ProtoBuf.Serializer.Serialize<network.cs_miraculous_strengthen> (stream, (network.cs_miraculous_strengthen)proto);
            break;
        case ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_miraculous_strengthen_result> (stream, (network.sc_miraculous_strengthen_result)proto);
            break;
        case ProtoNameIds.CS_MIRACULOUS_STRENGTHEN_TRANSFORM:
            ProtoBuf.Serializer.Serialize<network.cs_miraculous_strengthen_transform> (stream, (network.cs_miraculous_strengthen_transform)proto);
            break;
        case ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_TRANSFORM_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_miraculous_strengthen_transform_result> (stream, (network.sc_miraculous_strengthen_transform_result)proto);
            break;
        case ProtoNameIds.SC_MIRACULOUS_SHOP_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_miraculous_shop_info> (stream, (network.sc_miraculous_shop_info)proto);
            break;
        case ProtoNameIds.CS_MIRACULOUS_SHOP_BUY:
            ProtoBuf.Serializer.Serialize<network.cs_miraculous_shop_buy> (stream, (network.cs_miraculous_shop_buy)proto);
            break;
        case ProtoNameIds.SC_MIRACULOUS_SHOP_BUY_RESULT:
            ProtoBuf.Serializer.Serialize<network.sc_miraculous_shop_buy_result> (stream, (network.sc_miraculous_shop_buy_result)proto);
            break;
        // Player title ids are the last labels; a new id goes in both switches, ideally at the
        // same relative position so the lists still line up.
        case ProtoNameIds.CS_PLAYER_TITLE_CHOOSE:
            ProtoBuf.Serializer.Serialize<network.cs_player_title_choose> (stream, (network.cs_player_title_choose)proto);
            break;
        case ProtoNameIds.SC_PLAYER_TITLE_CHOOSE_BACK:
            ProtoBuf.Serializer.Serialize<network.sc_player_title_choose_back> (stream, (network.sc_player_title_choose_back)proto);
            break;
        case ProtoNameIds.SC_UPDATE_PLAYER_TITLE_INFO:
            ProtoBuf.Serializer.Serialize<network.sc_update_player_title_info> (stream, (network.sc_update_player_title_info)proto);
            break;

        // Reached for any protoType without a label: the method returns normally having written
        // nothing, so a caller that then sends the stream contents would send an empty body for
        // that id.
        default:
            break;
        }
    }
}
