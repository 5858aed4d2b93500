/*
 * Backs the guild member privilege window. SetParam stores the member name, job and player uuid,
 * which the view reads through the properties. The appoint-job and kick replies are turned into
 * tips. Both reply handlers are registered in the constructor, so they follow this object's
 * lifetime rather than Init and Dispose.
 */
using UnityEngine;
using static GameEvent;
using NetWork;
using network;
using System;

public class GuildPrivController : ControllerBase
{
    private GuildPrivWin _win;
    private string _memberName;
    private uint _job;
    private string _player_uuid;

    public GuildPrivController()
    {
        _windowPath = new string[]{"Windows/Guild/GuildPrivWin.prefab"};
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_APPOINT_JOB, OnGuildAppointJobBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_KICK_BACK, OnGuildKickBack);
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init ()
    {
        base.Init ();
        _win = _mono_object.AddComponent<GuildPrivWin>();
        _win.Controller = this;
    }

    public override object[] GetParam ()
    {
        if (_mono_object == null) {
            return null;
        }
        return new object[]{_memberName, _job, _player_uuid };
    }

    /// <summary>
    /// The casts need exact boxed types: param[1] must hold a uint, because unboxing a boxed int to
    /// uint throws InvalidCastException.
    /// </summary>
    public override void SetParam (object[] param)
    {
        base.SetParam(param);
        if (param != null) {
            _memberName = (string)param[0];
            _job = (uint)param[1];
            _player_uuid = (string)param[2];
        }
    }

    public override void Dispose ()
    {
        base.Dispose();
    }

    /// <summary>
    /// A successful appointment shows nothing; only a nonzero result shows the server's message.
    /// </summary>
    private void OnGuildAppointJobBack(System.Object msg)
    {
        sc_guild_appoint_job protobuf = (sc_guild_appoint_job)msg;
        if (protobuf.result != 0) {
            TipsUtils.ShowTextTips(protobuf.msg);
        }
    }

    /// <summary>
    /// Both outcomes show a tip: result 0 picks the success word, and any other value picks the
    /// failure word.
    /// </summary>
    private void OnGuildKickBack(System.Object msg)
    {
        sc_guild_kick_back protobuf = (sc_guild_kick_back)msg;
        string str = protobuf.result == 0 ? "成功" : "失败";
        TipsUtils.ShowTextTips(string.Format("踢出公会{0}", str));
    }

    public string MemberName
    {
        get {
            return _memberName;
        }
    }

    public uint Job
    {
        get {
            return _job;
        }
    }

    public string PlayerUuid
    {
        get {
            return _player_uuid;
        }
    }
}
