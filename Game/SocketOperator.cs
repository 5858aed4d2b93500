/*
 * Abstract base for the client's game-server connection: subclasses provide Send and the
 * transport, and this class keeps the credentials, sequence counters, timers and a buffer of sent
 * messages. SendProtoMsg passes each message to the overridable SendOneProtoMsg and buffers it
 * when MsgSaving reports NeedSave. The server's count and clean replies remove acknowledged
 * entries through CleanSaving. On a disconnect the first retry runs silently, and later ones ask
 * the user through a dialog. A successful reconnection reply installs the new key and resends what
 * is still buffered.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO;
using System.Text;
using UnityEngine;
using System.Threading;
public abstract class SocketOperator
{
    /// <summary>
    /// Init sets this to an empty delegate, so it can be invoked without a null check.
    /// </summary>
    public GameEvent.ConnectDefeated ConnectDefeatedFun;
    protected ulong _verifySn;
    /// <summary>
    /// Verify codes mapped to callbacks: entries are added by the three-argument SendProtoMsg and
    /// removed by VerifyCallback.
    /// </summary>
    protected Dictionary<UInt64, DataEvent.OperationVerify> _verifyWaiting;
    protected Timer _verifyTimer;
    protected Socket _client;
    /// <summary>
    /// Init gives this a capacity of 32.
    /// </summary>
    protected CircularQueue<MsgSaving> _msgsToSend;
    protected bool _reconnecting;
    protected byte[] _encryptKey;
    protected bool _logined;
    protected int _ulSn;
    protected int _dlSn;
    protected Timer _sendDlSnCleanTimer;
    protected Timer _sendDlSnCountTimer;
    protected Timer _reConnectTimer;//reconnect timer
    protected int _reConnectTryTimes;
    protected PeriodicTimer _heartBeatTimer;
    protected bool _heartBeatReplyWaiting;
    /// <summary>
    /// Held in SendAllMsgBlock while the buffered messages are turned into streams.
    /// </summary>
    protected Mutex _msgSavingMutex;
    protected bool _disposed;
    protected string _user;
    protected string[] _password;
    protected string _apn;
    protected string _mac;
    protected string _model;
    protected string _channel;
    protected string _subChanner;
    protected int _sdkId;
    protected int _serverId;
    protected string _reconnectKey;
    protected abstract void Send(MemoryStream stream);
    /// <summary>
    /// Battle speed saved when a disconnect pauses a running battle; ReconnectSuccess puts it back.
    /// </summary>
    protected float _stopSavingAccel = 1f;
    protected bool _accelSaved;
    /// <summary>
    /// Init and AddEventListener are virtual and called here, so an override runs before the
    /// derived constructor's own body.
    /// </summary>
    protected SocketOperator()
    {
        _reConnectTryTimes = 0;
        _ulSn = 0;
        _dlSn = 0;
        Init();
        AddEventListener();
    }
    /// <summary>
    /// Each read increments first, so the first code is 1 and every read uses up a code.
    /// </summary>
    protected UInt64 VerifySn
    {
        get
        {
            return ++_verifySn;
        }
    }

    protected virtual void Init()
    {
        ConnectDefeatedFun = () => { };
        _verifyWaiting = new Dictionary<UInt64, DataEvent.OperationVerify>();
        _msgsToSend = new CircularQueue<MsgSaving>(32);
        _msgSavingMutex = new Mutex();
    }

    protected virtual void AddEventListener()
    {
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OPERATION_VERIFY_REPLY, VerifyCallback);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_LOGIN_REPLY, LoginSuccess);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_LOGIN_RECONNECTION_REPLY, ReconnectSuccess);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_LOGIN_REPEAT, LoginRepeat);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_HEARTBEAT_REPLY, HeartBeatCallback);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_PROTO_COUNT, UlProtoCount);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_PROTO_CLEAN, UlProtoClean);
    }

    /// <summary>
    /// The base version only arms a 20.0 Timer that calls Disconnect unless ConnectSuccessOrNot
    /// deactivates it first.
    /// </summary>
    protected virtual void Connect()
    {
        _reConnectTimer = new Timer(20.0f, Disconnect, 0, false);
    }

    /// <summary>
    /// The timeout is cleared on any result, but only success resets the retry count, which sends
    /// the next Disconnect down the silent path.
    /// </summary>
    protected void ConnectSuccessOrNot(bool isSuccess)
    {
        if (_reConnectTimer != null)
        {
            _reConnectTimer._active = false;
            _reConnectTimer = null;
        }
        if (isSuccess)
        {
            _reConnectTryTimes = 0;
        }
    }

    /// <summary>
    /// A verify request with a new code is pushed into the buffer whatever its NeedSave, and its
    /// callback is stored under that code. VerifyCallback runs it when the server echoes the code.
    /// </summary>
    public virtual void SendProtoMsg(ProtoNameIds protoType, System.Object msg, DataEvent.OperationVerify verifyCallBack)
    {
        SendProtoMsg(protoType, msg);
        if (verifyCallBack != null)
        {
            network.cs_operation_verify_request request = new network.cs_operation_verify_request();
            request.code = VerifySn;
            _msgsToSend.PushBack(SendOneProtoMsg(ProtoNameIds.CS_OPERATION_VERIFY_REQUEST, request));
            _verifyWaiting[request.code] = verifyCallBack;
        }
    }

    /// <summary>
    /// The base SendOneProtoMsg returns default(MsgSaving), so whether anything is buffered depends
    /// on an override.
    /// </summary>
    public virtual void SendProtoMsg(ProtoNameIds protoType, System.Object msg)
    {
        MsgSaving toSend = SendOneProtoMsg(protoType, msg);
        if (toSend.NeedSave)
        {
            _msgsToSend.PushBack(toSend);
        }
    }

    /// <summary>
    /// Setting _disposed makes Reconnect ignore later results. Clearing the SocketClient instance
    /// means the next GetInstance builds a new operator.
    /// </summary>
    public virtual void Logout()
    {
        if (_reConnectTimer != null)
        {
            _reConnectTimer._active = false;
        }
        _disposed = true;
        if (_client != null)
        {
            try
            {
                _client.Shutdown(SocketShutdown.Both);
                _client.Close();
            }
            catch { }
            _client = null;
        }
        SocketClient.Dispose();
    }

    /// <summary>
    /// The values are kept in fields for later use. With an open socket the login is sent at once;
    /// otherwise Connect is called.
    /// </summary>
    public virtual void SetLogin(string user, string[] password, string apn, string mac, string model, string channel, string subChanner, int sdkId, string strServerId)
    {
        _user = user;
        _password = password;
        _apn = apn;
        _mac = mac;
        _model = model;
        _channel = channel;
        _subChanner = subChanner;
        _sdkId = sdkId;
        // A server id that is not an integer throws here, before any socket work.
        _serverId = int.Parse(strServerId);
        Debug.Log("_serverId ___1__" +_user + " "  +_serverId);
        if (_client != null)
        {
            Login(user, password, apn, mac, model, channel, subChanner, sdkId);
        }
        else
        {
            Connect();
        }
    }

    protected virtual void Login(string user, string[] password, string apn,
                 string mac, string model, string channel, string subChanner, int sdkId)
    {
        EngineManager eng = EngineManager.GetInstance();
        network.cs_login login = new network.cs_login();
        login.uid = user;
        for (int i = 0; i < password.Length; i++)
        {
            login.password.Add(TextUtils.GetBytes(password[i]));
        }
        login.version = eng.Message.GetAttribute("newVersions");
        login.network_type = apn;
        login.sys_type = (uint)eng.SysType;
        login.ios_idfa = string.Empty;
        login.ios_idfv = string.Empty;
        login.mac_address = mac;
        login.device_type = model;
        login.platform_flag = (uint)sdkId;
        login.chnid = channel;
        // subChanner must also parse as an int before the cast to uint.
        login.sub_chnid = (uint)(int.Parse(subChanner));
        login.server_id = (uint)_serverId;
        SendProtoMsg(ProtoNameIds.CS_LOGIN, login);
    }

    /// <summary>
    /// Each verify request sent while a socket exists replaces the previous 5.0 Timer with a new
    /// one, so only the latest request's timeout can call Disconnect.
    /// </summary>
    protected virtual MsgSaving SendOneProtoMsg(ProtoNameIds protoType, System.Object msg)
    {
        if (protoType == ProtoNameIds.CS_OPERATION_VERIFY_REQUEST && _client != null)
        {
            if (_verifyTimer != null)
            {
                _verifyTimer._active = false;
            }
            _verifyTimer = new Timer(5.0f, Disconnect, 0, false);
        }
        return default(MsgSaving);
    }

    protected virtual MsgSaving GenerateStreamFromProto(ProtoNameIds protoType, System.Object msg)
    {
        MemoryStream origData = new MemoryStream();
        ProtoSerializer.Serialize(protoType, origData, msg);
        // Example: a 65534-byte body gives len 65536 and passes the check below, while a
        // 65535-byte body gives 65537 and throws.
        int len = (int)origData.Length + 2;								//增加2个字节存储协议号

        if (len > 65536)
        {
            throw new Exception("Message Length is too large");
        }

        // These control messages get sequence number 0 and use up no upload number. Every other
        // message takes the next UlSn, so the first one gets 1.
        if (protoType == ProtoNameIds.CS_LOGIN_RECONNECTION
            || protoType == ProtoNameIds.CS_LOGIN
            || protoType == ProtoNameIds.CS_COMMON_HEARTBEAT
            || protoType == ProtoNameIds.CS_COMMON_PROTO_CLEAN
            || protoType == ProtoNameIds.CS_COMMON_PROTO_COUNT)
        {
            return new MsgSaving(protoType, origData, 0);
        }
        else
        {
            return new MsgSaving(protoType, origData, UlSn);
        }
    }



    /// <summary>
    /// The flag is set before sending; if HeartBeatCallback clears it within 30.0, the scheduled
    /// CheckHeartBeat does nothing.
    /// </summary>
    protected virtual void SendHeartBeat()
    {
        if (_client != null && _client.Connected)
        {
            _heartBeatReplyWaiting = true;
            network.cs_common_heartbeat heartBeat = new network.cs_common_heartbeat();
            SendProtoMsg(ProtoNameIds.CS_COMMON_HEARTBEAT, heartBeat);
            new Timer(30.0f, CheckHeartBeat, 0, false);
        }
    }

    protected virtual void CheckHeartBeat()
    {
        if (_client != null && _client.Connected && _heartBeatReplyWaiting)
        {
            Disconnect();
            // Disconnect has already set _client to null, so the flag is cleared only after the
            // retry path has been scheduled.
            _heartBeatReplyWaiting = false;
        }
    }

    /// <summary>
    /// The first drop after a successful connect (count 0) retries without asking, and later drops
    /// show the dialog. Example: a drop gives 0 and a silent retry; if that connect times out, the
    /// count is 1 and the dialog appears. Both paths run from a 0.0 Timer rather than inside this
    /// call.
    /// </summary>
    public virtual void Disconnect()
    {
        if (_client != null)
        {
            try
            {
                _client.Shutdown(SocketShutdown.Both);
                _client.Close();
            }
            catch { }
            _client = null;
        }
        if (_reConnectTryTimes == 0)
        {
            new Timer(0.0f, ReconnectWithoutAsk, 0, false);
        }
        else
        {
            new Timer(0.0f, CheckNowSceneAndReconnect, 0, false);
        }
        ++_reConnectTryTimes;
    }

    /// <summary>
    /// Also the dialog callback: false retries Connect after 1.0, and true runs a full local logout
    /// through Relogin without sending a logout message.
    /// </summary>
    public virtual void Reconnect(bool result)
    {
        if (_disposed)
        {
            return;
        }
        if (!result)
        {
            new Timer(1.0f, Connect, 0, false);
        }
        else
        {
            TipsUtils.HideWaitWin("reconnect");
            Relogin(true);
        }
    }

    protected virtual void CheckNowSceneAndReconnect()
    {
        // Stops the verify timeout so it cannot call Disconnect again while the user is being
        // asked.
        if (_verifyTimer != null)
        {
            _verifyTimer._active = false;
            _verifyTimer = null;
        }
        if (Application.loadedLevelName == "Load")
        {
            TipsUtils.ShowEventTips("大妖王干扰了网络连接，请检查网络后重试！", new Vector3(), 3.0f);
            // On the "Load" scene a tip is shown, and with an SDK the full relogin runs at once
            // without a dialog.
            if (EngineManager.GetInstance().GetHasSDK())
            {
                Reconnect(true);
            }
        }
        else if (Application.loadedLevelName == "Level1" || (MyScene.GetInstance().NowBattleScene != null && MyScene.GetInstance().NowBattleScene.Disposed))
        {
            TipsUtils.ShowSelectTipsImportant("大妖王干扰了网络连接，请检查网络后重试！", Reconnect, "重新登录", "重试");
            TipsUtils.ShowWaitWin("reconnect", string.Empty);
        }
        else
        {
            TipsUtils.ShowSelectTipsImportant("大妖王干扰了网络连接，请检查网络后重试！", Reconnect, "重新登录", "重试");
            TipsUtils.ShowWaitWin("reconnect", string.Empty);
            // In a running battle the speed is saved once and set to 0. ReconnectSuccess restores
            // it only if that battle is still running.
            if (!_accelSaved)
            {
                _stopSavingAccel = Time.BattleAccel;
                _accelSaved = true;
            }
            Time.BattleAccel = 0.0f;
        }
    }

    protected virtual void ReconnectWithoutAsk()
    {
        Reconnect(false);
    }

    /// <summary>
    /// Uses the key from the last login reply. Setting _reconnecting is what lets ReconnectSuccess
    /// accept the reply.
    /// </summary>
    protected virtual void SendReconnect()
    {
        network.cs_login_reconnection rc = new network.cs_login_reconnection();
        rc.user = GameData.PLAYER_DATA.User;
        rc.platform_flag = (uint)_sdkId;
        rc.reconnect_key = _reconnectKey;
        SendProtoMsg(ProtoNameIds.CS_LOGIN_RECONNECTION, rc);
        _reconnecting = true;
    }

    /// <summary>
    /// Reads two bytes big-endian: bytes 0x01, 0x02 give 1*256+2 = 258.
    /// </summary>
    protected virtual int ReadWord(Stream stream)
    {
        int low = stream.ReadByte();
        low = low * 256 + stream.ReadByte();
        return low;
    }

    /// <summary>
    /// Reads three bytes big-endian: 0x00, 0x01, 0x00 give 256.
    /// </summary>
    protected virtual int Read3Bytes(Stream stream)
    {
        int low = 0;
        for (int i = 0; i < 3; ++i)
        {
            low = low * 256 + stream.ReadByte();
        }
        return low;
    }

    /// <summary>
    /// Four bytes read the same way, most significant first.
    /// </summary>
    protected int ReadLong(Stream stream)
    {
        int longInt = 0;
        for (int i = 0; i < 4; ++i)
        {
            longInt = longInt * 256 + stream.ReadByte();
        }
        return longInt;
    }

    protected virtual void LoginSuccess(System.Object msg)
    {
        UInt32 result = (msg as network.sc_login_reply).result;
        // Results 1 and 2 both count as success. The proto key kept here is the one
        // SendAllMsgBlock uses to build streams.
        if (result == 1 || result == 2)
        {
            _logined = true;
            _reconnectKey = (msg as network.sc_login_reply).reconnect_key;
			_encryptKey = (msg as network.sc_login_reply).proto_key;
			SocketClient.GetInstance().SendCommenProcess(3);
        }
        else
        {
            // Any other result shows the server's reason text and keeps the session unlogged.
            TipsUtils.ShowEventTips(TextUtils.GetString((msg as network.sc_login_reply).reason), new Vector3(), 3.0f);
        }
    }

    /// <summary>
    /// The verify timer is cleared only when no request is still waiting, so with two outstanding
    /// codes the first reply leaves the timeout running.
    /// </summary>
    protected virtual void VerifyCallback(System.Object msg)
    {
        network.sc_operation_verify_reply reply = (network.sc_operation_verify_reply)msg;
        _verifyWaiting[reply.code]();
        _verifyWaiting.Remove(reply.code);
        if (_verifyWaiting.Count == 0)
        {
            if (_verifyTimer != null)
            {
                _verifyTimer._active = false;
                _verifyTimer = null;
            }
            else
            {
                UnityEngine.Debug.LogError("VerifyTimer Error");
            }
        }
    }

    protected virtual void ReconnectSuccess(System.Object msg)
    {
        TipsUtils.HideWaitWin("reconnect");
        // Accepted only when this operator sent a reconnect and the result is 1; otherwise the
        // reason is shown in a tip whose button runs the full relogin.
        if (_reconnecting && (msg as network.sc_login_reconnection_reply).result == 1)
        {
            _encryptKey = (msg as network.sc_login_reconnection_reply).proto_key;
            if (_msgsToSend.Count > 0)
            {
                SendAllMsgBlock();
            }
            _reconnecting = false;
            // Cleared so the next pause saves a fresh speed. The speed goes back only while a
            // battle scene still exists and is not disposed.
            _accelSaved = false;
            if (Application.loadedLevelName != "Load" && Application.loadedLevelName != "Level1" && MyScene.GetInstance().NowBattleScene != null &&
                !MyScene.GetInstance().NowBattleScene.Disposed)
            {
                Time.BattleAccel = _stopSavingAccel;
            }
        }
        else
        {
            byte[] bytes = ((network.sc_login_reconnection_reply)msg).reason;
            new Timer(0f, new ShowReasonTimerUnit(Encoding.UTF8.GetString(bytes, 0, bytes.Length)).ShowTips, 0, false);
        }
    }

    /// <summary>
    /// Holds the reason text so a Timer, which takes a callback with no arguments, can show it
    /// later.
    /// </summary>
    public class ShowReasonTimerUnit
    {
        public string reason;
        public ShowReasonTimerUnit(string r)
        {
            reason = r;
        }

        public void ShowTips()
        {
            TipsUtils.ShowTextTipsImportant(reason, SocketClient.GetInstance().Relogin, "关闭");
        }
    }
	
    /// <summary>
    /// Streams are built under the mutex and sent after it is released. Nothing is removed from the
    /// buffer here; only CleanSaving removes entries.
    /// </summary>
    protected virtual void SendAllMsgBlock()
    {
        _msgSavingMutex.WaitOne();
        int count = _msgsToSend.Count;
        MemoryStream[] streams = new MemoryStream[count];
        for (int i = 0; i < count; ++i)
        {
            streams[i] = _msgsToSend.At(i).GetStreamToSend(_encryptKey);
        }
        _msgSavingMutex.ReleaseMutex();
        for (int i = 0; i < count; ++i)
        {
            Send(streams[i]);
        }
    }

    protected virtual void LoginRepeat(System.Object msg)
    {
        // Closing the tip runs Relogin, a full local logout.
        TipsUtils.ShowTextTipsImportant("异地登陆，请重启", Relogin, "关闭");
    }

    protected virtual void HeartBeatCallback(System.Object msg)
    {
        _heartBeatReplyWaiting = false;
    }

    public void SendCommenProcess(uint flag)
    {
        network.cs_common_client_process proc = new network.cs_common_client_process();
        proc.flag = flag;
        proc.device = SystemInfo.deviceUniqueIdentifier;
        SendProtoMsg(ProtoNameIds.CS_COMMON_CLIENT_PROCESS, proc);
    }

    private void Relogin(bool result)
    {
        // Clears the EngineManager flag, then logs out locally without sending CS_LOGIN_OUT.
        EngineManager.GetInstance().Relogin = false;
        SocketClient.Logout(false);
    }

    private void UlProtoClean(System.Object msg)
    {
        int sn = (int)(msg as network.sc_common_proto_clean).count;
        CleanSaving(sn);
    }

    /// <summary>
    /// After acknowledged entries are dropped, everything left is resent.
    /// </summary>
    private void UlProtoCount(System.Object msg)
    {
        int sn = (int)(msg as network.sc_common_proto_count).count;
        CleanSaving(sn);
        SendAllMsgBlock();
    }

    /// <summary>
    /// Entries up to and including ulSn are removed. Example: buffered 3, 4, 5, 6 with ulSn 5 pops
    /// 3 and 4, finds 5 at the front, pops it, and leaves 6. An empty buffer only logs; a front
    /// other than ulSn throws.
    /// </summary>
    protected void CleanSaving(int ulSn)
    {
        Debug.Log("Clean saving ul msg to " + ulSn);
        while (_msgsToSend.Count > 0 && _msgsToSend.Front.Sn < ulSn)
        {
            _msgsToSend.PopFront();
        }
        if (_msgsToSend.Count == 0)
        {
            UnityEngine.Debug.LogError("MsgstoSend Should not be 0 when clean");
        }
        else if (_msgsToSend.Front.Sn != ulSn)
        {
            throw new System.Exception(string.Format("错误的清理序号:{0} {1}", ulSn, _msgsToSend.Front.Sn));
        }
        else
        {
            _msgsToSend.PopFront();
        }
    }

    public int DlSn
    {
        get
        {
            return _dlSn;
        }
        // Each value divisible by 10, including 0, schedules one clean message unless one is
        // already pending.
        set
        {
            _dlSn = value;
            if (_dlSn % 10 == 0 && _sendDlSnCleanTimer == null)
            {
                _sendDlSnCleanTimer = new Timer(0.0f, SendDlSnClean, 0, false);
            }
        }
    }

    /// <summary>
    /// Pre-increments, so upload numbers start at 1; read only by GenerateStreamFromProto.
    /// </summary>
    private int UlSn
    {
        get
        {
            return ++_ulSn;
        }
    }

    public string User
    {
        get
        {
            return _user;
        }
    }

    private void SendDlSnClean()
    {
        // Cleared first so the next multiple of 10 can schedule again. The count sent is _dlSn
        // when the timer fires, which can be higher than the value that set it.
        _sendDlSnCleanTimer = null;
        network.cs_common_proto_clean clean = new network.cs_common_proto_clean();
        clean.count = (uint)_dlSn;
        SendProtoMsg(ProtoNameIds.CS_COMMON_PROTO_CLEAN, clean);
    }

    public void SetSendDlProtoCount()
    {
        // Requests made before the timer fires merge into one count message.
        if (_sendDlSnCountTimer == null)
        {
            _sendDlSnCountTimer = new Timer(0.0f, SendDlSnCount, 0, false);
        }
    }

    private void SendDlSnCount()
    {
        _sendDlSnCountTimer = null;
        network.cs_common_proto_count count = new network.cs_common_proto_count();
        count.count = (uint)_dlSn;
        SendProtoMsg(ProtoNameIds.CS_COMMON_PROTO_COUNT, count);
    }

    /// <summary>
    /// Closes the socket but does not set _client to null or stop timers, unlike Logout and
    /// Disconnect.
    /// </summary>
    public void Dispose()
    {
        if (_client != null)
        {
            _client.Close();
        }
    }
}
