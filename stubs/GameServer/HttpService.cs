// Stand-in for the game's HTTP services (see Server.cs), a minimal HTTP/1.1 server on loopback:
//   /gameconfig.xml  the config XML that Prestrain and LoginWin read (latest versions and the URLs)
//   /notice        the announcement XML (UpdateNoticeWin)     /server_list  the server list XML
//   .../account/{register,login,temporaryAcount,resetPassword,bindTemporaryName}  (AccountService)
//   /cgi-bin/log_client...  the client log: accepted and dropped
// More routes: HttpService.Route("/path", (server, query, body) => replyText), or a byte[] reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;

namespace GameServer
{
    public class HttpService
    {
        private static readonly Dictionary<string, Func<Server, Dictionary<string, string>, byte[], string>> _routes =
            new Dictionary<string, Func<Server, Dictionary<string, string>, byte[], string>>();
        private static readonly Dictionary<string, Func<Server, Dictionary<string, string>, byte[], byte[]>> _byteRoutes =
            new Dictionary<string, Func<Server, Dictionary<string, string>, byte[], byte[]>>();

        public readonly int Port;
        private readonly Server _server;
        private readonly TcpListener _listener;

        static HttpService()
        {
            Route("/gameconfig.xml", (s, q, b) => "<root><msg code=\"0\">ok</msg><data client=\"" + Server.ClientVersion + "\" newVersions=\""
                + Server.ResVersion + "\" root_url=\"" + s.Url("/") + "\" update_annountment_url=\""
                + s.Url("/notice") + "\" server_list_url=\"" + s.Url("/server_list") + "\"/></root>");
            Route("/notice", (s, q, b) => "<root><notice type=\"1\" menu=\"公告\" title=\"欢迎\">这是本地的游戏服务器替身：账号、角色与进度都只保存在内存中。</notice></root>");
            Route("/server_list", (s, q, b) => "<root><ServerList><Server Id=\"" + Server.ServerId + "\" New=\"1\" Name=\"" + Server.ServerName
                + "\" State=\"0\" Ip=\"127.0.0.1\" Port=\"" + s.TcpPort + "\" HttpPort=\"" + s.HttpPort + "\"/></ServerList></root>");
        }

        public static void Route(string path, Func<Server, Dictionary<string, string>, byte[], string> reply)
        {
            _routes[path] = reply;
        }

        public static void Route(string path, Func<Server, Dictionary<string, string>, byte[], byte[]> reply)
        {
            _byteRoutes[path] = reply;
        }

        public HttpService(Server server, int port)
        {
            _server = server;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "GameServer.http" }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    string line = ReadLine(stream);
                    if (line == null) return;
                    int length = 0;
                    string header;
                    while (!string.IsNullOrEmpty(header = ReadLine(stream)))
                    {
                        if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(header.Substring(15).Trim());
                    }
                    byte[] body = new byte[length];
                    for (int got = 0, n; got < length && (n = stream.Read(body, got, length - got)) > 0; got += n) { }
                    string target = line.Split(' ')[1];
                    int mark = target.IndexOf('?');
                    string path = mark < 0 ? target : target.Substring(0, mark);
                    Dictionary<string, string> query = ParseQuery(mark < 0 ? "" : target.Substring(mark + 1));
                    Func<Server, Dictionary<string, string>, byte[], string> route;
                    Func<Server, Dictionary<string, string>, byte[], byte[]> byteRoute;
                    string reply = null;
                    if (path.StartsWith("/cgi-bin/log_client")) reply = "ok";
                    else if (path.Contains("/account/")) reply = AccountService.Handle(_server, path.Substring(path.LastIndexOf('/') + 1), query);
                    else if (_routes.TryGetValue(path, out route)) reply = route(_server, query, body);
                    else if (_byteRoutes.TryGetValue(path, out byteRoute))
                    {
                        Write(stream, "200 OK", byteRoute(_server, query, body));
                        return;
                    }
                    Write(stream, reply == null ? "404 Not Found" : "200 OK", Encoding.UTF8.GetBytes(reply ?? "not found"));
                }
                catch (Exception e)
                {
                    Server.Log("http: " + e.Message);
                }
            }
        }

        private static void Write(Stream stream, string status, byte[] data)
        {
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: "
                + data.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(data, 0, data.Length);
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder sb = new StringBuilder();
            int c;
            while ((c = stream.ReadByte()) >= 0 && c != '\n')
            {
                if (c != '\r') sb.Append((char)c);
            }
            return c < 0 && sb.Length == 0 ? null : sb.ToString();
        }

        private static Dictionary<string, string> ParseQuery(string text)
        {
            Dictionary<string, string> query = new Dictionary<string, string>();
            foreach (string pair in text.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) query[Decode(pair.Substring(0, eq))] = Decode(pair.Substring(eq + 1));
            }
            return query;
        }

        private static string Decode(string text)
        {
            return Uri.UnescapeDataString(text.Replace('+', ' '));
        }

        public static string Attr(string value)
        {
            return SecurityElement.Escape(value ?? "");
        }
    }
}
