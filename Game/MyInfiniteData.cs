/*
 * Keeps client state for a star-scored challenge mode, filled by five server messages registered
 * in Init. OnBattleUpdate replaces progress, star counts, rank records and per-unit HP, then fires
 * DataUpdate. OnExtraReward also fires DataUpdate, and OnRankDataUpdate fires RankUpdate.
 * OnMonsterBase spreads monster stats linearly from a minimum to a maximum over one entry per
 * configured challenge and stores per-challenge growth ratios. The fighter list is copied from the
 * player's role data on the first GetFightByIndex call, and SetFightList edits that copy.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using static GameEvent;

public class MyInfiniteData
{
    /// <summary>
    /// Both start null, and every invocation below checks for null first.
    /// </summary>
    public DataEvent.UpdateInfinite DataUpdate;
    public DataEvent.UpdateInfinite RankUpdate;
    //************一试***********
    private uint _challenge_id;
    private uint _total_star;
    private uint _current_star;
    private uint _times;
    private uint _star_max;
    private uint _star_max_challenge_id;

    // 追加属性
    private pb_challenge_strengthen _extraAttr;
    private bool _extraAttrComplete;
    //首通额外奖励
    private List<pb_reward_info> _extra_reward;
    private uint _extra_reward_star;

    /// <summary>
    /// A non-zero save state resets the running star record whenever star_total is 0.
    /// </summary>
    private uint _saveState;
    private List<pb_challenge_archive> _archiveList;
    //记录状态
    private List<string> _failed_heros;
    /// <summary>
    /// Created in Init and returned by HeroRecord; nothing here writes to it.
    /// </summary>
    private Dictionary<string, int> _hero_record;

    // 是否为首次战斗
    public bool isFirstBlood = true;
    //*********排名*******
    private uint _record_rank;
    private uint _record_rank_flag;
    private uint _record_star_max;
    private uint _record_star_max_challenge_id;

    private List<pb_challenge_rank_info> _rank_data;

    // 战斗列表
    private Dictionary<int, string> _fightDict;

    //怪物属性
    private List<hero> _monster_attr;

    /// <summary>
    /// Challenge id, then step type, to growth ratio; rebuilt on each monster-base message.
    /// </summary>
    private Dictionary<int, Dictionary<int, float>> _growLevelDict;

    /// <summary>
    /// Both HP maps are emptied and refilled on each battle update, so entries absent from the
    /// message do not survive.
    /// </summary>
    private Dictionary<uint, AttributeInt> _monsterHps;
    private Dictionary<string, uint> _heroHps;
    private int _record_total_star;
    private bool _is_yesterday_in_rank;

    public MyInfiniteData()
    {
        Init();
    }

    private void Init()
    {
        _hero_record = new Dictionary<string, int>();

        isFirstBlood = true;

        _extra_reward = new List<pb_reward_info>();

        // One attribute slot per base_challenge entry; OnMonsterBase fills them.
        _monster_attr = new List<hero>();
        for (int i = 0; i < GameConfig.base_challenge.Count; i++)
        {
            _monster_attr.Add(new hero());
        }

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_UPDATE, new ProtoCallbackEvent(OnBattleUpdate));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_REWARD_FIXED, new ProtoCallbackEvent(OnExtraReward));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_RANK_UPDATE, new ProtoCallbackEvent(OnRankDataUpdate));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_MONSTER_BASE, new ProtoCallbackEvent(OnMonsterBase));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_ARCHIVE, new ProtoCallbackEvent(OnArchiveUpdate));
    }

    //铲除额外奖励
    public void ClearExtraReward()
    {
        _extra_reward.Clear();
    }

    // 获取战斗数据
    public DataRole GetFightByIndex(int index)
    {
        // Only slots 1 to 3 are valid.
        if (index < 1 || index > 3)
        {
            return null;
        }
        // The copy is made once, so later changes to the player's own fight list are not seen
        // here.
        if (_fightDict == null)
        {
            _fightDict = new Dictionary<int, string>();
            foreach (KeyValuePair<int, string> item in GameData.MY_ROLE_DATA.FightDict)
            {
                _fightDict.Add(item.Key, item.Value);
            }
        }
        if (_fightDict.ContainsKey(index))
        {
            return GameData.MY_ROLE_DATA.GetRoleByUuid(_fightDict[index]);
        }
        return null;
    }

    /// <summary>
    /// list[0] goes to slot 1 and so on, and slots past list.Count keep their old uuid. _fightDict
    /// must already exist, which GetFightByIndex ensures.
    /// </summary>
    public void SetFightList(List<string> list)
    {
        for (int i = 0; i < list.Count; ++i)
        {
            if (_fightDict.ContainsKey(i + 1))
            {
                _fightDict[i + 1] = list[i];
            }
            else
            {
                _fightDict.Add(i + 1, list[i]);
            }
           
        }
    }

    public Dictionary<int, string> FightDict
    {
        get
        {
            return _fightDict;
        }
    }

    private void OnBattleUpdate(object msg)
    {
        sc_challenge_update vMsg = msg as sc_challenge_update;
        _challenge_id = vMsg.challenge_id;

        // With star_total 0 and save_state 0, the change in star is added to the record: star 7
        // after 4 adds 3. _current_star still holds the old value here, so this must run before it
        // is overwritten. In an unchecked context a drop wraps as uint and casts back to a
        // negative int.
        if (vMsg.star_total == 0)
        {
            if (vMsg.save_state != 0)
            {
                _record_total_star = 0;
            }
            else
            {
                _record_total_star = _record_total_star + (int)(vMsg.star - _current_star);
            }
        }
        else
        {
            // A non-zero star_total replaces the record outright.
            _record_total_star = (int)vMsg.star_total;
        }
          
        _total_star = vMsg.star_total;
        _current_star = vMsg.star;
        _times = vMsg.times;
        _extraAttr = vMsg.streng;
        _extraAttrComplete = vMsg.is_strengthen;
        _star_max = vMsg.star_max;
        _star_max_challenge_id = vMsg.star_max_challenge_id;
        _saveState = vMsg.save_state;
        _record_rank = vMsg.record_rank;
        _record_rank_flag = vMsg.record_rank_flag;
        _record_star_max = vMsg.record_star_max;

        _record_star_max_challenge_id = vMsg.record_star_max_challenge_id;
        // Holds the message's own list, not a copy.
        _failed_heros = vMsg.failed_hero_uuid_list;

        Medal = vMsg.exploit;
        _is_yesterday_in_rank = vMsg.is_yestoday_in;

        // The HP dictionaries are created on the first update and cleared on later ones, so
        // references handed out earlier see the new contents.
        if (_monsterHps == null)
        {
            _monsterHps = new Dictionary<uint, AttributeInt>();
        }
        else
        {
            _monsterHps.Clear();
        }
        foreach (pb_challenge_monster_hp item in vMsg.monster_hps)
        {
            _monsterHps[item.id] = new AttributeInt(item.hp, 0, null);
        }
        if (_heroHps == null)
        {
            _heroHps = new Dictionary<string, uint>();
        }
        else
        {
            _heroHps.Clear();
        }
        foreach (pb_challenge_hero_hp item in vMsg.hero_hps)
        {
            _heroHps[item.uuid] = item.hp;
        }

        if (DataUpdate != null)
        {
            DataUpdate();
        }
    }

    /// <summary>
    /// Set from the exploit field of each battle update.
    /// </summary>
    public uint Medal;

    private void OnExtraReward(object msg)
    {
        // Replaces the list reference, so ClearExtraReward later clears the list that came with
        // this message.
        _extra_reward = (msg as sc_challenge_reward_fixed).info;
        _extra_reward_star = (msg as sc_challenge_reward_fixed).total_star;
        if (DataUpdate != null)
        {
            DataUpdate();
        }
    }

    private void OnRankDataUpdate(object msg)
    {
        _rank_data = (msg as sc_challenge_rank_update).rank_info_list;
        if (RankUpdate != null)
        {
            RankUpdate();
        }
    }

    private void OnMonsterBase(object msg)
    {
        hero attBase = (msg as sc_challenge_monster_base).base_min;
        hero attBaseTarget = (msg as sc_challenge_monster_base).base_max;
        // id1 is the first monster of step entry 1 in challenge 1, and id2 the first monster of
        // step entry 3 in challenge MaxLevel. Their config stats act as floors for the server's
        // min and max.
        int id1 = GameConfig.base_challenge_step[GameConfig.base_challenge[1].step_id[1]].monsters[0];
        int id2 = GameConfig.base_challenge_step[GameConfig.base_challenge[MaxLevel].step_id[3]].monsters[0];

        _unit_of_monsters monBase1 = GameConfig.monsters[id1];
        _unit_of_monsters monBase2 = GameConfig.monsters[id2];

		// Each stat of the min and max is raised to at least the matching config monster's value.
		attBase.att = (uint)Mathf.Max (attBase.att, monBase1.att);
		attBase.arm = Mathf.Max (attBase.arm, monBase1.arm);
		attBase.hp = (uint)Mathf.Max (attBase.hp, monBase1.hp);
		attBase.ma = Mathf.Max (attBase.ma, monBase1.ma);
		attBase.md = Mathf.Max (attBase.md, monBase1.md);

		attBaseTarget.att = (uint)Mathf.Max (attBaseTarget.att, monBase2.att);
		attBaseTarget.arm = Mathf.Max (attBaseTarget.arm, monBase2.arm);
		attBaseTarget.hp = (uint)Mathf.Max (attBaseTarget.hp, monBase2.hp);
		attBaseTarget.ma = Mathf.Max (attBaseTarget.ma, monBase2.ma);
		attBaseTarget.md = Mathf.Max (attBaseTarget.md, monBase2.md);

        // Step per challenge for linear interpolation over _monster_attr.Count entries. With 5
        // entries and att from 100 to 500, the step is 100, giving 100, 200, 300, 400 and 500.
        float attDis = (attBaseTarget.att - attBase.att) * 1.0f / (_monster_attr.Count - 1);
        float armDis = (attBaseTarget.arm - attBase.arm) * 1.0f / (_monster_attr.Count - 1);
        float hpDis = (attBaseTarget.hp - attBase.hp) * 1.0f / (_monster_attr.Count - 1);
        float maDis = (attBaseTarget.ma - attBase.ma) * 1.0f / (_monster_attr.Count - 1);
        float mdDis = (attBaseTarget.md - attBase.md) * 1.0f / (_monster_attr.Count - 1);

        for (int i = 0; i < _monster_attr.Count; ++i )
        {
            // att and hp are truncated to uint, while arm, ma and md keep their fraction.
            _monster_attr[i].att = (uint)(attBase.att + attDis * i);
            _monster_attr[i].arm = (attBase.arm + armDis * i);
            _monster_attr[i].hp = (uint)(attBase.hp + hpDis * i);
            _monster_attr[i].ma = (attBase.ma + maDis * i);
            _monster_attr[i].md = (attBase.md + mdDis * i);
        }

        // A fresh map on each message. A repeated step_type within one challenge id throws in
        // Dictionary.Add.
        _growLevelDict = new Dictionary<int, Dictionary<int, float>>();
        foreach (pb_challenge_monster_base_ratio item in (msg as sc_challenge_monster_base).ratio)
        {
            if (!_growLevelDict.ContainsKey((int)item.challenge_id))
            {
                _growLevelDict.Add((int)item.challenge_id, new Dictionary<int, float>());
            }
            _growLevelDict[(int)item.challenge_id].Add((int)item.step_type, item.ratio);
        }
    }

    private void OnArchiveUpdate(object msg)
    {
        sc_challenge_archive ac = (sc_challenge_archive)msg;
        // A null list keeps the previous archive.
        if (ac.list != null)
        {
            _archiveList = ac.list;
        }
    }

    public int LevelId
    {
        get
        {
            return (int)_challenge_id;
        }
    }

    public int TotalStar
    {
        get
        {
            return (int)_total_star;
        }
    }

    public int RecordTotalStar
    {
        get
        {
            return _record_total_star;
        }
    }

    public int CurrentStar
    {
        get
        {
            return (int)_current_star;
        }
    }

    public int BattleTimes
    {
        get
        {
            return (int)_times;
        }
    }

    public int MaxStar
    {
        get
        {
            return (int)_star_max;
        }
    }
    public int MaxLevelId
    {
        get
        {
            return (int)_star_max_challenge_id;
        }
    }
    public pb_challenge_strengthen ExtraAttr
    {
        get
        {
            return _extraAttr;
        }
    }
    public bool ExtraAttrComplete
    {
        get
        {
            return _extraAttrComplete;
        }
    }

    public int RecordRank
    {
        get
        {
            return (int)_record_rank;
        }
    }
    public int RecordRankFlag
    {
        get
        {
            return (int)_record_rank_flag;
        }
    }
    public int RecordStarMax
    {
        get
        {
            return (int)_record_star_max;
        }
    }
    public int RecordStarChallengeId
    {
        get
        {
            return (int)_record_star_max_challenge_id;
        }
    }

    public List<pb_challenge_rank_info> RankData
    {
        get
        {
            return _rank_data;
        }
    }

    public List<pb_reward_info> ExtraReward
    {
        get
        {
            return _extra_reward;
        }
    }

    public int ExtraRewardStar
    {
        get
        {
            return (int)_extra_reward_star;
        }
    }

    public Dictionary<string, int> HeroRecord
    {
        get
        {
            return _hero_record;
        }
    }

    public List<string> FailedHeros
    {
        get
        {
            return _failed_heros;
        }
    }

    public List<hero> MonsterAttr
    {
        get
        {
            return _monster_attr;
        }
    }

    public Dictionary<int, Dictionary<int, float>> GrowLevelDict
    {
        get
        {
            return _growLevelDict;
        }
    }

    public Dictionary<uint, AttributeInt> MonsterHps
    {
        get
        {
            return _monsterHps;
        }
    }

    public Dictionary<string, uint> HeroHps
    {
        get
        {
            return _heroHps;
        }
    }

    public int SaveState
    {
        get
        {
            return (int)_saveState;
        }
    }

    public List<pb_challenge_archive> ArchiveList
    {
        get
        {
            return _archiveList;
        }
    }

    /// <summary>
    /// In complex mode, CommonFucntionControl below 1 caps levels at 20 and below 2 at 30.
    /// Otherwise, and outside complex mode, every base_challenge entry counts. OnMonsterBase uses
    /// this value to pick its top monster.
    /// </summary>
    public int MaxLevel
    {
        get
        {
            if (GameUtils.IsComplex())
            {
                if (GameData.PLAYER_DATA.CommonFucntionControl < 1)
                {
                    return 20;
                }
                else if (GameData.PLAYER_DATA.CommonFucntionControl < 2)
                {
                    return 30;
                }
                else
                {
                    return GameConfig.base_challenge.Count;
                }
            }
            else
            {
                return GameConfig.base_challenge.Count;
            }
        }
    }

    public bool IsYesterDayInRank
    {
        get
        {
            return _is_yesterday_in_rank;
        }
    }
}
