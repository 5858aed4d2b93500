/*
 * Tracks the player's stage progress, per-stage stars, attempt counts, sweep count and chapter
 * star-reward states from server messages, and answers lookups against the GameConfig.base_tuitu
 * table. The constructor registers one handler per server message; each handler overwrites or
 * updates its part of the state and then invokes the matching public delegate so listeners can
 * refresh. Query methods combine this state with config: stage ids and section numbers split into
 * normal, elite and nightmare ranges, and CanEnterBattle turns progress, level and star rules into
 * a numeric result code. GetBattleTimesById needs at least one times update first, because the
 * times list starts null.
 */
using UnityEngine;
using System.Collections.Generic;
using network;


public class MyBattleData
{
    /// <summary>
    /// Id ranges: normal stages below 10001, elite stages 10001 to 12000, nightmare stages from
    /// 12001 up, as tested by isBattleElite and isBattleNightmare.
    /// </summary>
    public const int TUITU_BASE_ID = 1;
    public const int ELITE_TUITU_BASE_ID = 10001;
    public const int NIGHTMARE_TUITU_BASE_ID = 12001;
    /// <summary>
    /// It is also the cap of the single shared nightmare counter in GetBattleTimesById and the
    /// value of MaxSection's third tier.
    /// </summary>
    public const int NIGHTMARE_MAX_TIMES = 10;               //噩梦惩罚普通副本最大关卡值

    /// <summary>
    /// Invoked after every SC_TUITU_UPDATE or successful chest reward, only if a listener is
    /// attached.
    /// </summary>
    public DataEvent.UpdateTuitu updateTuitu;
    public DataEvent.UpdateChest updateChest;

    private uint _normalId;
    private uint _normalSection;
    private uint _eliteId;
    private uint _eliteSection;
    private uint _nightmareId;      // 噩梦挑战id
    private uint _nightmareSection; // 噩梦挑战章节
    /// <summary>
    /// Stage id to star count, rebuilt from scratch on each SC_TUITU_UPDATE; a stage with no entry
    /// reads as -1 in GetStarById.
    /// </summary>
    private Dictionary<int, int> _starDict;
    /// <summary>
    /// Replaced wholesale by each times update and null until the first one arrives.
    /// </summary>
    private List<pb_tuitu_times> _timesList;
    private bool _autoSkill;
    private uint _sweepTimes;
    /// <summary>
    /// Chapter to (star threshold to reward status), filled by SC_CHAPTER_S and patched by
    /// SC_UPDATE_CHAPTER.
    /// </summary>
    private Dictionary<uint, Dictionary<uint, uint>> _chapterStar;
    public DataEvent.UpdateBattleTimes BattleTimesChangeCallback;
    public DataEvent.UpdateSweepTimes SweepTimesChangeCallback;

    /// <summary>
    /// Previous normal and elite progress ids, with -1 meaning no SC_TUITU_UPDATE seen yet, so the
    /// first update can never trigger PrepareShowDianZan.
    /// </summary>
    private int _tmpTuituId;
    private int _tmpEliteTuituId;
    /// <summary>
    /// Stage ids whose first reach triggers PrepareShowDianZan: one id from section 101 and one
    /// from section 3.
    /// </summary>
    private List<int> _needCheckDianZanList;

    public MyBattleData()
    {
        Init();
    }

    private void Init()
    {
        _tmpTuituId = -1;
        _tmpEliteTuituId = -1;
        _needCheckDianZanList = new List<int>();
        // Needs config loaded with stages in sections 101 and 3; an empty result makes the index
        // throw. Picks the first id of 101 and the last of 3 in base_tuitu enumeration order.
        List<int> list = GetTuituIdBySection(101);
        _needCheckDianZanList.Add(list[0]);
        list.Clear();
        list = GetTuituIdBySection(3);
        _needCheckDianZanList.Add(list[list.Count - 1]);

        // Registration happens per constructed instance, so each instance receives these messages.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TUITU_UPDATE, OnInitBattle);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TUITU_TIMES_UPDATE, OnTimesUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TUITU_SWEEP_TIMES, OnSweepTimesUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHAPTER_S, OnInitChapter);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_CHAPTER, OnChapterUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_CHAPTER_REWARDS_REPLY, OnChapterRewardsReply);

        _starDict = new Dictionary<int, int>();
        _chapterStar = new Dictionary<uint, Dictionary<uint, uint>>();
    }

