// Stand-in for the game server's expedition (see Server.cs): the tries of a day, a run kept between
// sittings (its level, lineup, stage, distance and the heroes' state as the client saves them), the
// distance records, the gold of the metres gone, the chests along the map, the bought tries and a
// friend's hero invited into a run.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using network;

namespace GameServer
{
    public class CrusadeState
    {
        public long Day;
        public int Times;
        /// <summary>Distance records by level (base_expedition key): ever and today.</summary>
        public readonly Dictionary<uint, uint> Best = new Dictionary<uint, uint>(), Today = new Dictionary<uint, uint>();
        /// <summary>The run: its level (0 none), what the client saved of it, the metres reached and paid, chests drawn, friends invited; a sitting on.</summary>
        public uint LevelFlag;
        public pb_expedition_in_war_date Saved = new pb_expedition_in_war_date();
        public uint Reached, Paid;
        public readonly List<uint> Drawn = new List<uint>();
        public readonly List<string> Invited = new List<string>();
        public bool Fighting;
    }

    public static class CrusadeHandlers
    {
        /// <summary>Tries a day (the client's own rule: a try starts a run, a run goes on until reset or won).</summary>
        public const int DailyTimes = 1;

        public static void Register()
        {
            BuyHandlers.Effects[13] = (p, num, extra) => { State(p).Times += num; SendUpdate(p); };
            LoginHandlers.Pushes.Add(p =>
            {
                State(p).Fighting = false;
                SendUpdate(p);
                p.Send(ProtoNameIds.SC_EXPEDITION_IN_WAR_UPDATE, new sc_expedition_in_war_update { level_flag = State(p).LevelFlag, date = State(p).Saved });
            });
            Handlers.On(ProtoNameIds.CS_EXPEDITION_IN_WAR, (Session s, cs_expedition_in_war req) =>
            {
                CrusadeState st = State(s.Player);
                string err = Lineup(s.Player, st, req.in_war_list);
                if (err != null)
                {
                    s.Player.Tips(err);
                    return;
                }
                st.Saved.in_war_list.Clear();
                st.Saved.in_war_list.AddRange(req.in_war_list);
            });
            Handlers.On(ProtoNameIds.CS_EXPEDITION_START, (Session s, cs_expedition_start req) =>
            {
                Player p = s.Player;
                CrusadeState st = State(p);
                bool resume = st.LevelFlag != 0;
                uint level = RankHandlers.Bracket(p.Level);
                bool ok = st.Saved.in_war_list.Count > 0 && (resume ? req.level_flag == st.LevelFlag
                    : req.level_flag == level && GameConfig.base_expedition.ContainsKey((int)level) && st.Times > 0 && req.stage == StartStage(st, level));
                if (ok && !resume)
                {
                    st.Times--;
                    st.LevelFlag = level;
                    st.Saved.stage = req.stage;
                    st.Saved.score = st.Reached = req.stage * 100 - 100;
                }
                st.Fighting = ok;
                p.Send(ProtoNameIds.SC_EXPEDITION_START_BACK, new sc_expedition_start_back { result = ok });
                if (ok && !resume) SendUpdate(p);
            });
            Handlers.On(ProtoNameIds.CS_EXPEDITION_IN_WAR_SAVE, (Session s, cs_expedition_in_war_save req) =>
            {
                CrusadeState st = State(s.Player);
                if (st.LevelFlag == 0 || req.date == null || Lineup(s.Player, st, req.date.in_war_list, false) != null) return;
                st.Saved = req.date;
                st.Reached = Math.Max(st.Reached, Math.Min(req.date.score, Limit(st)));
            });
            Handlers.On(ProtoNameIds.CS_EXPEDITION_END, (Session s, cs_expedition_end req) => End(s.Player, req.flag, req.score));
            Handlers.On(ProtoNameIds.CS_EXPEDITION_DRAW_REWARD, (Session s, cs_expedition_draw_reward req) =>
            {
                Player p = s.Player;
                CrusadeState st = State(p);
                uint key = req.distance;
                sc_expedition_draw_reward back = new sc_expedition_draw_reward();
                if (st.LevelFlag != 0 && key >= 1 && key * 500 <= Limit(st) && key * 500 <= st.Reached && !st.Drawn.Contains(key))
                {
                    st.Drawn.Add(key);
                    back.result = 1;
                    back.reward_list.AddRange(Chest(p, GameConfig.base_expedition[(int)st.LevelFlag], key * 500));
                    p.SendBaseInfo();
                    SendUpdate(p);
                }
                p.Send(ProtoNameIds.SC_EXPEDITION_DRAW_REWARD, back);
            });
            // A friend's strongest hero may join a run once.
            Handlers.On(ProtoNameIds.CS_EXPEDITION_QUERY_INVITE, (Session s, cs_expedition_query_invite req) =>
            {
                sc_expedition_query_invite_back back = new sc_expedition_query_invite_back();
                foreach (Player q in Friends(s))
                {
                    hero h = Strongest(q);
                    if (h != null) back.list.Add(new pb_expedition_friend_info { player_uuid = q.Uuid, hero_icon = h.icon, hero_phase = h.phase, hero_level = h.lv, hero_star = h.star, hero_level_trengthen = h.lv2 });
                }
                s.Player.Send(ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK, back);
            });
            Handlers.On(ProtoNameIds.CS_EXPEDITION_INVITE_FRIEND, (Session s, cs_expedition_invite_friend req) =>
            {
                CrusadeState st = State(s.Player);
                Player q = Friends(s).Find(f => f.Uuid == req.player_uuid);
                hero h = q == null ? null : Strongest(q);
                // 1 joins, 2 not a friend, 3 invited before.
                uint result = h == null ? 2u : st.Invited.Contains(q.Uuid) ? 3u : 1u;
                if (result == 1) st.Invited.Add(q.Uuid);
                s.Player.Send(ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_BACK, new sc_expedition_invite_friend_back { result = result, friend_hero = result == 1 ? h : null });
            });
        }

