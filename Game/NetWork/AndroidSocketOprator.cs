/*
 * Runs the game's TCP connection. Connect opens a socket and starts an asynchronous connect;
 * ConnectCallback then logs in, or sends a reconnect once logged in, starts the receive loop and
 * creates the heartbeat timer. ReadCallback runs on a socket thread, appends received bytes to a
 * StateObject stream and cuts it into frames: a 4-byte length, then that many bytes holding a
 * 4-byte sequence number, a 2-byte protocol id and the body. In-order frames are decrypted when
 * listed, parsed and queued through ProtoToMainThreadCallback for the main thread. Outgoing
 * messages are written with BeginSend, and socket errors on either side call Disconnect.
 */
using System;
using System.Net.Sockets;
using UnityEngine;
using System.IO;
using System.Threading;
using Debug = UnityEngine.Debug;

// State object for receiving data from remote device.  
namespace NetWork
{
    /// <summary>
    /// State for one receive loop: the buffer refilled by each read, and the stream holding bytes
    /// not yet consumed as whole frames, carried across callbacks.
    /// </summary>
    public class StateObject {
        // Client socket.
        public Socket workSocket = null;
        // Size of receive buffer.  
        public const int BufferSize = 1024;
        // Receive buffer.  
        public byte[] buffer = new byte[BufferSize];
        // Received data.
        public MemoryStream stream = new MemoryStream();
    }
    public class AndroidSocketOprator : SocketOperator
    {
        public AndroidSocketOprator()
        {
        }

        /// <summary>
        /// Each read increments the counter and returns the new value.
        /// </summary>
        protected ulong VerifySn
        {
            get 
            {
                _verifySn++;
                return _verifySn;
            }
        }

        /// <summary>
        /// Only one socket exists at a time; while _client is set, further calls return without
        /// doing anything.
        /// </summary>
        protected override void Connect()
        {
            if (_client != null)
            {
                // 已经有连接，则不再连接
                return;
            }

            base.Connect();

            string tNewIP;
            AddressFamily tNewAddFam;

            GetAdressFamily(BaseConfig.IP, BaseConfig.port.ToString(), out tNewIP, out tNewAddFam);
            
            // Assigned before BeginConnect, so _client stays set even if starting the connect
            // throws; that exception is only logged.
            _client = new Socket(tNewAddFam, System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);
             
            //阻塞期
            _client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 10000);
            _client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 10000);
            
