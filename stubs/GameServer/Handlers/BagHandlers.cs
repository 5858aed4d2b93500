// Stand-in for the game server's bag (see Server.cs): using an item (one at a time: the client
// batches a multi-use as single uses, each answered by SC_USE_ITEM_REPLY) and selling; compounding
// is GearHandlers' CS_ITEM_COMPOUND_REQ.
// What an item does comes from its items row: its class and the amount its tips name.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using network;

namespace GameServer
{
    public static class BagHandlers
    {
        private static readonly Random _random = new Random();

        public static void Register()
        {
            Handlers.On(ProtoNameIds.CS_USE_ITEM, (Session s, cs_use_item req) =>
                s.Player.Send(ProtoNameIds.SC_USE_ITEM_REPLY, new sc_use_item_reply { request_mark = req.request_mark ?? "", result = Use(s.Player, (int)req.item_base_id, req.hero_uuid) }));
            Handlers.On(ProtoNameIds.CS_SELL_ITEM, (Session s, cs_sell_item req) =>
            {
                Player p = s.Player;
                int id = (int)req.item_base_id;
                if (req.count == 0 || !GameConfig.items.ContainsKey(id) || !p.TakeItem(id, (int)req.count)) return;
                p.AddGold(GameConfig.items[id].price * req.count);
                p.SendBaseInfo();
            });
        }

        /// <summary>The first number an item's tips name ("使用后立即恢复2点体力" gives 2).</summary>
        public static int Amount(_unit_of_items row)
        {
            Match m = Regex.Match(row.tips + row.desc, @"\d+");
            return m.Success ? int.Parse(m.Value) : 0;
        }

        /// <summary>0 when used; 1 not usable, 2 the item or what it needs is missing, 3 no such hero.</summary>
        private static uint Use(Player p, int id, string heroUuid)
        {
            if (!GameConfig.items.ContainsKey(id) || p.CountOf(id) < 1) return 2;
            _unit_of_items row = GameConfig.items[id];
            if (!row.direct_use) return 1;
            int chest = id;
            if (row.cls == 401)
            {
                // A key opens the chest that needs it.
                chest = 0;
                foreach (KeyValuePair<object, _unit_of_item_require_param> r in GameConfig.item_require_param)
                {
                    if (Array.Exists(r.Value.param, q => q[0] == id)) chest = (int)r.Key;
                }
                if (chest == 0 || p.CountOf(chest) < 1) return 2;
            }
            List<int[]> needs = new List<int[]> { new[] { chest, 1 } };
            if (GameConfig.item_require_param.ContainsKey(chest))
            {
                _unit_of_item_require_param require = GameConfig.item_require_param[chest];
                for (int i = 0, n = 0; i < require.type.Length; i++)
                {
                    if (require.type[i] == "item") needs.Add(require.param[n++]);
                }
            }
            if (!needs.TrueForAll(q => p.CountOf(q[0]) >= q[1])) return 2;
            hero h = p.FindHero(heroUuid ?? "");
            if (row.target_to_hero && h == null) return 3;
            List<pb_reward_info> rewards = new List<pb_reward_info>();
            switch (GameConfig.items[chest].cls)
            {
                case 601: p.AddHeroExp(h, Amount(row)); p.SendHero(h); break;
                case 611: p.AddEnergy(Amount(row)); p.SendEnergy(); break;
                case 621: p.AddVigour(Amount(row)); p.SendVigour(); break;
                case 301: rewards.Add(p.Grant(1, Draw(c => (c.cls == 101 || c.cls > 200 && c.cls < 207) && c.star <= GameConfig.items[chest].star), 1)); break;
                case 501:
                    if (row.tips.Contains("金币")) rewards.Add(p.Grant(3, 0, Amount(row)));
                    else if (row.tips.Contains("钻石")) rewards.Add(p.Grant(4, 0, Amount(row)));
                    else if (row.tips.Contains("装备")) rewards.Add(p.Grant(1, Draw(c => c.cls == 101 && c.star <= row.star), 1));
                    else return 1;
                    break;
                default: return 1;
            }
            foreach (int[] q in needs) p.TakeItem(q[0], q[1]);
            if (rewards.Count > 0) p.SendRewards(rewards);
            return 0;
        }

        /// <summary>A random item of those the test lets through.</summary>
        public static int Draw(Predicate<_unit_of_items> test)
        {
            List<int> ids = new List<int>();
            foreach (_unit_of_items row in GameConfig.items.Values)
            {
                if (test(row)) ids.Add(row.id);
            }
            return ids[_random.Next(ids.Count)];
        }
    }
}
