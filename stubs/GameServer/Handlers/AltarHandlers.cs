// Stand-in for the game server's hero altars (see Server.cs): two altars draw six heroes each from
// the diamond recruit's heroes (shop_items 3), for five of its draws' price; a drawn hero the player
// has already turns into its soul stones, as in the tavern.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public static class AltarHandlers
    {
        private const int Good = 3;

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p => p.Send(ProtoNameIds.SC_HERO_ALTAR_INFO, Info()));
            Handlers.On(ProtoNameIds.CS_BUY_HERO_ALTAR, (Session s, cs_buy_hero_altar req) =>
            {
                Player p = s.Player;
                pb_hero_altar_info altar = Info().hero_altar_list.Find(a => a.type == req.type);
                sc_buy_hero_altar_result result = new sc_buy_hero_altar_result { result = altar == null ? 2u : p.PayDiamond(altar.cost) ? 0u : 4u, cost = altar == null ? 0 : altar.cost };
                if (result.result == 0)
                {
                    // The week's hero counts twice among the day's.
                    List<pb_reward_info> pool = new List<pb_reward_info>(altar.daily_hot);
                    pool.AddRange(altar.weekly_hot);
                    Random random = new Random();
                    for (int i = 0; i < 6; i++)
                    {
                        pb_reward_info hero = pool[random.Next(pool.Count)];
                        result.reward_list.Add(hero);
                        pb_reward_info_1_d final = new pb_reward_info_1_d();
                        final.pb_reward_info_s.Add(ShopHandlers.GrantHero(p, (int)hero.content));
                        result.final_reward_list.Add(final);
                    }
                    p.SendBaseInfo();
                }
                p.Send(ProtoNameIds.SC_BUY_HERO_ALTAR_RESULT, result);
            });
        }

        /// <summary>Altar 1 and 2: the day's heroes and, in turn by week, the week's hero of each.</summary>
        private static sc_hero_altar_info Info()
        {
            _unit_of_shop_items good = GameConfig.shop_items[Good];
            sc_hero_altar_info info = new sc_hero_altar_info();
            long week = Player.Now / 604800;
            for (uint type = 1; type <= 2; type++)
            {
                pb_hero_altar_info altar = new pb_hero_altar_info { type = type, cost = (uint)good.diamond_cost * 5 };
                foreach (RewardItem item in good.rewards.reward_items)
                {
                    if (item.item_type == "hero" && altar.daily_hot.Count < 3) altar.daily_hot.Add(new pb_reward_info { type = 2, content = (uint)item.item_id, num = 1 });
                }
                altar.weekly_hot.Add(altar.daily_hot[(int)((week + type) % altar.daily_hot.Count)]);
                info.hero_altar_list.Add(altar);
            }
            return info;
        }
    }
}
