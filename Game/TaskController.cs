/*
 * Backs the daily and task mission windows and keeps a countdown of feat mission progress.
 * DailyController listens for progress messages from construction, so DailyTaskInfo stays current
 * with no window open, and it forwards the remaining time once DailyWin exists. Both controllers
 * subscribe to mission data events and the reward reply in Init, pass each event's first item to
 * their window, and remove those subscriptions in Dispose. Reward replies show the granted items
 * on success and the server's error text for failure results.
 */
using System;
using System.Collections.Generic;
using network;
using static GameEvent;

public class DailyController : ControllerBase
{
    private DailyWin _win;

	/// <summary>
	/// Stored once so that AddCallback and RemoveCallback get the same delegate.
	/// </summary>
	private ProtoCallbackEvent resultHandler;
    public DailyController()
    {
		_windowPath = new string[] { "Windows/Task/DailyWin.prefab", "Windows/Icon/Task/TaskAtlas.prefab" };
        resultHandler = new ProtoCallbackEvent(OnResultCallBack);

        // Registered in the constructor rather than in Init, so progress updates arrive whether or
        // not the window is open.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FEAT_MISSION_PROGRESS, FeatMissionProgress);
    }

    private DailyTaskInfo _taskInfo;



    public override int Layer
    {
		get{ return (int)WindowLayer.Mains; }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<DailyWin>();
        _win.Controller = this;

        GameData.MISSION_DATA.MissionAddCallBack += OnDailyMissionAdd;
        GameData.MISSION_DATA.MissionDelCallBack += OnDailyMissionDel;
        GameData.MISSION_DATA.MissionStateUpdate += OnDailyMissionUpdate;

        GameData.MISSION_DATA.MissionFreeAdd += OnFreeMissionAdd;
        GameData.MISSION_DATA.MissionFreeDel += OnFreeMissionDel;
        GameData.MISSION_DATA.MissionFreeUpdate += OnFreeMissionUpdate;
		GameData.MISSION_DATA.MissionFreeDraw += OnFreeMissionBack;

        GameData.MISSION_DATA.MonthlyTicketUpdate += OnMissionChange;

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY, resultHandler);

        // Passed as a method group; an equal delegate built from the same method is passed to
        // RemoveCallback in Dispose.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_FEAT_REWARDS_RESULT, this.DrawFeatRewardsResult);
    }

    private void DrawFeatRewardsResult(object proto)
    {
        sc_draw_feat_rewards_result msg = proto as sc_draw_feat_rewards_result;
        UnityEngine.Debug.LogError(msg.result);
        if (msg.result == 0)
        {
            TipsUtils.ShowItemTips(msg.rewards,null,null,"恭喜你获得了");
        }
       
    }

    private void FeatMissionProgress(object proto)
    {
         sc_feat_mission_progress msg = proto as sc_feat_mission_progress;
         _taskInfo = new DailyTaskInfo(msg);
         // Before Init, _win is null, so only the stored info is updated.
         if (_win != null)
         {
             _win.UpdateFeatMissionProgress(_taskInfo.LeftTime);
         }
    }

    public override void Dispose()
    {
        GameData.MISSION_DATA.MissionAddCallBack -= OnDailyMissionAdd;
        GameData.MISSION_DATA.MissionDelCallBack -= OnDailyMissionDel;
        GameData.MISSION_DATA.MissionStateUpdate -= OnDailyMissionUpdate;

        GameData.MISSION_DATA.MissionFreeAdd -= OnFreeMissionAdd;
        GameData.MISSION_DATA.MissionFreeDel -= OnFreeMissionDel;
        GameData.MISSION_DATA.MissionFreeUpdate -= OnFreeMissionUpdate;
		GameData.MISSION_DATA.MissionFreeDraw -= OnFreeMissionBack;

        GameData.MISSION_DATA.MonthlyTicketUpdate -= OnMissionChange;

        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY, resultHandler);

        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_DRAW_FEAT_REWARDS_RESULT, this.DrawFeatRewardsResult);

        base.Dispose();
    }

    void OnMissionChange()
    {
        if(_win != null)
        {
            _win.MissionUpdate();
        }
    }

	/// <summary>
	/// Result 0 shows the rewards, 1 shows the error text, and any other value shows nothing.
	/// </summary>
	void OnFreeMissionBack(object[] msg)
	{
		sc_draw_mission_free_reward_reply data = (sc_draw_mission_free_reward_reply)msg[0];
		if(data.result == 0)
		{
			TipsUtils.ShowItemTips(data.reward_info_s,null,null,"恭喜你获得了");
		}
		else if(data.result == 1)
		{
			TipsUtils.ShowTextTips(StringUtils.toUtf8(data.err_msg), null,"关闭");
		}
	}

    void OnResultCallBack(object msg)
    {
        int result = (int)((sc_draw_mission_result_reply)msg ).result;
		// Any positive result shows the error, and the reward tips are not shown.
		if(result > 0)
		{
			TipsUtils.ShowTextTips(StringUtils.toUtf8(((sc_draw_mission_result_reply)msg).err_msg), null, "关闭");
			return;
		}
		// Results of 0 and below both reach the reward tips.
		TipsUtils.ShowItemTips(((sc_draw_mission_result_reply)msg).reward_info_s,null,null,"恭喜你获得了");
    }

    /// <summary>
    /// No null check is needed, because these handlers are attached in Init only after _win is set.
    /// </summary>
    void OnDailyMissionAdd(object[] param)
    {
        _win.DailyMissionAdd((MissionData)param[0]);
    }

    void OnDailyMissionDel(object[] param)
    {
        _win.DailyMissionDel((MissionData)param[0]);
    }

    void OnDailyMissionUpdate(object[] param)
    {
        _win.DailyMissionUpdate((MissionData)param[0]);
    }

    /// <summary>
    /// Free reward entries arrive as mission_free_reward_unit, not as MissionData.
    /// </summary>
    void OnFreeMissionAdd(object[] param)
    {
        _win.FreeMissionAdd((mission_free_reward_unit)param[0]);
    }

    void OnFreeMissionDel(object[] param)
    {
        _win.FreeMissionDel((mission_free_reward_unit)param[0]);
    }

    void OnFreeMissionUpdate(object[] param)
    {
        _win.FreeMissionUpdate((mission_free_reward_unit)param[0]);
    }

    public DailyTaskInfo TaskInfo
    {
        get
        {
            return _taskInfo;
        }
    }

}

