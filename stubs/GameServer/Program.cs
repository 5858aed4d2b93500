// Stand-in for the game's servers: runs Server (HTTP services and TCP game server) on loopback.
// Usage: GameServer [--http-port N] [--tcp-port N]   (defaults 8090 and 8091)
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int httpPort = 8090, tcpPort = 8091;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--http-port") httpPort = int.Parse(args[++i]);
                else if (args[i] == "--tcp-port") tcpPort = int.Parse(args[++i]);
            }
            Server server = Server.Start(httpPort, tcpPort);
            Console.WriteLine("game server stand-in: HTTP http://127.0.0.1:" + server.HttpPort + "/  TCP 127.0.0.1:" + server.TcpPort);
            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            quit.WaitOne();
            server.Stop();
        }
    }
}
