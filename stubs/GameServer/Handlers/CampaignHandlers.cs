// Stand-in for the game server's campaigns (see Server.cs): each base_campaign_group is open on its
// week days between its times, with its tries a day and a cooldown after a fight; a dungeon (one of
// its difficulties) is entered with a lineup of the classes it takes, its kills pay gold and a won
// fight takes the energy and draws from the dungeon's rewards (once more for diamonds).
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class CampaignState
    {
        public DateTime Day;
        /// <summary>By group: tries used today, the end of the cooldown (unix seconds), the last lineup.</summary>
        public readonly Dictionary<uint, uint> Used = new Dictionary<uint, uint>();
        public readonly Dictionary<uint, long> Ready = new Dictionary<uint, long>();
        public readonly Dictionary<uint, List<pb_hero_campaign>> Lineups = new Dictionary<uint, List<pb_hero_campaign>>();
        /// <summary>The fight: its group and dungeon (0 none), the monsters killed, the gold they gave; the last dungeon won and its draw.</summary>
        public uint Group;
        public int Dungeon, Gold, WonDungeon;
        public readonly HashSet<uint> Killed = new HashSet<uint>();
        public readonly List<pb_reward_info> Won = new List<pb_reward_info>();
    }

    public static class CampaignHandlers
    {
        /// <summary>The diamonds of a second draw (CampaignResultWin's own offer).</summary>
        public const int DoublePrice = 150;
        private static readonly Random _random = new Random();

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p =>
            {
                SendStatus(p);
                sc_hero_campaign_list lineups = new sc_hero_campaign_list();
                foreach (KeyValuePair<uint, List<pb_hero_campaign>> kv in State(p).Lineups)
                {
                    pb_hero_campaign_list l = new pb_hero_campaign_list { group_id = kv.Key };
                    l.list.AddRange(kv.Value);
                    lineups.list.Add(l);
                }
                p.Send(ProtoNameIds.SC_HERO_CAMPAIGN_LIST, lineups);
            });
            Handlers.On(ProtoNameIds.CS_CAMPAIGN_STATUS_QUERY, (Session s, cs_campaign_status_query req) => SendStatus(s.Player));
            Handlers.On(ProtoNameIds.CS_CAMPAIGN_START, (Session s, cs_campaign_start req) =>
            {
                Player p = s.Player;
                CampaignState st = State(p);
                string err = CanStart(p, req);
                st.Group = err == null ? req.group_id : 0;
                st.Dungeon = err == null ? (int)req.dup_id : 0;
                st.Gold = 0;
                st.Killed.Clear();
                if (err == null) st.Lineups[req.group_id] = new List<pb_hero_campaign>(req.list);
                p.Send(ProtoNameIds.SC_CAMPAIGN_START_BACK, new sc_campaign_start_back { result = err == null ? 1u : 0u, reason = err ?? "" });
            });
            Handlers.On(ProtoNameIds.CS_CAMPAIGN_KILL_MONSTER, (Session s, cs_campaign_kill_monster req) =>
            {
                CampaignState st = State(s.Player);
                if (st.Dungeon == 0 || !st.Killed.Add(req.id)) return;
                _unit_of_base_tuitu row;
                GameConfig.base_tuitu.TryGetValue(GameConfig.base_campaign[st.Dungeon].battle_id, out row);
                int gold = row == null ? 0 : row.reward_sum_gold / Math.Max(1, Monsters(row));
                st.Gold += gold;
                // The boss (type 3) leaves the chest of the dungeon's drop.
                s.Player.Send(ProtoNameIds.SC_CAMPAIGN_KILL_MONSTER_BACK, new sc_campaign_kill_monster_back { id = req.id, add_money = (uint)gold, add_item = req.type == 3 ? 1u : 0u });
            });
            Handlers.On(ProtoNameIds.CS_CAMPAIGN_END, (Session s, cs_campaign_end req) => End(s.Player, req.flag));
            Handlers.On(ProtoNameIds.CS_CAMPAIGN_DRAW_REWARD, (Session s, cs_campaign_draw_reward req) =>
            {
                Player p = s.Player;
                CampaignState st = State(p);
                // 1 takes the draw already given; 2 draws once more for diamonds.
                if (req.flag != 2 || st.WonDungeon == 0) return;
                if (!p.PayDiamond(DoublePrice))
                {
                    p.Tips("钻石不足");
                    return;
                }
                sc_update_end_reward back = new sc_update_end_reward();
                back.reward_list.AddRange(st.Won);
                back.reward_list.Add(Draw(p, GameConfig.base_campaign[st.WonDungeon]));
                st.WonDungeon = 0;
                p.SendBaseInfo();
                p.Send(ProtoNameIds.SC_UPDATE_END_REWARD, back);
            });
        }

        public static CampaignState State(Player p)
        {
            CampaignState st = p.Get<CampaignState>();
            if (st.Day != DateTime.Now.Date)
            {
                st.Day = DateTime.Now.Date;
                st.Used.Clear();
            }
            return st;
        }

        /// <summary>A group is open on its week days (1 Monday to 7 Sunday; 0 every day) from its start to its end time.</summary>
        public static bool Open(_unit_of_base_campaign_group g, DateTime now)
        {
            int day = now.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)now.DayOfWeek;
            string time = now.ToString("HH:mm");
            return (g.week_day[0] == 0 || Array.IndexOf(g.week_day, day) >= 0) && string.CompareOrdinal(time, g.start_time) >= 0 && string.CompareOrdinal(time, g.end_time) < 0;
        }

        /// <summary>The groups that have dungeons, each with its state today.</summary>
        public static void SendStatus(Player p)
        {
            CampaignState st = State(p);
            sc_campaign_status_query status = new sc_campaign_status_query();
            foreach (KeyValuePair<object, _unit_of_base_campaign_group> kv in GameConfig.base_campaign_group)
            {
                uint id = (uint)(int)kv.Key, used;
                long ready;
                if (kv.Value.dup_id_list.Length == 0) continue;
                st.Used.TryGetValue(id, out used);
                st.Ready.TryGetValue(id, out ready);
                status.list.Add(new pb_campaign_status
                {
                    group_id = id, status = Open(kv.Value, DateTime.Now) ? 1u : 0u,
                    times = (uint)Math.Max(0, kv.Value.times_limit - (int)used), left_time = (uint)Math.Max(0, ready - Player.Now),
                });
            }
            p.Send(ProtoNameIds.SC_CAMPAIGN_STATUS_QUERY, status);
        }

        /// <summary>The client's own checks (CampaignItem, CampaignDifWin, CampaignFightWin): the reason a fight can't start, or null.</summary>
        static string CanStart(Player p, cs_campaign_start req)
        {
            _unit_of_base_campaign_group g;
            if (!GameConfig.base_campaign_group.TryGetValue((int)req.group_id, out g) || Array.IndexOf(g.dup_id_list, (int)req.dup_id) < 0) return "副本不存在";
            _unit_of_base_campaign dungeon = GameConfig.base_campaign[(int)req.dup_id];
            CampaignState st = State(p);
            uint used;
            long ready;
            st.Used.TryGetValue(req.group_id, out used);
            st.Ready.TryGetValue(req.group_id, out ready);
            if (!Open(g, DateTime.Now)) return "副本未开啟";
            if (p.Level < dungeon.player_level_limit) return string.Format("军团等级低于{0}级无法进入副本", dungeon.player_level_limit);
            if (ready > Player.Now) return "副本正在冷却中，请稍等。";
            if (used >= g.times_limit) return "副本次数已用完。";
            if (p.NormalId < g.requires["pass_tuitu_id"]) return string.Format("此功能通关{0}后开放", GameConfig.base_tuitu[g.requires["pass_tuitu_id"]].name);
            if (p.Energy < g.requires["energy"]) return "体力不足，无法进入副本。";
            int heroes = 0;
            foreach (pb_hero_campaign h in req.list)
            {
                if (h.uuid.Length == 0) continue;
                hero o = p.FindHero(h.uuid);
                if (o == null) return "英雄不存在";
                if (Array.IndexOf(dungeon.requires_hero_cls, 0) < 0 && Array.IndexOf(dungeon.requires_hero_cls, (int)o.cls) < 0) return "该副本不能使用此类伙伴";
                heroes++;
            }
            return heroes == 0 ? "至少要有一个英雄出战" : null;
        }

        static int Monsters(_unit_of_base_tuitu row)
        {
            int n = 0;
            foreach (int pass in row.passes) n += GameConfig.tuitu_step.ContainsKey(pass) ? GameConfig.tuitu_step[pass].monster_id.Length : 0;
            return n;
        }

        /// <summary>
        /// flag 1 won, 0 lost (a try and the cooldown: cd[0] after a win, cd[1] after a loss), 2 left
        /// (nothing to show). A win takes the group's energy, gives its player exp and the kills' gold,
        /// and draws once from the dungeon's rewards.
        /// </summary>
        static void End(Player p, uint flag)
        {
            CampaignState st = State(p);
            if (st.Dungeon == 0) return;
            _unit_of_base_campaign dungeon = GameConfig.base_campaign[st.Dungeon];
            _unit_of_base_campaign_group g = GameConfig.base_campaign_group[(int)st.Group];
            sc_campaign_end_back back = new sc_campaign_end_back { result = flag };
            st.Won.Clear();
            st.WonDungeon = 0;
            if (flag != 2)
            {
                uint used;
                st.Used.TryGetValue(st.Group, out used);
                st.Used[st.Group] = used + 1;
                st.Ready[st.Group] = Player.Now + dungeon.cd[flag == 1 ? 0 : 1];
            }
            if (flag == 1)
            {
                int energy = g.requires["energy"];
                p.PayEnergy(energy);
                p.AddExp(energy);
                p.AddGold(st.Gold);
                back.total_exp = (uint)energy;
                back.reward_list.Add(Draw(p, dungeon));
                st.WonDungeon = dungeon.id;
                st.Won.AddRange(back.reward_list);
                p.SendBaseInfo();
                p.SendEnergy();
            }
            st.Dungeon = 0;
            st.Group = 0;
            SendStatus(p);
            p.Send(ProtoNameIds.SC_CAMPAIGN_END_BACK, back);
        }

        /// <summary>One pick of the dungeon's rewards, each entry as likely as its weight (the same entry listed twice is twice as likely).</summary>
        static pb_reward_info Draw(Player p, _unit_of_base_campaign dungeon)
        {
            RewardEntry entry = dungeon.rewards1;
            float total = 0, roll;
            foreach (float w in entry.weight) total += w;
            roll = (float)_random.NextDouble() * total;
            int i = 0;
            while (i < entry.reward_items.Length - 1 && (roll -= entry.weight[i]) >= 0) i++;
            return p.Grant(entry.reward_items[i]);
        }
    }
}
