/*
 * Keeps the client-side copy of a player's VIP and recharge state, filled only by messages the
 * server pushes. The constructor registers one handler per message id with
 * NetWork.ProtoCallbackMgr. Each handler casts its message, overwrites or merges the matching
 * field, and then usually calls ActivityUpdateFunc on the "MainWin" controller or fires one of the
 * ProtoSignal fields, so the UI can re-read state through the properties and query methods.
 * Festival and wonderful activities are stored by activity id, and wonderful ones also by column,
 * so updates replace entries by id and deletes remove them by id. The online bonus countdown is
 * held in milliseconds and is reduced by elapsed real time whenever it is read or refreshed.
 */
using System;
using System.Collections.Generic;
using network;
using ProtoBuf;
using static DataEvent;
using static GameEvent;
using UnityEngine;

public class MyVIP 
{
    /// <summary>
    /// Highest VIP level; nothing in this class checks _level against it.
    /// </summary>
    public const int MAX_LEVEL = 15;
    private int _level;
    private int _exp;
    /// <summary>
    /// Purchases used per VIPType; always written together with _maxTimes in OnBuyTimesUpdate, so
    /// any key present in one is present in the other.
    /// </summary>
    private Dictionary<VIPType, int> _usedTimes;
    private Dictionary<VIPType, int> _maxTimes;
    /// <summary>
    /// Elite counterpart of _usedTimes/_maxTimes, keyed by the message's integer flag instead of
    /// VIPType.
    /// </summary>
    private Dictionary<int, int> _usedEliteTimes;
    private Dictionary<int, int> _maxEliteTimes;
    private List<EncryptPVR> _rechargeList;
    private List<pb_reward_info> _firstRechargeList;
    private int _firstRechargeState;
    private recharge_activity_info _rechargeEventInfo;
    private Dictionary<uint, festival_recharge_activity_info> _festivalEventInfoDict;
    /// <summary>
    /// Outer key is the activity's column, inner key its activity id.
    /// </summary>
    private Dictionary<uint, Dictionary<uint, wonderful_activity_info>> _wonderfulEventInfoDict;
    private sc_common_vip_reward_notice _vipRewardInfo;
    /// <summary>
    /// Two entries, both set to false by the constructor; nothing in this class reads or writes
    /// them afterwards.
    /// </summary>
    public List<bool> HasClickedWonderful = new List<bool>();
    /// <summary>
    /// Milliseconds left on the online bonus countdown, measured from _onlineBonusLastTime.
    /// </summary>
    private long _onlineBonusTime;
    private List<pb_reward_info> _onlineBonusReward;
    private long _onlineBonusLastTime;
    Timer _onlineBonusTimer;
    private int _growUpStatus;
    private List<pb_growth_plan_list> _growUpInfoList;

    public MyVIP()
    {
        _usedTimes = new Dictionary<VIPType, int>(32);
        _maxTimes = new Dictionary<VIPType, int>(32);
        _usedEliteTimes = new Dictionary<int, int>();
        _maxEliteTimes = new Dictionary<int, int>();
        _rechargeList = new List<EncryptPVR>();
        _firstRechargeList = new List<pb_reward_info>();
        _festivalEventInfoDict = new Dictionary<uint,festival_recharge_activity_info>();
        _wonderfulEventInfoDict = new Dictionary<uint, Dictionary<uint, wonderful_activity_info>>();
        // Columns 0 and 1 are created up front so WonderfulEventInfos and WonderfulEventInfos1 can
        // index them without a key check; other columns are added when a message needs them.
        _wonderfulEventInfoDict[0u] = new Dictionary<uint, wonderful_activity_info>();
        _wonderfulEventInfoDict[1u] = new Dictionary<uint, wonderful_activity_info>();
        _vipRewardInfo = new sc_common_vip_reward_notice();
        // Starts at -1 until the first SC_COMMON_VIP_REWARD_NOTICE replaces the whole object.
        _vipRewardInfo.next_vip_level = -1;

        // Handlers are registered from the constructor, so every instance adds its own set of
        // callbacks.
        InitEventListener();

        HasClickedWonderful.Clear();
        for (int i = 0; i < 2; i++)
        {
            HasClickedWonderful.Add(false);
        }
    }

