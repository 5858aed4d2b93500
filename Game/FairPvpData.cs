/*
 * Caches fair-PVP rank tables, the player's own fair rank and hero credit, and the player's
 * fair-PVP hero list from server messages, reusing HighLadderData's rank fields and accessors. The
 * constructor registers four protobuf callbacks. Each handler casts its message and then merges
 * entries into the last or current rank dictionaries keyed by rank, replaces the player's own
 * rank, or rebuilds the role list.
 */
using System.Collections.Generic;
using network;

public class FairPvpData:HighLadderData
{
    List<DataRole> _roleList;

    public FairPvpData():base()
    {
        // The base constructor has already run, creating these dictionaries and registering the
        // ladder callbacks; these lines give this instance fresh empty dictionaries for the fair
        // handlers to fill.
        _lastRankInfo = new Dictionary<uint, SynchPvpRankInfo>();
        _currentRankInfo = new Dictionary<uint, SynchPvpRankInfo>();
        _roleList = new List<DataRole>();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_LAST_FAIR_RANK_INFO, OnUpdateLastRankInfo);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_PLAYER_FAIR_RANK_INFO, OnUpdateMyRankInfo);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_QUERY_FAIR_INFO_BACK, OnUpdateCurrentRankInfo);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_FAIR_PVP_HERO_LIST, OnUpdateHeroList);
    }

    void OnUpdateLastRankInfo(object proto)
    {
        sc_update_last_fair_rank_info data = proto as sc_update_last_fair_rank_info;
        foreach (pb_fair_pvp_rank_info info in data.list)
        {
            // An entry is created the first time a rank appears and is updated in place after
            // that. None are removed, so a rank missing from a later message keeps its earlier
            // data.
            if (!_lastRankInfo.ContainsKey(info.rank))
                _lastRankInfo.Add(info.rank, new SynchPvpRankInfo());
            _lastRankInfo[info.rank].SetInfo(info);
        }
    }

    void OnUpdateMyRankInfo(object proto)
    {
        sc_update_player_fair_rank_info data = proto as sc_update_player_fair_rank_info;
        _myRankInfo = new SynchPvpRankInfo();
        _myRankInfo.SetInfo(data.rank_info);
        _herocreditPoint = (int)data.herocreditpoint; //玩家的英雄战功
    }

    void OnUpdateCurrentRankInfo(object proto)
    {
        sc_query_fair_info_back data = proto as sc_query_fair_info_back;
        foreach (pb_fair_pvp_rank_info info in data.list)
        {
            if (!_currentRankInfo.ContainsKey(info.rank))
                _currentRankInfo.Add(info.rank, new SynchPvpRankInfo());
            _currentRankInfo[info.rank].SetInfo(info);
        }
        _currentRankMaxCount = (int)data.max_num; //排名人数上限
    }
    
    void OnUpdateHeroList(object proto)
    {
        // Each message replaces the whole list, so it holds only the latest message's heroes. Each
        // DataRole gets a hero message copied from its entry's fields.
        _roleList = new List<DataRole>();
        sc_update_fair_pvp_hero_list data = proto as sc_update_fair_pvp_hero_list;
        for (int i = 0; i < data.hero_list.Count; i++)
        {
            DataRole role = new DataRole((int)data.hero_list[i].hero_base_id);
            hero heroMsg=new hero();
            heroMsg.uuid = data.hero_list[i].hero_uuid;
            heroMsg.icon = data.hero_list[i].icon;
            heroMsg.lv = data.hero_list[i].level;
            heroMsg.star = data.hero_list[i].star;
            heroMsg.lv2 = data.hero_list[i].level_trengthen;
            heroMsg.phase = data.hero_list[i].phase;
            heroMsg.fighting = data.hero_list[i].fighting;
            role.Msg = heroMsg;
            _roleList.Add(role);
        }
    }
    public List<DataRole> RoleList
    {
        get { return _roleList; }
        set { _roleList = value; }
    }

}
