/*
 * Caches leaderboards for six boards. Each board is an outer dictionary keyed by a flag, holding
 * an inner dictionary keyed by rank. A Get method returns the cached inner dictionary and, while
 * it is empty, sends the board's query through SendProto, so the first call returns an empty
 * dictionary that fills in later. Server replies land in the matching update handler, which
 * upserts rows by rank and then raises updataAllRank so listeners can read the getter again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static GameEvent;
using NetWork;
using static GameConfig;
using network;
using static DataEvent;

public class MyAllRank {

    /// <summary>
    /// Raised with the board type and a flag. Only the Infinite board passes its level flag; every
    /// other board passes 0. It is not raised when a board is still empty after a reply.
    /// </summary>
    public DataEvent.UpdataAllRank updataAllRank;

    /// <summary>
    /// 职业排行榜数据
    /// </summary>
    private Dictionary<int, Dictionary<int, AllRankPower>> _powerDict;

    /// <summary>
    /// 异步比武排行榜
    /// </summary>
    private Dictionary<int, Dictionary<int, AllRankAsynchPvp>> _asynchPvpDict;

    /// <summary>
    /// 公会排行榜
    /// </summary>
    private Dictionary<int, Dictionary<int, AllRankGuild>> _guildDict;

    /// <summary>
    /// 远征排行榜
    /// </summary>
    private Dictionary<int, Dictionary<int, AllRankCrusade>> _crusadeDict;

    /// <summary>
    /// 无尽远征排行榜
    /// </summary>
    private Dictionary<int, Dictionary<int, AllRankInfinite>> _infiniteDict;

    /// <summary>
    /// 挖矿排行榜
    /// </summary>
    private Dictionary<int, Dictionary<int, AllRankMining>> _miningDict;

    /// <summary>
    /// Selects the query in SendProto and tells updataAllRank listeners which board changed.
    /// </summary>
    public enum Type { Power, AsynchPvp, Guild, Crusade, Infinite, Mining }


    /// <summary>
    /// Only the flag keys made here exist: 1 for most boards and 1 to 4 for Infinite, so any other
    /// flag makes the getters and handlers throw KeyNotFoundException. The Crusade dictionary
    /// starts empty and is keyed later by expedition level limits.
    /// </summary>
    public MyAllRank() {
        _powerDict = new Dictionary<int, Dictionary<int, AllRankPower>>();
        _powerDict.Add(1, new Dictionary<int, AllRankPower>());

        _asynchPvpDict = new Dictionary<int, Dictionary<int, AllRankAsynchPvp>>();
        _asynchPvpDict.Add(1, new Dictionary<int, AllRankAsynchPvp>());

        _guildDict = new Dictionary<int, Dictionary<int, AllRankGuild>>();
        _guildDict.Add(1, new Dictionary<int, AllRankGuild>());

        _crusadeDict = new Dictionary<int, Dictionary<int, AllRankCrusade>>();

        _infiniteDict = new Dictionary<int, Dictionary<int, AllRankInfinite>>();
        _infiniteDict.Add(1, new Dictionary<int, AllRankInfinite>());
        _infiniteDict.Add(2, new Dictionary<int, AllRankInfinite>());
        _infiniteDict.Add(3, new Dictionary<int, AllRankInfinite>());
        _infiniteDict.Add(4, new Dictionary<int, AllRankInfinite>());

        _miningDict = new Dictionary<int, Dictionary<int, AllRankMining>>();
        _miningDict.Add(1, new Dictionary<int, AllRankMining>());

        InitEventListener();
    }

    private void InitEventListener() {
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_POWER_RANK_UPDATE, PowerRankUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_RANK_UPDATE, AsynchPvpRankUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_LIST_QUERY, GuildListUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_EXPEDITION_RANK_UPDATE, CrusadeRankUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_RANK_UPDATE, InfiniteRankUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MINING_RANK_UPDATE, MiningRankUpdate);
    }

    /// <summary>
    /// 获取职业榜数据
    /// </summary>
    public Dictionary<int, AllRankPower> GetPowerRankInfo(int flag = 1) {

        // The query is resent on every call until a reply fills the dictionary, so repeated calls
        // before the reply send repeated queries.
        if (_powerDict[flag].Count == 0) {
            SendProto(Type.Power, flag);
        }
        return _powerDict[flag];
    }

    /// <summary>
    /// 获取异步比武数据
    /// </summary>
    public Dictionary<int, AllRankAsynchPvp> GetAsynchPvpRankInfo(int flag = 1) {

        if (_asynchPvpDict[flag].Count == 0) {
            SendProto(Type.AsynchPvp, flag);
        }
        return _asynchPvpDict[flag];
    }

    /// <summary>
    /// 获取公会榜数据
    /// </summary>
    public Dictionary<int, AllRankGuild> GetGuildRankInfo(int flag = 1) {

        if (_guildDict[flag].Count == 0) {
            SendProto(Type.Guild, flag);
        }
        return _guildDict[flag];
    }

    public Dictionary<int, AllRankCrusade> GetCrusadeRankInfo(int flag = 1) {

        // Outer keys come from each expedition config's player_level_limit, so flag, including the
        // default 1, must be one of those values. Two configs sharing a limit make Add throw
        // ArgumentException.
        if (_crusadeDict.Count == 0) {
            foreach (_unit_of_base_expedition item in GameConfig.base_expedition.Values) {
                _crusadeDict.Add(item.player_level_limit, new Dictionary<int, AllRankCrusade>());
            }
        }
        if (_crusadeDict[flag].Count == 0) {
            SendProto(Type.Crusade, flag);
        }
        return _crusadeDict[flag];
    }

    public Dictionary<int, AllRankInfinite> GetInfiniteRankInfo(int flag = 1) {

        if (_infiniteDict[flag].Count == 0) {
            SendProto(Type.Infinite, flag);
        }
        return _infiniteDict[flag];
    }

    public Dictionary<int, AllRankMining> GetMiningRankInfo(int flag = 1) {

        if (_miningDict[flag].Count == 0) {
            SendProto(Type.Mining, flag);
        }
        return _miningDict[flag];
    }





    /// <summary>
    /// 服务器 更新职业排行榜
    /// </summary>
    void PowerRankUpdate(object msg) {

        List<pb_power_rank_info> list = (msg as sc_power_rank_update).list;

        foreach (pb_power_rank_info item in list) {
            int rank = (int)item.rank;
            // Rows are upserted by rank. Ranks missing from the new list keep their previous rows.
            if (_powerDict[1].ContainsKey(rank)) {
                _powerDict[1][rank] = new AllRankPower(item);
            } else {
                _powerDict[1].Add(rank, new AllRankPower(item));
            }
        }

        if (updataAllRank != null && _powerDict[1].Count > 0) {
            updataAllRank(Type.Power, 0);
        }
    }

    /// <summary>
    /// 服务器 更新异步比武排行榜
    /// </summary>
    void AsynchPvpRankUpdate(object msg) {

        List<pb_offline_pvp_rank_info> list = (msg as sc_offline_pvp_rank_update).rank_info_list;

        // AsynchPvp.RankDic is filled from the same message id by its own handler.
        foreach (pb_offline_pvp_rank_info item in list) {
            int rank = (int)item.rank;
            if (_asynchPvpDict[1].ContainsKey(rank)) {
                _asynchPvpDict[1][rank] = new AllRankAsynchPvp(item);
            } else {
                _asynchPvpDict[1].Add(rank, new AllRankAsynchPvp(item));
            }
        }
        
        if (updataAllRank != null && _asynchPvpDict[1].Count > 0) {
            updataAllRank(Type.AsynchPvp, 0);
        }
    }

    /// <summary>
    /// 服务器 更新公会排行榜
    /// </summary>
    void GuildListUpdate(object msg) {

        List<pb_guild_info> list = (msg as sc_guild_list_query).list;
        for (int i = 0, l = list.Count; i < l; i++) {
            // Rank comes from list position, not from the message: index 0 becomes rank 1, while
            // AllRankGuild receives the zero-based index. Only page 1 is requested, so every reply
            // starts again at rank 1.
            int rank = i + 1;
            if (_guildDict[1].ContainsKey(rank)) {
                _guildDict[1][rank] = new AllRankGuild(i, list[i]);
            } else {
                _guildDict[1].Add(rank, new AllRankGuild(i, list[i]));
            }
        }

        if (updataAllRank != null && _guildDict[1].Count > 0) {
            updataAllRank(Type.Guild, 0);
        }
    }

    /// <summary>
    /// 服务器 更新远征排行榜
    /// </summary>
    void CrusadeRankUpdate(object msg) {

        List<pb_expedition_rank_info> list = (msg as sc_expedition_rank_update).list;
        int type = (int)(msg as sc_expedition_rank_update).type;
        // Only type 2 replies are stored, which is the type SendProto requests. Other types are
        // ignored and no event is raised.
        if (type == 2) {
            int levelFlag = (int)(msg as sc_expedition_rank_update).level_flag;
            foreach (pb_expedition_rank_info item in list) {
                int rank = (int)item.rank;
                // The outer dictionary is built here if a reply arrives before GetCrusadeRankInfo
                // has run. level_flag must match one of the config level limits.
                if (_crusadeDict.Count == 0) {
                    foreach (_unit_of_base_expedition config in GameConfig.base_expedition.Values) {
                        _crusadeDict.Add(config.player_level_limit, new Dictionary<int, AllRankCrusade>());
                    }
                }
                if (_crusadeDict[levelFlag].ContainsKey(rank)) {
                    _crusadeDict[levelFlag][rank] = new AllRankCrusade(item);
                } else {
                    _crusadeDict[levelFlag].Add(rank, new AllRankCrusade(item));
                }
            }
            if (updataAllRank != null && _crusadeDict[levelFlag].Count > 0) {
                // Passes 0 rather than levelFlag, so the event does not say which level group
                // changed.
                updataAllRank(Type.Crusade, 0);
            }
        }

    }

    /// <summary>
    /// 服务器 更新无尽远征排行榜
    /// </summary>
    void InfiniteRankUpdate(object msg) {

        List<pb_challenge_rank_info> list = (msg as sc_challenge_rank_update).rank_info_list;
        int type = (int)(msg as sc_challenge_rank_update).type;
        if (type == 2) {
            // flag must be 1 to 4, the keys made in the constructor.
            int levelFlag = (int)(msg as sc_challenge_rank_update).flag;
            foreach (pb_challenge_rank_info item in list) {
                int rank = (int)item.rank;
                if (_infiniteDict[levelFlag].ContainsKey(rank)) {
                    _infiniteDict[levelFlag][rank] = new AllRankInfinite(item);
                } else {
                    _infiniteDict[levelFlag].Add(rank, new AllRankInfinite(item));
                }
            }
            if (updataAllRank != null && _infiniteDict[levelFlag].Count > 0) {
                updataAllRank(Type.Infinite, levelFlag);
            }
        }

    }

    /// <summary>
    /// 服务器 更新挖矿排行榜
    /// </summary>
    void MiningRankUpdate(object msg) {

        List<pb_mining_rank_info> list = (msg as sc_mining_rank_update).list;
        foreach (pb_mining_rank_info item in list) {
            int rank = (int)item.rank;
            if (_miningDict[1].ContainsKey(rank)) {
                _miningDict[1][rank] = new AllRankMining(item);
            } else {
                _miningDict[1].Add(rank, new AllRankMining(item));
            }
        }

        if (updataAllRank != null && _miningDict[1].Count > 0) {
            updataAllRank(Type.Mining, 0);
        }
    }




    /// <summary>
    /// flag is sent only for Crusade (as level_flag) and Infinite. The other boards' queries ignore
    /// it, and Guild asks for page 1 every time.
    /// </summary>
    void SendProto(Type type, int flag) {
        switch (type) {
            case Type.Power:
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_POWER_RANK_QUERY, new cs_power_rank_query());
                break;
            case Type.AsynchPvp:
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_PVP_RANK_QUERY, new cs_offline_pvp_rank_query());
                break;
            case Type.Guild:
                cs_guild_list_query guildBody = new cs_guild_list_query();
                guildBody.page = 1;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_LIST_QUERY, guildBody);
                break;
            case Type.Crusade:
                cs_expedition_rank_query crusadeBody = new cs_expedition_rank_query();
                crusadeBody.level_flag = (uint)flag;
                crusadeBody.type = 2;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_EXPEDITION_RANK_QUERY, crusadeBody);
                break;
            case Type.Infinite:
                cs_challenge_rank_query infiniteBody = new cs_challenge_rank_query();
                infiniteBody.flag = (uint)flag;
                infiniteBody.type = 2;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_RANK_QUERY, infiniteBody);
                break;
            case Type.Mining:
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MINING_RANK_QUERY, new cs_mining_rank_query());
                break;
        }
    }
}
