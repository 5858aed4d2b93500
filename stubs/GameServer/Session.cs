// Stand-in for the game server's side of one client socket (see Server.cs). Frame both ways:
// [int32 BE length = 4+2+body][int32 BE sn][uint16 BE proto id][body]; bodies of ids in
// ProtoEncryptList are XOR'd with key byte (proto_key[0] + sn) % 255, as the client does.
using System;
using System.IO;
using System.Net.Sockets;

namespace GameServer
{
    public class Session
    {
        public readonly Server Server;
        /// <summary>Set by a successful CS_LOGIN or CS_LOGIN_RECONNECTION.</summary>
        public Player Player;
        private readonly Socket _socket;
        private readonly object _sendLock = new object();
        private bool _closed;

        public Session(Server server, Socket socket)
        {
            Server = server;
            _socket = socket;
            _socket.NoDelay = true;
        }

        /// <summary>
        /// Sends one message. To the player's current session it goes in order (sn = DlSn + 1, which
        /// the client requires); otherwise unsequenced (sn 0).
        /// </summary>
        public void Send(ProtoNameIds id, object msg)
        {
            MemoryStream body = new MemoryStream();
            ProtoSerializer.Serialize(id, body, msg);
            lock (_sendLock)
            {
                if (_closed) return;
                Player p = Player;
                int sn = p != null && p.Session == this ? ++p.DlSn : 0;
                byte[] data = body.ToArray();
                if (p != null && p.ProtoKey != null && ProtoEncryptList.protoEncryptList.Contains(id))
                {
                    data = Xor(data, (p.ProtoKey[0] + sn) % 255);
                }
                byte[] frame = new byte[10 + data.Length];
                PutInt(frame, 0, 6 + data.Length);
                PutInt(frame, 4, sn);
                frame[8] = (byte)((int)id >> 8);
                frame[9] = (byte)id;
                Buffer.BlockCopy(data, 0, frame, 10, data.Length);
                try { _socket.Send(frame); }
                catch (Exception) { _closed = true; }
            }
        }

        public void Run()
        {
            try
            {
                byte[] head = new byte[4];
                while (ReadFull(head))
                {
                    int len = GetInt(head, 0);
                    if (len < 6 || len > 65536 + 4) break;
                    byte[] frame = new byte[len];
                    if (!ReadFull(frame)) break;
                    int sn = GetInt(frame, 0);
                    ProtoNameIds id = (ProtoNameIds)(frame[4] << 8 | frame[5]);
                    byte[] data = new byte[len - 6];
                    Buffer.BlockCopy(frame, 6, data, 0, data.Length);
                    lock (Server.Lock)
                    {
                        Receive(sn, id, data);
                    }
                }
            }
            catch (Exception e)
            {
                if (!_closed) Server.Log("session: " + e.Message);
            }
            finally
            {
                Close();
            }
        }

        private void Receive(int sn, ProtoNameIds id, byte[] data)
        {
            Player p = Player;
            if (sn != 0 && p != null)
            {
                // A resent message that was already handled (the client resends its queue after a
                // reconnect) is dropped.
                if (sn <= p.UlSn) return;
                p.UlSn = sn;
            }
            if (p != null && p.ProtoKey != null && ProtoEncryptList.protoEncryptList.Contains(id))
            {
                data = Xor(data, (p.ProtoKey[0] + sn) % 255);
            }
            object msg = ProtoSerializer.ParseFrom(id, new MemoryStream(data));
            if (msg == null)
            {
                Server.Log("unknown proto id " + (int)id);
                return;
            }
            Handlers.Dispatch(this, id, msg);
        }

        public void Close()
        {
            lock (_sendLock)
            {
                _closed = true;
                try { _socket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
                _socket.Close();
            }
            lock (Server.Lock)
            {
                Server.Sessions.Remove(this);
                if (Player != null && Player.Session == this) Player.Session = null;
            }
        }

        private static byte[] Xor(byte[] data, int key)
        {
            return EncryptionUtils.EncryptXor(data, key);
        }

        private bool ReadFull(byte[] buf)
        {
            int got = 0;
            while (got < buf.Length)
            {
                int n = _socket.Receive(buf, got, buf.Length - got, SocketFlags.None);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        private static int GetInt(byte[] b, int i)
        {
            return b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3];
        }

        private static void PutInt(byte[] b, int i, int v)
        {
            b[i] = (byte)(v >> 24);
            b[i + 1] = (byte)(v >> 16);
            b[i + 2] = (byte)(v >> 8);
            b[i + 3] = (byte)v;
        }
    }
}
