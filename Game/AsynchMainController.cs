/*
 * Controls the asynchronous PvP main window, taking its open level and battle gate from
 * FeatureManager. A timer step refreshes the window clock and toggles the feature's hint marker.
 */
using ProtoBuf;
using UnityEngine;
using static GameEvent;
using network;
using NetWork;

/// <summary>
/// 异步pvp主界面控制器
/// </summary>
public class AsynchMainController : ControllerBase
{
    private AsynchMainWin _mono;

    public AsynchMainController()
    {
        _windowPath = new string[] { "Windows/AsynchPvp.prefab" };
        _openBattleId = FeatureManager.Instance.GetFeatureOpenBattleId("AsynchMainWin");
		_openLevel = FeatureManager.Instance.GetFeatureOpenLevel("AsynchMainWin");
    }

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

    private void TimerUpdate()
    {
        if (_mono != null)
        {
            _mono.UpdateTime();
        }
        // Seconds until the next entry, computed from millisecond values: LastEnterTime 65000 with
        // realTimeMilli 60000 gives 5, so no hint is shown yet.
        int deltaTime = (int)((GameData.OFFLINE_DATA.LastEnterTime - Time.realTimeMilli) / 1000);
        // The hint shows only when the wait has elapsed, tries remain, and NormalId has reached
        // the open battle id.
        if (deltaTime <= 0 && GameData.OFFLINE_DATA.LeftTimes > 0 && _openBattleId <= GameData.BATTLE_DATA.NormalId)
        {
            GameUtils.GameHintFunc("AsynchMainWin", true);
        }
        else
        {
            GameUtils.GameHintFunc("AsynchMainWin", false);
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<AsynchMainWin>();
    }

    public override void Dispose()
    {
        if (_mono != null)
        {
            _mono.Dispose();
        }
        base.Dispose();
    }
}