        public static CrusadeState State(Player p)
        {
            CrusadeState st = p.Get<CrusadeState>();
            if (st.Day != Player.Now / 86400)
            {
                st.Day = Player.Now / 86400;
                st.Times = DailyTimes;
                st.Today.Clear();
            }
            return st;
        }

        /// <summary>The run's full distance: 100 metres a stage.</summary>
        static uint Limit(CrusadeState st)
        {
            return (uint)GameConfig.base_expedition[(int)st.LevelFlag].mon_group_limit * 100;
        }

        /// <summary>A new run starts at stage 1, or past 600 metres at half the best distance (the client's own rule).</summary>
        static uint StartStage(CrusadeState st, uint level)
        {
            uint best;
            st.Best.TryGetValue(level, out best);
            return best < 600 ? 1 : best / 200;
        }

        /// <summary>The lineup's error, or null: up to hero_num heroes of the player at hero_level_limit in places 1 to 4; one at least and none dead in the run when chosen.</summary>
        static string Lineup(Player p, CrusadeState st, List<pb_expedtion_hero_in_war> list, bool chosen = true)
        {
            _unit_of_base_expedition row;
            if (!GameConfig.base_expedition.TryGetValue((int)(st.LevelFlag != 0 ? st.LevelFlag : RankHandlers.Bracket(p.Level)), out row)) return "等级不足";
            if ((chosen && list.Count == 0) || list.Count > row.hero_num) return "至少要有一个上阵英雄";
            HashSet<uint> places = new HashSet<uint>();
            HashSet<string> heroes = new HashSet<string>();
            foreach (pb_expedtion_hero_in_war w in list)
            {
                hero h = p.FindHero(w.uuid);
                if (h == null || w.pos < 1 || w.pos > 4 || !places.Add(w.pos) || !heroes.Add(w.uuid)) return "英雄不存在";
                if (h.lv < row.hero_level_limit) return string.Format("{0}级以上的英雄才能参加！", row.hero_level_limit);
                if (chosen && st.Saved.hero_list.Exists(i => i.uuid == w.uuid && i.hp == 0)) return "该伙伴已经死亡！";
            }
            return null;
        }

