/*
 * Hosts the festival gift window and handles the server's draw reply, which the constructor
 * registers so it is received even before the window is built.
 */
using UnityEngine;

public class FestivalController : ControllerBase {

    private FestivalWin _win;

    public int LastCount = 0;

    public FestivalController() {
        _windowPath = new string[] {
            "Windows/FestivalWin.prefab",
        };
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ACTIVITY_CHRISTMAS_DAY_DRAW_BACK, OnEnterCallBack);
    }

    public override int Layer {
        get { return 1; }
    }

    protected override void Init() {
        base.Init();
        _win = _mono_object.AddComponent<FestivalWin>();
        _win.Controller = this;
    }

    #region 网络回调
    private void OnEnterCallBack(object msg) {
        network.sc_activity_christmas_day_draw_back content = msg as network.sc_activity_christmas_day_draw_back;
        // Result 1 is success: rewards are shown only if the list is non-empty, and the window
        // closes either way. Results 2 and 3 show fixed notices, and any other value does nothing.
        switch((int)content.result)
        {
            case 1:
                System.Collections.Generic.List<network.pb_reward_info> rewardList = content.rewards;
                if (rewardList.Count > 0)
                {
                    TipsUtils.ShowItemTips(rewardList, null);
                }
                WindowManager.GetInstance().CloseWindow("FestivalWin");
                break;
            case 2:
                TipsUtils.ShowTextTips("活动已结束");
                break;
            case 3:
                TipsUtils.ShowTextTips("你已经领过该礼包了");
                break;
        }
    }
    #endregion

    public override void Dispose() {
        base.Dispose();
    }
}
