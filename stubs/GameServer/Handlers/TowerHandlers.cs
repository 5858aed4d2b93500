// Stand-in for the game server's endless tower (战歌峡谷, see Server.cs): a day's tries
// (base_activity_daily 102, bought by quick buy flag 3), a run of floors (base_challenge) fought at
// a difficulty of 1 to 3 with heroes whose hp and deaths carry over, stars by the time taken
// (grade) times the difficulty, buffs bought with stars, rewards a floor and every five floors,
// saves (base_challenge_archive), the player's record for the boards (Standing) and the tower's
// shop (shop_flag 5, paid in exploit, the tower's medals).
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class TowerState
    {
        public long Day = -1;
        /// <summary>Tries left today; a run takes one when it starts.</summary>
        public uint Times;
        /// <summary>The run: floors cleared (0 none), whether one is on (save_state 1), its stars.</summary>
        public uint Floor, SaveState, StarTotal;
        /// <summary>Stars to spend on buffs (what is left after a run turns into its first buff).</summary>
        public uint Star;
        public pb_challenge_strengthen Streng = new pb_challenge_strengthen();
        /// <summary>The buff of the next floor is bought.</summary>
        public bool Strengthened;
        /// <summary>The best run ever: its floor and stars.</summary>
        public uint BestFloor, BestStars;
        public uint Exploit;
        public readonly List<string> Failed = new List<string>();
        public readonly Dictionary<uint, uint> MonsterHps = new Dictionary<uint, uint>();
        public readonly Dictionary<string, uint> HeroHps = new Dictionary<string, uint>();
        /// <summary>Stars of the floors since the last fifth.</summary>
        public uint FiveStars;
        /// <summary>What the run has won, as its saves show it.</summary>
        public readonly List<pb_reward_info> Won = new List<pb_reward_info>();
        public readonly SortedDictionary<uint, pb_challenge_archive> Archives = new SortedDictionary<uint, pb_challenge_archive>();
        /// <summary>The fight: its difficulty and heroes.</summary>
        public uint Difficulty;
        public readonly List<string> Lineup = new List<string>();
        /// <summary>Friends whose hero the run has summoned.</summary>
        public readonly List<string> Invited = new List<string>();
    }

    public static class TowerHandlers
    {
        public const uint ShopFlag = 5, ExploitCost = 4, ExploitReward = 11, ArchivePrice = 50;

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p =>
            {
                // A fight is over once the client starts anew.
                State(p).Lineup.Clear();
                SendUpdate(p);
                SendArchives(p);
                p.Send(ProtoNameIds.SC_CHALLENGE_MONSTER_BASE, MonsterBase(p));
            });
            Player.Granters[ExploitReward] = (p, id, n) => { State(p).Exploit += (uint)n; SendUpdate(p); };
            BuyHandlers.Effects[3] = (p, num, extra) => { State(p).Times += (uint)num; SendUpdate(p); };
            ShopHandlers.Stocks[ShopFlag] = p => ShopHandlers.StarPriced(ExploitCost, 20);
            ShopHandlers.Payers[ExploitCost] = (p, n) =>
            {
                TowerState st = State(p);
                if (st.Exploit < n) return false;
                st.Exploit -= (uint)n;
                SendUpdate(p);
                return true;
            };
            Handlers.On(ProtoNameIds.CS_CHALLENGE_STRENGTHEN_CHOISE, (Session s, cs_challenge_strengthen_choise req) => Strengthen(s.Player, req));
            Handlers.On(ProtoNameIds.CS_CHALLENGE_ENTER, (Session s, cs_challenge_enter req) => Enter(s.Player, req));
            Handlers.On(ProtoNameIds.CS_CHALLENGE_KILL_MONSTER, (Session s, cs_challenge_kill_monster req) => { });
            Handlers.On(ProtoNameIds.CS_CHALLENGE_SWITCH_HERO, (Session s, cs_challenge_switch_hero req) => { });
            Handlers.On(ProtoNameIds.CS_CHALLENGE_HERO_DEAD, (Session s, cs_challenge_hero_dead req) =>
            {
                TowerState st = State(s.Player);
                if (st.Lineup.Contains(req.hero_uuid ?? "")) st.HeroHps[req.hero_uuid] = 0;
            });
            Handlers.On(ProtoNameIds.CS_CHALLENGE_PASS, (Session s, cs_challenge_pass req) => Pass(s.Player, req));
            Handlers.On(ProtoNameIds.CS_CHALLENGE_END, (Session s, cs_challenge_end req) => End(s.Player, req));
            Handlers.On(ProtoNameIds.CS_CHALLENGE_READ_ARCHIVE, (Session s, cs_challenge_read_archive req) => ReadArchive(s.Player, req.archive));
            // In a tower fight the friends' invites (the expedition's messages) summon a friend's best hero.
            Handlers.Claim(ProtoNameIds.CS_EXPEDITION_QUERY_INVITE, (Session s, cs_expedition_query_invite req) =>
            {
                if (State(s.Player).Lineup.Count == 0) return false;
                sc_expedition_query_invite_back back = new sc_expedition_query_invite_back();
                foreach (Player q in Friends(s.Player))
                {
                    hero h = Best(q);
                    if (h != null) back.list.Add(new pb_expedition_friend_info { player_uuid = q.Uuid, hero_icon = h.icon, hero_phase = h.phase, hero_level = h.lv, hero_star = h.star, hero_level_trengthen = h.lv2 });
                }
                s.Player.Send(ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK, back);
                return true;
            });
            Handlers.Claim(ProtoNameIds.CS_EXPEDITION_INVITE_FRIEND, (Session s, cs_expedition_invite_friend req) =>
            {
                TowerState st = State(s.Player);
                if (st.Lineup.Count == 0) return false;
                Player q = Friends(s.Player).Find(f => f.Uuid == req.player_uuid);
                // 1 summoned, 2 not a friend, 3 invited before (or no invite left).
                uint result = q == null || Best(q) == null ? 2u : st.Invited.Contains(q.Uuid) || InvitesLeft(st) == 0 ? 3u : 1u;
                if (result == 1)
                {
                    st.Invited.Add(q.Uuid);
                    SendInvites(s.Player);
                }
                s.Player.Send(ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_BACK, new sc_expedition_invite_friend_back { result = result, friend_hero = result == 1 ? Best(q) : null });
                return true;
            });
        }

        static List<Player> Friends(Player p)
        {
            List<uint> ids = p.Get<FriendHandlers.FriendState>().Friends;
            return new List<Player>(p.Session.Server.Players.Values).FindAll(q => ids.Contains(q.Id));
        }

        /// <summary>A player's strongest hero (mobs aside), null if none.</summary>
        static hero Best(Player p)
        {
            hero best = null;
            foreach (hero h in p.Heroes) if (h.cls != RoleType.MOBS && (best == null || h.fighting > best.fighting)) best = h;
            return best;
        }

        /// <summary>A summon for each ten floors of the run (as the time bar tells), less those used.</summary>
        static uint InvitesLeft(TowerState st)
        {
            return (uint)Math.Max(0, (int)st.Floor / 10 - st.Invited.Count);
        }

        static void SendInvites(Player p)
        {
            TowerState st = State(p);
            sc_expedition_invite_friend_info info = new sc_expedition_invite_friend_info { left_times = InvitesLeft(st) };
            info.invited_friend_uuid_list.AddRange(st.Invited);
            p.Send(ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_INFO, info);
        }

        /// <summary>The player's tower, with a new day's tries.</summary>
        public static TowerState State(Player p)
        {
            TowerState st = p.Get<TowerState>();
            if (st.Day != Player.Now / 86400)
            {
                st.Day = Player.Now / 86400;
                st.Times = (uint)GameConfig.base_activity_daily[102].daily_times;
            }
            return st;
        }

        static uint Top
        {
            get { return (uint)GameConfig.base_challenge.Count; }
        }

        public static void SendUpdate(Player p)
        {
            TowerState st = State(p);
            Standing record = p.Get<Standing>().Today();
            sc_challenge_update up = new sc_challenge_update
            {
                challenge_id = st.Floor, star_total = st.SaveState == 0 ? 0 : st.StarTotal, save_state = st.SaveState, star = st.Star,
                times = st.Times, streng = st.Streng, is_strengthen = st.Strengthened, star_max = st.BestStars, star_max_challenge_id = st.BestFloor,
                record_rank = Rank(p), record_rank_flag = RankHandlers.TowerBracket(p.Level), record_star_max = record.TowerTodayStars,
                record_star_max_challenge_id = record.TowerTodayId, exploit = st.Exploit, is_yestoday_in = false,
            };
            up.failed_hero_uuid_list.AddRange(st.Failed);
            foreach (KeyValuePair<uint, uint> kv in st.MonsterHps) up.monster_hps.Add(new pb_challenge_monster_hp { id = kv.Key, hp = kv.Value });
            foreach (KeyValuePair<string, uint> kv in st.HeroHps) up.hero_hps.Add(new pb_challenge_hero_hp { uuid = kv.Key, hp = kv.Value });
            p.Send(ProtoNameIds.SC_CHALLENGE_UPDATE, up);
        }

        /// <summary>The player's place on today's board of its bracket (0 when not on it), as RankHandlers ranks it.</summary>
        static uint Rank(Player p)
        {
            Func<Player, uint> score = q => RankHandlers.TowerBracket(q.Level) != RankHandlers.TowerBracket(p.Level) ? 0
                : q.Get<Standing>().Today().TowerTodayId * 1000 + q.Get<Standing>().TowerTodayStars;
            uint mine = score(p), rank = 1;
            if (mine == 0 || p.Session == null) return 0;
            foreach (Player q in p.Session.Server.Players.Values)
            {
                if (score(q) > mine || score(q) == mine && q.Id < p.Id) rank++;
            }
            return rank <= RankHandlers.Size ? rank : 0;
        }

        static void SendArchives(Player p)
        {
            sc_challenge_archive msg = new sc_challenge_archive();
            msg.list.AddRange(State(p).Archives.Values);
            p.Send(ProtoNameIds.SC_CHALLENGE_ARCHIVE, msg);
        }

        /// <summary>
        /// The bosses of the first and last floors: the player's strongest hero at its level and at
        /// the level the floors add (the client keeps the tables' monsters as the least).
        /// </summary>
        static sc_challenge_monster_base MonsterBase(Player p)
        {
            hero best = Best(p);
            return new sc_challenge_monster_base { base_min = Boss(best, 0), base_max = Boss(best, Top) };
        }

        static hero Boss(hero like, uint levels)
        {
            hero h = new hero { id = like.id, uuid = "", name = like.name, icon = like.icon, asset = like.asset, cls = like.cls, lv = like.lv + levels };
            Player.RefreshHero(h);
            return h;
        }

        /// <summary>flag 1: the stars left from the last run become a buff of two thirds of them (before a run); flag 2: a floor's buff of strengthen_flag% for three times as many stars.</summary>
        static void Strengthen(Player p, cs_challenge_strengthen_choise req)
        {
            TowerState st = State(p);
            uint add = req.flag == 1 ? (uint)(st.Star * 0.667f) : req.strengthen_flag;
            string err = req.strengthen_type < 1 || req.strengthen_type > 5 ? "属性不存在" : null;
            if (req.flag == 1 && (st.SaveState != 0 || st.Star == 0)) err = "没有可用的勋章";
            if (req.flag == 2)
            {
                _unit_of_base_challenge next = GameConfig.base_challenge.ContainsKey((int)st.Floor + 1) ? GameConfig.base_challenge[(int)st.Floor + 1] : null;
                if (next == null || Array.IndexOf(next.extra_buff, (int)req.strengthen_flag) < 0 || st.Strengthened) err = "本关不能加强属性";
                else if (st.Star < add * 3) err = "剩余得星不足";
            }
            if (err != null)
            {
                p.Tips(err);
                return;
            }
            st.Star = req.flag == 1 ? 0 : st.Star - add * 3;
            st.Strengthened = req.flag == 2;
            switch (req.strengthen_type)
            {
                case 1: st.Streng.hp += add; break;
                case 2: st.Streng.att += add; break;
                case 3: st.Streng.arm += add; break;
                case 4: st.Streng.ma += add; break;
                default: st.Streng.md += add; break;
            }
            SendUpdate(p);
        }

        /// <summary>A fight of the next floor at difficulty step_type; the first of a run takes a try.</summary>
        static void Enter(Player p, cs_challenge_enter req)
        {
            TowerState st = State(p);
            List<string> lineup = new List<string>();
            foreach (hero_in_war w in req.pos_list)
            {
                if (!string.IsNullOrEmpty(w.uuid) && p.FindHero(w.uuid) != null && !st.Failed.Contains(w.uuid) && !lineup.Contains(w.uuid)) lineup.Add(w.uuid);
            }
            string err = req.step_type < 1 || req.step_type > 3 ? "难度不存在" : lineup.Count == 0 ? "至少要有一个英雄出战"
                : st.Floor >= Top ? "已通关全部关卡" : st.SaveState == 0 && st.Times == 0 ? "战斗剩余次数不足" : null;
            if (err != null)
            {
                p.Tips(err);
                return;
            }
            if (st.SaveState == 0)
            {
                Begin(st);
                st.Times--;
            }
            st.Difficulty = req.step_type;
            st.Lineup.Clear();
            st.Lineup.AddRange(lineup);
            SendUpdate(p);
            SendInvites(p);
            p.Send(ProtoNameIds.SC_CHALLENGE_ENTER_BACK, new sc_challenge_enter_back { dup_id = st.Floor + 1 });
        }

        static void Begin(TowerState st)
        {
            st.SaveState = 1;
            st.Floor = st.StarTotal = st.FiveStars = 0;
            st.Star = 0;
            st.Strengthened = false;
            st.Failed.Clear();
            st.MonsterHps.Clear();
            st.HeroHps.Clear();
            st.Won.Clear();
            st.Invited.Clear();
        }

        /// <summary>A run ends (reset, or the top floor won): the stars left stay for the next run's first buff.</summary>
        static void Finish(TowerState st)
        {
            st.SaveState = 0;
            st.Floor = st.StarTotal = 0;
            st.Streng = new pb_challenge_strengthen();
            st.Strengthened = false;
            st.Failed.Clear();
            st.MonsterHps.Clear();
            st.HeroHps.Clear();
            st.Lineup.Clear();
        }

        /// <summary>Stars of a floor won in seconds: one over grade[0], two over grade[1], else three; times the difficulty.</summary>
        public static uint Stars(int floor, uint difficulty, uint seconds)
        {
            int[] grade = GameConfig.base_challenge[floor].grade[(int)difficulty];
            return (seconds > grade[0] ? 1u : seconds > grade[1] ? 2u : 3u) * difficulty;
        }

        /// <summary>A mob (hero of class 4) of a star, the first the table holds; 0 if none.</summary>
        static int Mob(uint star)
        {
            foreach (_unit_of_heroes row in GameConfig.heroes.Values)
            {
                if (row.cls == RoleType.MOBS && row.star == star) return row.id;
            }
            return 0;
        }

        static void Pass(Player p, cs_challenge_pass req)
        {
            TowerState st = State(p);
            if (st.SaveState == 0 || st.Lineup.Count == 0) return;
            int floor = (int)st.Floor + 1;
            uint star = Stars(floor, st.Difficulty, req.total_time);
            st.Floor++;
            st.Star += star;
            st.StarTotal += star;
            st.FiveStars += star;
            st.Strengthened = false;
            st.MonsterHps.Clear();
            foreach (pb_challenge_hero_hp h in req.hero_hps)
            {
                if (p.FindHero(h.uuid) != null) st.HeroHps[h.uuid] = Math.Min(h.hp, 1000u);
            }
            foreach (KeyValuePair<string, uint> h in st.HeroHps)
            {
                if (h.Value == 0 && !st.Failed.Contains(h.Key)) st.Failed.Add(h.Key);
            }
            // A floor gives gold by its difficulty, its stars in exploit and a mob of its grade.
            sc_challenge_pass_back back = new sc_challenge_pass_back { flag = 1, award_star = star };
            back.award.Add(p.Grant(3, 0, 1000 * (int)st.Difficulty));
            back.award.Add(p.Grant(ExploitReward, 0, (int)star));
            int mob = Mob(star / st.Difficulty);
            if (mob != 0) back.award.Add(p.Grant(2, mob, 1));
            st.Won.AddRange(back.award);
            // Every fifth floor: its gift pack and the five floors' stars in exploit and gold.
            if (GameConfig.base_challenge[floor].reward_extra_tip == 1)
            {
                sc_challenge_reward_fixed extra = new sc_challenge_reward_fixed { total_star = st.FiveStars };
                if (GameConfig.items.ContainsKey(300100 + floor / 5)) extra.info.Add(p.Grant(1, 300100 + floor / 5, 1));
                extra.info.Add(p.Grant(ExploitReward, 0, (int)st.FiveStars));
                extra.info.Add(p.Grant(3, 0, 100 * (int)st.FiveStars));
                st.Won.AddRange(extra.info);
                st.FiveStars = 0;
                p.Send(ProtoNameIds.SC_CHALLENGE_REWARD_FIXED, extra);
            }
            Record(p, st.Floor, st.StarTotal);
            Save(p, st);
            st.Lineup.Clear();
            if (st.Floor >= Top) Finish(st);
            p.SendBaseInfo();
            SendUpdate(p);
            p.Send(ProtoNameIds.SC_CHALLENGE_PASS_BACK, back);
        }

        /// <summary>The best run today and ever, for the boards and the main window.</summary>
        static void Record(Player p, uint floor, uint stars)
        {
            TowerState st = State(p);
            Standing record = p.Get<Standing>().Today();
            if (floor * 1000 + stars > record.TowerTodayId * 1000 + record.TowerTodayStars) { record.TowerTodayId = floor; record.TowerTodayStars = stars; }
            if (floor * 1000 + stars > record.TowerId * 1000 + record.TowerStars) { record.TowerId = floor; record.TowerStars = stars; }
            if (floor * 1000 + stars > st.BestFloor * 1000 + st.BestStars) { st.BestFloor = floor; st.BestStars = stars; }
        }

        /// <summary>A floor of base_challenge_archive is saved for a player of its level (gain) or VIP (limit).</summary>
        static void Save(Player p, TowerState st)
        {
            if (!GameConfig.base_challenge_archive.ContainsKey((int)st.Floor)) return;
            _unit_of_base_challenge_archive row = GameConfig.base_challenge_archive[(int)st.Floor];
            if (p.Level < row.gain && p.Vip < row.limit) return;
            pb_challenge_archive save = new pb_challenge_archive { challenge_id = st.Floor, stars = st.StarTotal, streng = Copy(st.Streng) };
            save.reward_list.AddRange(st.Won);
            foreach (KeyValuePair<string, uint> h in st.HeroHps) save.hero_hps.Add(new pb_challenge_hero_hp { uuid = h.Key, hp = h.Value });
            st.Archives[st.Floor] = save;
            SendArchives(p);
        }

        static pb_challenge_strengthen Copy(pb_challenge_strengthen s)
        {
            return new pb_challenge_strengthen { hp = s.hp, att = s.att, arm = s.arm, ma = s.ma, md = s.md };
        }

        /// <summary>flag 1: a fight lost (or left, or over time): its heroes die, the monsters keep their hp; flag 2: the run is reset.</summary>
        static void End(Player p, cs_challenge_end req)
        {
            TowerState st = State(p);
            if (req.flag == 2)
            {
                if (st.SaveState != 0) Finish(st);
                SendUpdate(p);
                return;
            }
            if (st.SaveState == 0 || st.Lineup.Count == 0) return;
            foreach (string uuid in st.Lineup)
            {
                st.HeroHps[uuid] = 0;
                if (!st.Failed.Contains(uuid)) st.Failed.Add(uuid);
            }
            st.Lineup.Clear();
            st.MonsterHps.Clear();
            foreach (pb_challenge_monster_hp m in req.monster_hps) st.MonsterHps[m.id] = m.hp;
            SendUpdate(p);
            p.Send(ProtoNameIds.SC_CHALLENGE_PASS_BACK, new sc_challenge_pass_back { flag = 0, award_star = 0 });
        }

        /// <summary>A new run from a save, for its price in diamonds and a try.</summary>
        static void ReadArchive(Player p, uint floor)
        {
            TowerState st = State(p);
            pb_challenge_archive save;
            bool ok = st.SaveState == 0 && st.Times > 0 && st.Archives.TryGetValue(floor, out save) && p.PayDiamond(ArchivePrice);
            if (ok)
            {
                save = st.Archives[floor];
                Begin(st);
                st.Times--;
                st.Floor = save.challenge_id;
                st.StarTotal = save.stars;
                st.Streng = Copy(save.streng);
                foreach (pb_challenge_hero_hp h in save.hero_hps)
                {
                    st.HeroHps[h.uuid] = h.hp;
                    if (h.hp == 0) st.Failed.Add(h.uuid);
                }
                p.SendBaseInfo();
                SendUpdate(p);
            }
            p.Send(ProtoNameIds.SC_CHALLENGE_READ_ARCHIVE, new sc_challenge_read_archive { result = ok ? 0u : 1u });
        }

    }
}
