/*
 * Builds a fixed set of ProtoNameIds values, grouped by game feature, so that other code can ask
 * whether a given message identifier is in it. All the work happens in the static constructor, and
 * the runtime runs it before the public field is first read. Requests and their replies are added
 * next to each other, and most groups hold both CS_ and SC_ names, so one set answers for both
 * prefixes. Since this is a set, the order of the Add calls has no effect on the result.
 */
using System.Collections.Generic;

/// <summary>
/// Has no instance data, because every member is static, so the type is used only through its class
/// name.
/// </summary>
public class ProtoEncryptList
{
    /// <summary>
    /// This field is public and not readonly, so code elsewhere can add, remove or replace entries
    /// after start-up, and every reader of the field sees those changes. A HashSet gives a hash
    /// lookup for Contains instead of a scan over all of the identifiers below.
    /// </summary>
    public static HashSet<ProtoNameIds> protoEncryptList;
	/// <summary>
	/// Because this is an explicit static constructor, the runtime runs it once, just before the
	/// first access to the type's static members. If it threw, every later access to the type would
	/// fail with a TypeInitializationException.
	/// </summary>
	static ProtoEncryptList()
	{ 
        // The set must exist before the first Add. If an identifier is passed twice, Add returns
        // false without throwing, so a repeated value leaves the set unchanged.
        protoEncryptList = new HashSet<ProtoNameIds>();

        // Hero roster and war placement messages: list, add, update, delete, exchange, truce,
        // other-player queries and the PvP variants. An identifier that is never added here is
        // reported as absent by Contains.
        protoEncryptList.Add(ProtoNameIds.SC_HEROES);
        protoEncryptList.Add(ProtoNameIds.SC_HEROES_ADD);
        protoEncryptList.Add(ProtoNameIds.SC_HEROES_UPDATE);
        protoEncryptList.Add(ProtoNameIds.SC_DELETE_HERO);
        protoEncryptList.Add(ProtoNameIds.CS_HERO_IN_WAR);
        protoEncryptList.Add(ProtoNameIds.SC_HEROES_IN_WAR);
        protoEncryptList.Add(ProtoNameIds.CS_EXCHANGE_HEROES);
        protoEncryptList.Add(ProtoNameIds.CS_HERO_TRUCE);
        protoEncryptList.Add(ProtoNameIds.CS_HERO_IN_WAR_PVP);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_IN_WAR_PVP_UPDATE);
        protoEncryptList.Add(ProtoNameIds.CS_HERO_OTHER_QUERY);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_OTHER_INFO_UPDATE);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_OTHER_IN_WAR_UPDATE);
        protoEncryptList.Add(ProtoNameIds.CS_HERO_IN_WAR_PVP_ATTACK);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_IN_WAR_PVP_ATTACK_UPDATE);

        // The strengthen request and its result are added as a pair, as most groups here do. If
        // only one half were listed, the other half would fall outside the set.
        protoEncryptList.Add(ProtoNameIds.CS_HERO_STRENGTHEN);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_STRENGTHEN_RESULT);

        // The requests are listed first and the replies come after them in the reverse order. This
        // is harmless, since set membership ignores order.
        protoEncryptList.Add(ProtoNameIds.CS_HERO_ENCHANT_REQUEST);
        protoEncryptList.Add(ProtoNameIds.CS_HERO_UPGRADE_PHASE_REQUEST);
        protoEncryptList.Add(ProtoNameIds.CS_HERO_UPGRADE_STAR_REQUEST);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_UPGRADE_STAR_REPLY);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_UPGRADE_PHASE_REPLY);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_ENCHANT_REPLY);
        protoEncryptList.Add(ProtoNameIds.CS_HERO_SKILL_UPGRADE_REQUEST);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_SKILL_UPGRADE_REPLY);

        // TUITU stage messages, including the kill-check pair and the sweep counters. The guide
        // variant of enter-back is a separate identifier and needs its own entry.
        protoEncryptList.Add(ProtoNameIds.SC_TUITU_UPDATE);
        protoEncryptList.Add(ProtoNameIds.CS_TUITU_ENTER);
        protoEncryptList.Add(ProtoNameIds.SC_TUITU_ENTER_BACK);
        protoEncryptList.Add(ProtoNameIds.CS_TUITU_KILL_MONSTER);
        protoEncryptList.Add(ProtoNameIds.SC_TUITU_KILL_MONSTER_BACK);
        protoEncryptList.Add(ProtoNameIds.CS_TUITU_KILL_MONSTER_CHECK);
        protoEncryptList.Add(ProtoNameIds.SC_TUITU_KILL_MONSTER_CHECK_BACK);
        protoEncryptList.Add(ProtoNameIds.SC_TUITU_TIMES_UPDATE);
        protoEncryptList.Add(ProtoNameIds.SC_TUITU_SWEEP_TIMES);
        protoEncryptList.Add(ProtoNameIds.CS_TUITU_SWEEP);
        protoEncryptList.Add(ProtoNameIds.SC_TUITU_SWEEP_REWARD);
        protoEncryptList.Add(ProtoNameIds.SC_TUITU_ENTER_BACK_GUIDE);

        // 挑战模式-章节
        protoEncryptList.Add(ProtoNameIds.SC_CHAPTER_S);
        // Chapter list, add, update and reward draw messages.
        protoEncryptList.Add(ProtoNameIds.SC_ADD_CHAPTER);
        protoEncryptList.Add(ProtoNameIds.SC_UPDATE_CHAPTER);        
        protoEncryptList.Add(ProtoNameIds.CS_DRAW_CHAPTER_REWARDS_REQUEST);
        protoEncryptList.Add(ProtoNameIds.SC_DRAW_CHAPTER_REWARDS_REPLY);
        // CS_TUITU_SCENE_PASS sits under the chapter heading although it has the TUITU prefix.
        // Where it appears in the constructor does not change any lookup.
        protoEncryptList.Add(ProtoNameIds.CS_TUITU_SCENE_PASS);

        // 挑战模式
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_UPDATE);
        // Challenge messages cover enter, kill, pass, rewards, rank, hero switch or death and
        // archives. CS_CHALLENGE_READ_ARCHIVE and SC_CHALLENGE_READ_ARCHIVE differ only in prefix,
        // and each needs its own entry.
        protoEncryptList.Add(ProtoNameIds.CS_CHALLENGE_ENTER);
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_ENTER_BACK);
        protoEncryptList.Add(ProtoNameIds.CS_CHALLENGE_KILL_MONSTER);
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_KILL_MONSTER_BACK);
        protoEncryptList.Add(ProtoNameIds.CS_CHALLENGE_PASS);
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_PASS_BACK);
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_REWARD_FIXED);
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_REWARD_EGG);
        protoEncryptList.Add(ProtoNameIds.CS_CHALLENGE_STRENGTHEN_CHOISE);
        protoEncryptList.Add(ProtoNameIds.CS_CHALLENGE_END);
        protoEncryptList.Add(ProtoNameIds.CS_CHALLENGE_RANK_QUERY);
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_RANK_UPDATE);
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_MONSTER_BASE);
        protoEncryptList.Add(ProtoNameIds.CS_CHALLENGE_SWITCH_HERO);
        protoEncryptList.Add(ProtoNameIds.CS_CHALLENGE_HERO_DEAD);
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_ARCHIVE);
        protoEncryptList.Add(ProtoNameIds.CS_CHALLENGE_READ_ARCHIVE);
        protoEncryptList.Add(ProtoNameIds.SC_CHALLENGE_READ_ARCHIVE);

		// 离线PVP
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_UPDATE);
		// Offline PvP flow: object and progress queries, start, kill, end, rank, convert and
		// reward notices.
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_OBJECT_UPDATE);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_PVP_PROGRESS_QUERY);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_PROGRESS_UPDATE);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_PVP_START);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_START_BACK);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_PVP_KILL);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_KILL_BACK);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_PVP_END);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_END_BACK);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_PVP_RANK_QUERY);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_RANK_UPDATE);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_PVP_CONVERT);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_REWARD_NOTICE);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_PVP_OBJECT_QUERY);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_PROGRESS_RECEIVE_BACK);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_RANK_PROMOTE_REWARD);

		// The opponent-hero query and its update are added as a pair alongside the offline PvP
		// group.
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_PVP_OBJECT_HERO_QUERY);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_OBJECT_HERO_UPDATE);

		// The battle-score query and its update are added in the same way.
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_PVP_BATTLE_SCORE_QUERY);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_PVP_BATTLE_SCORE_UPDATE);

		// 离线抢掠
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_ROB_QUERY);
		// In the offline rob group, CS_OFFLINE_ROB_ATTACK has no SC_ counterpart, while start,
		// kill and end each come with a BACK reply.
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_ROB_UPDATE);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_ROB_OBJECT_QUERY);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_ROB_OBJECT_UPDATE);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_ROB_START);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_ROB_START_BACK);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_ROB_ATTACK);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_ROB_KILL);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_ROB_KILL_BACK);
		protoEncryptList.Add(ProtoNameIds.CS_OFFLINE_ROB_END);
		protoEncryptList.Add(ProtoNameIds.SC_OFFLINE_ROB_END_BACK);

        // The war-list request and reply stand apart from the hero group at the top. Their
        // position has no effect on membership.
        protoEncryptList.Add(ProtoNameIds.CS_HERO_IN_WAR_LIST_REQUEST);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_IN_WAR_LIST_REPLY);

		// Expedition messages. SC_EXPEDITION_DRAW_REWARD repeats the request's name with the SC_
		// prefix, and both are listed.
		protoEncryptList.Add(ProtoNameIds.SC_EXPEDITION_UPDATE);
		protoEncryptList.Add(ProtoNameIds.CS_EXPEDITION_IN_WAR);
		protoEncryptList.Add(ProtoNameIds.CS_EXPEDITION_IN_WAR_SAVE);
		protoEncryptList.Add(ProtoNameIds.SC_EXPEDITION_IN_WAR_UPDATE);
		protoEncryptList.Add(ProtoNameIds.CS_EXPEDITION_START);
		protoEncryptList.Add(ProtoNameIds.SC_EXPEDITION_START_BACK);
		protoEncryptList.Add(ProtoNameIds.CS_EXPEDITION_END);
		protoEncryptList.Add(ProtoNameIds.SC_EXPEDITION_END_BACK);
		protoEncryptList.Add(ProtoNameIds.CS_EXPEDITION_RANK_QUERY);
		protoEncryptList.Add(ProtoNameIds.SC_EXPEDITION_RANK_UPDATE);
		protoEncryptList.Add(ProtoNameIds.CS_EXPEDITION_INVITE_FRIEND);
		protoEncryptList.Add(ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_BACK);
		protoEncryptList.Add(ProtoNameIds.CS_EXPEDITION_QUERY_INVITE);
		protoEncryptList.Add(ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK);
		protoEncryptList.Add(ProtoNameIds.CS_EXPEDITION_DRAW_REWARD);
		protoEncryptList.Add(ProtoNameIds.SC_EXPEDITION_DRAW_REWARD);
        protoEncryptList.Add(ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_INFO);

        // Choose and truce requests for hero talents, each followed by its reply.
        protoEncryptList.Add(ProtoNameIds.CS_CHOOSE_HERO_TALENT_REQUEST);
        protoEncryptList.Add(ProtoNameIds.SC_CHOOSE_HERO_TALENT_REPLY);
        protoEncryptList.Add(ProtoNameIds.CS_TRUCE_HERO_TALENT_REQUEST);
        protoEncryptList.Add(ProtoNameIds.SC_TRUCE_HERO_TALENT_REPLY);

        // CS_MONSTER_COMPOUND and SC_MONSTER_COMPOUND share one name apart from the prefix, and
        // both are added.
        protoEncryptList.Add(ProtoNameIds.CS_MONSTER_COMPOUND);
        protoEncryptList.Add(ProtoNameIds.SC_MONSTER_COMPOUND);

        // Skill point messages. These two are SC_ only and have no CS_ entry.
        protoEncryptList.Add(ProtoNameIds.SC_HERO_SKILL_POINT);
        protoEncryptList.Add(ProtoNameIds.SC_UPDATE_HERO_SKILL_POINT);

        //直接创建Hero
        protoEncryptList.Add(ProtoNameIds.CS_CREATE_HERO_REQUEST);
        // The create-hero reply is listed right after its request.
        protoEncryptList.Add(ProtoNameIds.SC_CREATE_HERO_REPLY);

        // A single SC_ entry with no request partner.
        protoEncryptList.Add(ProtoNameIds.SC_HERO_SKILL_POINT_CONTROL_INFO);

        //英雄轮回
        protoEncryptList.Add(ProtoNameIds.CS_HERO_METEMPSYCHOSIS);
        // The reply to the hero metempsychosis request.
        protoEncryptList.Add(ProtoNameIds.SC_HERO_METEMPSYCHOSIS_BACK);

        // Campaign start, kill, end, status and reward messages. CS_CAMPAIGN_STATUS_QUERY and
        // SC_CAMPAIGN_STATUS_QUERY are separate names, and both are added.
        protoEncryptList.Add(ProtoNameIds.CS_CAMPAIGN_START);
        protoEncryptList.Add(ProtoNameIds.SC_CAMPAIGN_START_BACK);
        protoEncryptList.Add(ProtoNameIds.CS_CAMPAIGN_KILL_MONSTER);
        protoEncryptList.Add(ProtoNameIds.CS_CAMPAIGN_END); 
        protoEncryptList.Add(ProtoNameIds.SC_CAMPAIGN_END_BACK);
        protoEncryptList.Add(ProtoNameIds.CS_CAMPAIGN_STATUS_QUERY);
        protoEncryptList.Add(ProtoNameIds.SC_CAMPAIGN_STATUS_QUERY);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_CAMPAIGN_LIST);
        protoEncryptList.Add(ProtoNameIds.SC_CAMPAIGN_KILL_MONSTER_BACK);
        protoEncryptList.Add(ProtoNameIds.CS_CAMPAIGN_DRAW_REWARD);
        protoEncryptList.Add(ProtoNameIds.SC_CAMPAIGN_DRAW_REWARD);

        //矿场
        protoEncryptList.Add(ProtoNameIds.SC_MINE_INFO);
        // Mine info request and occupy. The SC_MINE_INFO entry above them belongs to the same
        // group.
        protoEncryptList.Add(ProtoNameIds.CS_MINE_INFO_REQUEST);
        protoEncryptList.Add(ProtoNameIds.CS_MINE_OCCUPY);
        
        // Mine rob lookup, research, enter and investigate messages, in request and reply order.
        protoEncryptList.Add(ProtoNameIds.CS_MINE_ROB_GET_INFO_REQUEST);
        protoEncryptList.Add(ProtoNameIds.SC_MINE_ROB_INFO);
        protoEncryptList.Add(ProtoNameIds.CS_MINE_ROB_RESEARCH_REQUEST);
        protoEncryptList.Add(ProtoNameIds.CS_MINE_ROB_ENTER_REQUEST);
        protoEncryptList.Add(ProtoNameIds.SC_MINE_ROB_ENTER_REPLY);
        protoEncryptList.Add(ProtoNameIds.CS_MINE_INVESTIGATE_REQUEST);
        protoEncryptList.Add(ProtoNameIds.SC_MINE_INVESTIGATE_REPLY);

        // Mine rob battle messages, a record-add notice, sustain info and a generic draw-reward
        // pair. This is the only place CS_DRAW_REWARD and SC_DRAW_REWARD are added.
        protoEncryptList.Add(ProtoNameIds.CS_MINE_ROB_KILL);   
        protoEncryptList.Add(ProtoNameIds.SC_MINE_ROB_KILL_BACK);
        protoEncryptList.Add(ProtoNameIds.CS_MINE_ROB_BATTLE_END);
        protoEncryptList.Add(ProtoNameIds.SC_MINE_ROB_BATTLE_END_BACK); 
        protoEncryptList.Add(ProtoNameIds.SC_SINGLE_MINE_ROB_RECORD_ADD);
        protoEncryptList.Add(ProtoNameIds.SC_MINE_ROB_SUSTAIN_INFO);  
        protoEncryptList.Add(ProtoNameIds.CS_DRAW_REWARD);
        protoEncryptList.Add(ProtoNameIds.SC_DRAW_REWARD); 

        //公会
        protoEncryptList.Add(ProtoNameIds.CS_GUILD_TUITU_END);
        // Guild TUITU end and attack messages. The attack request has no SC_ partner here.
        protoEncryptList.Add(ProtoNameIds.SC_GUILD_TUITU_END_BACK);
        protoEncryptList.Add(ProtoNameIds.CS_GUILD_TUITU_ATTACK);

        // Hero altar info and purchase messages, added last. Like every entry, they are in place
        // before any reader can reach the field.
        protoEncryptList.Add(ProtoNameIds.CS_HERO_ALTAR_INFO);
        protoEncryptList.Add(ProtoNameIds.SC_HERO_ALTAR_INFO);
        protoEncryptList.Add(ProtoNameIds.CS_BUY_HERO_ALTAR);
        protoEncryptList.Add(ProtoNameIds.SC_BUY_HERO_ALTAR_RESULT);
    }
}
