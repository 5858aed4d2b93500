/*
 * Runs the growth-plan popup and handles two server replies: buying the plan and claiming its
 * rewards. Each reply shows a tip, hides the "GrowUp" wait window and redraws the plan info. Both
 * handlers are registered in Init and removed in Dispose.
 */
using UnityEngine;
using network;
using static GameEvent;
using static GameConfig;

public class GrowUpController : ControllerBase
{
    private GrowUpWin _growUpWin;
    public GrowUpController()
    {
        _windowPath = new string[] { 
			"Windows/GrowUpWin.prefab"
		};
    }

    public override int Layer
    {
        get
        {
            // A popup layer, unlike the normal layer used by most other controllers.
            return (int)FormLayer.FORM_POP;
        }
    }

    protected override void Init()
    {
        base.Init();
        _growUpWin = _mono_object.AddComponent<GrowUpWin>();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GROWTH_PLAN_BUY, OnBuyGrowUp);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_GROWTH_PLAN_REWARD_BACK, OnGetReward);
    }

    private void OnBuyGrowUp(object msg)
    {
        sc_growth_plan_buy p = msg as sc_growth_plan_buy;
        // Result 0 is success. Any other code is shown as a number in the failure text.
        if (p.result == 0)
        {
            TipsUtils.ShowTextTips("你成功购买了成长计划", null, "关闭");
        }
        else
        {
            TipsUtils.ShowTextTips(string.Format("购买失败:{0}", p.result), null, "关闭");
        }
        // The wait window is hidden and the info redrawn whether or not the purchase worked.
        TipsUtils.HideWaitWin("GrowUp");
        _growUpWin.UpdateGrowUpInfos();
    }

    private void OnGetReward(object msg)
    {
        sc_draw_growth_plan_reward_back p = msg as sc_draw_growth_plan_reward_back;
        if (p.result == 0)
        {
            // On success the returned reward list is shown as item tips.
            TipsUtils.ShowItemTips(p.reward_list, null, null, "恭喜你获得了");
        }
        else
        {
            TipsUtils.ShowTextTips(string.Format("领取失败:{0}", p.result), null, "关闭");
        }
        // Uses the same wait-window key as the purchase, so either reply hides it.
        TipsUtils.HideWaitWin("GrowUp");
        _growUpWin.UpdateGrowUpInfos();
    }

    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_GROWTH_PLAN_BUY, OnBuyGrowUp);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_DRAW_GROWTH_PLAN_REWARD_BACK, OnGetReward);
        
        base.Dispose();
    }
}
