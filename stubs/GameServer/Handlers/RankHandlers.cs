// Stand-in for the game server's leaderboards (see Server.cs): each rank query is answered from
// the players the server holds (their heroes and Standing) and its guilds; the arena ladder has
// plain opponents on the places no player holds. A player's lineup is shown from the boards.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public static class RankHandlers
    {
        /// <summary>How many places a board shows (the client pads ranks to two digits).</summary>
        public const int Size = 20;
        /// <summary>Plain opponents of the arena ladder are players with these ids: OpponentBase + rank.</summary>
        public const uint OpponentBase = 100000000;

        public static void Register()
        {
            Handlers.On(ProtoNameIds.CS_POWER_RANK_QUERY, (Session s, cs_power_rank_query req) =>
            {
                sc_power_rank_update res = new sc_power_rank_update();
                foreach (Player q in Top(s.Server, q => Power(q)))
                    res.list.Add(new pb_power_rank_info { rank = (uint)res.list.Count + 1, player_name = Player.Bytes(q.Name), power = Power(q), player_uuid = q.Uuid });
                s.Player.Send(ProtoNameIds.SC_POWER_RANK_UPDATE, res);
            });
            Handlers.On(ProtoNameIds.CS_OFFLINE_PVP_RANK_QUERY, (Session s, cs_offline_pvp_rank_query req) =>
            {
                sc_offline_pvp_rank_update res = new sc_offline_pvp_rank_update();
                // The arena's own rank window shows thirty places.
                for (uint rank = 1; rank <= 30; rank++)
                {
                    Player q = ArenaHolder(s.Server, rank);
                    res.rank_info_list.Add(new pb_offline_pvp_rank_info { rank = rank, player_uuid = q.Uuid, player_name = Player.Bytes(q.Name), player_level = (uint)q.Level, player_icon = q.Icon, honor = q.Get<Standing>().Honor });
                }
                s.Player.Send(ProtoNameIds.SC_OFFLINE_PVP_RANK_UPDATE, res);
            });
            // Guilds by members, ten a page; max_num is how many there are.
            Handlers.On(ProtoNameIds.CS_GUILD_LIST_QUERY, (Session s, cs_guild_list_query req) =>
            {
                List<Guild> guilds = new List<Guild>(s.Server.Guilds);
                guilds.Sort((a, b) => a.Members.Count != b.Members.Count ? b.Members.Count - a.Members.Count : a.Id.CompareTo(b.Id));
                sc_guild_list_query res = new sc_guild_list_query { max_num = (uint)guilds.Count };
                int first = (int)Math.Max(1, req.page) * 10 - 10;
                for (int i = first; i < Math.Min(first + 10, guilds.Count); i++) res.list.Add(guilds[i].ToInfo());
                s.Player.Send(ProtoNameIds.SC_GUILD_LIST_QUERY, res);
            });
            // Expedition distance (type 1 today, 2 best) among the players of a level bracket
            // (level_flag: a base_expedition player_level_limit), with the asker's own place.
            Handlers.On(ProtoNameIds.CS_EXPEDITION_RANK_QUERY, (Session s, cs_expedition_rank_query req) =>
            {
                Func<Player, uint> score = q => req.type == 1 ? q.Get<Standing>().Today().ExpeditionToday : q.Get<Standing>().ExpeditionBest;
                List<Player> ranked = Ranked(s.Server, q => Bracket(q.Level) == req.level_flag ? score(q) : 0);
                sc_expedition_rank_update res = new sc_expedition_rank_update { type = req.type, level_flag = req.level_flag, rank = (uint)ranked.IndexOf(s.Player) + 1, score = score(s.Player) };
                for (int i = 0; i < Math.Min(Size, ranked.Count); i++)
                {
                    Player q = ranked[i];
                    res.list.Add(new pb_expedition_rank_info { rank = (uint)i + 1, player_uuid = q.Uuid, player_level = (uint)q.Level, score = score(q), player_name = Player.Bytes(q.Name), player_icon = q.Icon });
                }
                s.Player.Send(ProtoNameIds.SC_EXPEDITION_RANK_UPDATE, res);
            });
            // Endless tower (type 1 today, 2 ever) among the players of a level bracket (flag 1 to 4
            // as InfiniteRankWin picks it): the furthest challenge first, then the stars.
            Handlers.On(ProtoNameIds.CS_CHALLENGE_RANK_QUERY, (Session s, cs_challenge_rank_query req) =>
            {
                Func<Player, uint[]> record = q =>
                {
                    Standing st = q.Get<Standing>().Today();
                    return req.type == 1 ? new[] { st.TowerTodayId, st.TowerTodayStars } : new[] { st.TowerId, st.TowerStars };
                };
                List<Player> ranked = Ranked(s.Server, q => TowerBracket(q.Level) == req.flag ? record(q)[0] * 1000 + record(q)[1] : 0);
                sc_challenge_rank_update res = new sc_challenge_rank_update { type = req.type, flag = req.flag };
                for (int i = 0; i < Math.Min(Size, ranked.Count); i++)
                {
                    Player q = ranked[i];
                    res.rank_info_list.Add(new pb_challenge_rank_info { rank = (uint)i + 1, player_uuid = q.Uuid, player_name = Player.Bytes(q.Name), player_level = (uint)q.Level, record_star_max_challenge_id = record(q)[0], record_star_max = record(q)[1] });
                }
                s.Player.Send(ProtoNameIds.SC_CHALLENGE_RANK_UPDATE, res);
            });
            Handlers.On(ProtoNameIds.CS_MINING_RANK_QUERY, (Session s, cs_mining_rank_query req) =>
            {
                sc_mining_rank_update res = new sc_mining_rank_update();
                foreach (Player q in Top(s.Server, q => q.Get<Standing>().MiningTimes))
                    res.list.Add(new pb_mining_rank_info { rank = (uint)res.list.Count + 1, player_name = Player.Bytes(q.Name), times = q.Get<Standing>().MiningTimes, player_uuid = q.Uuid });
                s.Player.Send(ProtoNameIds.SC_MINING_RANK_UPDATE, res);
            });
            // The lineup of a player on a board (or of a plain opponent): the heroes at war for the
            // stages (flag 3), else the arena's defence.
            Handlers.On(ProtoNameIds.CS_OFFLINE_PVP_OBJECT_HERO_QUERY, (Session s, cs_offline_pvp_object_hero_query req) =>
            {
                Player q = Find(s.Server, req.player_uuid);
                if (q == null) return;
                sc_offline_pvp_object_hero_update res = new sc_offline_pvp_object_hero_update { player_uuid = q.Uuid, player_name = Player.Bytes(q.Name), player_icon = q.Icon, player_level = (uint)q.Level, rank = q.Get<Standing>().ArenaRank };
                foreach (hero h in req.flag == 3 ? Lineup(q) : ArenaHandlers.Defence(q))
                    res.list.Add(new pb_offline_pvp_object_hero { hero_uuid = h.uuid, hero_base_id = h.id, icon = h.icon, star = h.star, level = h.lv, phase = h.phase, fighting = h.fighting });
                s.Player.Send(ProtoNameIds.SC_OFFLINE_PVP_OBJECT_HERO_UPDATE, res);
            });
        }

        public static List<hero> Lineup(Player p)
        {
            List<hero> list = new List<hero>();
            foreach (string uuid in p.InWar.Values)
            {
                hero h = p.FindHero(uuid);
                if (h != null && list.Count < 5) list.Add(h);
            }
            return list;
        }

        /// <summary>Power: the fighting of the heroes at war.</summary>
        public static uint Power(Player p)
        {
            uint power = 0;
            foreach (hero h in Lineup(p)) power += h.fighting;
            return power;
        }

        /// <summary>The players with a score above 0, best first (the first to join first on a tie).</summary>
        private static List<Player> Ranked(Server server, Func<Player, uint> score)
        {
            List<Player> list = new List<Player>(server.Players.Values).FindAll(q => score(q) > 0);
            list.Sort((a, b) => score(a) != score(b) ? score(b).CompareTo(score(a)) : a.Id.CompareTo(b.Id));
            return list;
        }

        private static List<Player> Top(Server server, Func<Player, uint> score)
        {
            List<Player> list = Ranked(server, score);
            return list.GetRange(0, Math.Min(Size, list.Count));
        }

        /// <summary>The expedition bracket of a level: the highest base_expedition player_level_limit it reaches.</summary>
        public static uint Bracket(int level)
        {
            int bracket = 0;
            foreach (_unit_of_base_expedition e in GameConfig.base_expedition.Values)
                if (e.player_level_limit <= level && e.player_level_limit > bracket) bracket = e.player_level_limit;
            return (uint)bracket;
        }

        /// <summary>The tower bracket of a level: 1 to 30, 31 to 50, 51 to 60, above.</summary>
        public static uint TowerBracket(int level)
        {
            return level > 60 ? 4u : level > 50 ? 3u : level > 30 ? 2u : 1u;
        }

        /// <summary>The player at an arena place, or the plain opponent there when no player holds it.</summary>
        public static Player ArenaHolder(Server server, uint rank)
        {
            foreach (Player q in server.Players.Values)
                if (q.Get<Standing>().ArenaRank == rank) return q;
            return Opponent(rank);
        }

        /// <summary>
        /// A plain opponent of the arena ladder: the higher its place, the higher its level and the
        /// level of its heroes (the same first heroes a new player has).
        /// </summary>
        public static Player Opponent(uint rank)
        {
            Player o = new Player(OpponentBase + rank, "", "", true) { Name = "挑战者" + rank, IsNew = false };
            o.Level = Math.Max(1, GameConfig.player_level_upgrade.Count - (int)rank / 10);
            o.Get<Standing>().ArenaRank = rank;
            foreach (hero h in o.Heroes)
            {
                h.lv = (uint)o.Level;
                Player.RefreshHero(h);
            }
            return o;
        }

        /// <summary>A held player or plain opponent by uuid (null if neither).</summary>
        public static Player Find(Server server, string uuid)
        {
            foreach (Player q in server.Players.Values)
                if (q.Uuid == uuid) return q;
            uint id;
            if (uuid != null && uuid.StartsWith("p") && uint.TryParse(uuid.Substring(1), out id) && id > OpponentBase)
            {
                uint rank = id - OpponentBase;
                Player holder = ArenaHolder(server, rank);
                return holder.Id == id ? holder : null;
            }
            return null;
        }
    }
}