    private void OnInitBattle(object msg)
    {
        _normalId = ((sc_tuitu_update)msg).tuitu_id;
        _normalSection = ((sc_tuitu_update)msg).tuitu_cls;
        _eliteId = ((sc_tuitu_update)msg).elite_tuitu_id;
        _eliteSection = ((sc_tuitu_update)msg).elite_passed_cls;
        _nightmareId = ((sc_tuitu_update)msg).nightmare_tuitu_id;
        _nightmareSection = ((sc_tuitu_update)msg).nightmare_cls;
        // Cleared before refilling because Dictionary.Add throws on a stage id already present; a
        // message with the same stage twice would still throw.
        _starDict.Clear();
        foreach (pb_tuitu_star item in ((sc_tuitu_update)msg).star_list)
        {
            _starDict.Add((int)item.tuitu_id, (int)item.star);
        }
        // Fires only when progress has moved to a different id that is in the check list, after at
        // least one earlier update, and Hasdianguozan is false. Example: previous normal id 5, new
        // id equal to the listed section-3 id, so PrepareShowDianZan runs once.
        if(_needCheckDianZanList.Contains((int)_normalId) && _tmpTuituId != -1 && _tmpTuituId != (int)_normalId && !GameData.PLAYER_DATA.Hasdianguozan)
        {
            GameData.PrepareShowDianZan();
		}
        _tmpTuituId = (int)_normalId;
        if (_needCheckDianZanList.Contains((int)_eliteId) && _tmpEliteTuituId != -1 && _tmpEliteTuituId != (int)_eliteId && !GameData.PLAYER_DATA.Hasdianguozan)
		{
			GameData.PrepareShowDianZan();
		}
		_tmpEliteTuituId = (int)_eliteId;
        if (updateTuitu != null)
        {
            updateTuitu();
        }
        // The AND can only clear the flag, never set it; with _normalId at 0 or 1 it becomes
        // false. The controller lookup is cast with as, so it must exist here.
        if (!GameUtils.IsComplex())
        {
            (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController)._joystick &= _normalId > MyBattleData.TUITU_BASE_ID;
        }
    }

    private void OnTimesUpdate(object msg)
    {
        // Keeps the message's list reference.
        _timesList = ((sc_tuitu_times_update)msg).times_list;
        if (BattleTimesChangeCallback != null)
        {
            BattleTimesChangeCallback();
        }
    }

    private void OnSweepTimesUpdate(object msg)
    {
        _sweepTimes = ((sc_tuitu_sweep_times)msg).times;
        if (SweepTimesChangeCallback != null)
        {
            SweepTimesChangeCallback();
        }
    }

    private void OnInitChapter(object msg)
    {
        sc_chapter_s ret = (sc_chapter_s)msg;
        // Expects each chapter once; Add throws if SC_CHAPTER_S repeats a chapter already stored,
        // or a star within a chapter.
        foreach (pb_chapter_unit item in ret.chapter_unit_s)
        {
            Dictionary<uint, uint> temp = new Dictionary<uint, uint>();
            foreach (pb_chapter_star_unit_status item2 in item.chapter_star_unit_status_s)
            {
                temp.Add(item2.star, item2.status);
            }
            _chapterStar.Add(item.chapter, temp);
        }
    }

    private void OnChapterUpdate(object msg)
    {
        sc_update_chapter ret = (sc_update_chapter)msg;
        foreach (pb_chapter_star_unit_status item in ret.chapter_unit.chapter_star_unit_status_s)
        {
            // The chapter must already be known from SC_CHAPTER_S or the outer indexer throws; a
            // new star threshold within it is added.
            _chapterStar[ret.chapter_unit.chapter][item.star] = item.status;
		}
    }

    private void OnChapterRewardsReply(object msg)
    {
        // Closes the wait window opened under the request's name before handling the result, so it
        // closes on success and on failure.
        TipsUtils.HideWaitWin("cs_draw_chapter_rewards_request");
        sc_draw_chapter_rewards_reply ret = (sc_draw_chapter_rewards_reply)msg;
        // Result 0 is success here; the error text arrives as bytes and is converted with
        // StringUtils.toUtf8 before display.
        if (ret.result == 0)
        {
            TipsUtils.ShowItemTips(ret.reward_info_s, ret.final_reward_info_1_d, null, "恭喜你获得了");
            if (updateChest != null)
            {
                updateChest();
            }
        }
        else
        {
            TipsUtils.ShowTextTips(StringUtils.toUtf8(ret.err_msg), null, "关闭");
        }
    }

    public int NormalId
    {
        get { return (int)_normalId; }
    }

    public int NormalSection
    {
        get { return (int)_normalSection; }
    }

    public int EliteId
    {
        get { return (int)_eliteId; }
    }

    public int EliteSection
    {
        get { return (int)_eliteSection; }
    }

    public int NightmareId
    {
        get { return (int)_nightmareId; }
    }

