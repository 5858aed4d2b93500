/*
 * Keeps the player's offline PvP state in step with server pushes. The constructor registers
 * handlers for seven message ids; each handler copies its message into public fields and then
 * fires the matching ProtoSignal so listeners can refresh. SendOfflineHero is the one outgoing
 * request here: it shows a wait window, and OnOfflineHeroBack hides it when the lineup reply
 * arrives. The start reply stores the enemy heroes and the HP ratio before a battle is launched.
 */
using System.Collections.Generic;
using static GameEvent;
using static GameConfig;
using NetWork;
using static DataEvent;
using network;

public class AsynchPvp
{
    /// <summary>
    /// Starts at 3.5. Each start reply replaces it with hp_ratio/100, so a server value of 150
    /// gives 1.5.
    /// </summary>
    public float HpRatio = 3.5f;

    public uint Hornor;
    public uint Rank;
    public uint TotalTimes;
    public uint LeftTimes;
    public long LastEnterTime;
    public List<OpponentData> OppList;
    public Dictionary<int, RankData> RankDic;
    public List<pb_reward_info> RewardInfo;
    /// <summary>
    /// Each signal starts as an empty delegate. OnRankUpdate, OnRewardUpdate and
    /// OnAsynchPvpRewardBack invoke theirs without a null check, so AsynchRankCallBack,
    /// AsynchRewardCallBack and AsynchPvpReward must not be set to null.
    /// </summary>
    public ProtoSignal AsynchUpdateCallBack = () => { };
    public ProtoSignal AsynchOpponentCallBack = () => { };
    public ProtoSignal AsynchRankCallBack = () => { };
    public ProtoSignalWithParams AsynchRewardCallBack = (object[] pas) => { };
    public ProtoSignal AsynchPvpReward = () => { };
    /// <summary>
    /// Together with _offlineHeroOver this throttles SendOfflineHero. The flag is false from a send
    /// until OfflineWaitEnd runs from the timer created with 0.5f, and any send in between returns
    /// early.
    /// </summary>
    private Timer _offlineWaitTime;
    private bool _offlineHeroOver = true;
    public AsynchPvp()
    {
        OppList = new List<OpponentData>();
        RankDic = new Dictionary<int, RankData>();
        InitEvenetListener();
    }

