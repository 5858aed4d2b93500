/*
 * Shows the friend list for expedition battles and sends a friend invite to the server. SetParam
 * supplies a callback and the queried invite list. SendFriendInvite sends the request and shows a
 * wait window. The reply handler, registered in the constructor, hides that window, passes the
 * result and the friend's hero to the callback, and records the uuid as invited when the result is
 * 1. The callback is used at most once; closing the window reports -1 with no hero instead.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleFriendController : ControllerBase {

    GameEvent.FriendInvite _friendCallback;
    /// <summary>
    /// The uuid of the last invite sent, kept so the reply handler knows which player to add to the
    /// Invited list.
    /// </summary>
    string _uuid;
    network.sc_expedition_query_invite_back _msg;

    public BattleFriendController()
    {
        _waitType = 0;
        _windowPath = new string[]{
            "Windows/FriendWin.prefab",
            "Windows/Unit/SmallHeroIcon.prefab",
        };
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_BACK, FriendInviteResult);
    }

	protected override void Init(){
        base.Init();
        _mono_object.AddComponent<BattleFriendWin>();
    }

    public void SendFriendInvite(string uuid)
    {
        network.cs_expedition_invite_friend msg = new network.cs_expedition_invite_friend();
        msg.player_uuid = uuid;
        _uuid = uuid;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_EXPEDITION_INVITE_FRIEND, msg);
        TipsUtils.ShowWaitWin("FriendInvite", string.Empty);
    }

    void FriendInviteResult(object msg)
    {
        TipsUtils.HideWaitWin("FriendInvite");
        network.sc_expedition_invite_friend_back backMsg = msg as network.sc_expedition_invite_friend_back;
        // If no callback is waiting (already answered or closed), the reply only hides the wait
        // window.
        if (_friendCallback != null)
        {
            _friendCallback((int)backMsg.result, backMsg.friend_hero);
            if (backMsg.result == 1)
            {
                GameData.EXPEDITION_DATA.Invited.Add(_uuid);
            }
            _friendCallback = null;
        }
    }

    public void OnCloseButton()
    {
        if (_friendCallback != null)
        {
            _friendCallback(-1, null);
            _friendCallback = null;
        }
    }

    public override void SetParam(object[] param)
    {
        // Needs at least two entries; with fewer, the callback and message keep their previous
        // values.
        if (param != null && param.Length > 1)
        {
            _friendCallback = param[0] as GameEvent.FriendInvite;
            _msg = param[1] as network.sc_expedition_query_invite_back;
        }
    }

    public List<network.pb_expedition_friend_info> FriendHeroes
    {
        get { return _msg.list; }
    }

    /// <summary>
    /// Returns the same two values in the order SetParam reads them.
    /// </summary>
    public override object[] GetParam()
    {
        return new object[] { _friendCallback, _msg };
    }
}
