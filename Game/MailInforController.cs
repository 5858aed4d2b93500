/*
 * Shows system mails one at a time in the mail detail window and handles the replies to claiming,
 * deleting and viewing an offline PvP battle record from it. Mails announced through
 * GameData.MAIL_DATA.ShowMail are queued. If the shop or reincarnation result window is open,
 * display waits for that window's close callback; if this window is already up the mail simply
 * waits; otherwise it opens at once. ShowNow passes the head of the queue to the window, and
 * Dispose opens the next pending mail, so queued mails appear in order.
 */
using network;
using System.Collections.Generic;

public class MailInforController : ControllerBase
{
    private DataSystemMail _systemMail;
    private MailInforWin _mono;

    private List<DataSystemMail> _showedMailList;
    /// <summary>
    /// Looked up and cast once at construction, so both controllers must already be registered with
    /// ControlerManager under these names.
    /// </summary>
    private ShopController _shopCtrlr = (ShopController)ControlerManager.GetControler("ShopWin");
    private ReincarnationResultController _reincarnationResultCtrlr = (ReincarnationResultController)ControlerManager.GetControler("ReincarnationResultWin");
    /// <summary>
    /// True while ShowNow is subscribed to a blocking window's close callback.
    /// </summary>
    private bool _showFlag;
    /// <summary>
    /// Count of queued mails not yet shown, kept in step with _showedMailList.
    /// </summary>
    private int _showedNum;
    
    public MailInforController()
    {
        _windowPath = new string[] { "Windows/Mail/MailInfo.prefab" };
        // Subscribed in the constructor, so mails are queued even while the detail window is
        // closed.
        GameData.MAIL_DATA.ShowMail += ShowMail;
        _showedMailList = new List<DataSystemMail>();
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init()
    {
        base.Init();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MAIL_DRAW_REPLY, OnDrawReply);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MAIL_DELETE_REPLY, OnDeleteReply);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_BATTLE_SCORE_UPDATE, OnOfflinePvpScoreUpdate);
        _mono = _mono_object.AddComponent<MailInforWin>();
        _mono.Controller = this;
    }

    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MAIL_DRAW_REPLY, OnDrawReply);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MAIL_DELETE_REPLY, OnDeleteReply);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_OFFLINE_PVP_BATTLE_SCORE_UPDATE, OnOfflinePvpScoreUpdate);
        base.Dispose();
        if (_showedNum > 0)
        {
            ShowNow();
        }
    }

    private void ShowMail(object[] obj)
    {
        _showedMailList.Add((DataSystemMail)obj[0]);

        if (_shopCtrlr.IsOpenedOrOpening())
        {
            // Subscribing only for the first pending mail keeps one ShowNow registration however
            // many mails arrive while the shop is open.
            if (_showedNum == 0)
            {
                _shopCtrlr.CloseWinCallBack += ShowNow;
                _showFlag = true;
            }
            _showedNum++;
        }
        else if (_reincarnationResultCtrlr.IsOpenedOrOpening())
        {
            if (_showedNum == 0)
            {
                _reincarnationResultCtrlr.CloseWinCallBack += ShowNow;
                _showFlag = true;
            }
            _showedNum++;
        }
        else if (IsOpenedOrOpening())
        {
            _showedNum++;
        }
        else
        {
            _showedNum++;
            ShowNow();
        }
    }

    private void ShowNow()
    {
        if (_showFlag)
        {
            _shopCtrlr.CloseWinCallBack -= ShowNow;
            _reincarnationResultCtrlr.CloseWinCallBack -= ShowNow;
            _showFlag = false;
        }

        // With two queued mails, the first goes to the window and is removed and _showedNum drops
        // from 2 to 1. The second is shown when this window is disposed.
        SetParam(new object[] { _showedMailList[0] });
        _showedMailList.RemoveAt(0);
        _showedNum--;
        WindowManager.GetInstance().OpenWindow("MailInforWin", null);
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        if (param != null)
        {
            _systemMail = (DataSystemMail)param[0];
        }
    }

    public override object[] GetParam()
    {
        return new object[] { _systemMail };
    }

    protected void OnDrawReply(object msg)
    {
        TipsUtils.HideWaitWin("cs_system_mail_draw_request");
        network.sc_mail_draw_reply res = (network.sc_mail_draw_reply)msg;
        if (res.result != 0)
        {
            TipsUtils.ShowTextTips(StringUtils.toUtf8(res.err_msg), null, "关闭");
        }
        else
        {
            // Closing the item tip also closes the detail window; CloseWindow's bool parameter
            // lets it serve as the tip callback.
            TipsUtils.ShowItemTips(res.reward_info_s, null, CloseWindow, "恭喜你获得了");
        }
    }

    protected void OnDeleteReply(object msg)
    {
        TipsUtils.HideWaitWin("cs_mail_delete_request");
        CloseWindow();
    }

    /// <summary>
    /// 收到离线pvp战斗信息
    /// </summary>
    /// <param name="msg"></param>
    private void OnOfflinePvpScoreUpdate(object msg)
    {
        TipsUtils.HideWaitWin("cs_offline_pvp_battle_score_query");
        sc_offline_pvp_battle_score_update res = (network.sc_offline_pvp_battle_score_update)msg;
        // Results 1, 2 and 3 open the battle comparison window with the whole reply, and any other
        // result shows the record-gone tip.
        if (res.result == 1u
            || res.result == 2u
            || res.result == 3u)
        {
            WindowManager.GetInstance().OpenWindow("AttackContrastWin", new object[] { res });
        }
        else
        {
            TipsUtils.ShowTextTips("很抱歉，这场战斗的记录已消失在时间夹缝里了", null, "关闭");
        }
    }

    protected void CloseWindow(bool isOK = true)
    {
        WindowManager.GetInstance().CloseWindow("MailInforWin");
    }

    public DataSystemMail SystemMail
    {
        get
        {
            return _systemMail;
        }
    }
}