        /// <summary>
        /// flag 1 ends a sitting (left or all heroes down) at score metres, 2 the run won in full; an
        /// end outside a sitting is the main window's reset, which ends the run. The metres gone
        /// since the last end pay their share of the level's gold.
        /// </summary>
        static void End(Player p, uint flag, uint score)
        {
            CrusadeState st = State(p);
            if (st.LevelFlag == 0) return;
            bool sitting = st.Fighting;
            st.Fighting = false;
            _unit_of_base_expedition row = GameConfig.base_expedition[(int)st.LevelFlag];
            score = Math.Min(score, Math.Min(Limit(st), st.Saved.stage * 100));
            st.Reached = Math.Max(st.Reached, score);
            uint best, today;
            st.Best.TryGetValue(st.LevelFlag, out best);
            st.Today.TryGetValue(st.LevelFlag, out today);
            st.Best[st.LevelFlag] = best = Math.Max(best, score);
            st.Today[st.LevelFlag] = Math.Max(today, score);
            Standing standing = p.Get<Standing>().Today();
            standing.ExpeditionBest = Math.Max(standing.ExpeditionBest, score);
            standing.ExpeditionToday = Math.Max(standing.ExpeditionToday, score);
            List<pb_reward_info> rewards = new List<pb_reward_info>();
            foreach (RewardItem item in row.reward_base.reward_items)
            {
                if (item.item_type == "gold" && score > st.Paid) rewards.Add(p.Grant(3, 0, (int)(item.item_count * (score - st.Paid) / Limit(st))));
            }
            st.Paid = Math.Max(st.Paid, score);
            if (flag == 2 || !sitting)
            {
                st.LevelFlag = 0;
                st.Saved = new pb_expedition_in_war_date();
                st.Reached = st.Paid = 0;
                st.Drawn.Clear();
                st.Invited.Clear();
            }
            p.SendBaseInfo();
            SendUpdate(p);
            if (!sitting) return;
            sc_expedition_end_back back = new sc_expedition_end_back { score = score, scord_best = best };
            back.reward_list.AddRange(rewards);
            p.Send(ProtoNameIds.SC_EXPEDITION_END_BACK, back);
        }

        /// <summary>The chest at distance metres: its share of the level's reward (one for each 500 metres) and the extra reward there.</summary>
        static List<pb_reward_info> Chest(Player p, _unit_of_base_expedition row, uint distance)
        {
            List<pb_reward_info> list = new List<pb_reward_info>();
            int chests = row.mon_group_limit * 100 / 500;
            foreach (RewardItem item in row.reward_base.reward_items) list.Add(p.Grant(Player.RewardType(item.item_type), item.item_id, item.item_count / chests));
            foreach (Match m in Regex.Matches(row.reward_extra, @"\{(\d+),\[(.*?)\]\}"))
            {
                if (m.Groups[1].Value != distance.ToString()) continue;
                foreach (Match r in Regex.Matches(m.Groups[2].Value, @"\{(\w+),(\d+)\}")) list.Add(p.Grant(Player.RewardType(r.Groups[1].Value), 0, int.Parse(r.Groups[2].Value)));
            }
            return list;
        }

        public static void SendUpdate(Player p)
        {
            CrusadeState st = State(p);
            sc_expedition_update u = new sc_expedition_update { times = (uint)st.Times, level_flag = st.LevelFlag };
            foreach (KeyValuePair<uint, uint> kv in st.Best) u.score_best_record.Add(new pb_expedition_socre_best { level_flag = kv.Key, score_best_record = kv.Value });
            foreach (KeyValuePair<uint, uint> kv in st.Today) u.score_best_today.Add(new pb_expedition_socre_best { level_flag = kv.Key, score_best_record = kv.Value });
            // The chests by their number (one each 500 metres): 0 not drawn yet, 1 drawn.
            for (uint key = 1; key <= 12; key++) u.list.Add(new pb_expedition_reward_flag { distance = key, flag = st.Drawn.Contains(key) ? 1u : 0u });
            p.Send(ProtoNameIds.SC_EXPEDITION_UPDATE, u);
        }

        static List<Player> Friends(Session s)
        {
            List<uint> ids = s.Player.Get<FriendHandlers.FriendState>().Friends;
            List<Player> list = new List<Player>();
            foreach (Player q in s.Server.Players.Values) if (ids.Contains(q.Id)) list.Add(q);
            return list;
        }

        static hero Strongest(Player q)
        {
            hero best = null;
            foreach (hero h in q.Heroes) if (best == null || h.fighting > best.fighting) best = h;
            return best;
        }
    }
}