    void InitEvenetListener()
    {
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_UPDATE, OnAsynchUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_OBJECT_UPDATE, OnOpponentUpdate);
        // MyAllRank also registers a handler for SC_OFFLINE_PVP_RANK_UPDATE and keeps its own copy
        // of the same ranking.
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_RANK_UPDATE, OnRankUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_PROGRESS_UPDATE, OnRewardUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_START_BACK, OnDuelCallBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_REWARD_NOTICE, OnAsynchPvpRewardBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_OBJECT_HERO_UPDATE, OnOfflineHeroBack);
    }

    public void SendOfflineHero(string uuid,int flag)
    {
        if (uuid == string.Empty || uuid == null)
        {
            return;
        }

        if (!_offlineHeroOver)
        {
            return;
        }
        _offlineHeroOver = false;
        _offlineWaitTime = new Timer(0.5f, OfflineWaitEnd, 0, false);
        // This key must match the one OnOfflineHeroBack passes to HideWaitWin, or the wait window
        // stays up.
        TipsUtils.ShowWaitWin("cs_offline_pvp_object_hero_query", "");
        cs_offline_pvp_object_hero_query body = new cs_offline_pvp_object_hero_query();
        body.player_uuid = uuid;
        body.flag=(uint)flag;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_PVP_OBJECT_HERO_QUERY, body);
    }

    void OfflineWaitEnd()
    {
        _offlineHeroOver = true;
    }

    void OnOfflineHeroBack(object msg)
    {
        // The raw reply is handed to the lineup tips controller as it is, and the controller is
        // created only after Msg is set.
        LineupTipsController lineup = ControlerManager.GetControler("LineupTipsWin") as LineupTipsController;
        lineup.Msg = msg;
        lineup.Create();
        TipsUtils.HideWaitWin("cs_offline_pvp_object_hero_query");
    }

    void OnDuelCallBack(object msg)
    {
        UnityEngine.Debug.Log("开始战斗返回返回");
        TipsUtils.HideWaitWin("CS_OFFLINE_PVP_START");
        var backMsg = msg as sc_offline_pvp_start_back;
        // Enemies and HpRatio are set even when result is false. Only the battle start depends on
        // result, so the opponent data is in place before SetPvp runs.
        OpponentHeroDate.GetInstence().Enemies=backMsg.heroes;
        HpRatio = backMsg.hp_ratio/100f;

        if (backMsg.result)
        {
            MyPvp.Instance.SetPvp(40002,backMsg.heroes,BattleType.PVP);
        }

    }

    void OnAsynchUpdate(object msg)
    {
        var updateMsg = msg as sc_offline_pvp_update;
        Hornor = updateMsg.honor;
        Rank = updateMsg.rank;
        LeftTimes = updateMsg.left_times;
        TotalTimes = updateMsg.total_times;
        // cd_time is scaled by 1000 and added to the current Time.realTimeMilli reading, so
        // cd_time 30 gives a value 30000 past now.
        LastEnterTime = Time.realTimeMilli + updateMsg.cd_time * 1000;
        if (AsynchUpdateCallBack != null)
        {
            AsynchUpdateCallBack();
        }
    }

    void OnOpponentUpdate(object msg)
    {
        // The whole list is rebuilt on every push, so opponents missing from the message
        // disappear.
        OppList.Clear();
        var rspBody = msg as sc_offline_pvp_object_update;

        foreach (var t in rspBody.obj_info_list)
        {
            var opp = new OpponentData(t.player_uuid);
            opp.LeaderUUId = t.leader_hero_uuid;
            opp.Name = StringUtils.toUtf8(t.player_name);
            opp.Rank = t.rank;
            opp.Power = t.fighting;
            opp.PlayerLevel = t.player_level;
            opp.PlayerIcon = t.player_icon;
                
            AddHero(t.obj_hero_list, opp);
            OppList.Add(opp);
        }
        if (AsynchOpponentCallBack != null)
        {
            AsynchOpponentCallBack();
        }
    }

    private void AddHero(List<pb_offline_pvp_object_hero> heroList, OpponentData opp)
    {
        for (int i = 0, l = heroList.Count; i < l; i++)
        {
            opp.HeroList.Add(new OpponentRole(heroList[i].hero_uuid, heroList[i].hero_base_id, heroList[i].star, heroList[i].level, heroList[i].level_trengthen,heroList[i].phase,heroList[i].icon));
        }
    }

    void OnRankUpdate(object msg)
    {
        var rspBody = msg as sc_offline_pvp_rank_update;
        foreach (var t in rspBody.rank_info_list)
        {
            var data = new RankData(t.rank, t.player_uuid, t.player_level, t.honor, StringUtils.toUtf8(t.player_name), t.player_icon);
            data.RewardList = t.reward_list;
            // Entries are upserted by rank. Ranks absent from the message keep their older data.
            RankDic[data.Rank] = data;
        }
        AsynchRankCallBack();
    }

    void OnRewardUpdate(object msg)
    {
        // The direct cast throws InvalidCastException for any other message type. The as casts in
        // the other handlers yield null instead.
        AsynchRewardCallBack((sc_offline_pvp_progress_update)msg);
    }

    void OnAsynchPvpRewardBack(object msg)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3", false);
        // RewardInfo keeps this notice's list until the next one arrives. The tips read it before
        // AsynchPvpReward fires.
        RewardInfo = (msg as sc_offline_pvp_reward_notice).info_list;
        TipsUtils.ShowItemTips(RewardInfo, null, null, "恭喜你获得了");
        AsynchPvpReward();
    }
}