    public List<EncryptPVR> RechargeList { get { return _rechargeList; } }
    public List<pb_reward_info> FirstRechargeList { get { return _firstRechargeList; } }
    public int FirstRechargeState { get { return _firstRechargeState; } }
    public recharge_activity_info RechargeEventInfo { get { return _rechargeEventInfo; } }
    public festival_recharge_activity_info FestivalEventInfo 
    { 
        get 
        {
            // Yields whichever entry the dictionary enumerator returns first, or null when no
            // festival activity is stored.
            if(_festivalEventInfoDict.Count > 0)
            {
                Dictionary<uint,festival_recharge_activity_info>.Enumerator em = _festivalEventInfoDict.GetEnumerator();
                em.MoveNext();
                return em.Current.Value;
            }
            return null;
        } 
    }
    
    public Dictionary<uint,festival_recharge_activity_info> FestivalEventInfos
    {
        get{ return _festivalEventInfoDict;}
    }

    public Dictionary<uint, wonderful_activity_info> WonderfulEventInfos { get { return _wonderfulEventInfoDict[0u];} }
    public Dictionary<uint, wonderful_activity_info> WonderfulEventInfos1 { get { return _wonderfulEventInfoDict[1u]; } }

    public sc_common_vip_reward_notice VipRewardInfo { get { return _vipRewardInfo; } }

    //返回剩余的秒数
    public int OnlineBonusTime
    { 
        // Reading this subtracts the real time elapsed since the last read, so each read changes
        // state. Example: 5000 ms left and 1200 ms passed gives 3800 ms stored and returns 3 whole
        // seconds; an overdue value returns 0.
        get 
        {
            if (_onlineBonusTime > 0)
            {
                long now = Time.realTimeMilli;
                _onlineBonusTime -= now - _onlineBonusLastTime;
                _onlineBonusLastTime = now;
                return _onlineBonusTime > 0 ? (int)(_onlineBonusTime / 1000) : 0;
            }
            return 0;
        } 
    }
    public List<pb_reward_info> OnlineBonusReward { get { return _onlineBonusReward; } }
    /// <summary>
    /// Open only while the last daily reward update carried a non-empty reward list; the countdown
    /// does not affect this.
    /// </summary>
    public bool IsOnlineBonusOpen { get { return _onlineBonusReward != null && _onlineBonusReward.Count > 0;} }

    public int GrowUpStatus { get { return _growUpStatus; } }
    public List<pb_growth_plan_list> GrowUpInfoList { get { return _growUpInfoList; } }

