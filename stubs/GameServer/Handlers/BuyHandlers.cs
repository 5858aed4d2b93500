// Stand-in for the game server's quick buys (see Server.cs): CS_PLAYER_QUICK_BUY by VIPType flag,
// priced per purchase of the day by the times_* table BuyTipsWin reads, limited a day by base_vip
// (the privileges its descriptions name), and a missing chest key at its item_require_param price.
// Energy, gold (with crits), vigour, skill points and the shops' refreshes are done here; other
// features add what a purchase of their flag gives to Effects.
using System;
using System.Collections.Generic;
using System.Linq;
using network;

namespace GameServer
{
    /// <summary>Quick buys used today, by flag.</summary>
    public class BuyState
    {
        public long Day;
        public readonly Dictionary<uint, int> Used = new Dictionary<uint, int>();
        /// <summary>Elite attempts bought today, by stage: each stage is priced and limited on its own.</summary>
        public readonly Dictionary<uint, int> Elite = new Dictionary<uint, int>();
    }

    public static class BuyHandlers
    {
        public const uint EliteStage = 2, Energy = 8, Gold = 9, Vigour = 10, BuyKey = 15;
        /// <summary>What buying num of a flag gives: (player, num, extra).</summary>
        public static readonly Dictionary<uint, Action<Player, int, uint>> Effects = new Dictionary<uint, Action<Player, int, uint>>();
        /// <summary>Flag → the base_vip privilege that limits it (elite attempts a stage, tower tries, energy, gold, arena, expedition, skill points).</summary>
        private static readonly Dictionary<uint, Func<_unit_of_base_vip, int>> _limits = new Dictionary<uint, Func<_unit_of_base_vip, int>>
        {
            { EliteStage, v => v.privilege_18 }, { 3, v => v.privilege_3 }, { Energy, v => v.privilege_4 }, { Gold, v => v.privilege_6 }, { 6, v => v.privilege_7 }, { 13, v => v.privilege_5 }, { 16, v => v.privilege_16 },
        };
        /// <summary>The bought refreshes of the common shops: flag → shop_flag.</summary>
        private static readonly Dictionary<uint, uint> _refreshes = new Dictionary<uint, uint> { { 17, 1 }, { 18, 2 }, { 19, 3 }, { 20, 4 }, { 21, TowerHandlers.ShopFlag }, { 22, 6 }, { 27, GuildHandlers.ShopFlag } };
        private static readonly Random _random = new Random();

        public static void Register()
        {
            Effects[Energy] = (p, num, extra) => { p.AddEnergy(num); p.SendEnergy(); };
            Effects[Vigour] = (p, num, extra) => { p.AddVigour(num); p.SendVigour(); };
            Effects[16] = (p, num, extra) => { p.SkillPoint += num; HeroHandlers.SendSkillPoint(p); };
            LoginHandlers.Pushes.Add(p => SendTimes(p, _limits.Keys.Union(State(p).Used.Keys)));
            Handlers.On(ProtoNameIds.CS_PLAYER_QUICK_BUY, (Session s, cs_player_quick_buy req) =>
            {
                string error = Buy(s.Player, req.flag, (int)Math.Max(1, req.times), req.extra);
                s.Player.Send(ProtoNameIds.SC_PLAYER_QUICK_BUY_BACK, new sc_player_quick_buy_back { result = error == null, msg = Player.Bytes(error) });
            });
        }

        /// <summary>The times_* table that prices a flag, as BuyTipsWin reads them; null if none.</summary>
        public static Dictionary<object, times_unit> Table(uint flag)
        {
            switch (flag)
            {
                case 1: return GameConfig.times_tuitu;
                case EliteStage: return GameConfig.times_tuitu_elite;
                case 3: return GameConfig.times_challenge;
                case 6: return GameConfig.times_offline_pvp;
                case Energy: return GameConfig.times_energy;
                case Gold: return GameConfig.times_gold;
                case Vigour: return GameConfig.times_vigour;
                case 11: return GameConfig.times_tuitu_sweep;
                case 13: return GameConfig.times_expedition;
                case 14: return GameConfig.times_offline_rob_protect;
                case 16: return GameConfig.times_skill_point;
                case 17: return GameConfig.times_shop_zhongli;
                case 18: return GameConfig.times_shop_shenmi;
                case 19: return GameConfig.times_shop_yewai;
                case 20: return GameConfig.times_shop_shengwang;
                case 21: return GameConfig.times_shop_gongxun;
                case 22: return GameConfig.times_shop_yunzhi;
                case 27: return GameConfig.times_shop_guild;
                case 28: return GameConfig.times_tuitu_nightmare;
                default: return null;
            }
        }

        public static BuyState State(Player p)
        {
            BuyState st = p.Get<BuyState>();
            if (st.Day != Player.Now / 86400)
            {
                st.Day = Player.Now / 86400;
                st.Used.Clear();
                st.Elite.Clear();
            }
            return st;
        }

