/*
 * Runs the friend window and turns friend-data events and the two stamina-gift server replies into
 * tips or window refreshes. Subscriptions are made in Init, before the window component exists,
 * and Dispose removes the same four data events and two proto callbacks. Every data callback
 * forwards an operation code to FriendWin.OnProtoCallBack.
 */
using network;
using static GameEvent;
using static GameConfig;
using UnityEngine;

public class FriendController : ControllerBase {
    private FriendWin _win;

    #region 信息处理

    /// <summary>
    /// Indexed by add-friend result minus one, so the seven entries cover result codes 1 to 7.
    /// </summary>
    private string[] _tipsStr = new string[] { "发送成功", "玩家不存在", "对方已经是你的好友", "对方不在线", "重复申请", "不能加自己为好友", "好友数量超过限制" };

    #endregion

    public FriendController() {
        _windowPath = new string[] {
			"Windows/FriendWin.prefab",
		};
    }

    public override int Layer {
        get {
            return (int)FormLayer.FORM_NORMAL;
        }
    }

    private void AddEventListener() {
        GameData.FRIEND_DATA.FriendListCallBack += UpdateInforList;
		GameData.FRIEND_DATA.FriendAddResult += AddFriendBack;
        GameData.FRIEND_DATA.FriendRandomListCallBack += UpdateRandomList;

        GameData.FRIEND_DATA.FriendInfoCallBack += GiveStaminaBack;


        //发送体力
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FRIEND_GIVE_GIFT, SendGiftBack);
        //一键发送体力
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FRIEND_GIFT_ONEKEY, SendGiftOneKeyBack);
    }

    protected override void Init() {
        // Listeners are attached before base.Init and before _win is assigned, so a data callback
        // that fired in between would find _win null.
        AddEventListener();
        base.Init();
        _win = _mono_object.AddComponent<FriendWin>();
    }

    public override void Dispose() {
        base.Dispose();
        GameData.FRIEND_DATA.FriendListCallBack -= UpdateInforList;
		GameData.FRIEND_DATA.FriendAddResult -= AddFriendBack;
        GameData.FRIEND_DATA.FriendRandomListCallBack -= UpdateRandomList;
        GameData.FRIEND_DATA.FriendInfoCallBack -= GiveStaminaBack;


        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_FRIEND_GIVE_GIFT, SendGiftBack);

        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_FRIEND_GIFT_ONEKEY, SendGiftOneKeyBack);
    }

    #region 接受消息回调

    private void AddFriendBack() {
        // Result 1 maps to the first entry. Only that result also tells the window to refresh
        // after an add.
        TipsUtils.ShowTextTips(_tipsStr[GameData.FRIEND_DATA.AddFriendResult -1], null, "关闭");
        if (GameData.FRIEND_DATA.AddFriendResult == 1) {
            _win.OnProtoCallBack((int)FriendWin.OperaType.AddFriendCallBack);
        }
    }
    private void UpdateInforList() {
        _win.OnProtoCallBack((int)FriendWin.OperaType.UpdateInforList);
    }

    private void UpdateRandomList() {
        _win.OnProtoCallBack((int)FriendWin.OperaType.AddRandom);
    }

    /// <summary>
    /// A friend-info update is handled as a full list refresh.
    /// </summary>
    private void GiveStaminaBack() {
        _win.OnProtoCallBack((int)FriendWin.OperaType.UpdateInforList);
    }

    private void SendGiftBack(object msg) {
        // Hides the wait window opened under this request name before any reply tip is shown.
        TipsUtils.HideWaitWin("cs_friend_give_gift");        
        sc_friend_give_gift protoData = (sc_friend_give_gift)msg;
        // Results 0, 1 and 2 each get their own tip. Any other value only hides the wait window.
        switch (protoData.result) {
            case 0:
				TipsUtils.ShowEventTips("体力已发送成功", new Vector3(0, -15), 2.5f);
                break;
            case 1:
                TipsUtils.ShowTextTips("对方体力值已满", null, "关闭");

                break;
            case 2:
                TipsUtils.ShowTextTips("赠送失败", null, "关闭");
                break;

        }
    }

    private void SendGiftOneKeyBack(object msg) {
        TipsUtils.HideWaitWin("cs_friend_gift_onekey");
        sc_friend_gift_onekey protoData = (sc_friend_gift_onekey)msg;
        if (protoData.result == 0) {
			TipsUtils.ShowEventTips("体力已发送成功", new Vector3(0, -15), 2.5f);
        } else {
            // Any non-zero one-key result shows a text tip with an empty message.
            TipsUtils.ShowTextTips(string.Empty, null, "关闭");
        }
    }
    #endregion
}
