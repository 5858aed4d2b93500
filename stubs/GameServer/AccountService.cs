// Stand-in for the game's HTTP account service (see Server.cs), at the paths RegisterAndLoginUtils
// builds. Parameters come signed with EncryptionUtils.GetSign, passwords encoded with
// EncodeForRegist. Reply: <root><msg code="0">text</msg><data .../></root>; a code other than 0
// makes the client show the msg text. Accounts live in memory (Server.Players).
using System;
using System.Collections.Generic;

namespace GameServer
{
    public static class AccountService
    {
        public const int Ok = 0, BadSign = 1, NameTaken = 2, UnknownUser = 3, WrongPassword = 4, BadRequest = 5;
        private static readonly Random _random = new Random();

        public static string Handle(Server server, string op, Dictionary<string, string> q)
        {
            lock (server.Lock)
            {
                switch (op)
                {
                    case "register":
                        return Register(server, q);
                    case "login":
                        return Login(server, q);
                    case "temporaryAcount":
                        return Temporary(server, q);
                    case "resetPassword":
                        return ResetPassword(server, q);
                    case "bindTemporaryName":
                        return Bind(server, q);
                }
                return null;
            }
        }

        private static string Register(Server server, Dictionary<string, string> q)
        {
            if (!Signed(q, "imei", "name", "password")) return Reply(BadSign, "签名错误");
            string name = q["name"], password = EncryptionUtils.DecodeForRegist(q["password"]);
            if (name.Length == 0 || password.Length == 0) return Reply(BadRequest, "帐号或密码不能为空");
            if (server.Players.ContainsKey(name)) return Reply(NameTaken, "该帐号已被注册");
            server.NewPlayer(name, password, false);
            return Reply(Ok, "注册成功", "name=\"" + HttpService.Attr(name) + "\"");
        }

        private static string Login(Server server, Dictionary<string, string> q)
        {
            if (!Signed(q, "name", "password")) return Reply(BadSign, "签名错误");
            Player p;
            if (!server.Players.TryGetValue(q["name"], out p)) return Reply(UnknownUser, "帐号不存在");
            if (p.Password != EncryptionUtils.DecodeForRegist(q["password"])) return Reply(WrongPassword, "密码错误");
            p.Token = Guid.NewGuid().ToString("N");
            return Reply(Ok, "登录成功", "openid=\"" + p.Openid + "\" session=\"" + p.Token + "\" is_temp=\"" + (p.IsTemp ? 1 : 0) + "\"");
        }

        private static string Temporary(Server server, Dictionary<string, string> q)
        {
            if (!Signed(q, "imei")) return Reply(BadSign, "签名错误");
            string name;
            do { name = "guest" + _random.Next(100000, 999999); } while (server.Players.ContainsKey(name));
            string password = _random.Next(10000000, 99999999).ToString();
            server.NewPlayer(name, password, true);
            return Reply(Ok, "ok", "name=\"" + name + "\" password=\"" + HttpService.Attr(EncryptionUtils.EncodeForRegist(password)) + "\" is_temp=\"1\"");
        }

        /// <summary>Sets a new password; the mail that would carry it is the server's console.</summary>
        private static string ResetPassword(Server server, Dictionary<string, string> q)
        {
            if (!Signed(q, "name")) return Reply(BadSign, "签名错误");
            Player p;
            if (!server.Players.TryGetValue(q["name"], out p)) return Reply(UnknownUser, "帐号不存在");
            p.Password = _random.Next(10000000, 99999999).ToString();
            Server.Log("mail to " + p.User + ": your new password is " + p.Password);
            return Reply(Ok, "ok");
        }

        /// <summary>Turns a temporary account (oname/opassword) into a named one (name/password).</summary>
        private static string Bind(Server server, Dictionary<string, string> q)
        {
            if (!Signed(q, "name", "oname", "opassword", "password")) return Reply(BadSign, "签名错误");
            Player p;
            string name = q["name"], password = EncryptionUtils.DecodeForRegist(q["password"]);
            if (!server.Players.TryGetValue(q["oname"], out p)) return Reply(UnknownUser, "帐号不存在");
            if (p.Password != EncryptionUtils.DecodeForRegist(q["opassword"])) return Reply(WrongPassword, "密码错误");
            if (name.Length == 0 || password.Length == 0) return Reply(BadRequest, "帐号或密码不能为空");
            if (name != p.User && server.Players.ContainsKey(name)) return Reply(NameTaken, "该帐号已被注册");
            server.Players.Remove(p.User);
            p.User = name;
            p.Password = password;
            p.IsTemp = false;
            server.Players[name] = p;
            return Reply(Ok, "绑定成功");
        }

        /// <summary>The sign is GetSign over "key=value" of the named keys in the client's order, joined without separators.</summary>
        private static bool Signed(Dictionary<string, string> q, params string[] keys)
        {
            string text = "";
            foreach (string key in keys)
            {
                if (!q.ContainsKey(key)) return false;
                text += key + "=" + q[key];
            }
            string sign;
            return q.TryGetValue("sign", out sign) && sign == EncryptionUtils.GetSign(text);
        }

        private static string Reply(int code, string text, string data = null)
        {
            return "<root><msg code=\"" + code + "\">" + HttpService.Attr(text) + "</msg>" + (data == null ? "" : "<data " + data + "/>") + "</root>";
        }
    }
}
