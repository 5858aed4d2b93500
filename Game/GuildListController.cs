/*
 * Runs the guild list window. It tracks whether the player's guild id or pending join-request id
 * has changed, and redraws the window when either one does. The open level comes from the feature
 * setting for "GuildListWin". The ids are copied at Init. Guild-data events and the join-request
 * reply are hooked there and unhooked in Dispose. NowPage keeps the list page between window
 * calls.
 */
using System;
using static GameConfig;
using static GameEvent;
using network;
using UnityEngine;

public class GuildListController : ControllerBase
{
    private GuildListWin _win;
    /// <summary>
    /// The guild id last seen, read by the window through GuildId.
    /// </summary>
    private UInt64 _guild_id;
    /// <summary>
    /// The join-request guild id last seen, compared on each id update.
    /// </summary>
    private UInt64 _requestGuildId;
    /// <summary>
    /// Starts at page 1. The window reads and sets it through NowPage.
    /// </summary>
    private uint nowPage = 1;

    /// <summary>
    /// Kept in a field so Dispose removes the same delegate instance that Init added.
    /// </summary>
    private ProtoCallbackEvent enterHandler;

    public GuildListController()
    {
        this._windowPath = new string[] { "Windows/Guild/GuildListWin.prefab" };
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
        // Copies the ids now so the first update event can tell whether anything changed.
        _guild_id = GameData.MY_GUILD.GuildId;
        _requestGuildId = GameData.MY_GUILD.RequestGuildId;
        _win = _mono_object.AddComponent<GuildListWin>();
        _win.Controller = this;
        GameData.MY_GUILD.updateGuildId += UpdateGuildId;
        GameData.MY_GUILD.updateGuildList += UpdateGuildList;

        enterHandler = new ProtoCallbackEvent(OnEnterCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_JOIN_REQUEST_BACK, enterHandler);
    }

    /// <summary>
    /// Shows the server's text for the join request reply. The handler is removed in Dispose.
    /// </summary>
    private void OnEnterCallBack(object msg)
    {
        TipsUtils.ShowTextTips(((sc_guild_join_request_back)msg).msg, null, "关闭");
    }

    private void UpdateGuildId()
    {
        if (_win != null)
        {
            // Redraws only on a real change. Example: if the request id goes from 0 to 42 while
            // the guild id stays the same, the base info is redrawn and both copies are updated.
            if (_guild_id != GameData.MY_GUILD.GuildId || _requestGuildId != GameData.MY_GUILD.RequestGuildId)
            {
                _guild_id = GameData.MY_GUILD.GuildId;
                _requestGuildId = GameData.MY_GUILD.RequestGuildId;
                _win.UpdateBaseInfo();
            }
        }
    }

    private void UpdateGuildList()
    {
        if (_win != null)
        {
            _win.UpdateGuildList();
        }
    }
    
    public override void Dispose()
    {
        GameData.MY_GUILD.updateGuildId -= UpdateGuildId;
        GameData.MY_GUILD.updateGuildList -= UpdateGuildList;
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_GUILD_JOIN_REQUEST_BACK, enterHandler);
        base.Dispose();
    }

    public UInt64 GuildId
    {
        get { return _guild_id; }
    }
    public uint NowPage
    {
        get { return nowPage; }
        set { nowPage = value; }
    }
}