    public int NightmareSection
    {
        get { return (int)_nightmareSection; }
    }

    public bool AutoSkill
    {
        get { return _autoSkill; }
        set { _autoSkill = value; }
    }

    public uint SweepTimes
    {
        get { return _sweepTimes; }
        set { _sweepTimes = value; }
    }

    /// <summary>
    /// Scans the whole config table each call; order follows base_tuitu enumeration, and an unknown
    /// section gives an empty list.
    /// </summary>
    public List<int> GetTuituIdBySection(int section)
    {
        List<int> ret = new List<int>();
        foreach (KeyValuePair<object, _unit_of_base_tuitu> item in GameConfig.base_tuitu)
        {
            if (item.Value.cls == section)
            {
                ret.Add((int)item.Key);
            }
        }
        return ret;
    }

    public List<_unit_of_base_tuitu> GetTuituInfoBySection(int section)
    {
        List<_unit_of_base_tuitu> ret = new List<_unit_of_base_tuitu>();
        foreach (KeyValuePair<object, _unit_of_base_tuitu> item in GameConfig.base_tuitu)
        {
            if (item.Value.cls == section)
            {
                ret.Add(item.Value);
            }
        }
        // An empty result is still returned, after an error log.
        if (ret.Count == 0)
        {
            Debug.LogError("副本章节为" + section + "的" + (section <= 100 ? "普通" : "精英") + "副本信息为空");
        }
        return ret;
    }

    public Dictionary<uint, uint> GetChapterStarRewardState(uint section)
    {
        if (_chapterStar.ContainsKey(section))
        {
            // Returns the stored inner dictionary itself, so changes by the caller alter this
            // object's state; null when the chapter is unknown.
            return _chapterStar[section];
        }
        Debug.LogError("不存在的篇章：" + section);
        return null;
    }

    public bool IsBossPoints(int id)
    {
        // Reads the config flag repeat; an id missing from base_tuitu makes the indexer throw.
        return GameConfig.base_tuitu[id].repeat;
    }

    public List<int> GetNormalSectionList()
    {
        List<int> list = new List<int>();
        foreach (KeyValuePair<object, _unit_of_base_tuitu> item in GameConfig.base_tuitu)
        {
            // Normal sections are 1 to 100, each listed once in first-seen order; elite sections
            // below are 101 to 199, nightmare sections 200 and up.
            if (item.Value.cls > 0 && item.Value.cls <= 100 && !list.Contains(item.Value.cls))
            {
                list.Add(item.Value.cls);
            }
        }
        return list;
    }

    public List<int> GetEliteSectionList()
    {
        List<int> list = new List<int>();
        foreach (KeyValuePair<object, _unit_of_base_tuitu> item in GameConfig.base_tuitu)
        {
            if (item.Value.cls > 100 && item.Value.cls < 200 && !list.Contains(item.Value.cls))
            {
                list.Add(item.Value.cls);
            }
        }
        return list;
    }

    public List<int> GetNightmareSectionList()
    {
        List<int> list = new List<int>();
        foreach (KeyValuePair<object, _unit_of_base_tuitu> item in GameConfig.base_tuitu)
        {
            if (item.Value.cls >= 200 && !list.Contains(item.Value.cls))
            {
                list.Add(item.Value.cls);
            }
        }
        return list;
    }

    public int GetStarById(int id)
    {
        // -1 distinguishes no record from a recorded 0 stars.
        if (!_starDict.ContainsKey(id))
        {
            return -1;
        }
        return _starDict[id];
    }

    public int GetBattleTimesById(int id)
    {
        // All nightmare stages share one counter stored under NIGHTMARE_TUITU_BASE_ID. Example: 3
        // recorded uses leaves 10 - 3 = 7; with no record, or an id absent from config, the full
        // 10 is returned.
        if (isBattleNightmare(id))
        {
            pb_tuitu_times nightmareBt = _timesList.Find(t => t.tuitu_id == NIGHTMARE_TUITU_BASE_ID);
            if (nightmareBt != null && GameConfig.base_tuitu.ContainsKey(id))
            {
                return NIGHTMARE_MAX_TIMES - (int)nightmareBt.times;
            }
            return NIGHTMARE_MAX_TIMES;
        }
        // Remaining = config requires["times"] minus used. Example: limit 5, used 2, result 3. The
        // config entry must have a times key or the lookup throws.
        foreach (pb_tuitu_times item in _timesList)
        {
            if (item.tuitu_id == id && GameConfig.base_tuitu.ContainsKey(id))
            {
                _unit_of_base_tuitu temp = GameConfig.base_tuitu[id];
                return temp.requires["times"] - (int)item.times;
            }
        }
        // No usage record yet means the full allowance remains.
        if (GameConfig.base_tuitu.ContainsKey(id))
        {
            return GameConfig.base_tuitu[id].requires["times"];
        }
        // Unknown ids log and report 0 remaining.
        Debug.LogError("获取不到ID为" + id + "的剩余次数");
        return 0;
    }

