/*
 * Runs the recharge event window, wrapping RechargeEventInfo in ActivityInfo when present and
 * FestivalEventInfo otherwise. Init takes down the main, chat and 2D scene windows. Dispose puts
 * them back only while the controller is live and its window object exists. Update events rebuild
 * the data from the same two sources and close the window when neither is left, and the inactive
 * event closes it directly. DrawRechargeEvent claims rewards by sending one of two requests.
 */
using network;

public class RechargeEventController : ControllerBase
{
    RechargeEventWin _mono;
    ActivityInfo _info;

    public RechargeEventController()
    {
        _windowPath = new string[]//必须指出
        {
            "Windows/Vip/RechargeEventWin.prefab",
            "Windows/FirstRechargeScene.prefab"
        };
    }
    public override int Layer
    {
        get
        {
            return 3;
		}
	}
	
    public ActivityInfo Info
    {
        get { return _info; }
    }

    protected override void Init()
    {
        // Removed before base.Init; Dispose re-adds the same three names.
        WindowManager.GetInstance().RemoveWindow("MainWin");
        WindowManager.GetInstance().RemoveWindow("ChatWin");
        WindowManager.GetInstance().RemoveWindow("MainScene2DWin");

        base.Init();

        //选择类型
        if (GameData.VIP_DATA.RechargeEventInfo != null)
            _info = new ActivityInfo( GameData.VIP_DATA.RechargeEventInfo);
        else if (GameData.VIP_DATA.FestivalEventInfo != null)
            _info = new ActivityInfo(GameData.VIP_DATA.FestivalEventInfo);

        GameData.VIP_DATA.RechargeEventUpdated += OnUpdateUI;
        GameData.VIP_DATA.RechargeEventInactive += OnInactive;
        GameData.VIP_DATA.FestivalRechargeAllUpdated += OnUpdateUI; // 全服活动也会要关掉

        _mono = _mono_object.AddComponent<RechargeEventWin>();
        _mono.Controller = this;

    }

    public override void Dispose()
    {
        // The guard keeps a repeated Dispose, or one without a created window, from re-adding the
        // three windows.
        if (!_disposed && _mono_object != null)
        {
            WindowManager.GetInstance().AddWindow("MainWin", null);
            WindowManager.GetInstance().AddWindow("ChatWin", null);
            WindowManager.GetInstance().AddWindow("MainScene2DWin", null);
        }

        GameData.VIP_DATA.RechargeEventUpdated -= OnUpdateUI;
        GameData.VIP_DATA.RechargeEventInactive -= OnInactive;
        GameData.VIP_DATA.FestivalRechargeAllUpdated -= OnUpdateUI;
        base.Dispose();
    }

    void OnUpdateUI()
    {
        if (_mono != null)
        {
            //選擇數據
            _info = null;
            if (GameData.VIP_DATA.RechargeEventInfo != null)
                _info = new ActivityInfo(GameData.VIP_DATA.RechargeEventInfo);
            else if (GameData.VIP_DATA.FestivalEventInfo != null)
                _info = new ActivityInfo(GameData.VIP_DATA.FestivalEventInfo);

            
            if (_info == null)
                _mono.OnClose();
            else
                _mono.UpdateUI();
        }
    }

    void OnInactive()
    {
        if (_mono != null)
            _mono.OnClose();
    }


    /// <summary>
    /// Precondition: Info must be non-null. activityId is used only for the festival request and
    /// defaults to 0.
    /// </summary>
    public void DrawRechargeEvent(int activityType ,uint activityId = 0)
    {
        //检查数据
        if (Info.status != (byte)pb_recharge_activity_st.RECHARGE_ST_CAN_DRAW)
        {
            UnityEngine.Debug.LogError("data is error!");
            return;
        }

        // The plain recharge type sends an empty request; every other type sends the festival
        // request carrying activityId.
        if (activityType == (int)pb_activity_st.ACTIVITY_ST_RECHARGE)
        {   //发协议
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_RECHARGE_ACTIVITY_REWARDS_REQ, new cs_draw_recharge_activity_rewards_req());
        }
        else
        {
            cs_draw_festival_recharge_activity_info_req msg = new cs_draw_festival_recharge_activity_info_req();
            msg.activity_id = activityId;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REQ, msg);
        }

    }
    
}