            try
            {
                // All three platform branches make the same BeginConnect call and differ only in
                // the log text.
                if (Application.platform == RuntimePlatform.IPhonePlayer
                    || Application.platform == RuntimePlatform.WindowsEditor)
                {
                    Debug.Log("连接地址 " + tNewIP + ":" + BaseConfig.port);
                    _client.BeginConnect(tNewIP, BaseConfig.port,
                        new AsyncCallback(ConnectCallback), _client);
                }
                else if (Application.platform == RuntimePlatform.Android)
                {
                    Debug.Log("Android Connection" + tNewIP + ":" + BaseConfig.port);
                    _client.BeginConnect(tNewIP, BaseConfig.port,
                        new AsyncCallback(ConnectCallback), _client);
                } else {
                    Debug.Log("Other Connection" + tNewIP + ":" + BaseConfig.port);
                    _client.BeginConnect(tNewIP, BaseConfig.port,
                        new AsyncCallback(ConnectCallback), _client);
                }
                
                Debug.Log("等待连接中……");

            }
            catch (Exception e)
            {
                Debug.Log(e.ToString());
            }
        }

        /// <summary>
        /// Returns the address unchanged and always IPv4; the port argument is not used.
        /// </summary>
        private void GetAdressFamily(string ip, string port, out string newIP, out AddressFamily newAddFam)
        {
            newIP = ip;
            newAddFam = AddressFamily.InterNetwork;
        }
        
        /// <summary>
        /// Stores the login fields, then logs in at once if a socket exists, or connects, in which
        /// case ConnectCallback logs in with the stored fields. int.Parse throws on a non-numeric
        /// server id after the earlier fields are already stored.
        /// </summary>
        public override void SetLogin(string user, string[] password, string apn, string mac, string model, string channel, string subChanner, int sdkId, string strServerId)
        {
            Debug.Log("_serverId ___2__1" + _user + " " + sdkId + " " + strServerId);
            _user = user;
            _password = password;
            _apn = apn;
            _mac = mac;
            _model = model;
            _channel = channel;
            _subChanner = subChanner;
            _sdkId = sdkId;
            _serverId = int.Parse(strServerId);
            Debug.Log("_serverId ___2__2" + _user + " " + _serverId);
	        if (_client != null)
	        {
	            Login(user, password, apn, mac, model, channel, subChanner, sdkId);
	        }
	        else
	        {
	            Connect();
	        }
        }

        /// <summary>
        /// Runs on a socket thread once the asynchronous connect finishes.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            // 从state object中得到socket
            Socket client = (Socket)ar.AsyncState;
            try
            {
                // 结束异步连接
                client.EndConnect(ar);
                Debug.Log("连接成功！");

                ConnectSuccessOrNot(true);

            }
            catch (SocketException)
            {
                // EndConnect threw, so the socket is dropped, both failure hooks are notified and
                // no receive loop is started.
                Debug.Log("连接失败！");
                Disconnect();

                ConnectDefeatedFun();

                ConnectSuccessOrNot(false);

                return;
            }
            
            // 保存连接的client，让它之后接受信息
            Socket tClient = client;
            
            // Once _logined is set, a new connection sends the reconnect request instead of
            // logging in again.
            if (_logined)
            {
                SendReconnect();
            }
            else
            {
                try
                {
                    // Login errors are logged so the receive loop below still starts.
                    Login(_user, _password, _apn, _mac, _model, _channel, _subChanner, _sdkId);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }

            // 创建一个新的读取的state,用于不影响其他同时进行的异步读操作
            StateObject tStateObject = new StateObject();
            // Each connection gets a fresh StateObject, so leftover bytes from an earlier
            // connection never mix into the new stream.
            tStateObject.workSocket = tClient;


            // Only one receive is outstanding at a time; ReadCallback issues the next one after
            // parsing, which keeps frames in order.
            tClient.BeginReceive(tStateObject.buffer, 0, StateObject.BufferSize, 0,new AsyncCallback(ReadCallback), tStateObject);

            // The timer is created once and reused across reconnects, and the pending-reply flag
            // is cleared for the new connection.
            if (_heartBeatTimer == null)
            {
                _heartBeatTimer = new PeriodicTimer(60f, new TimerEvent(SendHeartBeat), 60f, 0, 0, false);
	        }
	        _heartBeatReplyWaiting = false;
        }
        
        // Receive buffer.  
        private void ReadCallback(IAsyncResult ar)
        {
            StateObject tStateObject = (StateObject)ar.AsyncState;
            Socket tHandler = tStateObject.workSocket;

            // 接受server端的消息
            int tBytesRead;
            try
            {
                // A zero-byte read means the server closed the link, so it disconnects below.
                tBytesRead = tHandler.EndReceive(ar);
            }
            catch (SocketException e)
            {
                Debug.LogException(e);
                Disconnect();
                return;
            }

            // olnBytesRead的大小不会超过StateObject.BufferSize
            if (tBytesRead > 0)
            {
                // Parsing can leave Position mid-stream, so it is moved to the end before
                // appending.
                tStateObject.stream.Position = tStateObject.stream.Length;
                tStateObject.stream.Write(tStateObject.buffer, 0, tBytesRead);
                try
                {
                    // More than four bytes means the length header is readable; the length counts
                    // the bytes after the header, so a whole frame is present when length <=
                    // Length - 4. Example: length 10 needs 14 bytes, and the body is bytes 10 to
                    // 13.
                    if (tStateObject.stream.Length > 4)
                    {
                        tStateObject.stream.Position = 0;
                        int tLenght = ReadLong(tStateObject.stream);
                        // A length under six can't hold the sequence number and id, so the
                        // connection is dropped.
                        if (!IsValidPacketLength(tLenght))
                        {
                            Debug.LogError("invalid packet length: " + tLenght);
                            Disconnect();
                            return;
                        }
                        // Handles every whole frame now buffered. A frame is accepted only if its
                        // sequence number is 0 or exactly one past _dlSn, and 0 is accepted
                        // without advancing DlSn. Example: with _dlSn 7, number 8 is processed, 5
                        // is logged as stale and dropped, and 10 is reported as a gap.
                        while (tLenght <= tStateObject.stream.Length - 4)
                        {
                            //包号
                            int tTempSn = ReadLong(tStateObject.stream);
                            //检查包号
                            if (tTempSn == 0 || _dlSn == tTempSn - 1)
                            {
                                //将当前信息录回[上一次确定OK的包号]
                                if (tTempSn != 0)
                                    DlSn = tTempSn;
                                
                                //协议号
                                ProtoNameIds tProtoType = (ProtoNameIds) ReadWord(tStateObject.stream);

                                //偏移值 4(包头大小) + SN大小(4或8) + 2(包大小)
                                tStateObject.stream.Position = 4 + 4 + 2;

                                // The body is copied from a snapshot of the whole stream, starting
                                // at offset 10 after length, sequence number and id, and is length
                                // - 6 bytes long.
                                MemoryStream tMemoryStream = new MemoryStream(tStateObject.stream.ToArray(), 4 + 4 + 2,
                                    tLenght - 4 - 2);

                                tMemoryStream.Position = 0;
                                //必须使用deepcopy不然会影响指针位置
                                if (ProtoEncryptList.protoEncryptList.Contains(tProtoType))
                                {
                                    // Listed protocols are decrypted with a key built from the
                                    // first session key element and the sequence number:
                                    // (_encryptKey[0] + sn) % 255, so 10 and 7 give 17.
                                    byte[] tByte = EncryptionUtils.DecryptXor(tMemoryStream, (_encryptKey[0] + tTempSn) % 255);
                                    tMemoryStream = new MemoryStream(tByte, 0, tLenght - 4 - 2);
                                }

                                object tProto = null;
                                try
                                {
                                    // A parse failure is logged and leaves tProto null, so the
                                    // frame is consumed but not dispatched.
                                    tProto = ProtoSerializer.ParseFrom(tProtoType, tMemoryStream);
                                }
                                catch (Exception e)
                                {
                                    //不知道为什么这里会对同一个包偶尔解析失败
                                    Debug.LogError(tProtoType);
                                    Debug.LogException(e);
                                }

                                // The login reply supplies the reconnect key and the session key
                                // used both for decrypting later frames and for building outgoing
                                // streams.
                                if (tProtoType == ProtoNameIds.SC_LOGIN_REPLY && tProto != null)
                                {
                                    _reconnectKey = (tProto as network.sc_login_reply).reconnect_key;
                                    _encryptKey = (tProto as network.sc_login_reply).proto_key;
                                }
                                //心跳包的日志不写
                                if (tProtoType != ProtoNameIds.SC_COMMON_HEARTBEAT_REPLY)
                                {
                                    Debug.Log("Got " + tProtoType + " proto Len:" + tLenght + ". dlSn: " + tTempSn);
                                }

                                if (tProto != null)
                                    new ProtoToMainThreadCallback(tProtoType, tProto);
                            }
                            else
                            {
                                //过期包
                                if (_dlSn >= tTempSn)
                                {
                                    Debug.Log("过期包" + tTempSn);
                                }
                                else
                                //丢失包				
                                {
                                    ProtoNameIds tProtoType = (ProtoNameIds) ReadWord(tStateObject.stream);
                                    Debug.LogError("丢失包" + (tTempSn - 1) + " 这次到达的是" + tProtoType);
                                    // A frame past a gap is not processed; SetSendDlProtoCount is
                                    // called for each such frame.
                                    SetSendDlProtoCount();
                                }
                            }

                            // Moves to the end of the current frame whatever branch was taken;
                            // leftover bytes are copied into a fresh stream so the next frame
                            // starts at offset 0.
                            tStateObject.stream.Position = tLenght + 4;
                            if (tStateObject.stream.Length - tStateObject.stream.Position > 0)
                            {
                                MemoryStream tReadMs = new MemoryStream();
                                tReadMs.Write(tStateObject.stream.ToArray(), (int) tStateObject.stream.Position,
                                    (int) (tStateObject.stream.Length - tStateObject.stream.Position));
                                tStateObject.stream = tReadMs;
                                // With four bytes or fewer left the length can't be read yet, so
                                // these bytes are kept and parsing resumes after the next receive.
                                if (tStateObject.stream.Length > 4)
                                {
                                    tStateObject.stream.Position = 0;
                                    tLenght = ReadLong(tStateObject.stream);
                                    if (!IsValidPacketLength(tLenght))
                                    {
                                        Debug.LogError("invalid packet length: " + tLenght);
                                        Disconnect();
                                        return;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // The frame consumed every buffered byte, so the stream is
                                // replaced with an empty one.
                                tStateObject.stream = new MemoryStream();
                                break;
                            }
                        }
                    }
                    // 收到client端信息后,继续server端接受消息
                    tHandler.BeginReceive(tStateObject.buffer, 0, StateObject.BufferSize, 0,
                        new AsyncCallback(ReadCallback), tStateObject);
                }
                catch (Exception e)
                {
                    // Any parse error drops the connection and ends the receive loop, since no
                    // further BeginReceive is issued.
                    Debug.LogException(e);
                    Disconnect();
                }
            }
            else
            {
                Disconnect();
            }
        }

        // 包体至少包含包号(4)和协议号(2)
        private static bool IsValidPacketLength(int length)
        {
            return length >= 4 + 2;
        }

        /// <summary>
        /// Completes a send on a socket thread; a failed send drops the connection.
        /// </summary>
        private void SendCallback(IAsyncResult ar)
        {
            int tBytesSent;
            try
            {
                // 取到client
                Socket client = (Socket) ar.AsyncState;
                // complete sending the data to the remote device.
                tBytesSent = client.EndSend(ar);
            }
            catch (SocketException e)
            {
                Debug.LogException(e);
                Disconnect();
                return;
            }

            Debug.Log("Send " + tBytesSent.ToString() + " Bytes");
        }

        //-------------------------------------

        protected override void Send(MemoryStream stream)
        {
            // Sends the whole stream in one call; _client must be set.
            _client.BeginSend(stream.ToArray(), 0, (int)stream.Length, 0,
                new AsyncCallback(SendCallback), _client);
        }

        /// <summary>
        /// Builds the framed message first; it is sent now only when connected and not
        /// reconnecting. With no socket it starts connecting instead, in the other cases nothing is
        /// sent here, and the built message is returned either way.
        /// </summary>
        protected override MsgSaving SendOneProtoMsg(ProtoNameIds protoType, object msg)
        {
            base.SendOneProtoMsg(protoType, msg);
            MsgSaving tMsgSaving = GenerateStreamFromProto(protoType, msg);
            if (_client == null)
            {
                Debug.Log("开始连接服务器");
                Connect();
            }
            else if (_client.Connected && !_reconnecting)
            {
                Debug.Log("Send " + protoType + " proto. ulSn: " + tMsgSaving.Sn);

                Send(tMsgSaving.GetStreamToSend(_encryptKey));
            }

            return tMsgSaving;
        }
        
        /// <summary>
        /// Builds send streams for every message in _msgsToSend while holding _msgSavingMutex, then
        /// sends them after releasing it, so the lock isn't held across socket calls; the mutex
        /// must be released on the thread that took it.
        /// </summary>
        private void SendAllMsgBlock()
        {
            _msgSavingMutex.WaitOne();
            int tCount = _msgsToSend.Count;
            MemoryStream[] tStreams = new MemoryStream[tCount];
            for (int i = 0; i < tCount; i++)
            {
                tStreams[i] = _msgsToSend.At(i).GetStreamToSend(_encryptKey);
            }
            _msgSavingMutex.ReleaseMutex();
            for (int i = 0; i < tCount; i++)
            {
                Send(tStreams[i]);
            }
        }
    }

}
