/*
 * Runs the guild chat popup and keeps track of pending guild join requests. Join notices and
 * join-response replies are registered in the constructor rather than in Init. Dispose does not
 * remove them, so requests keep being recorded while the window is closed. _applyers maps a name
 * to a player uuid. _applyState marks whether a name is free to act on (0) or has a response
 * already sent (1). The window sees only the names still at state 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static GameConfig;
using static GameEvent;
using network;
using UnityEngine;

public class GuildChatController : ControllerBase
{
    private GuildChatWin _win;
    private Dictionary<string, string> _applyers = new Dictionary<string, string>(); // <名字, 玩家uuid>
    private Dictionary<string, int> _applyState = new Dictionary<string, int>();  // <名字, 当前状态（0表示可供操作,1则反之）>

    public GuildChatController()
    {
        this._windowPath = new string[] { "Windows/Guild/GuildChatWin.prefab" };

        // Registered when the controller is built, so notices are stored even before Init creates
        // _win.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_JOIN_NOTICE, OnGuildJoinNotice);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_JOIN_RESPONSE_BACK, OnGuildJoinResponseBack);
    }
    
    public override int Layer
    {
        get
        {
            return (int)FormLayer.FORM_POP;
        }
    }
    
    protected override void Init()
    {
        base.Init();
        GameData.CHAT_DATA.AddChatMessage += AddMessage;
        GameData.MY_GUILD.updateGuildInfo += UpdateMember;

        _win = _mono_object.AddComponent<GuildChatWin>();
        _win.Controller = this;
        UpdateContent();
    }

    public override void Dispose()
    {
        GameData.CHAT_DATA.AddChatMessage -= AddMessage;
        GameData.MY_GUILD.updateGuildInfo -= UpdateMember;
        
        base.Dispose();
    }

    /// <summary>
    /// A second notice for a name that is already pending replaces the stored request.
    /// </summary>
    private void OnGuildJoinNotice(object msg)
    {
        sc_guild_join_notice cs = (sc_guild_join_notice)msg;

        _applyers[cs.player_name] = cs.player_uuid;
        _applyState[cs.player_name] = 0;

        if (_win != null) _win.AddApply(cs.player_name);
    }

    private void OnGuildJoinResponseBack(object msg)
    {
        sc_guild_join_response_back cs = (sc_guild_join_response_back)msg;
        string name = string.Empty;

        // Finds the applicant's name by a linear scan for the replied uuid.
        foreach (string key in _applyers.Keys)
        {
            if (_applyers[key].Equals(cs.player_uuid))
            {
                name = key;
                break;
            }
        }

        // An uuid with no stored request is logged and ignored, and nothing is removed.
        if (string.Empty.Equals(name))
        {
            Debug.LogError("can't find the guild apply info of the player uuid: " + cs.player_uuid);
            return;
        }

        // Codes 1 to 5 show a tip. Any other code shows nothing, but the request is still removed
        // below.
        switch (cs.result)
        {
            case 1:
                TipsUtils.ShowTextTips(String.Format("已批准 {0} 加入公会！", name), null, "关闭");
                break;
            case 2:
                TipsUtils.ShowTextTips(String.Format("已驳回 {0} 的申请！", name), null, "关闭");
                break;
            case 3:
                TipsUtils.ShowTextTips(String.Format("{0} 已加入其它公会！", name), null, "关闭");
                break;
            case 4:
                TipsUtils.ShowTextTips("对方已取消申请！", null, "关闭");
                break;
            case 5:
                TipsUtils.ShowTextTips("没有权限！", null, "关闭");
                break;
        }

        _applyers.Remove(name);
        _applyState.Remove(name);
    }

    private void UpdateMember()
    {
        if (_win != null) _win.UpdateShow();
    }

    private void UpdateContent()
    {
        // Lists only the applicants at state 0, so requests already answered are hidden from the
        // window.
        if (_win != null) _win.UpdateContent(GameData.CHAT_DATA.GuildMessages, new List<string>(_applyers.Keys).FindAll(applyer =>
        {
            return _applyState[applyer] == 0;
        }));
    }

    private void AddMessage(int type, ChatUnit message)
    {
        // Only guild-type chat messages are added to this window.
        if (_win != null && type == (int)ChatType.GUILD)
        {
            _win.AddMessage(message);
        }
    }

    #region
    public void DealWithApply(bool yesOrNo, string name)
    {
        if (!_applyState.ContainsKey(name))
        {
            Debug.LogError("can't find the guild apply info of the name: " + name);
            return;
        }

        // Blocks a second response for a name that is still waiting on the server reply.
        if (_applyState[name] != 0)
        {
            TipsUtils.ShowTextTips("已经正在处理中...", null, "关闭");
            return;
        }

        cs_guild_join_response cs = new cs_guild_join_response();
        cs.player_uuid = _applyers[name];
        // Approval is sent as 1 and rejection as 2.
        cs.choise = (uint)(yesOrNo ? 1 : 2);

        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_JOIN_RESPONSE, cs);

        // Stays 1 until the response reply removes the entry.
        _applyState[name] = 1; // 正在处理中...
    }

    public void SendMessage(string content)
    {
        cs_player_chat cs = new cs_player_chat();
        cs.flag = (uint)ChatType.GUILD;
        cs.content = TextUtils.GetBytes(content);
        // An empty target uuid is sent because guild chat goes to the guild, not to one player.
        cs.obj_player_uuid = string.Empty;

        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_CHAT, cs);
    }

    #endregion
}
