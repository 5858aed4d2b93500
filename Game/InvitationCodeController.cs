/*
 * Drives the invitation-code window. Players at level 15 or higher can show and copy their own
 * code, and players below level 30 can enter someone else's code. Player actions become server
 * requests. Init asks the server to generate a code when the player qualifies but GameData holds
 * none, and the friend task list and rebate list are requested only after that generate request
 * finds a code. Each request opens a wait window under a key string that its completion callback
 * hides with the same key. Server replies to adding an inviter and drawing rewards become tips
 * chosen by result code, and change events from GameData.INVITATION_CODE_DATA refresh the window
 * once it exists.
 */
using System.Collections.Generic;
using static GameEvent;
using UnityEngine;

public class InvitationCodeController : ControllerBase
{
    /// <summary>
    /// Window component added in Init. It is null until then, so the update handlers check it
    /// before refreshing.
    /// </summary>
    private InvitationCodeWin _mono;
    /// <summary>
    /// Kept for the controller's lifetime and reused by OnCopy to put the code on the system
    /// clipboard through Unity's TextEditor.
    /// </summary>
    private TextEditor _te;

    public InvitationCodeController()
    {
        _windowPath = new string[] { "Windows/Friend/InvitationCodeWin.prefab", "Windows/Icon/Task/TaskAtlas.prefab" };
        _te = new TextEditor();
        // These reply handlers are registered in the constructor, not in Init, so they are
        // attached for the controller object's whole life rather than only while the window is
        // open.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ADD_INVITER_RESULT, OnAddInviterBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_INVITATION_REWARD, OnDrawFriendTaskBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_INVITATION_REBATE_BACK, OnDrawRebateBack);
    }

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

    /// <summary>
    /// Level threshold for owning a code: at level 15 the code is shown and copyable, while at
    /// level 14 InvitationCode reads as empty.
    /// </summary>
    private bool CanShowAndCopyCode
    {
        get
        {
            return GameData.PLAYER_DATA.Level >= 15;
        }
    }

    /// <summary>
    /// Upper bound for accepting an invitation: at level 29 a code can still be entered, and at
    /// level 30 OnConfirm turns the player away.
    /// </summary>
    private bool CanBeInvitated
    {
        get
        {
            return GameData.PLAYER_DATA.Level < 30;
        }
    }

    public string InvitationCode
    {
        get
        {
            // Returns empty below the level gate, so an empty string means "no usable code"; Init
            // and GetInvitationCodeOver both rely on this.
            if (!CanShowAndCopyCode) return string.Empty;
            return GameData.INVITATION_CODE_DATA.InvitationCode;
        }
    }

    public List<network.pb_invitation_mission> FriendTaskList
    {
        get
        {
            // An empty list is returned instead of null so the window can iterate without checks.
            // It is not stored back, so anything added to it is lost.
            if (GameData.INVITATION_CODE_DATA.FriendTaskList == null) return new List<network.pb_invitation_mission>();
            return GameData.INVITATION_CODE_DATA.FriendTaskList;
        }
    }

    public List<network.pb_invitation_rebate> RebateList
    {
        get
        {
            if (GameData.INVITATION_CODE_DATA.RebateList == null) return new List<network.pb_invitation_rebate>();
            return GameData.INVITATION_CODE_DATA.RebateList;
        }
    }

    protected override void Init()
    {
        // Only a qualifying player without a stored code triggers generation. The list requests
        // follow only from GetInvitationCodeOver, so when a code is already stored this method
        // sends no list requests.
        if (CanShowAndCopyCode && string.Empty.Equals(InvitationCode))
        {
            TipsUtils.ShowWaitWin("cs_generate_invitation_code", string.Empty);
            var msg = new network.cs_generate_invitation_code();
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GENERATE_INVITATION_CODE, msg, GetInvitationCodeOver);
        }

        base.Init();
        // The window is created after base.Init, which supplies _mono_object, and it gets this
        // controller so it can call back into it.
        _mono = _mono_object.AddComponent<InvitationCodeWin>();
        _mono.Controller = this;