    private void InitEventListener()
    {
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_VIP_UPDATE, OnVipChange);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_VIP_BUY_TIMES_UPDATE, OnBuyTimesUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_VIP_RECHARGE_INFO, OnVipRechargeUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FIRST_RECHARGE_FLAG, OnFirstRechargeStateUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FIRST_RECHARGE_REWARDS_UPDATE, OnFirstRechargeListUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ACTIVATE_RECHARGE_ACTIVITY_REQ, OnRechargeEventActive);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_RECHARGE_ACTIVITY_REQ, OnRechargeEventUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_INACTIVATE_RECHARGE_ACTIVITY_REQ, OnRechargeEventInactive);

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ALL_FESTIVAL_RECHARGE_ACTIVITY_INFO, OnAllFestivalRechargeUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_FESTIVAL_RECHARGE_ACTIVITY_INFO, OnSingleFestivalRechargeUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DELETE_FESTIVAL_RECHARGE_ACTIVITY_INFO, OnRemoveFestivalRechargeUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REP, OnDrawFestival);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_INACTIVATE_FESTIVAL_RECHARGE_ACTIVITY_REQ, OnRemoveAllFestivalRecharge);

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ALL_WONDERFUL_ACTIVITY_INFO, OnAllWonderfulUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_WONDERFUL_ACTIVITY_INFO, OnSingleWonderfulUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DELETE_WONDERFUL_ACTIVITY_INFO, OnRemoveWonderfulUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_WONDERFUL_ACTIVITY_INFO_REP, OnDrawWonderful);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_INACTIVATE_WONDERFUL_ACTIVITY_REQ, OnRemoveAllWonderful);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_VIP_REWARD_NOTICE, OnVipRewardNotice);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_DAILY_REWARD_UPDATE, OnOnlineBonusRewardUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_GROWTH_PLAN_INFO, OnUpdateGrowUpInfo);
    }

    private void OnOnlineBonusRewardUpdate(object msg)
    {
        sc_player_daily_reward_update rep = msg as sc_player_daily_reward_update;

        // need_time is converted from seconds to milliseconds to match Time.realTimeMilli.
        _onlineBonusTime = rep.need_time * 1000;
        _onlineBonusReward = rep.reward_list;

        // Resets the reference point so later reads measure elapsed time from this message.
        _onlineBonusLastTime = Time.realTimeMilli;

        // A timer is only started when there is time left; with zero remaining, any earlier timer
        // is left as it was.
        if (_onlineBonusTime > 0)
        {
            SetOnlineBonusTimer();
        }

        OnlineBonusInfoUpdate();
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
    }

    private void SetOnlineBonusTimer()
    {
        if (_onlineBonusTimer != null)
        {
            // Removes the earlier timer before making a new one, so repeated updates do not leave
            // several timers running.
            TimerManager.GetInstance().RemoveTimer(_onlineBonusTimer);
            _onlineBonusTimer = null;
        }

        // Passes the remaining time in whole seconds; any part of a second is dropped.
        _onlineBonusTimer = new Timer(_onlineBonusTime / 1000, OnlineBonusTimer, 0, false);
    }

    private void OnlineBonusTimer()
    {
        // When the timer fires, the countdown is forced to zero even if the lazy calculation would
        // still show a little time.
        _onlineBonusTime = 0;
        TimerManager.GetInstance().RemoveTimer(_onlineBonusTimer);
        _onlineBonusTimer = null;

        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
    }

    /// <summary>
    /// Same elapsed-time calculation as the OnlineBonusTime getter, but clamped at zero. It fires
    /// OnlineBonusTimeUpdate on every call while time remains and refreshes the main window once,
    /// on the call that reaches zero.
    /// </summary>
    public void UpdateOnlineBonusTime()
    {
        if (_onlineBonusTime > 0)
        {
            long now = Time.realTimeMilli;
            _onlineBonusTime -= now - _onlineBonusLastTime;
            _onlineBonusLastTime = now;
            if (_onlineBonusTime < 0)
            {
                _onlineBonusTime = 0;
            }
            OnlineBonusTimeUpdate();

            if (_onlineBonusTime == 0)
            {
                (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
            }
        }
    }

    private void OnVipChange(object msg)
    {
        sc_player_vip_update rep = msg as sc_player_vip_update;
        // Level and experience arrive together and are both replaced; the casts take the message
        // values as int.
        _level = (int)rep.level;
        _exp = (int)rep.exp;
        VipChanged();
    }

    private void OnBuyTimesUpdate(object msg)
    {
        sc_player_vip_buy_times_update rep = msg as sc_player_vip_buy_times_update;
        // Entries are merged: types missing from this message keep their earlier counts.
        foreach (var v in rep.list)
        {
            _usedTimes[(VIPType)v.flag] = (int)v.times;
            _maxTimes[(VIPType)v.flag] = v.times_total;
        }
        foreach(var v in rep.tuitu_elite_list)
        {
            _usedEliteTimes[(int)v.flag] = (int)v.times;
            _maxEliteTimes[(int)v.flag] = v.times_total;
        }
        BuyTimesUpdated();
    }

    private void OnVipRechargeUpdate(object msg)
    {
        sc_common_vip_recharge_info rep = msg as sc_common_vip_recharge_info;
        // The recharge list is replaced as a whole; each entry is wrapped in EncryptPVR, which
        // changes the price stored in the message object.
        _rechargeList.Clear();
        string[] pids = new string[rep.list.Count];

        int i = 0;
        foreach (var v in rep.list)
        {
            EncryptPVR encPvr = new EncryptPVR(v);
            _rechargeList.Add(encPvr);
            pids[i] = v.pid;
            i++;
        }

        RechargeListUpdated();
    }

    private void OnFirstRechargeStateUpdate(object msg)
    {
        _firstRechargeState = (int)((sc_first_recharge_flag)msg).first_recharge_flag;
        FirstRechargeStateUpdated();
    }

    private void OnFirstRechargeListUpdate(object msg)
    {
        sc_first_recharge_rewards_update rep = msg as sc_first_recharge_rewards_update;
        _firstRechargeList.Clear();
        // Replaces the whole first-recharge reward list in place, so references from
        // FirstRechargeList stay valid.
        foreach (var v in rep.reward_info_s)
        {
            _firstRechargeList.Add(v);
        }
        FirstRechargeListUpdated();
    }

    private void OnRechargeEventActive(object msg)
    {
        // Activation only refreshes the main window and fires no signal, unlike the update and
        // inactive handlers.
        _rechargeEventInfo = ((sc_activate_recharge_activity_req)msg).activity_info;
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
    }

    private void OnRechargeEventUpdate(object msg)
    {
        _rechargeEventInfo = ((sc_update_recharge_activity_req)msg).activity_info;
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
        RechargeEventUpdated();
    }

    private void OnRechargeEventInactive(object msg)
    {
        _rechargeEventInfo = null;
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
        RechargeEventInactive();
    }

    private void OnAllFestivalRechargeUpdate(object msg)
    {
        sc_all_festival_recharge_activity_info rep = msg as sc_all_festival_recharge_activity_info;
        // Adds or replaces by activity id; activities missing from this message are kept, not
        // removed.
        foreach (var v in rep.activity_info_s)
        {
            _festivalEventInfoDict[v.activity_id] = v;
        }
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
        FestivalRechargeAllUpdated();
    }

    private void OnSingleFestivalRechargeUpdate(object msg)
    {
        sc_update_festival_recharge_activity_info rep = msg as sc_update_festival_recharge_activity_info;
        _festivalEventInfoDict[rep.activity_info.activity_id] = rep.activity_info;
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
        FestivalRechargeAllUpdated();
    }

    private void OnRemoveFestivalRechargeUpdate(object msg)
    {
        sc_delete_festival_recharge_activity_info rep = msg as sc_delete_festival_recharge_activity_info;
        // Deleting an unknown id is a no-op, but the main window and the signal are still
        // refreshed.
        if (_festivalEventInfoDict.ContainsKey(rep.activity_id))
        {
            _festivalEventInfoDict.Remove(rep.activity_id);
        }
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
        FestivalRechargeAllUpdated();
    }

    private void OnDrawFestival(object msg)
    {
        sc_draw_festival_recharge_activity_info_rep rep = msg as sc_draw_festival_recharge_activity_info_rep;
        // A result of 0 means success and shows the rewards; any other value shows the text looked
        // up from err_msg.
        if (rep.result == 0)
        {
            TipsUtils.ShowItemTips(rep.reward_info_s, null, null, "恭喜你获得了");
        }
        else
        {
            TipsUtils.ShowTextTips(TextUtils.GetString(rep.err_msg), null, "关闭");
        }
    }

    private void OnRemoveAllFestivalRecharge(object msg)
    {
        // Unlike the other festival handlers, this one does not refresh the main window.
        _festivalEventInfoDict.Clear();
        FestivalRechargeAllUpdated();
    }

    private void OnAllWonderfulUpdate(object msg)
    {
        sc_all_wonderful_activity_info rep = msg as sc_all_wonderful_activity_info;
        foreach (var v in rep.activity_info_s)
        {
            // A column seen for the first time gets its own dictionary before the entry is stored.
            if (!_wonderfulEventInfoDict.ContainsKey(v.column))
            {
                _wonderfulEventInfoDict[v.column] = new Dictionary<uint, wonderful_activity_info>();
            }
            _wonderfulEventInfoDict[v.column][v.activity_id] = v;
        }
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
        WonderfulAllUpdated();
    }

    private void OnSingleWonderfulUpdate(object msg)
    {
        sc_update_wonderful_activity_info rep = msg as sc_update_wonderful_activity_info;
        if (!_wonderfulEventInfoDict.ContainsKey(rep.activity_info.column))
        {
            _wonderfulEventInfoDict[rep.activity_info.column] = new Dictionary<uint, wonderful_activity_info>();
        }
        _wonderfulEventInfoDict[rep.activity_info.column][rep.activity_info.activity_id] = rep.activity_info;
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
        WonderfulAllUpdated();
    }

    private void OnRemoveWonderfulUpdate(object msg)
    {
        sc_delete_wonderful_activity_info rep = msg as sc_delete_wonderful_activity_info;
        // The message carries no column, so the id is removed from every column; Remove on a
        // missing key does nothing.
        foreach (var v in _wonderfulEventInfoDict)
        {
            v.Value.Remove(rep.activity_id);
        }
        (ControlerManager.GetControler("MainWin") as MainControler).ActivityUpdateFunc();
        WonderfulAllUpdated();
    }

    private void OnDrawWonderful(object msg)
    {
        sc_draw_wonderful_activity_info_rep rep = msg as sc_draw_wonderful_activity_info_rep;
        if (rep.result == 0)
        {
            TipsUtils.ShowItemTips(rep.reward_info_s, null, null, "恭喜你获得了");
        }
        else
        {
            TipsUtils.ShowTextTips(TextUtils.GetString(rep.err_msg), null, "关闭");
        }
    }

    private void OnRemoveAllWonderful(object msg)
    {
        foreach (var v in _wonderfulEventInfoDict)
        {
            // Columns stay in place, including 0 and 1, so the two WonderfulEventInfos properties
            // still return empty dictionaries.
            v.Value.Clear();
        }
        WonderfulAllUpdated();
    }

    private void OnVipRewardNotice(object msg)
    {
        sc_common_vip_reward_notice rep = msg as sc_common_vip_reward_notice;
        // The message object itself is kept and replaces the constructor's default; this handler
        // fires WonderfulAllUpdated.
        _vipRewardInfo = rep;
        WonderfulAllUpdated();
    }

    private void OnUpdateGrowUpInfo(object msg)
    {
        sc_update_growth_plan_info rep = msg as sc_update_growth_plan_info;
        _growUpStatus = (int)rep.flag;
        // A new list is built each time, so references taken from GrowUpInfoList earlier keep the
        // old data. No signal is fired after the update.
        _growUpInfoList = new List<pb_growth_plan_list>();
        // Insertion sort by player_level, ascending. Example: levels 30, 10, 20 arrive → [30] →
        // [10, 30] → [10, 20, 30]. Equal levels keep their arrival order, because a new entry is
        // only inserted before a strictly higher level.
        foreach(var v in rep.list)
        {
            bool isAdd = false;
            for (int i = 0; i < _growUpInfoList.Count; i++)
            {
                if (v.player_level < _growUpInfoList[i].player_level)
                {
                    _growUpInfoList.Insert(i, v);
                    isAdd = true;
                    break;
                }
            }
            if (!isAdd)
            {
                _growUpInfoList.Add(v);
            }
        }
    }

    //公共接口
    public ProtoSignal VipChanged = delegate { };
    /// <summary>
    /// Each signal starts as an empty delegate, so handlers can invoke it without a null check.
    /// </summary>
    public ProtoSignal BuyTimesUpdated = delegate { };
    public ProtoSignal RechargeListUpdated = delegate { };
    public ProtoSignal FirstRechargeStateUpdated = delegate { };
    public ProtoSignal FirstRechargeListUpdated = delegate { };
    public ProtoSignal RechargeEventUpdated = delegate { };
    public ProtoSignal RechargeEventInactive = delegate { };
    public ProtoSignal FestivalRechargeAllUpdated = delegate { };
    public ProtoSignal WonderfulAllUpdated = delegate { };
    public ProtoSignal OnlineBonusInfoUpdate = delegate { };
    public ProtoSignal OnlineBonusTimeUpdate = delegate { };

    public int Level { get { return _level; } }
    public int Exp { get { return _exp; } }

    public int UsedTimesAt(VIPType type)
    {
        // A type never sent by the server counts as 0 used.
        if (!_usedTimes.ContainsKey(type))
        {
            return 0;
        }
        return _usedTimes[type];
    }

    /// <summary>
    /// Throws KeyNotFoundException for a type not yet received from the server, unlike UsedTimesAt.
    /// </summary>
    public int MaxTimesAt(VIPType type)
    {
        return _maxTimes[type];
    }

    /// <summary>
    /// Returns true for an unknown type or a total of -1. Otherwise it compares what is left with
    /// buyTimes; for example, total 5 and used 3 allow buyTimes 2 but not 3.
    /// </summary>
    public bool HasEnoughVipTimes(VIPType type, int buyTimes = 1)
    {
        if (!_maxTimes.ContainsKey(type))
        {
            return true;
        }
        if (_maxTimes[type] == -1)
        {
            return true;
        }
        // _usedTimes[type] can be indexed directly here because OnBuyTimesUpdate writes both
        // dictionaries for the same key.
        return _maxTimes[type] - _usedTimes[type] >= buyTimes;
    }

    public int UsedEliteTimesAt(int id)
    {
        if (!_usedEliteTimes.ContainsKey(id))
        {
            return 0;
        }
        return _usedEliteTimes[id];
    }

    /// <summary>
    /// Throws KeyNotFoundException for an id not yet received, unlike UsedEliteTimesAt.
    /// </summary>
    public int MaxEliteTimeAt(int id)
    {
        return _maxEliteTimes[id];
    }

    /// <summary>
    /// Same rules as HasEnoughVipTimes, applied to the elite dictionaries keyed by id.
    /// </summary>
    public bool HasEnoughEliteVipTimes(int id, int buyTimes = 1)
    {
        if (!_maxEliteTimes.ContainsKey(id))
        {
            return true;
        }
        if (_maxEliteTimes[id] == -1)
        {
            return true;
        }
        return _maxEliteTimes[id] - _usedEliteTimes[id] >= buyTimes;
    }
}

/// <summary>
/// Wraps one recharge entry and keeps its price in memory as price XOR _key; all other fields are
/// passed through unchanged.
/// </summary>
public class EncryptPVR
{
    private pb_vip_recharge _pvr;
    protected uint _key;

    public EncryptPVR(pb_vip_recharge pvr)
    {
        _pvr = pvr;
        // A new key is drawn for each entry, in the range from 0 up to but not including
        // Int32.MaxValue.
        _key = (uint)UnityEngine.Random.Range(0, Int32.MaxValue);
        // Changes the price on the message object it was given, so other holders of that
        // pb_vip_recharge see the XORed value, not the original.
        pvr.price ^= _key;
    }

    /// <summary>
    /// XOR with the same key reverses the change made in the constructor and returns the original
    /// price.
    /// </summary>
    public uint price { get { return _pvr.price ^ _key; } }
    public string desc { get { return _pvr.desc; } }
    public uint id { get { return _pvr.id; } }
    public string icon { get { return _pvr.icon; } }
    public string pid { get { return _pvr.pid; } }
    public uint rebate { get { return _pvr.rebate; } }
    public int limited_times { get { return _pvr.limited_times; } }
    public uint num { get { return _pvr.num; } }
    public string name { get { return _pvr.name; } }
}
