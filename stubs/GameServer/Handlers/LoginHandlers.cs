// Stand-in for the game server's login and link handling (see Server.cs): CS_LOGIN and the initial
// state pushes the client's stores wait for (sent once the client reports the reply taken: client
// process 3), reconnection, heartbeat, operation verify, proto count/clean, client process and logout.
using System;
using System.Collections.Generic;
using System.Text;
using network;

namespace GameServer
{
    public static class LoginHandlers
    {
        /// <summary>Pushes of other features to send at login, before SC_LOGIN_PROTO_COMPLETE.</summary>
        public static readonly List<Action<Player>> Pushes = new List<Action<Player>>();
        private static readonly Random _random = new Random();

        public static void Register()
        {
            Handlers.On(ProtoNameIds.CS_LOGIN, (Session s, cs_login req) => Login(s, req));
            Handlers.On(ProtoNameIds.CS_LOGIN_RECONNECTION, (Session s, cs_login_reconnection req) =>
            {
                Player p = null;
                foreach (Player q in s.Server.Players.Values)
                {
                    if (q.ReconnectKey != null && q.ReconnectKey == req.reconnect_key) p = q;
                }
                if (p == null)
                {
                    s.Send(ProtoNameIds.SC_LOGIN_RECONNECTION_REPLY, new sc_login_reconnection_reply { result = 0, reason = Player.Bytes("连接已失效，请重新登录"), proto_key = new byte[1] });
                    return;
                }
                Attach(s, p);
                s.Send(ProtoNameIds.SC_LOGIN_RECONNECTION_REPLY, new sc_login_reconnection_reply { result = 1, reason = new byte[0], proto_key = p.ProtoKey });
            });
            Handlers.On(ProtoNameIds.CS_COMMON_HEARTBEAT, (Session s, cs_common_heartbeat req) =>
                s.Send(ProtoNameIds.SC_COMMON_HEARTBEAT_REPLY, new sc_common_heartbeat_reply()));
            // Requests are handled in order, so this answers after the replies of the request before it.
            Handlers.On(ProtoNameIds.CS_OPERATION_VERIFY_REQUEST, (Session s, cs_operation_verify_request req) =>
                s.Send(ProtoNameIds.SC_OPERATION_VERIFY_REPLY, new sc_operation_verify_reply { code = req.code }));
            Handlers.On(ProtoNameIds.CS_COMMON_PROTO_COUNT, (Session s, cs_common_proto_count req) =>
                s.Send(ProtoNameIds.SC_COMMON_PROTO_COUNT, new sc_common_proto_count { count = (uint)s.Player.UlSn }));
            // The client drops its saved messages up to the count and takes a count it has dropped
            // already as an error, so only messages not confirmed before are confirmed.
            Handlers.On(ProtoNameIds.CS_COMMON_PROTO_CLEAN, (Session s, cs_common_proto_clean req) =>
            {
                if (s.Player.UlSn == s.Player.UlCleaned) return;
                s.Player.UlCleaned = s.Player.UlSn;
                s.Send(ProtoNameIds.SC_COMMON_PROTO_CLEAN, new sc_common_proto_clean { count = (uint)s.Player.UlSn });
            });
            Handlers.On(ProtoNameIds.CS_COMMON_CLIENT_PROCESS, (Session s, cs_common_client_process req) =>
            {
                // 3: the client has taken the login reply (its state follows, after the windows the
                // reply opens, which wait for SC_LOGIN_PROTO_COMPLETE); 6: the first battle's boss is
                // down; 7: first entry into the main city after it.
                if (req.flag == 3) SendState(s.Player);
                if (req.flag == 6 || req.flag == 7) s.Player.IsNew = false;
            });
            Handlers.On(ProtoNameIds.CS_LOGIN_OUT, (Session s, cs_login_out req) =>
            {
                s.Player.Session = null;
                s.Player.ReconnectKey = null;
                s.Player = null;
            });
        }

        /// <summary>
        /// uid/password are the openid/session of the HTTP login, or (SDK id 1000001) the typed
        /// user name and password.
        /// </summary>
        private static void Login(Session s, cs_login req)
        {
            string pass = req.password.Count > 0 ? Encoding.UTF8.GetString(req.password[0]) : "";
            Player p = s.Server.FindByOpenid(req.uid);
            if (p == null || p.Token == null || p.Token != pass)
            {
                p = s.Server.Players.TryGetValue(req.uid ?? "", out p) && p.Password == pass ? p : null;
            }
            if (p == null || req.server_id != Server.ServerId)
            {
                s.Send(ProtoNameIds.SC_LOGIN_REPLY, new sc_login_reply { result = 0, reason = Player.Bytes("登录验证失败，请重新登录"), reconnect_key = "", proto_key = new byte[1] });
                return;
            }
            p.Tick(Player.Now, false);
            Attach(s, p);
            p.DlSn = 0;
            p.UlSn = p.UlCleaned = 0;
            p.ProtoKey = new byte[8];
            _random.NextBytes(p.ProtoKey);
            p.ReconnectKey = Guid.NewGuid().ToString("N");
            s.Send(ProtoNameIds.SC_LOGIN_REPLY, new sc_login_reply { result = p.IsNew ? 2u : 1u, reason = new byte[0], reconnect_key = p.ReconnectKey, proto_key = p.ProtoKey });
        }

