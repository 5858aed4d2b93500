// Stand-in for the game server's friends (see Server.cs): list, suggestions, requests to online
// players, accept/refuse, delete, and a daily energy gift per friend that arrives as a user mail.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public static class FriendHandlers
    {
        /// <summary>The friend limit (as the client's own check); the energy in one gift.</summary>
        public const int MaxFriends = 50, GiftEnergy = 2;
        private static readonly Random _random = new Random();

        public class FriendState
        {
            public readonly List<uint> Friends = new List<uint>();
            /// <summary>Players this one asked to be friends, not answered yet.</summary>
            public readonly List<uint> Asked = new List<uint>();
            /// <summary>Friends given energy on GaveDay.</summary>
            public readonly List<uint> Gave = new List<uint>();
            public DateTime GaveDay;
        }

        public static void Register()
        {
            // Requests not answered yet are told again at login (the client keeps them only in memory).
            LoginHandlers.Pushes.Add(p =>
            {
                foreach (Player q in p.Session.Server.Players.Values)
                {
                    if (q.Get<FriendState>().Asked.Contains(p.Id)) p.Send(ProtoNameIds.SC_FRIEND_ADD_NOTICE, new sc_friend_add_notice { info = Info(p, q) });
                }
            });
            Handlers.On(ProtoNameIds.CS_FRIEND_LIST_QUERY, (Session s, cs_friend_list_query req) => SendList(s.Server, s.Player));
            Handlers.On(ProtoNameIds.CS_FRIEND_FIND_RANDOM, (Session s, cs_friend_find_random req) =>
            {
                Player p = s.Player;
                // Online players first (only they can be asked), each part in random order.
                List<Player> online = new List<Player>(), offline = new List<Player>();
                foreach (Player q in s.Server.Players.Values)
                {
                    if (q != p && !p.Get<FriendState>().Friends.Contains(q.Id)) (q.Session != null ? online : offline).Add(q);
                }
                Shuffle(online);
                Shuffle(offline);
                online.AddRange(offline);
                sc_friend_find_random_back back = new sc_friend_find_random_back();
                foreach (Player q in online.GetRange(0, Math.Min(10, online.Count))) back.info_list.Add(Info(p, q));
                p.Send(ProtoNameIds.SC_FRIEND_FIND_RANDOM_BACK, back);
            });
            Handlers.On(ProtoNameIds.CS_FRIEND_ADD, (Session s, cs_friend_add req) =>
            {
                Player p = s.Player;
                string name = System.Text.Encoding.UTF8.GetString(req.player_name ?? new byte[0]);
                Player q = Find(s.Server, o => o.Name == name);
                FriendState mine = p.Get<FriendState>();
                // 1 sent, 2 no such player, 3 already a friend, 4 offline, 5 asked before, 6 oneself, 7 full.
                uint result = q == null ? 2u : q == p ? 6u : mine.Friends.Contains(q.Id) ? 3u : q.Session == null ? 4u
                    : mine.Asked.Contains(q.Id) ? 5u : mine.Friends.Count >= MaxFriends || q.Get<FriendState>().Friends.Count >= MaxFriends ? 7u : 1u;
                if (result == 1)
                {
                    mine.Asked.Add(q.Id);
                    q.Send(ProtoNameIds.SC_FRIEND_ADD_NOTICE, new sc_friend_add_notice { info = Info(q, p) });
                }
                p.Send(ProtoNameIds.SC_FRIEND_ADD_BACK, new sc_friend_add_back { result = result });
            });
            Handlers.On(ProtoNameIds.CS_FRIEND_ADD_CHOISE, (Session s, cs_friend_add_choise req) =>
            {
                Player p = s.Player, q = Find(s.Server, o => o.Uuid == req.plyaer_uuid);
                if (q == null || !q.Get<FriendState>().Asked.Remove(p.Id)) return;
                List<uint> mine = p.Get<FriendState>().Friends, theirs = q.Get<FriendState>().Friends;
                if (!req.is_accept || mine.Contains(q.Id) || mine.Count >= MaxFriends || theirs.Count >= MaxFriends) return;
                mine.Add(q.Id);
                theirs.Add(p.Id);
                SendList(s.Server, p);
                SendList(s.Server, q);
            });
            Handlers.On(ProtoNameIds.CS_FRIEND_DELETE, (Session s, cs_friend_delete req) =>
            {
                Player p = s.Player, q = Find(s.Server, o => o.Uuid == req.player_uuid);
                if (q == null) return;
                p.Get<FriendState>().Friends.Remove(q.Id);
                q.Get<FriendState>().Friends.Remove(p.Id);
                SendList(s.Server, p);
                SendList(s.Server, q);
            });
            Handlers.On(ProtoNameIds.CS_FRIEND_GIVE_GIFT, (Session s, cs_friend_give_gift req) =>
            {
                Player p = s.Player, q = Find(s.Server, o => o.Uuid == req.obj_player_uuid);
                uint result = Give(p, q);
                p.Send(ProtoNameIds.SC_FRIEND_GIVE_GIFT, new sc_friend_give_gift { result = result });
                if (result == 0) p.Send(ProtoNameIds.SC_FRIEND_INFO_QUERY_BACK, new sc_friend_info_query_back { info = Info(p, q) });
            });
            Handlers.On(ProtoNameIds.CS_FRIEND_GIFT_ONEKEY, (Session s, cs_friend_gift_onekey req) =>
            {
                Player p = s.Player;
                bool done = false;
                if (req.flag == 2)
                {
                    // Draws every gift in the mailbox.
                    List<pb_reward_info> rewards = new List<pb_reward_info>();
                    foreach (user_mail m in p.UserMails.ToArray()) done |= MailHandlers.Draw(p, m.common.mail_id, rewards);
                    p.SendBaseInfo();
                    p.SendEnergy();
                }
                else
                {
                    foreach (uint id in p.Get<FriendState>().Friends.ToArray()) done |= Give(p, Find(s.Server, o => o.Id == id)) == 0;
                    SendList(s.Server, p);
                }
                p.Send(ProtoNameIds.SC_FRIEND_GIFT_ONEKEY, new sc_friend_gift_onekey { result = done ? 0u : 1u });
            });
        }

        /// <summary>Gives a friend today's energy gift: 0 given, 1 their energy is full, 2 not a friend or given today.</summary>
        private static uint Give(Player p, Player q)
        {
            FriendState mine = p.Get<FriendState>();
            if (mine.GaveDay != DateTime.Today)
            {
                mine.GaveDay = DateTime.Today;
                mine.Gave.Clear();
            }
            if (q == null || !mine.Friends.Contains(q.Id) || mine.Gave.Contains(q.Id)) return 2;
            if (q.Energy >= q.MaxEnergy) return 1;
            mine.Gave.Add(q.Id);
            MailHandlers.SendUserMail(q, p, "赠送体力", new pb_reward_info { type = 8, num = GiftEnergy });
            return 0;
        }

        private static void SendList(Server server, Player p)
        {
            sc_friend_list_query_back back = new sc_friend_list_query_back();
            foreach (uint id in p.Get<FriendState>().Friends) back.info_list.Add(Info(p, Find(server, o => o.Id == id)));
            p.Send(ProtoNameIds.SC_FRIEND_LIST_QUERY_BACK, back);
        }

        /// <summary>q as p sees it.</summary>
        private static pb_friend_info Info(Player p, Player q)
        {
            FriendState mine = p.Get<FriendState>();
            return new pb_friend_info
            {
                is_give_gift = mine.GaveDay == DateTime.Today && mine.Gave.Contains(q.Id), player_name = Player.Bytes(q.Name),
                player_level = (uint)q.Level, offline_pvp_rank = q.Get<Standing>().ArenaRank, player_uuid = q.Uuid, player_icon = q.Icon,
            };
        }

        private static Player Find(Server server, Predicate<Player> match)
        {
            foreach (Player q in server.Players.Values)
            {
                if (match(q)) return q;
            }
            return null;
        }

        private static void Shuffle(List<Player> list)
        {
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = _random.Next(i + 1);
                Player t = list[i];
                list[i] = list[j];
                list[j] = t;
            }
        }
    }
}
