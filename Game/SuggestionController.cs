/*
 * Handles bug feedback. The constructor registers a handler that replaces the stored record list
 * from each update message and then either opens SuggestionWin or refreshes it. Init registers the
 * submit-reply handler, which Dispose removes. Each handler first hides the wait window keyed by
 * its request name.
 */
using UnityEngine;
using network;
using System.Collections.Generic;

public class SuggestionController : ControllerBase {

    private SuggestionWin _mono;
    private List<network.pb_common_bug_feedback_record_info> _rewardList;

    public SuggestionController()
    {
        _windowPath = new string[]{"Windows/SuggestionWin.prefab"};
        _rewardList = new List<pb_common_bug_feedback_record_info>();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_BUG_FEEDBACK_RECORD_UPDATE, UpdateList);
    }

    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 1; }
    }

    protected override void Init()
    {
        base.Init();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_BUG_FEEDBACK, FeedBackCallback);
        _mono = _mono_object.AddComponent<SuggestionWin>();
        _mono.Controller = this;
    }

    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_COMMON_BUG_FEEDBACK, FeedBackCallback);
        base.Dispose();
    }
    void FeedBackCallback(object msg)
    {
        TipsUtils.HideWaitWin("cs_common_bug_feedback");
        // Result codes 1 to 4 each map to a fixed text tip; any other value shows nothing.
        switch (((sc_common_bug_feedback)msg).result)
        {
            case 1:
                TipsUtils.ShowTextTips("您的反馈已成功提交");
                break;
            case 2:
                TipsUtils.ShowTextTips("BUG提交中，请稍后……");
                break;
            case 3:
                TipsUtils.ShowTextTips("请尽可能地详诉BUG问题，以便我们及时核对并确定BUG奖励");
                break;
            case 4:
                TipsUtils.ShowTextTips("提交失败");
                break;
        }
    }

    void UpdateList(object msg)
    {
        TipsUtils.HideWaitWin("cs_common_bug_feedback_record_query");
        
        // The list is cleared and refilled in place, so the instance returned by RewardList stays
        // current.
        if(_rewardList.Count > 0)
        {
            _rewardList.Clear();
        }
        sc_common_bug_feedback_record_update _uMsg = (sc_common_bug_feedback_record_update)msg;
        foreach(pb_common_bug_feedback_record_info pbrewardInfo in _uMsg.list)
        {
            _rewardList.Add(pbrewardInfo);
        }

        // When no window has been attached, the window is opened; otherwise the existing window is
        // asked to update its list.
        if (_mono == null)
        {
            WindowManager.GetInstance().OpenWindow("SuggestionWin");
        }
        else
        {  
            _mono.UpdateList();
        }
    }
    public List<network.pb_common_bug_feedback_record_info> RewardList
    {
        get { return _rewardList; }
    }
}
