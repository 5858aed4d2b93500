/*
 * Drives the daily-reward window. It builds one grid of rows from GameData.MISSION_DATA:
 * free-reward units, daily mission units and one monthly-ticket unit. It also runs a per-second
 * countdown for the feat reward shown beneath the grid. Rows report back through OnGeneralOperator
 * with an id and a MissionState, which becomes pathfinding, a draw-mission request or a
 * free-reward request. The Controller property must be set before Start, which reads its TaskInfo.
 * Add and update notifications rebuild the whole grid, while delete notifications remove a single
 * row in place.
 */
using UnityEngine;
using System;
using network;
using System.Collections.Generic;
using static DataEvent;

public class DailyWin : MonoBehaviour
{
    /// <summary>
    /// Supplied through the Controller setter; its TaskInfo holds the feat reward type, remaining
    /// seconds, reward count and progress figures read by Start, OnReceive and
    /// UpdateFeatMissionProgress.
    /// </summary>
    private DailyController _controller;

    /// <summary>
    /// Template row cloned for every grid entry; each clone then gets the component that fills it.
    /// </summary>
    private GameObject _dailyItem;
    private UIGrid _dailyGrid;
    private GameObject _textNoTask;
    /// <summary>
    /// Running row counter used to give clones zero-padded names; InitGrid resets it to 0 before
    /// each rebuild.
    /// </summary>
    private int _dailyIndex;
    /// <summary>
    /// Row components are kept so that callbacks and delete notifications can find a row by mission
    /// id.
    /// </summary>
    private List<TaskGeneralUnit> _dailyList;
    private List<TaskFreeUnit> _freeList;

    //任务奖励进度条
    private UILabel _textCount;
    private UILabel _textTime;
    private UILabel _textExp;
    private UISlider _expBar;

    /// <summary>
    /// Seconds left on the feat reward countdown, seeded from TaskInfo.LeftTime in Start and
    /// lowered by Update.
    /// </summary>
    private int _leftTime;
    /// <summary>
    /// Set once the feat reward request has been sent, so later clicks on the receive button send
    /// nothing.
    /// </summary>
    private bool _isSend;

    void Awake()
    {
        _dailyList = new List<TaskGeneralUnit>();
        _freeList = new List<TaskFreeUnit>();

        Transform trans = transform.Find("Background/Content");

        _dailyItem = transform.Find("DailyItem").gameObject;
        _dailyGrid = trans.Find("SubPanel/GridList").GetComponent<UIGrid>();
        _textNoTask = trans.Find("NoTask").gameObject;

        UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        UIEventListener.Get(trans.Find("ButtonReceive").gameObject).onClick = OnReceive;
        _textCount = trans.Find("TextCount").GetComponent<UILabel>();
        _textTime = trans.Find("TextTime").GetComponent<UILabel>();
        _expBar = trans.Find("ExpBar").GetComponent<UISlider>();
        _textExp = _expBar.transform.Find("TextValue").GetComponent<UILabel>();
    }

