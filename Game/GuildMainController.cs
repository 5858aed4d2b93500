/*
 * Runs the guild main window. It redraws the window when guild info or guild battle data change,
 * and handles the leave-guild reply. Both events go to the same redraw method. The leave handler
 * is built in the constructor so that Dispose can remove the same instance.
 */
using static GameConfig;
using static GameEvent;
using network;
using UnityEngine;

public class GuildMainController : ControllerBase
{

    private GuildMainWin _win;

    private ProtoCallbackEvent leaveHandler;

    public GuildMainController()
    {
        this._windowPath = new string[] { "Windows/Guild/GuildMainWin.prefab" };
        leaveHandler = new ProtoCallbackEvent(OnLeaveCallBack);
        // Uses the same feature key as the guild list, so both windows open at the same level.
        _openLevel = FeatureManager.Instance.GetFeatureOpenLevel("GuildListWin");
    }

    public override int Layer
    {
        get
        {
            return (int)FormLayer.FORM_NORMAL;
        }
    }
    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<GuildMainWin>();
        _win.Controller = this;
        GameData.MY_GUILD.updateGuildInfo += OnUpdateGuildInfo;

        // Guild battle updates also trigger a full redraw of the main window.
        GameData.MY_GUILD.GuildTuitu.updateGuildBattle += OnUpdateGuildInfo;

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_LEAVE, leaveHandler);
    }

    private void OnLeaveCallBack(object msg)
    {
        int result = (int)(((sc_guild_leave)msg).result);
        // On a successful leave this closes the window and clears the stored guild chat messages.
        // Any non-zero result shows only a failure tip.
        if (result == 0)
        {
            TipsUtils.ShowTextTips("你退出了公会", null, "关闭");
            WindowManager.GetInstance().CloseWindow("GuildMainWin");
            GameData.CHAT_DATA.ClearGuildMessage();
        }
        else
        {
            TipsUtils.ShowTextTips("退出公会失败", null, "关闭");
        }
    }

    private void OnUpdateGuildInfo()
    {
        if (_win != null)
        {
            _win.UpdateShow();
        }
    }
    
    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_GUILD_LEAVE, leaveHandler);
        GameData.MY_GUILD.updateGuildInfo -= OnUpdateGuildInfo;
        GameData.MY_GUILD.GuildTuitu.updateGuildBattle -= OnUpdateGuildInfo;

        base.Dispose();
    }
}