        // Subscribed after _mono exists; Dispose removes the same three handlers.
        GameData.INVITATION_CODE_DATA.UpdateInvitationCode += UpdateInvitationCode;
        GameData.INVITATION_CODE_DATA.UpdateFriendTaskList += UpdateFriendTaskList;
        GameData.INVITATION_CODE_DATA.UpdateRebateList += UpdateRebateList;
    }

    public override void Dispose()
    {
        GameData.INVITATION_CODE_DATA.UpdateInvitationCode -= UpdateInvitationCode;
        GameData.INVITATION_CODE_DATA.UpdateFriendTaskList -= UpdateFriendTaskList;
        GameData.INVITATION_CODE_DATA.UpdateRebateList -= UpdateRebateList;
        base.Dispose();
    }

    private void GetInvitationCodeOver()
    {
        // Runs when the generate request completes. The code is read back from GameData, so a
        // non-empty value means the server stored one, and both list requests are then sent
        // together with their own wait keys.
        if (!string.Empty.Equals(InvitationCode))
        {
            // 邀请好友任务列表
            TipsUtils.ShowWaitWin("cs_get_invitation_mission_list", string.Empty);
            var reqMsg = new network.cs_get_invitation_mission_list();
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GET_INVITATION_MISSION_LIST, reqMsg, GetFriendTaskListOver);
            // 邀请返利
            TipsUtils.ShowWaitWin("cs_get_invitation_rebate", string.Empty);
            var reqMsg2 = new network.cs_get_invitation_rebate();
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GET_INVITATION_REBATE, reqMsg2, GetRebateListOver);
        }
        // Hidden on every path, so the generate wait window closes even when no code came back.
        TipsUtils.HideWaitWin("cs_generate_invitation_code");
    }

    private void GetFriendTaskListOver()
    {
        TipsUtils.HideWaitWin("cs_get_invitation_mission_list");
    }

    private void GetRebateListOver()
    {
        TipsUtils.HideWaitWin("cs_get_invitation_rebate");
    }

    /// <summary>
    /// The null check keeps a data event that arrives before Init has created the window from
    /// touching a missing component.
    /// </summary>
    private void UpdateInvitationCode()
    {
        if (_mono != null)
        {
            _mono.InitInvitationCode();
        }
    }

    private void UpdateFriendTaskList()
    {
        if (_mono != null)
        {
            _mono.InitFriendTask();
        }
    }

    private void UpdateRebateList()
    {
        if (_mono != null)
        {
            _mono.InitRebate();
        }
    }

    /// <summary>
    /// Below the level gate a tip is shown and nothing is copied. Otherwise the code is loaded into
    /// the TextEditor, focused and copied, which puts it on the system clipboard.
    /// </summary>
    public void OnCopy()
    {
        if (!CanShowAndCopyCode)
        {
            TipsUtils.ShowTextTips("軍團等級達到15級後才能\n邀請好友喲！", null, "关闭");
            return;
        }
        _te.content = new GUIContent(InvitationCode);
        _te.OnFocus();
        _te.Copy();
        TipsUtils.ShowTextTips("複製成功！", null, "关闭");
    }

    /// <summary>
    /// content is sent as typed. The server decides whether the code is valid and reports back
    /// through OnAddInviterBack.
    /// </summary>
    public void OnConfirm(string content)
    {
        if (!CanBeInvitated)
        {
            TipsUtils.ShowTextTips("您已經可以自己組團單飛啦！快去邀請屬於您的好友吧！", null, "关闭");
            return;
        }
        TipsUtils.ShowWaitWin("cs_add_inviter", string.Empty);
        var msg = new network.cs_add_inviter();
        msg.invitation_code = content;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_ADD_INVITER, msg, AddInviterOver);
    }

    /// <summary>
    /// Only hides the wait window; the separately registered SC_ADD_INVITER_RESULT handler shows
    /// the outcome tip.
    /// </summary>
    private void AddInviterOver()
    {
        TipsUtils.HideWaitWin("cs_add_inviter");
    }

    public void OnDrawFriendTask(int id)
    {
        TipsUtils.ShowWaitWin("cs_draw_invitation_reward", string.Empty);
        var msg = new network.cs_draw_invitation_reward();
        // The int id from the window is cast to the message's unsigned field type.
        msg.mission_id = (uint)id;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_INVITATION_REWARD, msg, DrawFriendTaskOver);
    }

    private void DrawFriendTaskOver()
    {
        TipsUtils.HideWaitWin("cs_draw_invitation_reward");
    }

    public void OnDrawRebate(int id)
    {
        TipsUtils.ShowWaitWin("cs_draw_invitation_rebate", string.Empty);
        var msg = new network.cs_draw_invitation_rebate();
        msg.id = (uint)id;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_INVITATION_REBATE, msg, DrawRebateOver);
    }

    private void DrawRebateOver()
    {
        TipsUtils.HideWaitWin("cs_draw_invitation_rebate");
    }

    /// <summary>
    /// Maps the server's result code to a tip: 0 is success, 1 to 8 each have their own message,
    /// and any other value is logged as an error and shown as a generic failure.
    /// </summary>
    private void OnAddInviterBack(object msg)
    {
        var ret = msg as network.sc_add_inviter_result;
        switch (ret.result)
        {
            case 0:
                TipsUtils.ShowTextTips("已成功接受邀請！", null, "关闭");
                break;
            case 1:
                TipsUtils.ShowTextTips("等級不符！", null, "关闭");
                break;
            case 2:
                TipsUtils.ShowTextTips("賬號已經登錄過邀請人了", null, "关闭");
                break;
            case 3:
                TipsUtils.ShowTextTips("不存在的邀請碼", null, "关闭");
                break;
            case 4:
                TipsUtils.ShowTextTips("邀請人不存在", null, "关闭");
                break;
            case 5:
                TipsUtils.ShowTextTips("邀請人的邀請列表已滿", null, "关闭");
                break;
            case 6:
                TipsUtils.ShowTextTips("邀請人等級不足", null, "关闭");
                break;
            case 7:
                TipsUtils.ShowTextTips("與邀請者不在同一服務器", null, "关闭");
                break;
            case 8:
                TipsUtils.ShowTextTips("不能邀請自己", null, "关闭");
                break;
            default:
                Debug.LogError("InvitationCodeController: OnAddInviterBack: result code: " + ret.result);
                TipsUtils.ShowTextTips("接受邀請失敗", null, "关闭");
                break;
        }
    }

    private void OnDrawFriendTaskBack(object msg)
    {
        // 0 shows the reward list as item tips and 8 to 11 each show a specific failure. Any other
        // code is logged and shown as a generic failure.
        var ret = msg as network.sc_invitation_reward;
        switch (ret.result)
        {
            case 0:
                TipsUtils.ShowItemTips(ret.reward_list, null, null, "恭喜你获得了");
                break;
            case 8:
                TipsUtils.ShowTextTips("不存在的任務", null, "关闭");
                break;
            case 9:
                TipsUtils.ShowTextTips("沒有這個任務", null, "关闭");
                break;
            case 10:
                TipsUtils.ShowTextTips("任務已被完成", null, "关闭");
                break;
            case 11:
                TipsUtils.ShowTextTips("還未達到任務要求", null, "关闭");
                break;
            default:
                Debug.LogError("InvitationCodeController: OnDrawFriendTaskBack: unknown result code: " + ret.result);
                TipsUtils.ShowTextTips("領取失敗", null, "关闭");
                break;
        }
    }

    private void OnDrawRebateBack(object msg)
    {
        // Only 0 and 12 have their own handling. 0 shows the rebate rewards, and any value other
        // than 0 or 12 falls through to the logged generic failure.
        var ret = msg as network.sc_draw_invitation_rebate_back;
        switch (ret.result)
        {
            case 0:
                TipsUtils.ShowItemTips(ret.reward_list, null, null, "恭喜你获得了");
                break;
            case 12:
                TipsUtils.ShowTextTips("返利信息不存在", null, "关闭");
                break;
            default:
                Debug.LogError("InvitationCodeController: OnDrawRebateBack: result code: " + ret.result);
                TipsUtils.ShowTextTips("領取失敗", null, "关闭");
                break;
        }
    }
}
