/*
 * Logs a second account in over TCP and exchanges framed game messages with the server. The
 * constructor runs the handshake: it writes the login with sequence 0, takes the proto_key from
 * the reply, then sends one client-process message and waits for the completion notice. After
 * that, Send numbers each frame from 1 upward. The receive thread and Read share _frames under its
 * lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using network;
using Xunit;

// A second player on the server stand-in: a plain socket client with the game's own upload frame
// (MsgSaving) and messages (ProtoSerializer). What the server sends is taken in on a thread of its
// own, so the game's client runs its frames meanwhile.
public class Peer : IDisposable
{
    public readonly GameServer.Player Player;
    readonly Socket _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
    readonly Queue<byte[]> _frames = new Queue<byte[]>();
    /// <summary>
    /// This is the key the login frame is written with. It is replaced by the reply's proto_key,
    /// which every later Write and Decode use.
    /// </summary>
    byte[] _key = new byte[1];
    int _sn;

    public Peer(Action<GameServer.Player> seed = null)
    {
        string user = Client.NewUser();
        lock (GameFixture.Server.Lock)
        {
            Player = GameFixture.Server.NewPlayer(user, "secret", false);
            Player.IsNew = false;
            if (seed != null) seed(Player);
        }
        _socket.Connect(IPAddress.Loopback, GameFixture.Server.TcpPort);
        // The receiver starts before the login is sent, so the reply cannot be missed.
        new Thread(Receive) { IsBackground = true }.Start();
        cs_login login = new cs_login { uid = user, version = "", network_type = "", chnid = "", ios_idfa = "", ios_idfv = "", mac_address = "", device_type = "", server_id = 1 };
        login.password.Add(TextUtils.GetBytes("secret"));
        Write(ProtoNameIds.CS_LOGIN, login, 0);
        _key = Read<sc_login_reply>(ProtoNameIds.SC_LOGIN_REPLY).proto_key;
        Send(ProtoNameIds.CS_COMMON_CLIENT_PROCESS, new cs_common_client_process { flag = 3, device = "" });
        Read<sc_login_proto_complete>(ProtoNameIds.SC_LOGIN_PROTO_COMPLETE);
    }

    public void Send(ProtoNameIds id, object msg) { Write(id, msg, ++_sn); }

    void Write(ProtoNameIds id, object msg, int sn)
    {
        MemoryStream body = new MemoryStream();
        ProtoSerializer.Serialize(id, body, msg);
        _socket.Send(new MsgSaving(id, body, sn).GetStreamToSend(_key).ToArray());
    }

    // The next message of that id (that match, if given; others before it are passed over), within
    // 10 s, while the game's client runs its frames.
    public T Read<T>(ProtoNameIds want, Predicate<T> match = null)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (true)
        {
            lock (_frames)
            {
                while (_frames.Count > 0)
                {
                    object msg = Decode(_frames.Dequeue(), out ProtoNameIds id);
                    if (id == want && (match == null || match((T)msg))) return (T)msg;
                }
            }
            // This fails after 10 s, or once the socket is no longer connected.
            Assert.True(DateTime.Now < end && _socket.Connected, "never came: " + want);
            // Between polls the game's client runs its frames, so it keeps working while the peer
            // waits.
            Client.Frames(0.05f);
        }
    }

    object Decode(byte[] frame, out ProtoNameIds id)
    {
        // The first four bytes hold the sequence number, big-endian, and the next two hold the
        // message id.
        int sn = frame[0] << 24 | frame[1] << 16 | frame[2] << 8 | frame[3];
        id = (ProtoNameIds)(frame[4] << 8 | frame[5]);
        byte[] data = new byte[frame.Length - 6];
        Array.Copy(frame, 6, data, 0, data.Length);
        // Only ids on the list are XORed, using a value keyed by sequence number. For example, a
        // key byte of 10 and sn 3 give (10 + 3) % 255 = 13.
        if (ProtoEncryptList.protoEncryptList.Contains(id)) data = EncryptionUtils.EncryptXor(data, (_key[0] + sn) % 255);
        return ProtoSerializer.ParseFrom(id, new MemoryStream(data));
    }

    void Receive()
    {
        try
        {
            while (true)
            {
                byte[] head = Take(4);
                // Each frame on the wire is a four-byte big-endian length followed by that many
                // bytes.
                byte[] frame = Take(head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3]);
                lock (_frames) _frames.Enqueue(frame);
            }
        }
        catch (Exception) { }
    }

    byte[] Take(int n)
    {
        byte[] b = new byte[n];
        for (int got = 0; got < n;)
        {
            // Receive may return fewer bytes than asked, so the loop keeps reading. A result of
            // zero means the server closed the connection.
            int k = _socket.Receive(b, got, n - got, SocketFlags.None);
            if (k <= 0) throw new IOException("closed");
            got += k;
        }
        return b;
    }

    public void Dispose() { _socket.Close(); }
}
