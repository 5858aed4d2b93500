/*
 * Holds the player's missions and free reward entries as the server reports them, and drives the
 * hints for the daily and task windows. MissionData wraps one mission: id, state and count come
 * from messages, while title, type, rewards and conditions are read from GameConfig.mission.
 * MyMission registers handlers for full snapshots, single updates, additions and deletions; each
 * handler edits its list, fires the matching signal and then recomputes the hints. A mission with
 * Type 1 goes to the task list and any other type to the daily list, and a mission in state 1
 * turns on its window's hint.
 */
using System.Collections.Generic;
using System;
using static GameEvent;
using NetWork;
/// <summary>
/// 任务系统数据类
/// </summary>
public class MissionData {
    /// <summary>
    /// Mission id as sent by the server; config lookups cast it to int.
    /// </summary>
    private ulong _id;
    private ulong _state;
    private uint _count;
    private int _preId;
    /// <summary>
    /// Config row for this mission; every property except Id, State and Count reads through it.
    /// </summary>
    private _unit_of_mission _uom;
    public MissionData(ulong id) {
        _id = id;
        // When the id is not in the config only an error is logged and _uom stays unset, so only
        // Id, State and Count can be read afterwards.
        if (!GameConfig.mission.ContainsKey((int)id)) {
            UnityEngine.Debug.LogError("没有ID为" + id + "的任务");
            return;
        }
        _uom = GameConfig.mission[(int)id];
    }
    public ulong Id {
        get { return _id; }
    }
    public ulong State {
        get { return _state; }
        set { _state = value; }
    }
    public uint Count {
        get { return _count; }
        set { _count = value; }
    }
    public string Title {
        get { return _uom.title; }
    }
    public string Desc {
        get { return _uom.desc; }
    }
    public string Icon {
        get { return _uom.icon; }
    }
    public RewardItem[] Rewards {
        get { return _uom.rewards.reward_items; }
    }
    /// <summary>
    /// The config holds param2 as a single int but param1 as an array.
    /// </summary>
    public int AchieveConditionParam2 {
        get { return _uom.achieve_condition_param2s; }
    }
    public int[] AchieveConditionParam1 {
        get { return _uom.achieve_condition_param1s; }
    }
    public string AchieveConditionType {
        get { return _uom.achieve_condition_type; }
    }
    public int Type {
        get { return _uom.type; }
    }
}
/// <summary>
/// Owns the daily and task mission lists, the free reward list and the monthly ticket state; each
/// signal below fires after its list has been changed.
/// </summary>
public class MyMission {
    private List<MissionData> _dailyMissionList;
    private List<MissionData> _taskMissionList;
    private List<network.mission_free_reward_unit> _freeList;
    private int _monthlyTicketDays;
    private bool _hasDrawMonthlyTicket;
    /// <summary>
    /// True when any free reward entry has status 1; set by FreeHint and also read by CheckHint.
    /// </summary>
    private bool _freeFlag;
    public DataEvent.ProtoSignalWithParams MissionStateUpdate = new DataEvent.ProtoSignalWithParams(delegate (object[] args) { });
    public DataEvent.ProtoSignalWithParams MissionAddCallBack = new DataEvent.ProtoSignalWithParams(delegate (object[] args) { });
    public DataEvent.ProtoSignalWithParams MissionDelCallBack = new DataEvent.ProtoSignalWithParams(delegate (object[] args) { });
    public DataEvent.ProtoSignalWithParams MissionFreeAdd = new DataEvent.ProtoSignalWithParams(delegate (object[] args) { });
    public DataEvent.ProtoSignalWithParams MissionFreeUpdate = new DataEvent.ProtoSignalWithParams(delegate (object[] args) { });
    public DataEvent.ProtoSignalWithParams MissionFreeDel = new DataEvent.ProtoSignalWithParams(delegate (object[] args) { });
    public DataEvent.ProtoSignalWithParams MissionFreeDraw = new DataEvent.ProtoSignalWithParams(delegate (object[] args) { });
    public DataEvent.ProtoSignal MonthlyTicketUpdate = new DataEvent.ProtoSignal(delegate () { });

