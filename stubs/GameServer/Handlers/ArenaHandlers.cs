// Stand-in for the game server's arena (asynchronous PvP, see Server.cs): the defence and attack
// lineups, the day's tries and the cooldown, three opponents above the player's place on the
// ladder (RankHandlers.ArenaHolder: players the server holds, plain opponents elsewhere), the
// fight (the client plays it; the kills it reports decide it), the swap of places, honour, the
// reward of a new best place (base_offline_pvp_achieve), the day's reward of a place
// (base_offline_pvp_rank_reward) and the honour shop (shop_flag 4, paid in honour).
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    /// <summary>A player's arena: lineups, the day's tries, cooldown, best place, the opponents offered and the fight on.</summary>
    public class ArenaState
    {
        public readonly SortedDictionary<uint, string> Defence = new SortedDictionary<uint, string>();
        public readonly SortedDictionary<uint, string> Attack = new SortedDictionary<uint, string>();
        public long Day, CdUntil;
        public int Used, Bought;
        public uint Best;
        /// <summary>The opponents last offered, by place.</summary>
        public readonly Dictionary<uint, Player> Offered = new Dictionary<uint, Player>();
        public Player Foe;
        public uint FoeRank;
        public readonly HashSet<string> Killed = new HashSet<string>();
    }

    public static class ArenaHandlers
    {
        /// <summary>Free tries a day, seconds of cooldown after a fight, the heroes' HP ratio in percent.</summary>
        public const int Tries = 5, Cooldown = 600, HpRatio = 350;
        private static readonly Random _random = new Random();

        public static void Register()
        {
            Player.Granters[6] = (p, id, n) => { p.Get<Standing>().Honor += (uint)n; SendUpdate(p); };
            BuyHandlers.Effects[6] = (p, num, extra) => { State(p).Bought += num; SendUpdate(p); };
            BuyHandlers.Effects[4] = (p, num, extra) => { State(p).CdUntil = 0; SendUpdate(p); };
            ShopHandlers.Stocks[4] = p => Goods();
            ShopHandlers.Payers[3] = (p, n) =>
            {
                Standing st = p.Get<Standing>();
                if (st.Honor < n) return false;
                st.Honor -= (uint)n;
                SendUpdate(p);
                return true;
            };
            LoginHandlers.Pushes.Add(p =>
            {
                SendLineups(p);
                SendUpdate(p);
                SendOpponents(p.Session.Server, p);
            });
            Handlers.On(ProtoNameIds.CS_HERO_IN_WAR_PVP, (Session s, cs_hero_in_war_pvp req) => SetLineup(s.Player, req.list, State(s.Player).Defence));
            Handlers.On(ProtoNameIds.CS_HERO_IN_WAR_PVP_ATTACK, (Session s, cs_hero_in_war_pvp_attack req) => SetLineup(s.Player, req.list, State(s.Player).Attack));
            Handlers.On(ProtoNameIds.CS_OFFLINE_PVP_OBJECT_QUERY, (Session s, cs_offline_pvp_object_query req) => SendOpponents(s.Server, s.Player));
            Handlers.On(ProtoNameIds.CS_OFFLINE_PVP_START, (Session s, cs_offline_pvp_start req) => Start(s.Player, req.rank));
            Handlers.On(ProtoNameIds.CS_OFFLINE_PVP_KILL, (Session s, cs_offline_pvp_kill req) => State(s.Player).Killed.Add(req.hero_uuid ?? ""));
            Handlers.On(ProtoNameIds.CS_OFFLINE_PVP_END, (Session s, cs_offline_pvp_end req) => End(s.Server, s.Player, req));
        }

        /// <summary>The arena of the day: the day before's place earns its reward when the day changes.</summary>
        public static ArenaState State(Player p)
        {
            ArenaState st = p.Get<ArenaState>();
            long day = Player.Now / 86400;
            if (st.Day == day) return st;
            long was = st.Day;
            uint rank = p.Get<Standing>().ArenaRank;
            st.Day = day;
            st.Used = st.Bought = 0;
            if (was != 0 && rank > 0)
            {
                sc_offline_pvp_reward_notice notice = new sc_offline_pvp_reward_notice();
                notice.info_list.AddRange(p.Grant(GameConfig.base_offline_pvp_rank_reward[RewardKey(rank)].reward_content));
                p.SendBaseInfo();
                p.Send(ProtoNameIds.SC_OFFLINE_PVP_REWARD_NOTICE, notice);
            }
            return st;
        }

        /// <summary>The last place of the ladder: the last band of the rank rewards.</summary>
        public static uint LastPlace
        {
            get
            {
                int last = 0;
                foreach (object key in GameConfig.base_offline_pvp_rank_reward.Keys) last = Math.Max(last, (int)key);
                return (uint)last;
            }
        }

        /// <summary>The base_offline_pvp_rank_reward key of a place: its own row or the band's upper end.</summary>
        public static int RewardKey(uint rank)
        {
            foreach (_unit_of_base_offline_pvp_rank_reward row in GameConfig.base_offline_pvp_rank_reward.Values)
                if (rank == row.rank || row.rank_range.Length > 1 && rank >= row.rank_range[0] && rank <= row.rank_range[1]) return row.rank;
            return (int)LastPlace;
        }

        /// <summary>How many heroes may fight: 3, the 4th from level 10, the 5th from 15 (as the lineup's locks tell).</summary>
        public static int Limit(Player p)
        {
            return p.Level < 10 ? 3 : p.Level < 15 ? 4 : 5;
        }

        private static List<hero> Heroes(Player p, SortedDictionary<uint, string> lineup)
        {
            if (lineup.Count == 0) return RankHandlers.Lineup(p);
            List<hero> list = new List<hero>();
            foreach (string uuid in lineup.Values)
            {
                hero h = p.FindHero(uuid);
                if (h != null) list.Add(h);
            }
            return list;
        }

        /// <summary>The defence lineup (the heroes at war until one is set).</summary>
        public static List<hero> Defence(Player p)
        {
            return Heroes(p, p.Get<ArenaState>().Defence);
        }

        public static List<hero> Attack(Player p)
        {
            return Heroes(p, p.Get<ArenaState>().Attack);
        }

        public static uint Power(List<hero> heroes)
        {
            uint power = 0;
            foreach (hero h in heroes) power += h.fighting;
            return power;
        }

        private static List<pb_hero_in_war> Positions(Player p, SortedDictionary<uint, string> lineup)
        {
            List<pb_hero_in_war> list = new List<pb_hero_in_war>();
            foreach (KeyValuePair<uint, string> pos in lineup.Count > 0 ? lineup : p.InWar) list.Add(new pb_hero_in_war { pos = pos.Key, uuid = pos.Value });
            return list;
        }

        private static void SendLineups(Player p)
        {
            ArenaState st = p.Get<ArenaState>();
            sc_hero_in_war_pvp_attack_update attack = new sc_hero_in_war_pvp_attack_update();
            attack.list.AddRange(Positions(p, st.Attack));
            p.Send(ProtoNameIds.SC_HERO_IN_WAR_PVP_ATTACK_UPDATE, attack);
            sc_hero_in_war_pvp_update defence = new sc_hero_in_war_pvp_update { num_limit = (uint)Limit(p) };
            defence.list.AddRange(Positions(p, st.Defence));
            p.Send(ProtoNameIds.SC_HERO_IN_WAR_PVP_UPDATE, defence);
        }

        /// <summary>Sets a lineup: one to Limit heroes of the player, each on a place from 1 to Limit.</summary>
        private static void SetLineup(Player p, List<pb_hero_in_war> list, SortedDictionary<uint, string> lineup)
        {
            HashSet<string> seen = new HashSet<string>();
            string error = list.Count == 0 ? "至少要有一个英雄出战" : list.Count > Limit(p) ? "出战英雄过多" : null;
            foreach (pb_hero_in_war w in list)
                if (p.FindHero(w.uuid) == null || !seen.Add(w.uuid) || w.pos < 1 || w.pos > Limit(p)) error = "英雄不存在";
            if (error != null)
            {
                p.Tips(error);
                return;
            }
            lineup.Clear();
            foreach (pb_hero_in_war w in list) lineup[w.pos] = w.uuid;
            SendLineups(p);
        }

        public static void SendUpdate(Player p)
        {
            ArenaState st = State(p);
            p.Send(ProtoNameIds.SC_OFFLINE_PVP_UPDATE, new sc_offline_pvp_update
            {
                honor = p.Get<Standing>().Honor, rank = p.Get<Standing>().ArenaRank, total_times = Tries,
                left_times = (uint)Math.Max(0, Tries + st.Bought - st.Used), cd_time = (uint)Math.Max(0, st.CdUntil - Player.Now),
            });
        }

        /// <summary>
        /// Three places above the player's (below the ladder's end when unranked), a band of a
        /// twentieth of the place apart, somewhere in each band; near the top, the top four.
        /// </summary>
        public static void SendOpponents(Server server, Player p)
        {
            ArenaState st = State(p);
            uint rank = p.Get<Standing>().ArenaRank, place = rank == 0 ? LastPlace + 1 : rank;
            List<uint> ranks = new List<uint>();
            if (place <= 4)
            {
                for (uint r = 1; r <= 4; r++) if (r != place) ranks.Add(r);
            }
            else
            {
                uint gap = Math.Max(1, place / 20);
                for (uint i = 1; i <= 3; i++) ranks.Add(place - i * gap - (uint)_random.Next((int)gap));
            }
            st.Offered.Clear();
            sc_offline_pvp_object_update update = new sc_offline_pvp_object_update();
            foreach (uint r in ranks)
            {
                Player q = RankHandlers.ArenaHolder(server, r);
                st.Offered[r] = q;
                List<hero> heroes = Defence(q);
                pb_offline_pvp_object_info info = new pb_offline_pvp_object_info
                {
                    player_uuid = q.Uuid, player_name = Player.Bytes(q.Name), player_level = (uint)q.Level, player_icon = q.Icon,
                    rank = r, leader_hero_uuid = heroes.Count > 0 ? heroes[0].uuid : "", fighting = Power(heroes),
                };
                foreach (hero h in heroes)
                    info.obj_hero_list.Add(new pb_offline_pvp_object_hero { hero_uuid = h.uuid, hero_base_id = h.id, icon = h.icon, star = h.star, level = h.lv, phase = h.phase, fighting = h.fighting });
                update.obj_info_list.Add(info);
            }
            p.Send(ProtoNameIds.SC_OFFLINE_PVP_OBJECT_UPDATE, update);
        }

        /// <summary>Starts a fight with an opponent offered at that place, if a try is left and no cooldown runs.</summary>
        private static void Start(Player p, uint rank)
        {
            ArenaState st = State(p);
            string error = Tries + st.Bought - st.Used <= 0 ? "挑战次数不足" : st.CdUntil > Player.Now ? "竞技场CD中"
                : Attack(p).Count == 0 ? "至少要有一个英雄出战" : !st.Offered.ContainsKey(rank) ? "对手已变化，请刷新" : null;
            if (error != null)
            {
                p.Tips(error);
                p.Send(ProtoNameIds.SC_OFFLINE_PVP_START_BACK, new sc_offline_pvp_start_back { result = false, leader_hero_uuid = "", hp_ratio = HpRatio });
                return;
            }
            st.Foe = st.Offered[rank];
            st.FoeRank = rank;
            st.Killed.Clear();
            List<hero> heroes = Defence(st.Foe);
            sc_offline_pvp_start_back back = new sc_offline_pvp_start_back { result = true, leader_hero_uuid = heroes[0].uuid, hp_ratio = HpRatio };
            back.heroes.AddRange(heroes);
            p.Send(ProtoNameIds.SC_OFFLINE_PVP_START_BACK, back);
        }

        /// <summary>
        /// Ends the fight: won when every hero of the opponent fell, lost when every one of the
        /// player's did, else a draw; 4 (not counted) when the opponent left that place meanwhile.
        /// A win over a better place swaps the two places.
        /// </summary>
        private static void End(Server server, Player p, cs_offline_pvp_end req)
        {
            ArenaState st = State(p);
            Player foe = st.Foe;
            if (foe == null) return;
            st.Foe = null;
            List<hero> theirs = Defence(foe), mine = Attack(p);
            uint result = theirs.TrueForAll(h => st.Killed.Contains(h.uuid)) ? 1u : mine.TrueForAll(h => st.Killed.Contains(h.uuid)) ? 2u : 3u;
            if (RankHandlers.ArenaHolder(server, st.FoeRank).Uuid != foe.Uuid) result = 4;
            Standing me = p.Get<Standing>();
            sc_offline_pvp_end_back back = new sc_offline_pvp_end_back { result = result };
            if (result != 4)
            {
                st.Used++;
                st.CdUntil = Player.Now + Cooldown;
                uint old = me.ArenaRank;
                bool held = server.Players.ContainsValue(foe);
                if (result == 1 && (old == 0 || st.FoeRank < old))
                {
                    if (held) foe.Get<Standing>().ArenaRank = old;
                    me.ArenaRank = st.FoeRank;
                }
                back.reward_list.Add(p.Grant(6, 0, result == 1 ? 20 : 10));
                back.reward_list.Add(p.Grant(3, 0, result == 1 ? 1000 : 500));
                if (held)
                {
                    sc_offline_pvp_battle_score_update report = new sc_offline_pvp_battle_score_update { result = result };
                    report.scores_a.AddRange(req.scores_a);
                    report.scores_b.AddRange(req.scores_b);
                    foe.SendMail("竞技场战报", p.Name + (result == 1 ? "挑战了你并获得胜利，你的排名现为" + foe.Get<Standing>().ArenaRank : "挑战了你，你成功守住了排名"), "竞技场", 0, null, report);
                }
            }
            back.new_rank = me.ArenaRank;
            p.SendBaseInfo();
            p.Send(ProtoNameIds.SC_OFFLINE_PVP_END_BACK, back);
            SendUpdate(p);
            SendOpponents(server, p);
            if (result == 1 && me.ArenaRank > 0 && (st.Best == 0 || me.ArenaRank < st.Best)) Promote(p, st, me.ArenaRank);
        }

        /// <summary>A new best place: the diamonds of every base_offline_pvp_achieve place passed on the way.</summary>
        private static void Promote(Player p, ArenaState st, uint rank)
        {
            uint from = st.Best == 0 ? LastPlace + 1 : st.Best;
            int diamonds = 0;
            foreach (_unit_of_base_offline_pvp_achieve row in GameConfig.base_offline_pvp_achieve.Values)
                if (row.id >= rank && row.id < from) diamonds += row.reward_content.reward_items[0].item_count;
            sc_offline_pvp_rank_promote_reward reward = new sc_offline_pvp_rank_promote_reward { rank_top_old = st.Best, rank_top_new = rank };
            st.Best = rank;
            if (diamonds == 0) return;
            reward.list.Add(p.Grant(4, 0, diamonds));
            p.SendBaseInfo();
            p.Send(ProtoNameIds.SC_OFFLINE_PVP_RANK_PROMOTE_REWARD, reward);
        }

        /// <summary>The honour shop: eight goods among soul stones and scrolls, priced in honour by star.</summary>
        private static List<pb_shop_common_item_info> Goods()
        {
            List<pb_shop_common_item_info> goods = new List<pb_shop_common_item_info>();
            for (uint i = 1; i <= 8; i++)
            {
                _unit_of_items row = GameConfig.items[BagHandlers.Draw(c => c.cls == 201 || c.cls == 1401 && GameConfig.hero_category.ContainsKey(c.id - 800000))];
                goods.Add(new pb_shop_common_item_info
                {
                    id = i, left_num = 1, is_hot = i == 1, cost_type = 3, cost_num = (uint)Math.Max(1, row.star) * 50,
                    reward_info = new pb_reward_info { type = 1, content = (uint)row.id, num = row.cls == 1401 ? 5u : 1u },
                });
            }
            return goods;
        }
    }
}
