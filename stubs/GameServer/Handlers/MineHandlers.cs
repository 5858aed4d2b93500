// Stand-in for the game server's gold mines (see Server.cs): a player occupies the mines of the
// mine table with guards for a time and draws what they yield; a paid search finds another
// player mining (held players, else a plain miner the server keeps), whose guards may be scouted
// and fought (mine energy) to rob part of the yield; the robbed player keeps a record.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public static class MineHandlers
    {
        public const int MaxEnergy = 30, EnergySeconds = 1200, RobEnergy = 5, RobSeconds = 900, ScoutGold = 1000;
        /// <summary>Share of a mine's yield a won battle takes.</summary>
        public const float RobShare = 0.3f;
        /// <summary>The plain miner, found when no held player is mining.</summary>
        private static Player _plain;

        public class Mine
        {
            public uint Id, Type;
            public long Start, End;
            public float Robbed;
            public readonly List<string> Guards = new List<string>();
        }

        public class State
        {
            public readonly SortedDictionary<uint, Mine> Mines = new SortedDictionary<uint, Mine>();
            public readonly List<pb_single_mine_rob_record> Records = new List<pb_single_mine_rob_record>();
            public int Energy = MaxEnergy;
            public long EnergyAt = Player.Now, SearchDay;
            public uint Searches;
            /// <summary>The search under way: whose mines, until when, the mine robbed and the mines won, the hp (per mille) of both sides' heroes.</summary>
            public Player Target;
            public long RobEnd;
            public uint Robbing;
            public readonly List<uint> Won = new List<uint>();
            public readonly Dictionary<string, uint> Hps = new Dictionary<string, uint>();
            public readonly List<string> Used = new List<string>();
            public readonly List<string> Fighting = new List<string>();

            public State()
            {
                foreach (object id in GameConfig.mine.Keys) Mines[(uint)(int)id] = new Mine { Id = (uint)(int)id };
            }
        }

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p => SendSustain(p));
            Handlers.On(ProtoNameIds.CS_MINE_INFO_REQUEST, (Session s, cs_mine_info_request req) => SendInfo(s.Player));
            Handlers.On(ProtoNameIds.CS_MINE_OCCUPY, (Session s, cs_mine_occupy req) => Occupy(s.Player, req));
            Handlers.On(ProtoNameIds.CS_DRAW_REWARD, (Session s, cs_draw_reward req) => Draw(s.Player, req.id));
            Handlers.On(ProtoNameIds.CS_MINE_ROB_RESEARCH_REQUEST, (Session s, cs_mine_rob_research_request req) => Search(s));
            Handlers.On(ProtoNameIds.CS_MINE_INVESTIGATE_REQUEST, (Session s, cs_mine_investigate_request req) =>
            {
                Player p = s.Player;
                State st = p.Get<State>();
                Mine m = Robbable(st, req.id);
                if (m == null) p.Tips("抢夺已结束");
                else if (!p.PayGold(ScoutGold)) p.Tips("金币不足");
                else
                {
                    p.SendBaseInfo();
                    p.Send(ProtoNameIds.SC_MINE_INVESTIGATE_REPLY, new sc_mine_investigate_reply { id = req.id, index = req.index, guard_info = Guard(st.Target, m, true) });
                }
            });
            Handlers.On(ProtoNameIds.CS_MINE_ROB_ENTER_REQUEST, (Session s, cs_mine_rob_enter_request req) => Enter(s.Player, req));
            Handlers.On(ProtoNameIds.CS_MINE_ROB_KILL, (Session s, cs_mine_rob_kill req) =>
            {
                State st = s.Player.Get<State>();
                if (InBattle(st, req.uuid)) st.Hps[req.uuid] = 0;
            });
            Handlers.On(ProtoNameIds.CS_MINE_ROB_BATTLE_END, (Session s, cs_mine_rob_battle_end req) => End(s.Player, req));
        }

        #region own mines
        static float Rate(Mine m)
        {
            float output = GameConfig.mine[(int)m.Id].output;
            return m.Type < 4 ? output : output / 4000f;
        }

        /// <summary>What a mine has yielded so far, less what was robbed.</summary>
        public static float Yield(Mine m)
        {
            if (m.Type == 0) return 0;
            return Math.Max(0, Rate(m) * (Math.Min(Player.Now, m.End) - m.Start) / 3600f - m.Robbed);
        }

        static bool Running(Mine m)
        {
            return m.Type > 0 && m.End > Player.Now;
        }

        /// <summary>Types 1 to 3 (gold) and 4 to 6 (skill points) mine 4, 8 and 12 hours.</summary>
        public static void Occupy(Player p, Mine m, uint type, List<string> guards)
        {
            m.Type = type;
            m.Start = Player.Now;
            m.End = m.Start + 4 * 3600 * ((type - 1) % 3 + 1);
            m.Robbed = 0;
            m.Guards.Clear();
            m.Guards.AddRange(guards);
        }

        public static void SendInfo(Player p)
        {
            State st = p.Get<State>();
            sc_mine_info res = new sc_mine_info();
            foreach (Mine m in st.Mines.Values)
            {
                pb_single_mine_info info = new pb_single_mine_info { id = m.Id, occupy_type = m.Type, rest_occupy_time = (uint)Math.Max(0, m.End - Player.Now), reward_value = Yield(m), reward_value_per_hour = m.Type > 0 ? Rate(m) : 0 };
                info.guard_uuids.AddRange(m.Guards);
                res.mines.Add(info);
            }
            res.rob_records.AddRange(st.Records);
            p.Send(ProtoNameIds.SC_MINE_INFO, res);
        }

        static void Occupy(Player p, cs_mine_occupy req)
        {
            State st = p.Get<State>();
            Mine m;
            st.Mines.TryGetValue(req.id, out m);
            _unit_of_mine_open_up open = m != null && GameConfig.mine_open_up.ContainsKey((int)m.Id) ? GameConfig.mine_open_up[(int)m.Id] : null;
            List<string> guards = req.guard_uuids.FindAll(u => !string.IsNullOrEmpty(u));
            string err = open == null || req.occupy_type < 1 || req.occupy_type > 6 ? "矿不存在"
                : open.player_level > p.Level ? "本矿区需要达到" + open.player_level + "级开啟"
                : open.vip_level > p.Vip ? "本矿区需要达到VIP" + open.vip_level + "级开啟"
                : m.Type != 0 ? "该矿已被占领"
                : req.occupy_type > 3 && new List<Mine>(st.Mines.Values).Exists(o => o.Type > 3 && Running(o)) ? "只能开啟一个技能点学院"
                : guards.Count == 0 ? "请选择守卫英雄"
                : guards.Exists(u => p.FindHero(u) == null || new List<Mine>(st.Mines.Values).Exists(o => o.Guards.Contains(u))) ? "英雄已在守卫" : null;
            if (err != null)
            {
                p.Tips(err);
                return;
            }
            Occupy(p, m, req.occupy_type, guards);
            SendInfo(p);
        }

        static void Draw(Player p, uint id)
        {
            Mine m;
            p.Get<State>().Mines.TryGetValue(id, out m);
            sc_draw_reward res = new sc_draw_reward { id = id, result = m == null || m.Type == 0 ? 2u : m.End > Player.Now ? 1u : 0u };
            if (res.result == 0)
            {
                res.reward_list.Add(Reward(p, m.Type, Yield(m)));
                m.Type = 0;
                m.Guards.Clear();
                p.Count("get_mine");
            }
            p.Send(ProtoNameIds.SC_DRAW_REWARD, res);
            SendInfo(p);
        }

        /// <summary>Grants a mine's gold (reward type 3) or skill points (13, num_float).</summary>
        static pb_reward_info Reward(Player p, uint type, float value)
        {
            if (type < 4)
            {
                p.AddGold((long)value);
                p.SendBaseInfo();
                return new pb_reward_info { type = 3, num = (uint)value };
            }
            p.SkillPoint += value;
            HeroHandlers.SendSkillPoint(p);
            return new pb_reward_info { type = 13, num_float = value };
        }
        #endregion

        #region robbing
        /// <summary>Regains mine energy by time and tells the client energy, countdown and today's searches.</summary>
        public static void SendSustain(Player p)
        {
            State st = p.Get<State>();
            long now = Player.Now;
            while (st.Energy < MaxEnergy && now >= st.EnergyAt + EnergySeconds)
            {
                st.Energy++;
                st.EnergyAt += EnergySeconds;
            }
            if (st.Energy >= MaxEnergy) st.EnergyAt = now;
            if (st.SearchDay != now / 86400) st.Searches = 0;
            st.SearchDay = now / 86400;
            p.Send(ProtoNameIds.SC_MINE_ROB_SUSTAIN_INFO, new sc_mine_rob_sustain_info
            {
                mine_energy = (uint)st.Energy, mine_energy_recovery_time = st.Energy >= MaxEnergy ? 0 : st.EnergyAt + EnergySeconds - now, mine_search_times = st.Searches,
            });
        }

        /// <summary>A mine of the search's target that may be robbed now (null if none).</summary>
        static Mine Robbable(State st, uint id)
        {
            Mine m;
            if (st.Target == null || st.RobEnd <= Player.Now || !st.Target.Get<State>().Mines.TryGetValue(id, out m)) return null;
            return Running(m) && !st.Won.Contains(id) && (st.Robbing == 0 || st.Robbing == id) ? m : null;
        }

        static List<hero> Guards(Player q, Mine m)
        {
            List<hero> list = new List<hero>();
            foreach (string uuid in m.Guards)
            {
                hero h = q.FindHero(uuid);
                if (h != null) list.Add(h);
            }
            return list;
        }

        /// <summary>The guard's owner, and (scouted) the guard heroes.</summary>
        static pb_mine_rob_enemy_single_guard Guard(Player q, Mine m, bool heroes)
        {
            pb_mine_rob_enemy_single_guard g = new pb_mine_rob_enemy_single_guard { player_icon = q.Icon, player_level = (uint)q.Level, player_name = Player.Bytes(q.Name), player_uuid = q.Uuid };
            if (heroes)
                foreach (hero h in Guards(q, m))
                    g.list.Add(new pb_offline_pvp_object_hero { hero_uuid = h.uuid, hero_base_id = h.id, icon = h.icon, star = h.star, level = h.lv, phase = h.phase, fighting = h.fighting });
            return g;
        }

        /// <summary>
        /// Players mining (other than p), the closest in level first (the newest player on a tie):
        /// the held ones, else a plain miner of p's level that the server keeps (mining again once
        /// its mine is done).
        /// </summary>
        static List<Player> Miners(Server server, Player p)
        {
            List<Player> list = new List<Player>();
            foreach (Player q in server.Players.Values)
                if (q != p && new List<Mine>(q.Get<State>().Mines.Values).Exists(Running)) list.Add(q);
            list.Sort((a, b) => Math.Abs(a.Level - p.Level) != Math.Abs(b.Level - p.Level) ? Math.Abs(a.Level - p.Level) - Math.Abs(b.Level - p.Level) : b.Id.CompareTo(a.Id));
            if (list.Count > 0) return list;
            if (_plain == null) _plain = new Player(200000001, "", "", true) { Name = "矿主", IsNew = false };
            Mine first = _plain.Get<State>().Mines[1];
            if (!Running(first))
            {
                _plain.Level = p.Level;
                foreach (hero h in _plain.Heroes)
                {
                    h.lv = (uint)p.Level;
                    Player.RefreshHero(h);
                }
                Occupy(_plain, first, 1, _plain.Heroes.ConvertAll(h => h.uuid));
                first.Start -= 3600;
                first.End -= 3600;
            }
            list.Add(_plain);
            return list;
        }

        /// <summary>A paid search ((today's searches + 1) × 200 gold) for the next player mining.</summary>
        static void Search(Session s)
        {
            Player p = s.Player;
            State st = p.Get<State>();
            SendSustain(p);
            if (!p.PayGold((st.Searches + 1) * 200))
            {
                p.Tips("金币不足");
                return;
            }
            st.Searches++;
            p.SendBaseInfo();
            SendSustain(p);
            List<Player> miners = Miners(s.Server, p);
            st.Target = miners[(miners.IndexOf(st.Target) + 1) % miners.Count];
            st.RobEnd = Player.Now + RobSeconds;
            st.Robbing = 0;
            st.Won.Clear();
            st.Hps.Clear();
            st.Used.Clear();
            st.Fighting.Clear();
            SendRobInfo(p);
        }

        static void SendRobInfo(Player p)
        {
            State st = p.Get<State>();
            Player q = st.Target;
            sc_mine_rob_info res = new sc_mine_rob_info
            {
                player_name = q.Name, player_uuid = q.Uuid, server_id = Server.ServerId.ToString(), server_name = Server.ServerName,
                rest_rob_time = Math.Max(0, st.RobEnd - Player.Now), robbing = st.Robbing,
            };
            res.used_hero_uuids.AddRange(st.Used);
            foreach (Mine m in q.Get<State>().Mines.Values)
            {
                pb_single_mine_info_for_rob info = new pb_single_mine_info_for_rob { id = m.Id, occupy_type = m.Type, rest_occupy_time = Math.Max(0, m.End - Player.Now), reward_value = Yield(m) };
                if (m.Type > 0) info.guard_infos.Add(new pb_mine_single_player_point_info { index = 1, flag = !st.Won.Contains(m.Id), guard_info = Guard(q, m, false) });
                res.mines.Add(info);
            }
            foreach (KeyValuePair<string, uint> hp in st.Hps) res.hps.Add(new pb_mine_hero_hp { uuid = hp.Key, hp = hp.Value });
            p.Send(ProtoNameIds.SC_MINE_ROB_INFO, res);
        }

        static uint Hp(State st, string uuid)
        {
            uint hp;
            return st.Hps.TryGetValue(uuid, out hp) ? hp : 1000;
        }

        /// <summary>A hero of the battle under way: one of p's fighters or of the guards.</summary>
        static bool InBattle(State st, string uuid)
        {
            return st.Fighting.Count > 0 && (st.Fighting.Contains(uuid) || st.Target.Get<State>().Mines[st.Robbing].Guards.Contains(uuid));
        }

        /// <summary>Enters a battle with a mine's guards (those still standing), for RobEnergy mine energy.</summary>
        static void Enter(Player p, cs_mine_rob_enter_request req)
        {
            State st = p.Get<State>();
            SendSustain(p);
            Mine m = Robbable(st, req.id);
            List<string> mine = req.uuid.FindAll(u => p.FindHero(u ?? "") != null && Hp(st, u) > 0);
            string err = m == null || st.Target.Uuid != req.player_uuid ? "抢夺已结束" : mine.Count == 0 ? "请选择出战英雄" : st.Energy < RobEnergy ? "矿战体力不足" : null;
            sc_mine_rob_enter_reply res = new sc_mine_rob_enter_reply { result = err == null, msg = err ?? "", hp_ratio = 350 };
            if (err == null)
            {
                if (st.Energy >= MaxEnergy) st.EnergyAt = Player.Now;
                st.Energy -= RobEnergy;
                st.Robbing = m.Id;
                st.Fighting.Clear();
                st.Fighting.AddRange(mine);
                foreach (string u in mine) if (!st.Used.Contains(u)) st.Used.Add(u);
                res.heroes.AddRange(Guards(st.Target, m).FindAll(h => Hp(st, h.uuid) > 0));
                SendSustain(p);
            }
            p.Send(ProtoNameIds.SC_MINE_ROB_ENTER_REPLY, res);
        }

        /// <summary>
        /// The battle's end with the hp left: all guards down is a win (RobShare of the mine's yield,
        /// a record for its owner), all fighters down a loss, else a draw (the time ran out).
        /// </summary>
        static void End(Player p, cs_mine_rob_battle_end req)
        {
            State st = p.Get<State>();
            if (st.Fighting.Count == 0) return;
            Mine m = st.Target.Get<State>().Mines[st.Robbing];
            List<hero> guards = Guards(st.Target, m);
            foreach (pb_mine_hero_hp hp in req.hps)
                if (InBattle(st, hp.uuid)) st.Hps[hp.uuid] = Math.Min(1000, hp.hp);
            bool won = guards.TrueForAll(h => Hp(st, h.uuid) == 0), lost = st.Fighting.TrueForAll(u => Hp(st, u) == 0);
            sc_mine_rob_battle_end_back res = new sc_mine_rob_battle_end_back { result = won ? 1u : lost ? 2u : 3u };
            // rob_time: seconds since 1970 (UTC), as MiningRecordWin counts them.
            pb_single_mine_rob_record record = new pb_single_mine_rob_record
            {
                player_icon = p.Icon, player_name = p.Name, server_id = Server.ServerId.ToString(), is_success = won && Running(m), occupy_type = m.Type,
                rob_time = (uint)Player.Now,
            };
            st.Fighting.Clear();
            if (record.is_success)
            {
                float value = Yield(m) * RobShare;
                if (m.Type < 4) value = (float)Math.Floor(value);
                m.Robbed += value;
                record.rob_value = value;
                res.reward_list.Add(Reward(p, m.Type, value));
                st.Won.Add(m.Id);
                p.Get<Standing>().MiningTimes++;
            }
            State their = st.Target.Get<State>();
            their.Records.Add(record);
            if (their.Records.Count > 20) their.Records.RemoveAt(0);
            st.Target.Send(ProtoNameIds.SC_SINGLE_MINE_ROB_RECORD_ADD, new sc_single_mine_rob_record_add { record = record });
            SendInfo(st.Target);
            p.Send(ProtoNameIds.SC_MINE_ROB_BATTLE_END_BACK, res);
            SendRobInfo(p);
        }
        #endregion
    }
}