    public int GetSectionById(int id)
    {
        if (GameConfig.base_tuitu.ContainsKey(id))
        {
            return GameConfig.base_tuitu[id].cls;
        }
        return 0;
    }

    /// <summary>
    /// Result codes: 2 player level below requires player_level; 3 required stage id above
    /// GameData.BATTLE_DATA.NormalId; 0 enterable; 1 locked by progress; 4 nightmare star rule
    /// failed. Checks run in that order, so a level failure hides all others. The id must exist in
    /// config or the first line throws.
    /// </summary>
    public int CanEnterBattle(int id)
    {
        _unit_of_base_tuitu info = GameConfig.base_tuitu[id];
        int section = GetSectionById(id);
        int needStar = 0;
        if (info.requires.ContainsKey("player_level") && info.requires["player_level"] > GameData.PLAYER_DATA.Level)
        {
            return 2;
        }
        if (info.requires.ContainsKey("pass_tuitu_id"))
        {
            int otherId = info.requires["pass_tuitu_id"];
            // Star count of the required stage, used only by the nightmare branch below.
            needStar = GetStarById(otherId);
            if (otherId > GameData.BATTLE_DATA.NormalId)
            {
                return 3;
            }
        }
        // A normal or elite stage in an earlier section than current progress, or at most one id
        // past the current id, is open. Example: NormalId 5 opens id 6 in the current section,
        // while id 7 falls through to 1.
        if (id < ELITE_TUITU_BASE_ID)
        {
            if (section < NormalSection)
            {
                return 0;
            }
            if (id - 1 <= NormalId)
            {
                return 0;
            }
        }
        else if (isBattleElite(id))
        {
            if (section < EliteSection)
            {
                return 0;
            }
            if (id - 1 <= EliteId)
            {
                return 0;
            }
        }
        else if (isBattleNightmare(id))
        {
            // Nightmare is locked when its section is more than one past NightmareSection (only
            // once that is above 0) or the id is more than one past NightmareId.
            if (NightmareSection > 0 && section > NightmareSection + 1)
            {
                return 1;
            }
            if (id - 1 > NightmareId)
            {
                return 1;
            }
            // needStar 0 (no prerequisite, or 0 recorded) or 3 passes; -1 (no record), 1 or 2
            // returns 4.
            if (needStar != 0 && needStar != 3)
            {
                return 4;
            }
            return 0;
        }
        // Normal or elite stages that fail both openness checks end here.
        return 1;
    }

    public bool isBattleElite(int id)
    {
        return MyBattleData.ELITE_TUITU_BASE_ID <= id && id < MyBattleData.NIGHTMARE_TUITU_BASE_ID;
    }

    public bool isBattleNightmare(int id)
    {
        return MyBattleData.NIGHTMARE_TUITU_BASE_ID <= id;
    }

    public uint EliteTimes
    {
        get { return 0; }
    }

    public int MaxSection
    {
        get
        {
            // Tiers by CommonFucntionControl: below 1 gives 6, below 2 gives 9, below 3 gives
            // NIGHTMARE_MAX_TIMES (10), otherwise 1000.
            if (GameData.PLAYER_DATA.CommonFucntionControl < 1)
            {
                return 6;
            }
            if (GameData.PLAYER_DATA.CommonFucntionControl < 2)
            {
                return 9;
            }
            if (GameData.PLAYER_DATA.CommonFucntionControl < 3)
            {
                return MyBattleData.NIGHTMARE_MAX_TIMES;
            }
            return 1000;
        }
    }

    public int MaxSectionElite
    {
        get
        {
            // Same tiers for elite sections, which are numbered from 101: 106, then 109 for both
            // middle tiers, otherwise 1000.
            if (GameData.PLAYER_DATA.CommonFucntionControl < 1)
            {
                return 106;
            }
            if (GameData.PLAYER_DATA.CommonFucntionControl < 2)
            {
                return 109;
            }
            if (GameData.PLAYER_DATA.CommonFucntionControl < 3)
            {
                return 109;
            }
            return 1000;
        }
    }

    public int MaxSectionNightmare
    {
        get { return 1000; }
    }

    public class RewardStruct
    {
        public string _type;
        public int _flag;

        public RewardStruct(string type, int flag) {
            _type = type;
            _flag = flag;
        }
    }
}