        /// <summary>Purchases a day a flag allows at the player's VIP level; -1 for no limit.</summary>
        public static int Max(Player p, uint flag)
        {
            return _limits.ContainsKey(flag) && GameConfig.base_vip.ContainsKey(p.Vip) ? _limits[flag](GameConfig.base_vip[p.Vip]) : -1;
        }

        public static void SendTimes(Player p, IEnumerable<uint> flags)
        {
            sc_player_vip_buy_times_update update = new sc_player_vip_buy_times_update();
            foreach (uint flag in flags)
            {
                int used;
                State(p).Used.TryGetValue(flag, out used);
                update.list.Add(new pb_player_vip_buy_times { flag = flag, times = (uint)used, times_total = Max(p, flag) });
            }
            foreach (KeyValuePair<uint, int> stage in State(p).Elite)
            {
                update.tuitu_elite_list.Add(new pb_player_vip_buy_times { flag = stage.Key, times = (uint)stage.Value, times_total = Max(p, EliteStage) });
            }
            p.Send(ProtoNameIds.SC_PLAYER_VIP_BUY_TIMES_UPDATE, update);
        }

        /// <summary>Buys times of a flag; the error text or null.</summary>
        private static string Buy(Player p, uint flag, int times, uint extra)
        {
            if (flag == BuyKey) return BuyKeys(p, (int)extra, times);
            // A rename and a PvP cooldown have the flat prices BuyTipsWin shows.
            int flat = flag == 7 ? 100 : flag == 4 ? 5 : 0;
            if (flat > 0 && Effects.ContainsKey(flag))
            {
                if (!p.PayDiamond(flat * times)) return "钻石不足";
                Effects[flag](p, times, extra);
                p.SendBaseInfo();
                return null;
            }
            Dictionary<object, times_unit> table = Table(flag);
            bool refresh = _refreshes.ContainsKey(flag) && ShopHandlers.Stocks.ContainsKey(_refreshes[flag]);
            if (table == null || !(refresh || flag == Gold || Effects.ContainsKey(flag))) return "暂不能购买";
            // An elite stage's attempts are counted by the stage (extra), the rest by flag.
            Dictionary<uint, int> counts = flag == EliteStage ? State(p).Elite : State(p).Used;
            uint key = flag == EliteStage ? extra : flag;
            int used, max = Max(p, flag);
            counts.TryGetValue(key, out used);
            if (max >= 0 && used + times > max) return "今日购买次数已用完";
            int cost = 0;
            List<times_unit> units = new List<times_unit>();
            for (int i = 1; i <= times; i++)
            {
                units.Add(table.ContainsKey(used + i) ? table[used + i] : table[-1]);
                cost += units[i - 1].price;
            }
            if (!p.PayDiamond(cost)) return "钻石不足";
            counts[key] = used + times;
            SendTimes(p, new[] { flag });
            if (flag == Energy) p.Count("buy_energy", times);
            if (flag == Gold)
            {
                // Each purchase may crit: twice (1 in 5), five times (1 in 12) or ten times (1 in 50) the gold.
                sc_player_quick_buy_gold_back back = new sc_player_quick_buy_gold_back();
                for (int i = 0; i < times; i++)
                {
                    int roll = _random.Next(100), crit = roll < 2 ? 10 : roll < 10 ? 5 : roll < 30 ? 2 : 1;
                    back.list.Add(new pb_quick_buy_gold { buy_times = (uint)(used + i + 1), crit_times = crit, num = units[i].num * crit });
                    p.AddGold(units[i].num * crit);
                }
                p.Send(ProtoNameIds.SC_PLAYER_QUICK_BUY_GOLD_BACK, back);
            }
            else if (refresh)
            {
                ShopHandlers.Refresh(p, _refreshes[flag]);
            }
            else
            {
                int num = 0;
                foreach (times_unit unit in units) num += unit.num;
                Effects[flag](p, num, extra);
            }
            p.SendBaseInfo();
            return null;
        }

        /// <summary>The keys a chest (extra) needs, at the "item" price pair of its item_require_param.</summary>
        private static string BuyKeys(Player p, int chest, int times)
        {
            if (!GameConfig.item_require_param.ContainsKey(chest)) return "暂不能购买";
            _unit_of_item_require_param require = GameConfig.item_require_param[chest];
            int diamond = 0, gold = 0;
            List<int[]> keys = new List<int[]>();
            for (int i = 0, n = 0; i < require.type.Length; i++)
            {
                if (require.type[i] != "item") continue;
                keys.Add(require.param[n++]);
                diamond += require.param2[i][0] * times;
                gold += require.param2[i][1] * times;
            }
            if ((long)p.Diamond < diamond) return "钻石不足";
            if ((long)p.Gold < gold) return "金币不足";
            p.PayDiamond(diamond);
            p.PayGold(gold);
            foreach (int[] key in keys) p.AddItem(key[0], key[1] * times);
            p.SendBaseInfo();
            return null;
        }
    }
}