    /// <summary>
    /// Handles the feat reward button. The click sound plays even when _isSend blocks the request.
    /// TaskInfo.Type 1 sends the draw request once, Type 2 only shows a tip that the time has not
    /// come, and any other type does nothing.
    /// </summary>
    private void OnReceive(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        if (_isSend)
        {
            return;
        }
        switch (_controller.TaskInfo.Type)
        {
            case 1:
                cs_draw_feat_rewards request = new cs_draw_feat_rewards();
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_FEAT_REWARDS, request);
                _isSend = true;
                break;
            case 2:
                //倒计时时间未到，请稍后再来领取
                TipsUtils.ShowTextTips("未到领奖时间！", null, "关闭");
                break;
        }
    }

    void Start()
    {
        InitGrid();
        // InitGrid runs first, then the countdown is seeded and drawn once so the labels are
        // filled before the first Update tick.
        _leftTime = _controller.TaskInfo.LeftTime;
        UpdateFeatMissionProgress(_leftTime);
    }

    //执行倒计时
    private float _nowTime;
    void Update()
    {
        // Ticks at most once per frame, when at least one real second has passed since _nowTime,
        // so a long frame still removes only one second. The value is clamped at 0 rather than
        // going negative.
        if (Time.realtimeSinceStartup - 1.0f >= _nowTime)
        {
            _nowTime = Time.realtimeSinceStartup;
            _leftTime--;
            if (_leftTime < 0)
            {
                _leftTime = 0;
            }
            UpdateFeatMissionProgress(_leftTime);
        }
    }

    /// <summary>
    /// 更新任务进度
    /// leftTime 剩余时间
    /// </summary>
    public void UpdateFeatMissionProgress(int leftTime)
    {
        // The labels use NGUI colour tags: [rrggbb] opens a colour and [-] closes it.
        _textCount.text = "[fff9d5]" + "可领取强化石数量：" + "[-][a6e542]" + _controller.TaskInfo.RewardNum + "[-]";
        // Splits seconds into days, hours, minutes and seconds. For example, 90061 gives 1 day
        // with 3661 left, then 1 hour with 61 left, then 1 minute and 1 second.
        int day = leftTime / (24 * 3600);
        int hour = leftTime % (24 * 3600) / 3600;
        int minite = (leftTime % (24 * 3600) % 3600) / 60;
        int second = (leftTime % (24 * 3600) % 3600) % 60;
        _textTime.text = string.Format("[fff9d5]领取倒计时：[-][a6e542]{0}天{1}小时{2}分{3}秒[-]", day, hour, minite, second);
        _textExp.text = _controller.TaskInfo.Progress + "/" + _controller.TaskInfo.Total;
        // The float cast keeps the ratio fractional; an int division would give 0 until Progress
        // reached Total.
        _expBar.value = ((float)_controller.TaskInfo.Progress/_controller.TaskInfo.Total);
    }  

    /// <summary>
    /// 初始化奖励格子
    /// </summary>
    private void InitGrid()
    {
        // 清除已添加的孩子节点
        _dailyGrid.transform.RemoveChildren();
        // Old children are cleared and the counter reset, so each call rebuilds every row from
        // current GameData. The monthly-ticket row comes first only while a ticket day is still
        // undrawn. In every other case it is added after the free and daily rows.
        _dailyIndex = 0;
        if(!GameData.MISSION_DATA.HasDrawMonthlyTicket && GameData.MISSION_DATA.MonthlyTicketDays > 0)
        {
            GameObject monthly = NGUITools.AddChild(_dailyGrid.gameObject,_dailyItem);
            monthly.AddComponent<TaskMonthlyTicketUnit>();
            // Two-digit padding keeps names such as TaskItem09 before TaskItem10 when they are
            // compared alphabetically.
            monthly.name = "TaskItem" + (_dailyIndex < 10 ? "0" + _dailyIndex : _dailyIndex.ToString());
            ++_dailyIndex;
            InitFreeGrid();
            InitDailyGrid();
        }
        else if(GameData.MISSION_DATA.MonthlyTicketDays > 0)
        {
            InitFreeGrid();
            InitDailyGrid();
            GameObject monthly = NGUITools.AddChild(_dailyGrid.gameObject,_dailyItem);
            monthly.AddComponent<TaskMonthlyTicketUnit>();
            monthly.name = "TaskItem" + (_dailyIndex < 10 ? "0" + _dailyIndex : _dailyIndex.ToString());
            ++_dailyIndex;
        }
        else
        {
            InitFreeGrid();
            InitDailyGrid();
            GameObject monthly = NGUITools.AddChild(_dailyGrid.gameObject,_dailyItem);
            monthly.AddComponent<TaskMonthlyTicketUnit>();
            monthly.name = "TaskItem" + (_dailyIndex < 10 ? "0" + _dailyIndex : _dailyIndex.ToString());
            ++_dailyIndex;
        }

        AfterGridUpdate();
    }

    protected void AfterGridUpdate()
    {
        // NoTask is hidden unconditionally because InitGrid adds the monthly-ticket row in every
        // branch. Setting repositionNow asks the UIGrid to lay out its children again.
        _textNoTask.SetActive(false);
        _dailyGrid.repositionNow = true;
    }

    /// <summary>
    /// 初始化免费奖励格子
    /// </summary>
    private void InitFreeGrid()
    {
        // Cleared because RemoveChildren in InitGrid has already dropped the rows these components
        // belonged to.
        _freeList.Clear();
        List<mission_free_reward_unit> list = GameData.MISSION_DATA.FreeList;
        int count = list.Count;
        for (int i = 0; i < count; ++i)
        {
            GameObject obj = NGUITools.AddChild(_dailyGrid.gameObject, _dailyItem);
            TaskFreeUnit comp = obj.AddComponent<TaskFreeUnit>();
            comp.SetInfor(list[i]);
            comp.Opretor = OnGeneralOperator;
            _freeList.Add(comp);
            obj.name = "TaskItem" + (_dailyIndex < 10 ? "0" + _dailyIndex : _dailyIndex.ToString());
            ++_dailyIndex;
        }
    }

    /// <summary>
    /// 初始化通用奖励格子
    /// </summary>
    private void InitDailyGrid()
    {
        _dailyList.Clear();
        List<MissionData> list = GameData.MISSION_DATA.DailyMissionList;
        // Sorts the shared DailyMissionList in place, so the new order persists in GameData.
        list.Sort(MissionSort);

        int count = list.Count;
        for (int i = 0; i < count; ++i)
        {
            GameObject obj = NGUITools.AddChild(_dailyGrid.gameObject, _dailyItem);
            TaskGeneralUnit comp = obj.AddComponent<TaskGeneralUnit>();
            comp.SetInfor(list[i]);
            comp.Opretor = OnGeneralOperator;
            _dailyList.Add(comp);
            obj.name = "TaskItem" + (_dailyIndex < 10 ? "0" + _dailyIndex : _dailyIndex.ToString());
            ++_dailyIndex;
        }
    }

    /// <summary>
    /// Routes row callbacks. GOTO and COMPLETE come from daily rows and RECEIVE comes from free
    /// rows, so GOTO searches _dailyList and the RECEIVE path searches _freeList.
    /// </summary>
    private void OnGeneralOperator(ulong id, MissionState state)
    {
        switch (state)
        {
            case MissionState.GOTO:
                TaskPath.GotoPathfinding(_dailyList.Find(p => p.Data.Id == id).Data);
                break;
            case MissionState.COMPLETE:
                OnComplete(id);
                break;
            case MissionState.RECEIVE:
                OnReceive(id);
                break;
        }
    }

    /// <summary>
    /// Orders rows with non-zero State before State 0, and by ascending Id otherwise. For example,
    /// State 1/Id 9 sorts before State 0/Id 2, and State 2/Id 3 sorts before State 1/Id 7.
    /// </summary>
    private int MissionSort(MissionData data1, MissionData data2)
    {
        if (data1.State == data2.State)
        {
            return data1.Id.CompareTo(data2.Id);
        }
        if (data1.State == 0)
        {
            return 1;
        }
        if (data2.State == 0)
        {
            return -1;
        }
        return data1.Id.CompareTo(data2.Id);
    }

    private void OnReceive(ulong id)
    {
        // Sends both the id and the phase of the free reward. The wait window is keyed by the
        // request name, and RewardCallBack hides it using the same key.
        mission_free_reward_unit unit = _freeList.Find(p => p.Data.id == id).Data;
        cs_draw_mission_free_reward_request request = new cs_draw_mission_free_reward_request();
        request.id = unit.id;
        request.phase = unit.phase;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_MISSION_FREE_REWARD_REQUEST, request, RewardCallBack);
        TipsUtils.ShowWaitWin("cs_draw_mission_free_reward_request");
    }

    private void OnComplete(ulong id)
    {
        cs_draw_mission_request request = new cs_draw_mission_request();
        request.id = id;
        // Claims a finished daily mission; the wait window stays up until RequestCallBack hides it
        // with the matching key.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_MISSION_REQUEST, request, RequestCallBack);
        TipsUtils.ShowWaitWin("cs_draw_mission_request");
    }

    private void RewardCallBack()
    {
        TipsUtils.HideWaitWin("cs_draw_mission_free_reward_request");
    }

    private void RequestCallBack()
    {
        TipsUtils.HideWaitWin("cs_draw_mission_request");
    }

    public void MissionUpdate()
    {
        // Add and update notifications rebuild the whole grid, so the sort order and the monthly
        // row position are recomputed.
        InitGrid();
    }

    public void DailyMissionAdd(MissionData miss)
    {
        InitGrid();
    }

    public void DailyMissionDel(MissionData miss)
    {
        // Removes only the matching row without a rebuild, and a missing id is ignored.
        // Deactivating first hides the row at once, since Destroy only takes effect at the end of
        // the frame.
        TaskGeneralUnit comp = _dailyList.Find(p => p.Data.Id == miss.Id);
        if (comp != null)
        {
            _dailyList.Remove(comp);
            comp.gameObject.SetActive(false);
            Destroy(comp.gameObject);
            AfterGridUpdate();
        }
    }

    public void DailyMissionUpdate(MissionData miss)
    {
        InitGrid();
    }

    public void FreeMissionAdd(mission_free_reward_unit mfru)
    {
        InitGrid();
    }

    public void FreeMissionDel(mission_free_reward_unit mfru)
    {
        // Same in-place removal as DailyMissionDel, matched on the free reward id.
        TaskFreeUnit comp = _freeList.Find(p => p.Data.id == mfru.id);
        if (comp != null)
        {
            _freeList.Remove(comp);
            comp.gameObject.SetActive(false);
            Destroy(comp.gameObject);
            AfterGridUpdate();
        }
    }

    public void FreeMissionUpdate(mission_free_reward_unit mfru)
    {
        InitGrid();
    }

    private void OnClose(GameObject btn)
    {
        // Closes by this component's type name, so WindowManager must know the window as DailyWin.
        WindowManager.GetInstance().CloseWindow(this.GetType().Name);
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
    }

    public DailyController Controller
    {
        set { _controller = value; }
    }
}
