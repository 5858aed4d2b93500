/*
 * Controls the mail list window. Init forwards mail add, update and delete events from
 * GameData.MAIL_DATA straight to the MailWin component, and registers reply handlers for claiming
 * mail and for the one-key friend gift. Dispose undoes each of these registrations before base
 * cleanup.
 */
using UnityEngine;
using network;
using static GameEvent;

public class MailController : ControllerBase
{
    private MailWin _win;

    public MailController()
    {
        _windowPath = new string[] { "Windows/MailWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<MailWin>();
        GameData.MAIL_DATA.OnAddMail += _win.OnAddMail;
        GameData.MAIL_DATA.OnUpdateMail += _win.OnUpdateMail;
        GameData.MAIL_DATA.OnDelMail += _win.OnDelMail;
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MAIL_DRAW_REPLY, UserMailReceiveReply);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FRIEND_GIFT_ONEKEY, FriendGiftOneKeyReply);
    }

    public override void Dispose()
    {
        // Removal uses delegates built from _win, so it relies on _win still holding the component
        // created in Init.
        GameData.MAIL_DATA.OnAddMail -= _win.OnAddMail;
        GameData.MAIL_DATA.OnUpdateMail -= _win.OnUpdateMail;
        GameData.MAIL_DATA.OnDelMail -= _win.OnDelMail;
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MAIL_DRAW_REPLY, UserMailReceiveReply);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_FRIEND_GIFT_ONEKEY, FriendGiftOneKeyReply);
        base.Dispose();
    }

    private void UserMailReceiveReply(object msg)
    {
        TipsUtils.HideWaitWin("cs_user_mail_draw_request");
        // When the mail detail window is open or opening, its own SC_MAIL_DRAW_REPLY handler
        // reports the result. The error tip is shown here only otherwise, so it appears once.
        if (!ControlerManager.GetControler("MailInforWin").IsOpenedOrOpening())
        {
            sc_mail_draw_reply res = (sc_mail_draw_reply)msg;
            if (res.result != 0)
            {
                TipsUtils.ShowTextTips(StringUtils.toUtf8(res.err_msg), null, "关闭");
            }
        }
    }

    private void FriendGiftOneKeyReply(object msg)
    {
        TipsUtils.HideWaitWin("cs_friend_gift_onekey");
        sc_friend_gift_onekey res = (sc_friend_gift_onekey)msg;
        if (res.result != 0)
        {
            TipsUtils.ShowTextTips("领取失败", null, "关闭");
        }
    }
}