    /// <summary>
    /// Ids of daily and task missions whose state is 1; a non-empty set turns on that window's
    /// hint.
    /// </summary>
    private HashSet<ulong> _dailyRec = new HashSet<ulong>();
    private HashSet<ulong> _taskRec = new HashSet<ulong>();
    public MyMission() {
        _dailyMissionList = new List<MissionData>();
        _taskMissionList = new List<MissionData>();
        _freeList = new List<network.mission_free_reward_unit>();
        InitEventListener();
    }
    public List<MissionData> DailyMissionList {
        get { return _dailyMissionList; }
    }
    public List<MissionData> TaskMissionList {
        get { return _taskMissionList; }
    }
    /// <summary>
    /// Builds a new list on each read, daily missions first then task missions; adding to or
    /// removing from it leaves the stored lists unchanged.
    /// </summary>
    public List<MissionData> MissionList {
        get {
            var list = new List<MissionData>();
            list.AddRange(_dailyMissionList);
            list.AddRange(_taskMissionList);
            return list;
        }
    }
    public int MonthlyTicketDays
    {
        get { return _monthlyTicketDays; }
    }

    public bool HasDrawMonthlyTicket
    {
        get { return _hasDrawMonthlyTicket; }
    }

    public List<network.mission_free_reward_unit> FreeList {
        get { return _freeList; }
    }
    private void InitEventListener() {
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MISSION, OnMissionCallBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MISSION_UPDATE, OnMissionUpdate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MISSION_ADD, OnMissionAdd);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MISSION_DEL, OnMissionDel);

        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MISSION_FREE_REWARDS, OnFreeReward);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MISSION_FREE_REWARD_ADD, OnAddFreeReward);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MISSION_FREE_REWARDS_UPDATE, OnUpdateReward);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MISSION_FREE_REWARDS_DEL, OnFreeMissionDelete);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_MISSION_FREE_REWARD_REPLY, DrawMissionReward);

        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MONTHLY_TICKET, OnMonthlyTicketCallback);
    }

    /// <summary>
    /// Clears both lists and hint sets first, so a repeated full snapshot replaces the old state.
    /// </summary>
    private void OnMissionCallBack(object msg) {
        network.sc_mission unPackinfo = (network.sc_mission)msg;
        _taskMissionList.Clear();
        _dailyMissionList.Clear();
        _taskRec.Clear();
        _dailyRec.Clear();
        List<network.mission> missionarr = unPackinfo.missions;
        for (int i = 0, len = missionarr.Count; i < len; i++) {
            // The list is picked from the mission's configured Type, not from anything in the
            // message.
            MissionData mission = new MissionData (missionarr [i].id);
            mission.Count = missionarr[i].count;
            mission.State = missionarr[i].state;
            if (mission.Type == 1) {
                _taskMissionList.Add(mission);
                if (mission.State == 1) _taskRec.Add(mission.Id);
            } else {
                _dailyMissionList.Add(mission);
                if (mission.State == 1) _dailyRec.Add(mission.Id);
            }
        }
        CheckHint();
    }
    private void OnMissionUpdate(object msg) {
        network.sc_mission_update unPackInfo = (network.sc_mission_update)msg;
        network.mission refreshInfo = unPackInfo.mission_;
        // A fresh MissionData is built only to look up Type from the config, which says which list
        // holds the stored entry; that stored entry is then changed in place.
        MissionData updateMission = new MissionData(refreshInfo.id);
        MissionData mission;
        if (updateMission.Type == 1) {
            mission = _taskMissionList.Find(p => p.Id == updateMission.Id);
        } else {
            mission = _dailyMissionList.Find(p => p.Id == updateMission.Id);
        }
        // An update for an id not in its list shows an error tip and changes nothing.
        if (mission == null) {
            TipsUtils.ShowTextTips("错误信息:更新不存在的任务数据", null, "关闭");
            return;
        }
        mission.State = refreshInfo.state;
        mission.Count = refreshInfo.count;
        // Listeners receive the stored object, so they see the new state and count.
        MissionStateUpdate(mission);
        DisplayHint(mission);
    }
    private void OnMissionAdd(object msg) {
        network.sc_mission_add unPackInfo = (network.sc_mission_add)msg;
        MissionData addMission = new MissionData(unPackInfo.mission_.id);
        addMission.Count = unPackInfo.mission_.count;
        addMission.State = unPackInfo.mission_.state;
        // The added mission goes into the list chosen by Type; DisplayHint then adds it to a hint
        // set if its state is 1.
        if (addMission.Type == 1) {
            _taskMissionList.Add(addMission);
        } else {
            _dailyMissionList.Add(addMission);
        }
        MissionAddCallBack(addMission);
        DisplayHint(addMission);
    }
    private void OnMissionDel(object msg) {
        network.sc_mission_del unPackInfo = (network.sc_mission_del)msg;
        // Built only to learn Type; its State is 0, so DisplayHint below removes the id from both
        // hint sets.
        MissionData fmiss = new MissionData(unPackInfo.id);
        if (fmiss.Type == 1) {
            // RemoveAll drops every entry with that id, so repeated entries go too.
            _taskMissionList.RemoveAll(p => p.Id == fmiss.Id);
        } else {
            _dailyMissionList.RemoveAll(p => p.Id == fmiss.Id);
        }
        MissionDelCallBack(fmiss);
        DisplayHint(fmiss);
    }


    private void DrawMissionReward(object msg)
    {
        // The reply is passed to listeners unchanged; the free list is not edited here.
        MissionFreeDraw(msg);
    }
    private void OnFreeReward(object msg) {
        network.sc_mission_free_rewards unPackInfo = (network.sc_mission_free_rewards)msg;
        // Replaces the whole list with the message's list, or an empty list if the message carries
        // none.
        _freeList = unPackInfo.mission_free_reward_unit_s ?? new List<network.mission_free_reward_unit>();
        FreeHint();
    }
    private void OnAddFreeReward(object msg) {
        network.sc_mission_free_reward_add unPackInfo = (network.sc_mission_free_reward_add)msg;
        if (_freeList == null) _freeList = new List<network.mission_free_reward_unit>();
        _freeList.Add(unPackInfo.mission_free_reward_unit_);
        MissionFreeAdd(unPackInfo.mission_free_reward_unit_);
        FreeHint();
    }
    private void OnUpdateReward(object msg) {
        network.sc_mission_free_rewards_update unPackInfo = (network.sc_mission_free_rewards_update)msg;
        // Replaces the entry with the same id; an id not in the list is ignored, with no signal
        // and no hint update.
        for (int i = 0, len = _freeList.Count; i < len;i++) {
            if (_freeList[i].id == unPackInfo.mission_free_reward_unit_.id) {
                _freeList[i] = unPackInfo.mission_free_reward_unit_;
                MissionFreeUpdate(unPackInfo.mission_free_reward_unit_);
                FreeHint();
                break;
            }
        }
    }
    private void OnFreeMissionDelete(object msg) {
        network.sc_mission_free_rewards_del unPackInfo = (network.sc_mission_free_rewards_del)msg;
        // len is read once, so the break right after Remove is what keeps the loop from indexing
        // past the shortened list; listeners get the entry before it is removed.
        for (int i = 0, len = _freeList.Count; i < len; i++) {
            if (_freeList[i].id == unPackInfo.id) {
                var info = _freeList[i];
                MissionFreeDel(info);
                _freeList.Remove(_freeList[i]);
                FreeHint();
                break;
            }
        }
    }
    private void OnMonthlyTicketCallback(object msg)
    {
        var info = msg as network.sc_monthly_ticket;
        _monthlyTicketDays = (int) info.days;
        // A draw value of 1 gives true; any other value gives false.
        _hasDrawMonthlyTicket = (info.draw == 1);

        if (MonthlyTicketUpdate != null)
        {
            MonthlyTicketUpdate();
        }
    }

    /// <summary>
    /// State 1 adds the id to the set chosen by Type; any other state removes it from both sets,
    /// since the id is matched without its type. CheckHint then refreshes both windows.
    /// </summary>
    private void DisplayHint(MissionData miss) {
        if (miss.State == 1) {
            if (miss.Type == 1) {
                _taskRec.Add(miss.Id);
            } else {
                _dailyRec.Add(miss.Id);
            }
        } else {
            _taskRec.RemoveWhere(p => p == miss.Id);
            _dailyRec.RemoveWhere(p => p == miss.Id);
        }
        CheckHint();
    }
    private void CheckHint() {
        // The daily window hint also covers free rewards, so it stays on while any free entry has
        // status 1, even with no daily mission in state 1.
        GameUtils.GameHintFunc("DailyWin", _dailyRec.Count > 0 || _freeFlag);
        GameUtils.GameHintFunc("TaskWin", _taskRec.Count > 0);
    }
    /// <summary>
    /// Recomputes _freeFlag and refreshes only the daily hint; the task hint is left as it was.
    /// </summary>
    private void FreeHint() {
        if (_freeList != null) {
            _freeFlag = _freeList.Exists(p => p.status == 1);
            GameUtils.GameHintFunc("DailyWin", _dailyRec.Count > 0 || _freeFlag);
        }
    }
}
