/*
 * Entry window for the two synchronous PvP modes. The high-ladder entry and its rule icon only
 * show a "not open" tip. The fair PvP entry checks the configured time windows and, if one is
 * current, sets the static SynchPvpType to FAIR_PVP before opening HighLadderWin, which reads that
 * value in its Start to choose its data and queries.
 */
using UnityEngine;

public class SynchPvpWin : MonoBehaviour {

    /// <summary>
    /// Static, so the chosen mode outlives this window. No method here sets it back to HIGH_LADDER.
    /// </summary>
    public static int SynchPvpType = (int)PvpType.HIGH_LADDER;
    void Awake()
    {
        UIEventListener.Get(transform.Find("Background/Content/SubPanel/HighLadder/ButtonEnter").gameObject).onClick = OnEnterHighLadder;
        UIEventListener.Get(transform.Find("Background/Content/SubPanel/FairPvp/ButtonEnter").gameObject).onClick = OnEnterFairPvp;
        UIEventListener.Get(transform.Find("Background/Content/SubPanel/HighLadder/Icon").gameObject).onClick = OnShowHighLadderRule;
        UIEventListener.Get(transform.Find("Background/Content/SubPanel/FairPvp/Icon").gameObject).onClick = OnShowFairRule;
        UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    // Use this for initialization
    void Start()
    {
    }

    private void OnEnterHighLadder(GameObject btn)
    {
        TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
    }
    private void OnEnterFairPvp(GameObject btn)
    {
        bool isReady = false;
        // Any single configured window that contains the current time is enough; the loop keeps
        // going but the result cannot change back.
        foreach (int key in GameConfig.base_fair_pvp.Keys)
        {
            if(TimeUtils.betweenTime(GameConfig.base_fair_pvp[key].begin_time, GameConfig.base_fair_pvp[key].end_time))
            {
                isReady = true;
            }
        }
        if (!isReady)
        {
            TipsUtils.ShowTextTips("活动未开始", null, "关闭");
            return;
        }
        // Must be set before OpenWindow so that HighLadderWin starts in fair mode.
        SynchPvpType = (int)PvpType.FAIR_PVP;
        WindowManager.GetInstance().OpenWindow("HighLadderWin");
    }
    private void OnShowHighLadderRule(GameObject btn)
    {
        TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
    }
    private void OnShowFairRule(GameObject btn)
    {
        WindowManager.GetInstance().AddWindow("FairRuleWin"); 
    }


    private void OnClose(GameObject btn)
    {
        WindowManager.GetInstance().CloseWindow("SynchPvpWin");
    }
}
