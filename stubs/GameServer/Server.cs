// Stand-in for the game's servers, which can't be had: one plain program on loopback.
// TCP: the game server, with the client's own frame and message classes (Session, Handlers/).
// HTTP: game config, announcement, server list, account service and client log (HttpService).
// In-process use (tests): var s = Server.Start(0, 0); ... s.HttpPort, s.TcpPort ... s.Stop();
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    public class Server
    {
        /// <summary>Held while a request or an account call runs, so handlers need no locks of their own.</summary>
        public readonly object Lock = new object();
        /// <summary>Accounts by login name; each has its player.</summary>
        public readonly Dictionary<string, Player> Players = new Dictionary<string, Player>();
        public readonly List<Session> Sessions = new List<Session>();
        public readonly List<Guild> Guilds = new List<Guild>();
        public int HttpPort { get; private set; }
        public int TcpPort { get; private set; }
        public const int ServerId = 1;
        public const string ServerName = "本地服";
        /// <summary>The latest client and resource versions (those the shipped settings carry).</summary>
        public const string ClientVersion = "1.0.0", ResVersion = "1.0.0";

        private TcpListener _tcp;
        private HttpService _http;
        private System.Threading.Timer _tick;
        private volatile bool _stopped;
        private uint _nextPlayerId = 10001;

        /// <summary>Starts both services on 127.0.0.1; a port of 0 picks a free one (read HttpPort/TcpPort).</summary>
        public static Server Start(int httpPort, int tcpPort)
        {
            Server server = new Server();
            server._tcp = new TcpListener(IPAddress.Loopback, tcpPort);
            server._tcp.Start();
            server.TcpPort = ((IPEndPoint)server._tcp.LocalEndpoint).Port;
            server._http = new HttpService(server, httpPort);
            server.HttpPort = server._http.Port;
            new Thread(server.AcceptLoop) { IsBackground = true, Name = "GameServer.tcp" }.Start();
            server._tick = new System.Threading.Timer(_ => server.Tick(), null, 1000, 1000);
            return server;
        }

        public void Stop()
        {
            _stopped = true;
            _tick.Dispose();
            _tcp.Stop();
            _http.Stop();
            lock (Lock)
            {
                foreach (Session s in Sessions.ToArray()) s.Close();
            }
        }

        private void AcceptLoop()
        {
            while (!_stopped)
            {
                Socket socket;
                try { socket = _tcp.AcceptSocket(); }
                catch (Exception) { return; }
                Session session = new Session(this, socket);
                lock (Lock) Sessions.Add(session);
                new Thread(session.Run) { IsBackground = true, Name = "GameServer.session" }.Start();
            }
        }

        /// <summary>Sends to every logged-in session (chat, notices...).</summary>
        public void Broadcast(ProtoNameIds id, object msg)
        {
            foreach (Session s in Sessions.ToArray())
            {
                if (s.Player != null && s.Player.Session == s) s.Send(id, msg);
            }
        }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + HttpPort + path;
        }

        public Player NewPlayer(string user, string password, bool isTemp)
        {
            Player p = new Player(_nextPlayerId++, user, password, isTemp);
            Players[user] = p;
            return p;
        }

        public Player FindByOpenid(string openid)
        {
            foreach (Player p in Players.Values)
            {
                if (p.Openid == openid) return p;
            }
            return null;
        }

        private void Tick()
        {
            lock (Lock)
            {
                long now = Player.Now;
                foreach (Player p in Players.Values)
                {
                    if (p.Session != null) p.Tick(now);
                }
            }
        }

        public static void Log(string text)
        {
            Console.WriteLine("[server] " + text);
        }
    }
}