        /// <summary>Binds the session to the player; an older session of it is told of the repeat login.</summary>
        private static void Attach(Session s, Player p)
        {
            Session old = p.Session;
            p.Session = s;
            s.Player = p;
            if (old != null && old != s)
            {
                old.Send(ProtoNameIds.SC_LOGIN_REPEAT, new sc_login_repeat());
                old.Player = null;
            }
        }

        /// <summary>The player's whole state, as the stores created in GameData.InitData take it.</summary>
        public static void SendState(Player p)
        {
            p.SendBaseInfo();
            p.SendEnergy();
            p.SendVigour();
            p.Send(ProtoNameIds.SC_PLAYER_VIP_UPDATE, new sc_player_vip_update { level = (uint)p.Vip, exp = (uint)p.VipExp });
            sc_heroes heroes = new sc_heroes();
            heroes.heroes.AddRange(p.Heroes);
            p.Send(ProtoNameIds.SC_HEROES, heroes);
            sc_heroes_in_war inWar = new sc_heroes_in_war();
            foreach (KeyValuePair<uint, string> pos in p.InWar) inWar.heroes.Add(new hero_in_war { pos = pos.Key, uuid = pos.Value });
            p.Send(ProtoNameIds.SC_HEROES_IN_WAR, inWar);
            sc_bag_equipments equips = new sc_bag_equipments();
            sc_bag_scroll scrolls = new sc_bag_scroll();
            sc_bag_others others = new sc_bag_others();
            foreach (BagItem i in p.Items)
            {
                if (i.Bag == BagItem.Equip) equips.items.Add(i.ToEquip());
                else if (i.Bag == BagItem.Scroll) scrolls.items.Add(i.ToScroll());
                else others.items.Add(i.ToOther());
            }
            p.Send(ProtoNameIds.SC_BAG_EQUIPMENTS, equips);
            p.Send(ProtoNameIds.SC_BAG_SCROLL, scrolls);
            p.Send(ProtoNameIds.SC_BAG_OTHERS, others);
            sc_bag_miraculous miraculous = new sc_bag_miraculous();
            miraculous.items.AddRange(p.Miraculous);
            p.Send(ProtoNameIds.SC_BAG_MIRACULOUS, miraculous);
            sc_tuitu_update tuitu = new sc_tuitu_update
            {
                tuitu_id = p.NormalId, tuitu_cls = p.NormalCls, elite_tuitu_id = p.EliteId, elite_passed_cls = p.EliteCls,
                nightmare_tuitu_id = p.NightmareId, nightmare_cls = p.NightmareCls,
            };
            foreach (KeyValuePair<uint, uint> star in p.Stars) tuitu.star_list.Add(new pb_tuitu_star { tuitu_id = star.Key, star = star.Value });
            p.Send(ProtoNameIds.SC_TUITU_UPDATE, tuitu);
            p.Send(ProtoNameIds.SC_TUITU_TIMES_UPDATE, new sc_tuitu_times_update());
            p.Send(ProtoNameIds.SC_TUITU_SWEEP_TIMES, new sc_tuitu_sweep_times { times = 0 });
            sc_chapter_s chapters = new sc_chapter_s();
            foreach (object key in GameConfig.instance_chapter_star_rewards.Keys) p.ChapterUnit((uint)(int)key / 1000, chapters.chapter_unit_s);
            p.Send(ProtoNameIds.SC_CHAPTER_S, chapters);
            sc_mission missions = new sc_mission();
            missions.missions.AddRange(p.Missions);
            p.Send(ProtoNameIds.SC_MISSION, missions);
            sc_mails mails = new sc_mails();
            mails.system_mail_.AddRange(p.SystemMails);
            mails.user_mail_.AddRange(p.UserMails);
            p.Send(ProtoNameIds.SC_MAILS, mails);
            sc_player_guide_update guides = new sc_player_guide_update();
            guides.id.AddRange(p.Guides);
            p.Send(ProtoNameIds.SC_PLAYER_GUIDE_UPDATE, guides);
            p.Send(ProtoNameIds.SC_PLAYER_PLOT_UPDATE, new sc_player_plot_update { id = p.Plot });
            // Every feature of the client is served here (the level the client itself assumes abroad).
            p.Send(ProtoNameIds.SC_COMMON_FUNCTION_CONTROL, new sc_common_function_control { id = 100000 });
            p.Send(ProtoNameIds.SC_HERO_SKILL_POINT, new sc_hero_skill_point { skill_point = p.SkillPoint });
            // No arena lineup yet (a feature that keeps one pushes it after this).
            p.Send(ProtoNameIds.SC_HERO_IN_WAR_PVP_UPDATE, new sc_hero_in_war_pvp_update());
            p.Send(ProtoNameIds.SC_MIRACULOUS_SHOP_INFO, new sc_miraculous_shop_info { shop_id = 0, desc = "", cost_num = 0, cost_original = 0, left_time = 0 });
            foreach (Action<Player> push in Pushes) push(p);
            p.Send(ProtoNameIds.SC_LOGIN_PROTO_COMPLETE, new sc_login_proto_complete());
            // Said again after 1 and 3 s while the session stands: on loopback it can come before the
            // loading window (GameInfoWin) that waits for it is up, which a remote server's delay hides.
            Session session = p.Session;
            foreach (int ms in new[] { 1000, 3000 })
            {
                System.Threading.Tasks.Task.Delay(ms).ContinueWith(_ =>
                {
                    lock (session.Server.Lock) if (p.Session == session) p.Send(ProtoNameIds.SC_LOGIN_PROTO_COMPLETE, new sc_login_proto_complete());
                });
            }
        }
    }
}
