// Stand-in for the game server's treasure robbing (see Server.cs): a skill book's fragments (the
// materials of its equipments_compound row) are robbed from players who hold one (the players the
// server holds, topped up with the arena's plain opponents of about the robber's level), at 2
// vigour a try. A shield (quick buy flag 14, five hours a purchase) keeps a player off the lists.
// A robber of VIP 3 skips the fight, as the list's toggle tells; others fight it and the kills
// the client reports decide it. A won fight takes the fragment at the listed rate.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    /// <summary>A player's robbing: shield, robs done, the players last listed and the rob on.</summary>
    public class TreasureState
    {
        public long ProtectUntil, LastRob;
        public int RobTimes;
        public readonly Dictionary<string, Player> Offered = new Dictionary<string, Player>();
        public Player Target;
        public int Fragment;
        public float Rate;
        public readonly HashSet<string> Killed = new HashSet<string>();
    }

    public static class TreasureHandlers
    {
        /// <summary>Vigour a rob takes, seconds of shield a purchase, players a list holds.</summary>
        public const int Vigour = 2, Shield = 5 * 3600, Listed = 6;
        private static readonly Random _random = new Random();

        public static void Register()
        {
            BuyHandlers.Effects[14] = (p, num, extra) =>
            {
                TreasureState st = p.Get<TreasureState>();
                st.ProtectUntil = Math.Max(st.ProtectUntil, Player.Now) + num * Shield;
                SendUpdate(p);
            };
            Handlers.On(ProtoNameIds.CS_OFFLINE_ROB_QUERY, (Session s, cs_offline_rob_query req) => SendUpdate(s.Player));
            Handlers.On(ProtoNameIds.CS_OFFLINE_ROB_OBJECT_QUERY, (Session s, cs_offline_rob_object_query req) => List(s.Server, s.Player, (int)req.base_id));
            Handlers.On(ProtoNameIds.CS_OFFLINE_ROB_START, (Session s, cs_offline_rob_start req) => Start(s.Server, s.Player, req));
            Handlers.On(ProtoNameIds.CS_OFFLINE_ROB_KILL, (Session s, cs_offline_rob_kill req) => s.Player.Get<TreasureState>().Killed.Add(req.hero_uuid ?? ""));
            Handlers.On(ProtoNameIds.CS_OFFLINE_ROB_END, (Session s, cs_offline_rob_end req) =>
            {
                TreasureState st = s.Player.Get<TreasureState>();
                if (st.Target == null) return;
                List<hero> theirs = ArenaHandlers.Defence(st.Target), mine = ArenaHandlers.Attack(s.Player);
                End(s.Server, s.Player, theirs.TrueForAll(h => st.Killed.Contains(h.uuid)) ? 2u : mine.TrueForAll(h => st.Killed.Contains(h.uuid)) ? 1u : 3u);
            });
        }

        public static bool Protected(Player p)
        {
            return p.Get<TreasureState>().ProtectUntil > Player.Now;
        }

        private static void SendUpdate(Player p)
        {
            TreasureState st = p.Get<TreasureState>();
            p.Send(ProtoNameIds.SC_OFFLINE_ROB_UPDATE, new sc_offline_rob_update
            {
                last_rob_time = (uint)st.LastRob, rob_times = (uint)st.RobTimes, protect_time = (uint)Math.Max(0, st.ProtectUntil - Player.Now),
            });
        }

        /// <summary>A fragment is a material of some skill book, the compound rows whose result is a cls 201 item.</summary>
        private static bool IsFragment(int itemId)
        {
            foreach (_unit_of_equipments_compound row in GameConfig.equipments_compound.Values)
                if (GameConfig.items.ContainsKey(row.id) && GameConfig.items[row.id].cls == 201 && Array.Exists(row.items, m => m[0] == itemId)) return true;
            return false;
        }

        /// <summary>The chance in percent of taking the fragment after a won fight: even at equal power, sure at twice.</summary>
        private static float Rate(Player p, Player q)
        {
            return Math.Min(100f, 50f * ArenaHandlers.Power(ArenaHandlers.Attack(p)) / Math.Max(1, ArenaHandlers.Power(ArenaHandlers.Defence(q))));
        }

        /// <summary>The players to rob a fragment from: holders without a shield, then plain opponents of about the robber's level.</summary>
        private static void List(Server server, Player p, int fragment)
        {
            TreasureState st = p.Get<TreasureState>();
            List<Player> list = new List<Player>();
            if (IsFragment(fragment))
            {
                foreach (Player q in server.Players.Values)
                    if (q != p && !q.IsNew && q.CountOf(fragment) > 0 && !Protected(q) && list.Count < Listed) list.Add(q);
                // A plain opponent's level falls by one every ten places (RankHandlers.Opponent).
                uint rank = (uint)Math.Max(1, (GameConfig.player_level_upgrade.Count - p.Level) * 10 + _random.Next(10));
                for (; list.Count < Listed; rank++)
                {
                    Player q = RankHandlers.ArenaHolder(server, rank);
                    if (q.Id == RankHandlers.OpponentBase + rank) list.Add(q);
                }
            }
            st.Offered.Clear();
            sc_offline_rob_object_update update = new sc_offline_rob_object_update();
            foreach (Player q in list)
            {
                st.Offered[q.Uuid] = q;
                update.obj_info_list.Add(new pb_offline_rob_object_info { player_uuid = q.Uuid, player_name = Player.Bytes(q.Name), player_icon = q.Icon, player_level = (uint)q.Level, success_rate = Rate(p, q) });
            }
            p.Send(ProtoNameIds.SC_OFFLINE_ROB_OBJECT_UPDATE, update);
        }

        /// <summary>Starts a rob of a listed player who still holds the fragment: result 0 when not, 2 when skipped, else 1 and the fight.</summary>
        private static void Start(Server server, Player p, cs_offline_rob_start req)
        {
            TreasureState st = p.Get<TreasureState>();
            Player q;
            st.Offered.TryGetValue(req.player_uuid ?? "", out q);
            bool held = q != null && server.Players.ContainsValue(q);
            if (q == null || held && (Protected(q) || q.CountOf((int)req.base_id) == 0) || ArenaHandlers.Defence(q).Count == 0 || ArenaHandlers.Attack(p).Count == 0)
            {
                p.Send(ProtoNameIds.SC_OFFLINE_ROB_START_BACK, new sc_offline_rob_start_back { result = 0, leader_hero_uuid = "" });
                return;
            }
            if (p.Vigour < Vigour)
            {
                p.Tips("精力不足");
                return;
            }
            p.AddVigour(-Vigour);
            p.SendVigour();
            st.Target = q;
            st.Fragment = (int)req.base_id;
            st.Rate = Rate(p, q);
            st.Killed.Clear();
            List<hero> heroes = ArenaHandlers.Defence(q);
            bool skip = req.is_skip && p.Vip >= 3;
            sc_offline_rob_start_back back = new sc_offline_rob_start_back { result = skip ? 2u : 1u, leader_hero_uuid = heroes[0].uuid };
            if (!skip) back.heroes.AddRange(heroes);
            p.Send(ProtoNameIds.SC_OFFLINE_ROB_START_BACK, back);
            // A skipped fight is won by the stronger lineup.
            if (skip) End(server, p, ArenaHandlers.Power(ArenaHandlers.Attack(p)) >= ArenaHandlers.Power(heroes) ? 2u : 1u);
        }

        private static pb_offline_rob_end_score Score(hero h)
        {
            return new pb_offline_rob_end_score { hero_uuid = h.uuid, hero_base_id = h.id, icon = h.icon, star = h.star, level = h.lv, level_trengthen = h.lv2, phase = h.phase, fight_score = h.fighting };
        }

        /// <summary>Ends a rob (result 1 lost, 2 won, 3 drawn, as the contrast window reads it): the fragment at the rate after a win, else gold.</summary>
        private static void End(Server server, Player p, uint result)
        {
            TreasureState st = p.Get<TreasureState>();
            Player q = st.Target;
            st.Target = null;
            st.RobTimes++;
            st.LastRob = Player.Now;
            bool held = server.Players.ContainsValue(q);
            sc_offline_rob_end_back back = new sc_offline_rob_end_back { result = result };
            if (result == 2 && _random.NextDouble() * 100 < st.Rate && (!held || q.TakeItem(st.Fragment, 1)))
            {
                back.reward_list.Add(p.Grant(1, st.Fragment, 1));
                if (held) q.SendMail("夺宝战报", p.Name + "从你这里抢走了" + GameConfig.items[st.Fragment].name, "夺宝", 0);
            }
            else
            {
                back.reward_list.Add(p.Grant(3, 0, 1000));
            }
            foreach (hero h in ArenaHandlers.Attack(p)) back.scores_self.Add(Score(h));
            foreach (hero h in ArenaHandlers.Defence(q)) back.scores_obj.Add(Score(h));
            p.SendBaseInfo();
            p.Send(ProtoNameIds.SC_OFFLINE_ROB_END_BACK, back);
        }
    }
}
