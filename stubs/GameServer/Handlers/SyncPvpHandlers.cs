// Stand-in for the game server's real-time PvP (see Server.cs): the ladder (type 1, with the
// player's own heroes) and fair PvP (type 2, with a list of equal heroes, inside base_fair_pvp's
// hours). Ranks by score (Standing), tiers by the base_fair_pvp_reward tables; the match of two
// waiting players; the hero choice in turns of 1, 2, 2 and 1 heroes (the server picks for a side
// whose time is up); the battle, in which a side's moves, skills, blinks and buffs go to both
// sides and its hits are reckoned from the heroes' attributes by the client's own formulas; the
// result; the heroes a ranked player fought with; both shops (flag 7 fair, 8 ladder), paid in
// their points as cost type 6.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class SyncPvpState
    {
        public List<hero> FairHeroes;
        /// <summary>The heroes of the last battle, by type.</summary>
        public readonly Dictionary<uint, List<hero>> LastLineup = new Dictionary<uint, List<hero>>();
        public SyncMatch Match;
        /// <summary>The common shop of the purchase being paid.</summary>
        public uint Buying;
    }

    public class SyncSide
    {
        public Player P;
        public bool Prepared, Entered;
        public readonly List<hero> Picks = new List<hero>();
        public List<hero> Heroes;
        public int Active;
        public readonly Dictionary<string, int> Hp = new Dictionary<string, int>();
        /// <summary>When a skill was last used and when a hero left the field (seconds).</summary>
        public readonly Dictionary<uint, double> SkillAt = new Dictionary<uint, double>();
        public readonly Dictionary<string, double> OutAt = new Dictionary<string, double>();
        public pb_battle_point Pos;
    }

    public class SyncMatch
    {
        public uint Type;
        public Server Server;
        public SyncSide[] Sides;
        /// <summary>Index into SyncPvpHandlers.Turns; the choice is over at its end.</summary>
        public int Turn;
        public double TurnAt, EndsAt;
        public bool Begun, Over;
        public System.Threading.Timer Timer;
    }

    public static class SyncPvpHandlers
    {
        public const uint Ladder = 1, Fair = 2, FairShop = 7, LadderShop = 8, PointCost = 6, Glory = 18;
        public const int WinScore = 3, LoseScore = 2, WinPoint = 20, LosePoint = 10, PageSize = 10;
        /// <summary>The client's choose time and battle time; the countdown before the battle.</summary>
        public const int ChooseSeconds = 20, BattleSeconds = 120, Countdown = 3;
        /// <summary>The choice: (side, heroes it adds).</summary>
        public static readonly int[][] Turns = { new[] { 0, 1 }, new[] { 1, 2 }, new[] { 0, 2 }, new[] { 1, 1 } };
        private static readonly Dictionary<uint, Player> _waiting = new Dictionary<uint, Player>();
        private static readonly Random _random = new Random();

        public static double Now
        {
            get { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0; }
        }

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p =>
            {
                sc_update_fair_pvp_hero_list list = new sc_update_fair_pvp_hero_list();
                foreach (hero h in FairHeroes(p))
                    list.hero_list.Add(new pb_offline_pvp_object_hero { hero_uuid = h.uuid, hero_base_id = h.id, icon = h.icon, star = h.star, level = h.lv, phase = h.phase, fighting = h.fighting });
                p.Send(ProtoNameIds.SC_UPDATE_FAIR_PVP_HERO_LIST, list);
                SendRank(p, Ladder);
                SendRank(p, Fair);
            });
            ShopHandlers.Stocks[FairShop] = p => Goods();
            ShopHandlers.Stocks[LadderShop] = p => Goods();
            Handlers.Claim(ProtoNameIds.CS_SHOP_COMMON_ITEM_BUY, (Session s, cs_shop_common_item_buy req) => { State(s.Player).Buying = req.shop_flag; return false; });
            ShopHandlers.Payers[PointCost] = (p, n) =>
            {
                uint type = State(p).Buying == LadderShop ? Ladder : Fair;
                Standing st = p.Get<Standing>();
                if ((type == Fair ? st.FairPoint : st.LadderPoint) < n) return false;
                if (type == Fair) st.FairPoint -= (uint)n;
                else st.LadderPoint -= (uint)n;
                SendRank(p, type);
                return true;
            };
            Handlers.On(ProtoNameIds.CS_QUERY_LADDER_INFO, (Session s, cs_query_ladder_info req) =>
            {
                sc_query_ladder_info_back back = new sc_query_ladder_info_back();
                back.max_num = (uint)Page(s.Server, Ladder, req.page, i => back.list.Add(ToLadder(i)));
                s.Player.Send(ProtoNameIds.SC_QUERY_LADDER_INFO_BACK, back);
            });
            Handlers.On(ProtoNameIds.CS_QUERY_FAIR_INFO, (Session s, cs_query_fair_info req) =>
            {
                sc_query_fair_info_back back = new sc_query_fair_info_back();
                back.max_num = (uint)Page(s.Server, Fair, req.page, back.list.Add);
                s.Player.Send(ProtoNameIds.SC_QUERY_FAIR_INFO_BACK, back);
            });
            Handlers.On(ProtoNameIds.CS_LADDER_PLAYER_HEROS_INFO, (Session s, cs_ladder_player_heros_info req) =>
            {
                sc_update_ladder_player_hero_info back = new sc_update_ladder_player_hero_info();
                back.list.AddRange(Lineup(s.Server, req.player_uuid, Ladder));
                s.Player.Send(ProtoNameIds.SC_UPDATE_LADDER_PLAYER_HERO_INFO, back);
            });
            Handlers.On(ProtoNameIds.CS_FAIR_PLAYER_HEROS_INFO, (Session s, cs_fair_player_heros_info req) =>
            {
                sc_update_fair_player_hero_info back = new sc_update_fair_player_hero_info();
                back.list.AddRange(Lineup(s.Server, req.player_uuid, Fair));
                s.Player.Send(ProtoNameIds.SC_UPDATE_FAIR_PLAYER_HERO_INFO, back);
            });
            Handlers.On(ProtoNameIds.CS_LADDER_FIGHTING_MATCH, (Session s, cs_ladder_fighting_match req) => Match(s, Ladder, req.flag));
            Handlers.On(ProtoNameIds.CS_FAIR_FIGHTING_MATCH, (Session s, cs_fair_fighting_match req) => Match(s, Fair, req.flag));
            Handlers.On(ProtoNameIds.CS_PREPARE_FIGHTING, (Session s, cs_prepare_fighting req) => Prepare(s.Player, Ladder));
            Handlers.On(ProtoNameIds.CS_FAIR_PREPARE_FIGHTING, (Session s, cs_fair_prepare_fighting req) => Prepare(s.Player, Fair));
            Handlers.On(ProtoNameIds.CS_LADDER_CHOOSE_HERO, (Session s, cs_ladder_choose_hero req) =>
                Choose(s.Player, Ladder, req.list.ConvertAll(h => new KeyValuePair<uint, string>(h.pos, h.uuid))));
            Handlers.On(ProtoNameIds.CS_FAIR_CHOOSE_HERO, (Session s, cs_fair_choose_hero req) =>
                Choose(s.Player, Fair, req.list.ConvertAll(h => new KeyValuePair<uint, string>(h.pos, h.uuid))));
            Handlers.On(ProtoNameIds.CS_ENTER_AND_QUIT, (Session s, cs_enter_and_quit req) => Enter(s.Player, req));
            Handlers.On(ProtoNameIds.CS_MOVE_POINT, (Session s, cs_move_point req) =>
            {
                SyncMatch m = Fighting(s.Player);
                if (m == null || req.move_path.Count == 0) return;
                Side(m, s.Player).Pos = req.move_path[req.move_path.Count - 1];
                sc_broadcast_move move = new sc_broadcast_move { player_uuid = s.Player.Uuid, move_type = enum_move_type.MOVE, start = req.pos_start, speed = req.speed, type = 1 };
                move.move_path.AddRange(req.move_path);
                Broadcast(m, ProtoNameIds.SC_BROADCAST_MOVE, move);
            });
            Handlers.On(ProtoNameIds.CS_USE_SKILL, (Session s, cs_use_skill req) => UseSkill(s.Player, req));
            Handlers.On(ProtoNameIds.CS_SHIFT_SKILL, (Session s, cs_shift_skill req) =>
            {
                SyncMatch m = Fighting(s.Player);
                if (m == null || req.pos_list.Count == 0) return;
                SyncSide att = Side(m, s.Player), def = Other(m, att);
                if (!Usable(att, req.skill_id)) return;
                att.Pos = req.pos_list[req.pos_list.Count - 1];
                sc_shift_skill_broadcast blink = new sc_shift_skill_broadcast { att_player_uuid = s.Player.Uuid, def_uuid = req.def_uuid == def.P.Uuid ? def.P.Uuid : "", skill_id = req.skill_id };
                blink.pos_list.AddRange(req.pos_list);
                Broadcast(m, ProtoNameIds.SC_SHIFT_SKILL_BROADCAST, blink);
                Cast(m, att, def, req.skill_id);
            });
            Handlers.On(ProtoNameIds.CS_BATTLE_SWITCH_HERO, (Session s, cs_battle_switch_hero req) =>
            {
                SyncMatch m = Fighting(s.Player);
                if (m == null) return;
                SyncSide side = Side(m, s.Player);
                int i = side.Heroes.FindIndex(h => h.uuid == req.hero_uuid);
                double back = i < 0 ? 0 : Back(side, req.hero_uuid);
                if (i < 0 || i == side.Active || side.Hp[req.hero_uuid] == 0 || side.Hp[Leader(side).uuid] == 0 || back > 0)
                    s.Player.Send(ProtoNameIds.SC_BATTLE_SELF_SWITCH_HERO, new sc_battle_self_switch_hero { switch_cd = (float)Math.Max(back, 1), hero_uuid = "" });
                else Switch(m, side, i);
            });
        }

        public static SyncPvpState State(Player p)
        {
            return p.Get<SyncPvpState>();
        }

        /// <summary>The base_fair_pvp period that holds the local time (TimeUtils, as the client checks it); null outside them.</summary>
        public static _unit_of_base_fair_pvp Hours()
        {
            foreach (_unit_of_base_fair_pvp row in GameConfig.base_fair_pvp.Values)
            {
                if (TimeUtils.betweenTime(row.begin_time, row.end_time)) return row;
            }
            return null;
        }

        /// <summary>
        /// The fair list: hero_count level-1 heroes, those of base_fair_begin_hero's categories first,
        /// then the categories the tables hold a hero and skills for, in order.
        /// </summary>
        public static List<hero> FairHeroes(Player p)
        {
            SyncPvpState st = State(p);
            if (st.FairHeroes != null) return st.FairHeroes;
            List<int> categories = new List<int>(GameConfig.base_fair_begin_hero[1].base_hero);
            List<int> keys = new List<int>();
            foreach (object key in GameConfig.hero_category.Keys) keys.Add((int)key);
            keys.Sort();
            categories.AddRange(keys);
            int count = (Hours() ?? GameConfig.base_fair_pvp[1]).hero_count;
            st.FairHeroes = new List<hero>();
            foreach (int c in categories)
            {
                if (st.FairHeroes.Count == count || !GameConfig.hero_category.ContainsKey(c)) continue;
                _unit_of_hero_category row = GameConfig.hero_category[c];
                if (st.FairHeroes.Exists(h => GameConfig.heroes[(int)h.id].category == c) || !GameConfig.heroes.ContainsKey(row.target_hero_id)
                    || !Array.TrueForAll(row.skill_list, g => GameConfig._skills.ContainsKey(g))) continue;
                st.FairHeroes.Add(p.NewHero(row.target_hero_id));
            }
            return st.FairHeroes;
        }

        #region ranks
        private static uint Score(Player p, uint type)
        {
            return type == Fair ? p.Get<Standing>().FairScore : p.Get<Standing>().LadderScore;
        }

        /// <summary>The players who fought of a type, best score first (the first to join first on a tie).</summary>
        private static List<Player> Ranked(Server server, uint type)
        {
            List<Player> list = new List<Player>(server.Players.Values).FindAll(q => (type == Fair ? q.Get<Standing>().FairGames : q.Get<Standing>().LadderGames) > 0);
            list.Sort((a, b) => Score(a, type) != Score(b, type) ? Score(b, type).CompareTo(Score(a, type)) : a.Id.CompareTo(b.Id));
            return list;
        }

        /// <summary>Tier (1 bronze, 2 silver, 3 gold, 4 legend) by the score ranges of the reward tables.</summary>
        public static uint Tier(uint score)
        {
            int gold = int.MaxValue, goldTop = 0, silver = int.MaxValue;
            foreach (_unit_of_base_fair_pvp_reward_1 r in GameConfig.base_fair_pvp_reward_1.Values)
            {
                gold = Math.Min(gold, r.score_range[0]);
                goldTop = Math.Max(goldTop, r.score_range[1]);
            }
            foreach (_unit_of_base_fair_pvp_reward_2 r in GameConfig.base_fair_pvp_reward_2.Values) silver = Math.Min(silver, r.score_range[0]);
            return score > goldTop ? 4u : score >= gold ? 3u : score >= silver ? 2u : 1u;
        }

        /// <summary>The weekly reward of a score (legends by rank), as the rules window lists them.</summary>
        private static RewardEntry Reward(uint score, int rank)
        {
            List<KeyValuePair<int[], RewardEntry>> rows = new List<KeyValuePair<int[], RewardEntry>>();
            if (Tier(score) == 4)
                foreach (_unit_of_base_fair_pvp_reward_legend r in GameConfig.base_fair_pvp_reward_legend.Values) rows.Add(new KeyValuePair<int[], RewardEntry>(r.score_range, r.weekly_rewards));
            else
            {
                foreach (_unit_of_base_fair_pvp_reward_1 r in GameConfig.base_fair_pvp_reward_1.Values) rows.Add(new KeyValuePair<int[], RewardEntry>(r.score_range, r.weekly_rewards));
                foreach (_unit_of_base_fair_pvp_reward_2 r in GameConfig.base_fair_pvp_reward_2.Values) rows.Add(new KeyValuePair<int[], RewardEntry>(r.score_range, r.weekly_rewards));
                foreach (_unit_of_base_fair_pvp_reward_3 r in GameConfig.base_fair_pvp_reward_3.Values) rows.Add(new KeyValuePair<int[], RewardEntry>(r.score_range, r.weekly_rewards));
            }
            int at = Tier(score) == 4 ? rank : (int)score;
            KeyValuePair<int[], RewardEntry> row = rows.Find(r => at >= r.Key[0] && (r.Key[1] < 0 || at <= r.Key[1]));
            return row.Value;
        }

        private static pb_fair_pvp_rank_info Info(Player q, uint type, int rank)
        {
            uint score = Score(q, type);
            pb_fair_pvp_rank_info info = new pb_fair_pvp_rank_info
            {
                rank = (uint)rank, player_uuid = q.Uuid, player_name = Player.Bytes(q.Name), player_level = (uint)q.Level, player_icon = q.Icon,
                rank_type = Tier(score), credits = score,
            };
            RewardEntry reward = Reward(score, rank);
            if (reward != null) info.reward_list.Add(new pb_reward_info { type = Glory, content = 0, num = (uint)reward.reward_items[0].item_count });
            return info;
        }

        private static pb_ladder_pvp_rank_info ToLadder(pb_fair_pvp_rank_info f)
        {
            pb_ladder_pvp_rank_info info = new pb_ladder_pvp_rank_info
            {
                rank = f.rank, player_uuid = f.player_uuid, player_name = f.player_name, player_level = f.player_level, player_icon = f.player_icon,
                rank_type = f.rank_type, credits = f.credits,
            };
            info.reward_list.AddRange(f.reward_list);
            return info;
        }

        /// <summary>Adds a page's rows (ranks (page − 1) × 10 + 1 on); returns how many are ranked.</summary>
        private static int Page(Server server, uint type, uint page, Action<pb_fair_pvp_rank_info> add)
        {
            List<Player> ranked = Ranked(server, type);
            for (int i = (int)Math.Max(1, page) * PageSize - PageSize; i < Math.Min(ranked.Count, (int)Math.Max(1, page) * PageSize); i++) add(Info(ranked[i], type, i + 1));
            return ranked.Count;
        }

        /// <summary>The player's place and points, once it has fought or holds points.</summary>
        public static void SendRank(Player p, uint type)
        {
            Standing st = p.Get<Standing>();
            if ((type == Fair ? st.FairGames + st.FairPoint : st.LadderGames + st.LadderPoint) == 0) return;
            Server server = p.Session != null ? p.Session.Server : null;
            int rank = server != null ? Ranked(server, type).IndexOf(p) + 1 : 0;
            if (type == Fair)
            {
                p.Send(ProtoNameIds.SC_UPDATE_PLAYER_FAIR_RANK_INFO, new sc_update_player_fair_rank_info { rank_info = Info(p, type, rank), herocreditpoint = st.FairPoint });
                return;
            }
            sc_update_player_ladder_rank_info ladder = new sc_update_player_ladder_rank_info { rank_info = ToLadder(Info(p, type, rank)), herocreditpoint = st.LadderPoint };
            List<hero> last;
            if (State(p).LastLineup.TryGetValue(Ladder, out last))
                for (int i = 0; i < last.Count; i++) ladder.list.Add(new pb_hero_ladder_pvp { uuid = last[i].uuid, pos = (uint)i + 1 });
            p.Send(ProtoNameIds.SC_UPDATE_PLAYER_LADDER_RANK_INFO, ladder);
        }

        private static List<hero> Lineup(Server server, string uuid, uint type)
        {
            foreach (Player q in server.Players.Values)
            {
                List<hero> last;
                if (q.Uuid == uuid && State(q).LastLineup.TryGetValue(type, out last)) return last;
            }
            return new List<hero>();
        }

        /// <summary>Eight goods among equipment, scrolls and fragments, at ten points a star.</summary>
        private static List<pb_shop_common_item_info> Goods()
        {
            List<pb_shop_common_item_info> goods = new List<pb_shop_common_item_info>();
            for (uint i = 1; i <= 8; i++)
            {
                _unit_of_items row = GameConfig.items[BagHandlers.Draw(c => c.cls == 101 || c.cls > 200 && c.cls < 207)];
                goods.Add(new pb_shop_common_item_info
                {
                    id = i, left_num = 1, is_hot = i % 4 == 0, reward_info = new pb_reward_info { type = 1, content = (uint)row.id, num = 1 },
                    cost_type = PointCost, cost_num = (uint)Math.Max(1, row.star) * 10,
                });
            }
            return goods;
        }
        #endregion

        #region match and choice
        private static SyncMatch Live(Player p, uint type)
        {
            SyncMatch m = State(p).Match;
            return m != null && !m.Over && m.Type == type ? m : null;
        }

        private static SyncSide Side(SyncMatch m, Player p)
        {
            return m.Sides[0].P == p ? m.Sides[0] : m.Sides[1];
        }

        private static SyncSide Other(SyncMatch m, SyncSide side)
        {
            return m.Sides[0] == side ? m.Sides[1] : m.Sides[0];
        }

        private static void Broadcast(SyncMatch m, ProtoNameIds id, object msg)
        {
            foreach (SyncSide side in m.Sides) side.P.Send(id, msg);
        }

        private static void SendMatch(Player p, uint type, Player other, uint result)
        {
            string uuid = other != null ? other.Uuid : "", name = other != null ? other.Name : "", icon = other != null ? other.Icon : "";
            uint level = other != null ? (uint)other.Level : 0;
            if (type == Fair) p.Send(ProtoNameIds.SC_FAIR_FIGHTING_MATCH, new sc_fair_fighting_match { result = result, player_uuid = uuid, player_name = name, player_icon = icon, player_level = level });
            else p.Send(ProtoNameIds.SC_LADDER_FIGHTING_MATCH, new sc_ladder_fighting_match { result = result, player_uuid = uuid, player_name = name, player_icon = icon, player_level = level });
        }

        /// <summary>Flag 0 waits for an opponent (matched with one who waits); flag 1 stops waiting.</summary>
        private static void Match(Session s, uint type, uint flag)
        {
            Player p = s.Player, other;
            _waiting.TryGetValue(type, out other);
            if (flag == 1 || State(p).Match != null && !State(p).Match.Over || type == Fair && Hours() == null)
            {
                if (other == p) _waiting.Remove(type);
                if (flag != 1 && type == Fair && Hours() == null) p.Tips("活动未开始");
                SendMatch(p, type, null, 0);
                return;
            }
            if (other == null || other == p || other.Session == null || State(other).Match != null && !State(other).Match.Over)
            {
                _waiting[type] = p;
                return;
            }
            _waiting.Remove(type);
            SyncMatch m = new SyncMatch { Type = type, Server = s.Server, Sides = new[] { new SyncSide { P = other }, new SyncSide { P = p } } };
            State(other).Match = State(p).Match = m;
            SendMatch(other, type, p, 1);
            SendMatch(p, type, other, 1);
            m.Timer = new System.Threading.Timer(_ => Tick(m), null, 1000, 1000);
        }

        /// <summary>When both sides are ready, the first side chooses one hero.</summary>
        private static void Prepare(Player p, uint type)
        {
            SyncMatch m = Live(p, type);
            if (m != null) Side(m, p).Prepared = true;
            for (int i = 0; i < 2; i++)
            {
                if (m != null && (m.TurnAt > 0 || !m.Sides[0].Prepared || !m.Sides[1].Prepared)) return;
                Player to = m != null ? m.Sides[i].P : p;
                uint result = m != null ? 0u : 1u, choose = i == 0 && m != null ? 1u : 0u;
                if (type == Fair) to.Send(ProtoNameIds.SC_FAIR_PREPARE_FIGHTING_BACK, new sc_fair_prepare_fighting_back { result = result, is_choose = choose });
                else to.Send(ProtoNameIds.SC_PREPARE_FIGHTING_BACK, new sc_prepare_fighting_back { result = result, is_choose = choose });
                if (m == null) return;
            }
            m.TurnAt = Now;
        }

        private static List<hero> Pool(SyncMatch m, SyncSide side)
        {
            return m.Type == Fair ? FairHeroes(side.P) : side.P.Heroes;
        }

        /// <summary>The side whose turn it is adds the heroes its list names after those it has (in order of position), and the first free ones of its pool if the list falls short.</summary>
        private static void Choose(Player p, uint type, List<KeyValuePair<uint, string>> list)
        {
            SyncMatch m = Live(p, type);
            if (m == null || m.TurnAt == 0 || m.Turn >= Turns.Length || m.Sides[Turns[m.Turn][0]].P != p)
            {
                if (type == Fair) p.Send(ProtoNameIds.SC_FAIR_CHOOSE_HERO, new sc_fair_choose_hero());
                else p.Send(ProtoNameIds.SC_LADDER_CHOOSE_HERO, new sc_ladder_choose_hero { result = 1 });
                return;
            }
            SyncSide side = Side(m, p);
            list.Sort((a, b) => a.Key.CompareTo(b.Key));
            int need = side.Picks.Count + Turns[m.Turn][1];
            foreach (KeyValuePair<uint, string> pick in list)
            {
                hero h = Pool(m, side).Find(x => x.uuid == pick.Value);
                if (side.Picks.Count < need && h != null && !side.Picks.Contains(h)) side.Picks.Add(h);
            }
            Picked(m, side);
        }

        private static void Picked(SyncMatch m, SyncSide side)
        {
            int need = 0;
            for (int t = 0; t <= m.Turn; t++) need += Turns[t][0] == Array.IndexOf(m.Sides, side) ? Turns[t][1] : 0;
            foreach (hero h in Pool(m, side))
            {
                if (side.Picks.Count < need && !side.Picks.Contains(h)) side.Picks.Add(h);
            }
            // The side's own list first: the client rebuilds its choice from it before the reply.
            object update;
            if (m.Type == Fair)
            {
                sc_update_fair_hero_in_war fair = new sc_update_fair_hero_in_war { player_uuid = side.P.Uuid };
                for (int i = 0; i < side.Picks.Count; i++) fair.list.Add(new pb_hero_fair_pvp_info { pos = (uint)i + 1, hero_info = side.Picks[i] });
                update = fair;
            }
            else
            {
                sc_update_ladder_hero_in_war ladder = new sc_update_ladder_hero_in_war { player_uuid = side.P.Uuid };
                for (int i = 0; i < side.Picks.Count; i++) ladder.list.Add(new pb_hero_ladder_pvp_info { pos = (uint)i + 1, hero_info = side.Picks[i] });
                update = ladder;
            }
            ProtoNameIds updateId = m.Type == Fair ? ProtoNameIds.SC_UPDATE_FAIR_HERO_IN_WAR : ProtoNameIds.SC_UPDATE_LADDER_HERO_IN_WAR;
            side.P.Send(updateId, update);
            if (m.Type == Fair) side.P.Send(ProtoNameIds.SC_FAIR_CHOOSE_HERO, new sc_fair_choose_hero());
            else side.P.Send(ProtoNameIds.SC_LADDER_CHOOSE_HERO, new sc_ladder_choose_hero { result = 0 });
            Other(m, side).P.Send(updateId, update);
            m.TurnAt = Now;
            if (++m.Turn < Turns.Length) return;
            foreach (SyncSide s in m.Sides)
            {
                if (m.Type == Fair) s.P.Send(ProtoNameIds.SC_FAIR_ENTER_NOTICE, new sc_fair_enter_notice { flag = 0 });
                else s.P.Send(ProtoNameIds.SC_ENTER_NOTICE, new sc_enter_notice { flag = 0 });
            }
        }
        #endregion

        #region battle
        private static SyncMatch Fighting(Player p)
        {
            SyncMatch m = State(p).Match;
            return m != null && !m.Over && m.Begun ? m : null;
        }

        private static hero Leader(SyncSide side)
        {
            return side.Heroes[side.Active];
        }

        private static pb_battle_hero_info HeroInfo(SyncSide side)
        {
            pb_battle_hero_info info = new pb_battle_hero_info { player_uuid = side.P.Uuid, hero_uuid = Leader(side).uuid, pos = side.Pos, player_name = side.P.Name };
            info.heroes.AddRange(side.Heroes);
            return info;
        }

        /// <summary>Flag 1 enters with the chosen heroes (leader first as placed); flag 2 leaves, which loses a battle not over.</summary>
        private static void Enter(Player p, cs_enter_and_quit req)
        {
            SyncMatch m = State(p).Match;
            if (m == null || m.Over) return;
            SyncSide side = Side(m, p), other = Other(m, side);
            if (req.flag == 2)
            {
                End(m, other);
                return;
            }
            if (m.Turn < Turns.Length || side.Entered) return;
            side.Entered = true;
            side.Heroes = new List<hero>();
            foreach (string uuid in req.hero_uuid_list)
            {
                hero h = side.Picks.Find(x => x.uuid == uuid);
                if (h != null && !side.Heroes.Contains(h)) side.Heroes.Add(h);
            }
            foreach (hero h in side.Picks)
            {
                if (!side.Heroes.Contains(h)) side.Heroes.Add(h);
                side.Hp[h.uuid] = (int)(h.hp - h.mp);
            }
            side.Active = Math.Max(0, side.Heroes.FindIndex(h => h.uuid == req.leader_hero_uuid));
            side.Pos = new pb_battle_point { pos_x = m.Sides[0] == side ? -4 : 4, pos_y = 0, pos_z = 0 };
            sc_battle_enter_reply reply = new sc_battle_enter_reply { leader_hero_uuid = Leader(side).uuid, pos = side.Pos };
            reply.heroes.AddRange(side.Heroes);
            p.Send(ProtoNameIds.SC_BATTLE_ENTER_REPLY, reply);
            if (!other.Entered) return;
            sc_get_other_players others = new sc_get_other_players();
            others.other_players.Add(HeroInfo(other));
            p.Send(ProtoNameIds.SC_GET_OTHER_PLAYERS, others);
            sc_broadcast_enter_and_quit enter = new sc_broadcast_enter_and_quit { flag = 1, player_uuid = p.Uuid, hero_uuid = Leader(side).uuid, pos = side.Pos, player_name = p.Name };
            enter.heroes.AddRange(side.Heroes);
            other.P.Send(ProtoNameIds.SC_BROADCAST_ENTER_AND_QUIT, enter);
            m.Begun = true;
            m.EndsAt = Now + Countdown + BattleSeconds;
            Broadcast(m, ProtoNameIds.SC_BATTLE_BEGIN, new sc_battle_begin { left_time = BattleSeconds * 1000 });
        }

        /// <summary>A leader alive, and a skill of its own (its id, or the level ids of a 252 group) off its cooldown.</summary>
        private static bool Usable(SyncSide side, uint skill)
        {
            if (side.Hp[Leader(side).uuid] == 0 || skill == 0) return side.Hp[Leader(side).uuid] > 0;
            uint group = skill > 2000000000 ? skill - 2000000000 : skill;
            bool own = Leader(side).skills.Exists(k => k == skill || (k % 2000000000) / 1000 == 252 && group / 1000 >= 253 && group / 1000 <= 255 && group % 1000 == k % 1000);
            double at;
            return own && Row(skill) != null && (!side.SkillAt.TryGetValue(skill, out at) || Now >= at + Row(skill).cd);
        }

        /// <summary>A skill's row: its group's (GameConfig.skills lays the level over it in a scratch of the client's).</summary>
        private static _unit_of__skills Row(uint skill)
        {
            int id = (int)skill;
            return GameConfig._skills.ContainsKey(id) ? GameConfig._skills[id] : GameConfig._skills.ContainsKey(id / 1000) ? GameConfig._skills[id / 1000] : null;
        }

        /// <summary>Flag 1 a normal attack, flag 2 a skill, on the enemy's leader (or the caster itself).</summary>
        private static void UseSkill(Player p, cs_use_skill req)
        {
            SyncMatch m = Fighting(p);
            if (m == null) return;
            SyncSide att = Side(m, p), def = req.target_player_uuid == p.Uuid ? att : Other(m, att);
            uint skill = req.flag == 2 ? req.skill_id : 0;
            bool ok = Usable(att, skill);
            Broadcast(m, ProtoNameIds.SC_SKILL_USE_RESULT, new sc_skill_use_result
            {
                flag = req.flag, skill_id = skill, att_player_uuid = p.Uuid, def_player_uuid = def.P.Uuid, result = ok, type = 1,
                cd = ok && skill > 0 ? (uint)Row(skill).cd : 0,
            });
            if (!ok) return;
            if (skill > 0)
            {
                Cast(m, att, def, skill);
                return;
            }
            // The client's normal hit: a fifth of the attack always lands, the rest less four times the armour, and the holy attack.
            hero a = Leader(att), d = Leader(def);
            float damage = a.att * 0.2f + Math.Max(0, a.att * 0.8f - 4 * d.arm) + a.holy_attack + (float)_random.NextDouble() * a.att * 0.1f;
            Hurt(m, def, (int)Math.Max(1, damage), 0, false);
        }

        /// <summary>
        /// A skill's buffs go to both sides (on the enemy's leader and on the caster's), and its hits as
        /// the client's HarmBUFF and MagicBUFF reckon them.
        /// </summary>
        private static void Cast(SyncMatch m, SyncSide att, SyncSide def, uint skill)
        {
            if (skill == 0) return;
            att.SkillAt[skill] = Now;
            _unit_of__skills row = Row(skill);
            hero a = Leader(att);
            foreach (KeyValuePair<SyncSide, Dictionary<string, BuffVO>> gain in new[]
            {
                new KeyValuePair<SyncSide, Dictionary<string, BuffVO>>(def, row.gain_rival), new KeyValuePair<SyncSide, Dictionary<string, BuffVO>>(def, row.gain_target_rivals),
                new KeyValuePair<SyncSide, Dictionary<string, BuffVO>>(att, row.gain_self),
            })
            {
                if (gain.Value == null || gain.Value.Count == 0) continue;
                SyncSide to = gain.Key;
                hero d = Leader(to);
                sc_buff_vo vo = new sc_buff_vo { def_player_uuid = to.P.Uuid, att_player_uuid = att.P.Uuid, skill_id = skill, type = 1 };
                float damage = 0, heal = 0, ap = 0, ad = 0;
                foreach (KeyValuePair<string, BuffVO> b in gain.Value)
                {
                    BuffVO v = b.Value;
                    vo.buff_vo_list.Add(new pb_buff_vo { key = b.Key, fixed_value = v.value, perc_value = v.percent, last_time = v.time, rate = v.delay, effect_id = (uint)v.effect });
                    switch (b.Key)
                    {
                        case "ah": damage += v.value + v.percent * a.holy_attack; break;
                        case "ahpt": damage += v.value + v.percent * d.hp; break;
                        case "ahpm": damage += v.value + v.percent * a.hp; break;
                        case "ahptp": damage += v.value + v.percent * to.Hp[d.uuid]; break;
                        case "ahp": heal += v.value + v.percent * a.hp; break;
                        case "ap":
                            float baseAp = v.value + a.att;
                            ap += v.percent * (baseAp * 0.2f + Math.Max(0, baseAp * 0.8f - d.arm) + (float)_random.NextDouble() * baseAp * 0.1f);
                            break;
                        case "ad":
                            float baseAd = v.value + a.ma;
                            ad += v.percent * (baseAd * 0.2f + Math.Max(0, baseAd * 0.8f - d.md));
                            break;
                    }
                }
                Broadcast(m, ProtoNameIds.SC_BUFF_VO, vo);
                if (ap + ad > 0) damage += ap + ad + a.holy_attack;
                if (damage > 0) Hurt(m, to, (int)Math.Max(1, damage), skill, false);
                if (heal > 0 && !m.Over) Hurt(m, to, (int)heal, skill, true);
            }
        }

        /// <summary>The leader's new HP to both sides; a fallen leader gives way to the next hero alive, the last one ends the battle.</summary>
        private static void Hurt(SyncMatch m, SyncSide to, int amount, uint skill, bool heal)
        {
            hero h = Leader(to);
            int hp = heal ? Math.Min((int)(h.hp - h.mp), to.Hp[h.uuid] + amount) : Math.Max(0, to.Hp[h.uuid] - amount);
            to.Hp[h.uuid] = hp;
            sc_buff_refresh refresh = new sc_buff_refresh { type = 1, def_uuid = to.P.Uuid, hit_code = enum_skill_code.NORMAL, damage = (uint)amount, flag = heal ? 2u : 1u, skill_id = skill };
            refresh.attr_change.Add(new pb_attr_change { attr_type = enum_attr_type.HP, value = hp });
            Broadcast(m, ProtoNameIds.SC_BUFF_REFRESH, refresh);
            if (hp > 0) return;
            int next = to.Heroes.FindIndex(x => to.Hp[x.uuid] > 0);
            if (next < 0) End(m, Other(m, to));
            else Switch(m, to, next);
        }

        /// <summary>Seconds until a hero that left the field may come back (ROLE_CD).</summary>
        private static double Back(SyncSide side, string uuid)
        {
            double at;
            return side.OutAt.TryGetValue(uuid, out at) ? Math.Max(0, at + GameConfig.game_param_float["ROLE_CD"] - Now) : 0;
        }

        private static void Switch(SyncMatch m, SyncSide side, int i)
        {
            side.OutAt[Leader(side).uuid] = Now;
            side.Active = i;
            hero h = Leader(side);
            sc_battle_self_switch_hero self = new sc_battle_self_switch_hero { switch_cd = 0, hero_uuid = h.uuid };
            foreach (uint skill in h.skills)
            {
                double at;
                if (side.SkillAt.TryGetValue(skill, out at) && at + Row(skill).cd > Now)
                    self.skill_cd_list.Add(new pb_skill_cd { skill_id = skill, cd = (uint)Math.Ceiling(at + Row(skill).cd - Now) });
            }
            side.P.Send(ProtoNameIds.SC_BATTLE_SELF_SWITCH_HERO, self);
            Other(m, side).P.Send(ProtoNameIds.SC_BATTLE_BROADCAST_SWITCH_HERO, new sc_battle_broadcast_switch_hero { player_uuid = side.P.Uuid, leader_hero = h });
        }

        /// <summary>Score and points to both sides (null winner: both lose); the result to those still in the battle.</summary>
        private static void End(SyncMatch m, SyncSide winner)
        {
            if (m.Over) return;
            m.Over = true;
            m.Timer.Dispose();
            foreach (SyncSide side in m.Sides)
            {
                Standing st = side.P.Get<Standing>();
                bool won = side == winner;
                uint old = Score(side.P, m.Type);
                int score = won ? WinScore : -(int)Math.Min(old, LoseScore);
                uint point = won ? (uint)WinPoint : LosePoint;
                if (m.Type == Fair)
                {
                    st.FairGames++;
                    st.FairScore = (uint)(old + score);
                    st.FairPoint += point;
                }
                else
                {
                    st.LadderGames++;
                    st.LadderScore = (uint)(old + score);
                    st.LadderPoint += point;
                }
                State(side.P).LastLineup[m.Type] = new List<hero>(side.Picks);
                bool left = State(side.P).Match != m || side.P.Session == null;
                if (!left && m.Type == Fair) side.P.Send(ProtoNameIds.SC_FAIR_END_BACK, new sc_fair_end_back { result = won ? 1u : 0u, score = unchecked((uint)score), point = point });
                else if (!left) side.P.Send(ProtoNameIds.SC_LADDER_END_BACK, new sc_ladder_end_back { result = won ? 1u : 0u, score = unchecked((uint)score), point = point });
            }
            foreach (SyncSide side in m.Sides) SendRank(side.P, m.Type);
        }

        /// <summary>Each second: a side gone loses; the server chooses for a side whose time is up; at the time limit the side with more of its HP left wins.</summary>
        private static void Tick(SyncMatch m)
        {
            lock (m.Server.Lock)
            {
                foreach (SyncSide side in m.Sides)
                {
                    if (!m.Over && (side.P.Session == null || State(side.P).Match != m)) End(m, Other(m, side));
                }
                if (m.Over) return;
                if (m.TurnAt > 0 && m.Turn < Turns.Length && Now >= m.TurnAt + ChooseSeconds + 1) Picked(m, m.Sides[Turns[m.Turn][0]]);
                if (!m.Begun || Now < m.EndsAt) return;
                float[] left = new float[2];
                for (int i = 0; i < 2; i++)
                    foreach (hero h in m.Sides[i].Heroes) left[i] += m.Sides[i].Hp[h.uuid] / (float)Math.Max(1, h.hp - h.mp);
                End(m, left[0] > left[1] ? m.Sides[0] : left[1] > left[0] ? m.Sides[1] : null);
            }
        }
        #endregion
    }
}