/// <summary>
/// Progress snapshot of one feat mission. The remaining time is turned into an absolute target when
/// the snapshot is built, so LeftTime keeps counting down without new messages.
/// </summary>
public class DailyTaskInfo
{

    private int _type;
    private int _progress;
    private int _total;
    private int _targetTime;
    private int _rewardNum;

    public DailyTaskInfo(sc_feat_mission_progress msg)
    {
        _type = (int)msg.type;
        _progress = (int)msg.progress;
        _total = (int)msg.total;
        // Example: a realTimeMilli of 125000 and a left_time of 60 give a target of 185; at
        // 150000, LeftTime reads 35.
        _targetTime = (int)(Time.realTimeMilli /1000 + msg.left_time);
        _rewardNum = (int)msg.reward_num;
    }

    public int Type
    {
        get { return _type; }
    }

    public int Progress
    {
        get { return _progress; }
    }

    public int Total
    {
        get { return _total; }
    }
    

    public int LeftTime
    {
        // Not clamped, so it turns negative once the target time has passed.
        get { return (int)(_targetTime - Time.realTimeMilli / 1000); }
    }

    public int RewardNum
    {
        get { return _rewardNum; }
    }

}


/// <summary>
/// Like DailyController, but only for the regular mission events and the reward reply, without feat
/// progress or free rewards.
/// </summary>
public class TaskController : ControllerBase
{


    private TaskWin _win;

	private ProtoCallbackEvent resultHandler;

    public TaskController()
    {
		_windowPath = new string[] { "Windows/Task/TaskWin.prefab", "Windows/Icon/Task/TaskAtlas.prefab" };
        resultHandler = new ProtoCallbackEvent(OnResultCallBack);
    }

    public override int Layer
    {
		get{ return (int)WindowLayer.Mains; }
    }
    
    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<TaskWin>();

        GameData.MISSION_DATA.MissionAddCallBack += OnTaskMissionAdd;
        GameData.MISSION_DATA.MissionDelCallBack += OnTaskMissionDel;
        GameData.MISSION_DATA.MissionStateUpdate += OnTaskMissionUpdate;

		NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY, resultHandler);
    }

    public override void Dispose()
    {
        GameData.MISSION_DATA.MissionAddCallBack -= OnTaskMissionAdd;
        GameData.MISSION_DATA.MissionDelCallBack -= OnTaskMissionDel;
        GameData.MISSION_DATA.MissionStateUpdate -= OnTaskMissionUpdate;

		NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY, resultHandler);

        base.Dispose();
    }

	void OnFreeMissionBack(object[] msg)
	{
		sc_draw_mission_free_reward_reply data = (sc_draw_mission_free_reward_reply)msg[0];
		if(data.result == 0)
		{
			TipsUtils.ShowItemTips(data.reward_info_s,null,null,"恭喜你获得了");
		}
		else if(data.result == 1)
		{
			TipsUtils.ShowTextTips(StringUtils.toUtf8(data.err_msg), null,"关闭");
		}
	}

    void OnResultCallBack(object msg)
    {
        int result = (int)((sc_draw_mission_result_reply)msg ).result;
		// A positive result shows the error, and the reward tips do not follow.
		if(result > 0)
		{
			TipsUtils.ShowTextTips(StringUtils.toUtf8(((sc_draw_mission_result_reply)msg).err_msg), null, "关闭");
			return;
		}
		// Results of 0 and below reach the reward tips.
		TipsUtils.ShowItemTips(((sc_draw_mission_result_reply)msg).reward_info_s,null,null,"恭喜你获得了");
    }

    /// <summary>
    /// _win is set in Init before these events are attached, so it is set whenever they run.
    /// </summary>
    void OnTaskMissionAdd(object[] param)
    {
        _win.TaskMissionAdd((MissionData)param[0]);
    }

    void OnTaskMissionDel(object[] param)
    {
        _win.TaskMissionDel((MissionData)param[0]);
    }

    void OnTaskMissionUpdate(object[] param)
    {
        _win.TaskMissionUpdate((MissionData)param[0]);
    }
}
