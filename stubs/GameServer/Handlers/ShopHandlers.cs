// Stand-in for the game server's shops (see Server.cs): the tavern's recruits (shop_pages 1: free
// uses, ten-draws at 80% for the first three), the general shop (shop_pages 2, chests limited by
// base_vip item_buy_times), gift codes, the common shops by flag (1 neutral, 2 mystery, 3 field,
// 6 score; other features add theirs to Stocks and Payers), the limited artifact offer and the
// soul stone wheel.
using System;
using System.Collections.Generic;
using System.Text;
using network;

namespace GameServer
{
    /// <summary>A player's shopping: what is used up today, and the common shops' goods.</summary>
    public class ShopState
    {
        public long Day;
        public readonly Dictionary<int, int> FreeUsed = new Dictionary<int, int>();
        public readonly Dictionary<int, long> FreeAt = new Dictionary<int, long>();
        public readonly Dictionary<int, int> Tens = new Dictionary<int, int>();
        public readonly Dictionary<int, int> Bought = new Dictionary<int, int>();
        public readonly HashSet<int> Cards = new HashSet<int>();
        public readonly Dictionary<uint, List<pb_shop_common_item_info>> Shops = new Dictionary<uint, List<pb_shop_common_item_info>>();
        /// <summary>Mystery (2) and field (3) shop: open until (long.MaxValue once bought for good).</summary>
        public readonly Dictionary<uint, long> OpenUntil = new Dictionary<uint, long>();
        public uint Yunzhi;
        public bool OfferBought;
        /// <summary>The recruit guide's first recruit comes next (client process 8): a treasure hero, shown in the box window.</summary>
        public bool GuideBox;
    }

    public static class ShopHandlers
    {
        /// <summary>The gift codes this server redeems, each for a novice_card row.</summary>
        public static readonly Dictionary<string, int> CdKeys = new Dictionary<string, int> { { "SILVER2015", 1 }, { "NEWBIE2015", 4 }, { "GOLDEN2015", 7 } };
        /// <summary>A common shop's goods by shop_flag, made anew on refresh and each day.</summary>
        public static readonly Dictionary<uint, Func<Player, List<pb_shop_common_item_info>>> Stocks = new Dictionary<uint, Func<Player, List<pb_shop_common_item_info>>>();
        /// <summary>Pays a common shop's cost_type; false (nothing taken) when short.</summary>
        public static readonly Dictionary<uint, Func<Player, int, bool>> Payers = new Dictionary<uint, Func<Player, int, bool>>();
        private static readonly Random _random = new Random();

        public static void Register()
        {
            foreach (uint flag in new uint[] { 1, 2, 3, 6 }) Stocks[flag] = p => Goods(flag);
            Payers[1] = (p, n) => p.PayDiamond(n);
            Payers[2] = (p, n) => p.PayGold(n);
            Payers[7] = (p, n) => { ShopState st = State(p); if (st.Yunzhi < n) return false; st.Yunzhi -= (uint)n; return true; };
            LoginHandlers.Pushes.Add(Push);
            Handlers.On(ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST, (Session s, cs_shop_discount_buy_request req) =>
                s.Player.Send(ProtoNameIds.SC_SHOP_BUY_RESULT, Tavern(req.id) ? Recruit(s.Player, GameConfig.shop_items[(int)req.id], req.buy_count == 10 ? 10 : 1) : Fail("商品不存在")));
            Handlers.On(ProtoNameIds.CS_SHOP_BUY, (Session s, cs_shop_buy req) =>
                s.Player.Send(ProtoNameIds.SC_SHOP_BUY_RESULT, Tavern(req.id) ? Recruit(s.Player, GameConfig.shop_items[(int)req.id], 1) : Buy(s.Player, (int)req.id, Math.Max(1, (int)req.count))));
            Handlers.Claim(ProtoNameIds.CS_COMMON_CLIENT_PROCESS, (Session s, cs_common_client_process req) => req.flag == 8 && (State(s.Player).GuideBox = true));
            Handlers.On(ProtoNameIds.CS_SHOP_SOUL_BUY, (Session s, cs_shop_soul_buy req) => SoulBuy(s.Player));
            Handlers.On(ProtoNameIds.CS_COMMON_CDKEY, (Session s, cs_common_cdkey req) =>
            {
                Player p = s.Player;
                sc_common_cdkey reply = new sc_common_cdkey { result = 1 };
                int card;
                if (CdKeys.TryGetValue(Encoding.UTF8.GetString(req.cdkey ?? new byte[0]).Trim(), out card))
                {
                    reply.result = State(p).Cards.Add(card) ? 0u : 3u;
                    if (reply.result == 0)
                    {
                        foreach (RewardItem item in GameConfig.novice_card[card].reward.reward_items) reply.rewards.Add(p.Grant(item));
                        p.SendBaseInfo();
                    }
                }
                p.Send(ProtoNameIds.SC_COMMON_CDKEY, reply);
            });
            Handlers.On(ProtoNameIds.CS_SHOP_COMMON_ITEM_BUY, (Session s, cs_shop_common_item_buy req) =>
            {
                string error = BuyCommon(s.Player, req.shop_flag, req.id, out pb_reward_info reward);
                sc_shop_common_item_buy_back reply = new sc_shop_common_item_buy_back { result = error == null ? 1u : 0u, err_msg = Player.Bytes(error) };
                if (reward != null) reply.reward_list.Add(reward);
                s.Player.Send(ProtoNameIds.SC_SHOP_COMMON_ITEM_BUY_BACK, reply);
            });
            Handlers.On(ProtoNameIds.CS_SHOP_COMMON_ACTIVATION, (Session s, cs_shop_common_activation req) =>
            {
                // The prices the mystery and field shops name for opening for good.
                Player p = s.Player;
                string error = req.shop_flag != 2 && req.shop_flag != 3 ? "商店不存在" : !p.PayDiamond(req.shop_flag == 2 ? 200 : 500) ? "钻石不足" : null;
                if (error == null)
                {
                    State(p).OpenUntil[req.shop_flag] = long.MaxValue;
                    p.SendBaseInfo();
                    SendShop(p, req.shop_flag);
                }
                p.Send(ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_BACK, new sc_shop_common_activation_back { result = error == null ? 1u : 0u, err_msg = Player.Bytes(error) });
            });
            Handlers.On(ProtoNameIds.CS_MIRACULOUS_SHOP_BUY, (Session s, cs_miraculous_shop_buy req) =>
            {
                Player p = s.Player;
                sc_miraculous_shop_info offer = Offer(p);
                sc_miraculous_shop_buy_result reply = new sc_miraculous_shop_buy_result { result = offer.left_time == 0 || offer.shop_id != req.shop_id ? 1u : p.PayDiamond(offer.cost_num) ? 0u : 2u };
                if (reply.result == 0)
                {
                    State(p).OfferBought = true;
                    reply.rewards.Add(p.Grant(1, Artifact((int)offer.shop_id), 1));
                    p.SendBaseInfo();
                }
                // The result first: the offer's end closes the window that waits for it.
                p.Send(ProtoNameIds.SC_MIRACULOUS_SHOP_BUY_RESULT, reply);
                if (reply.result == 0) p.Send(ProtoNameIds.SC_MIRACULOUS_SHOP_INFO, Offer(p));
            });
        }

        /// <summary>A turn of the soul stone wheel: 15 stones of top-star heroes for a base_shop_soul slot by weight.</summary>
        private static void SoulBuy(Player p)
        {
            int star = GameConfig.game_param_int["MAX_QUALITY_STAR"], need = 15, have = 0;
            HashSet<int> stones = new HashSet<int>();
            foreach (hero h in p.Heroes.FindAll(h => h.star == star))
            {
                int stone = GameConfig.hero_category[GameConfig.heroes[(int)h.id].category].soul_stone;
                if (stones.Add(stone)) have += p.CountOf(stone);
            }
            if (have < need)
            {
                p.Tips("魂石不足");
                return;
            }
            foreach (int id in stones)
            {
                int take = Math.Min(need, p.CountOf(id));
                p.TakeItem(id, take);
                need -= take;
            }
            float total = 0, at;
            foreach (_unit_of_base_shop_soul slot in GameConfig.base_shop_soul.Values) total += slot.weight;
            at = (float)_random.NextDouble() * total;
            _unit_of_base_shop_soul hit = null;
            foreach (_unit_of_base_shop_soul slot in GameConfig.base_shop_soul.Values)
            {
                hit = slot;
                if ((at -= slot.weight) < 0) break;
            }
            p.Grant(hit.rewards.reward_items[0]);
            p.SendBaseInfo();
            p.Send(ProtoNameIds.SC_SHOP_SOUL_BUY_BACK, new sc_shop_soul_buy_back { id = (uint)hit.id });
        }

        /// <summary>The player's shopping, with what is counted a day started afresh each day.</summary>
        public static ShopState State(Player p)
        {
            ShopState st = p.Get<ShopState>();
            if (st.Day != Player.Now / 86400)
            {
                st.Day = Player.Now / 86400;
                st.FreeUsed.Clear();
                st.Bought.Clear();
                st.Shops.Clear();
                st.OfferBought = false;
            }
            return st;
        }

        private static long SecondsToDay
        {
            get { return 86400 - Player.Now % 86400; }
        }

        private static void Push(Player p)
        {
            ShopState st = State(p);
            sc_shop_items_discount discounts = new sc_shop_items_discount();
            foreach (int id in GameConfig.shop_pages[1].goods)
            {
                p.Send(ProtoNameIds.SC_UPDATE_SHOPITEMS_CONTROL, Control(p, GameConfig.shop_items[id]));
                discounts.unit_shop_items_discount_s.Add(Discount(p, GameConfig.shop_items[id]));
            }
            p.Send(ProtoNameIds.SC_SHOP_ITEMS_DISCOUNT, discounts);
            foreach (int id in GameConfig.shop_pages[2].goods)
            {
                int limit = Limit(p, GameConfig.shop_items[id]);
                if (limit >= 0) p.Send(ProtoNameIds.SC_UPDATE_SHOP_LIMIT_TIMES, new sc_update_shop_limit_times { goods_id = (uint)id, today_buy_count = (uint)Count(st.Bought, id), limit_times = (uint)limit });
            }
            p.Send(ProtoNameIds.SC_OPEN_CDKEY_REQUEST, new sc_open_cdkey_request { open_flag = 1 });
            p.Send(ProtoNameIds.SC_PLAYER_CURRENCY_INFO, new sc_player_currency_info { yunzhi = st.Yunzhi });
            foreach (uint flag in Stocks.Keys) SendShop(p, flag);
            p.Send(ProtoNameIds.SC_MIRACULOUS_SHOP_INFO, Offer(p));
        }

        private static int Count<T>(Dictionary<T, int> counts, T key)
        {
            int n;
            counts.TryGetValue(key, out n);
            return n;
        }

        private static sc_shop_buy_result Fail(string error)
        {
            return new sc_shop_buy_result { result = 1, err_msg = Player.Bytes(error), tips_msg = new byte[0] };
        }

        private static bool Tavern(uint id)
        {
            return Array.IndexOf(GameConfig.shop_pages[1].goods, (int)id) >= 0;
        }

        /// <summary>Takes both costs if there is enough of both.</summary>
        private static bool Pay(Player p, long gold, long diamond)
        {
            if ((long)p.Gold < gold || (long)p.Diamond < diamond) return false;
            p.AddGold(-gold);
            p.AddDiamond(-diamond);
            return true;
        }

        /// <summary>One reward of a random_simple entry, by its weights.</summary>
        public static RewardItem Pick(RewardEntry entry)
        {
            float total = 0, at;
            foreach (float w in entry.weight) total += w;
            at = (float)_random.NextDouble() * total;
            for (int i = 0; i < entry.reward_items.Length; i++)
            {
                at -= entry.weight[i];
                if (at < 0) return entry.reward_items[i];
            }
            return entry.reward_items[entry.reward_items.Length - 1];
        }

        /// <summary>
        /// Grants a drawn hero, or its soul stones (as many as summoning it costs) when the player
        /// has a hero of its category already (a treasure hero has no category row: always a hero);
        /// the result is what was granted.
        /// </summary>
        public static pb_reward_info GrantHero(Player p, int heroId)
        {
            int category = GameConfig.heroes[heroId].category;
            if (!GameConfig.hero_category.ContainsKey(category) || !p.Heroes.Exists(h => GameConfig.heroes[(int)h.id].category == category))
            {
                p.AddHero(heroId);
                return new pb_reward_info { type = 2, content = (uint)heroId, num = 1 };
            }
            _unit_of_hero_category row = GameConfig.hero_category[category];
            return p.Grant(1, row.soul_stone, row.soul_stone_cost);
        }

        private static sc_update_shopitems_control Control(Player p, _unit_of_shop_items good)
        {
            ShopState st = State(p);
            int left = Math.Max(0, good.mode2_free_times - Count(st.FreeUsed, good.id));
            long at;
            st.FreeAt.TryGetValue(good.id, out at);
            return new sc_update_shopitems_control
            {
                id = (uint)good.id, mod2_free_times = (uint)left, mod2_free_time_cd = 0,
                mod2_free_time_balance = good.mode == 2 && left == 0 ? (uint)SecondsToDay : 0, mod3_free_time_balance = (uint)Math.Max(0, at - Player.Now),
            };
        }

        /// <summary>A ten-draw costs ten single draws (the client takes 80% of it for the first three).</summary>
        private static unit_shop_items_discount Discount(Player p, _unit_of_shop_items good)
        {
            unit_shop_items_discount unit = new unit_shop_items_discount { goods_id = (uint)good.id };
            unit.shop_items_discount_info_s.Add(new shop_items_discount_info
            {
                goods_id = (uint)good.id, gold_cost = (uint)good.gold_cost * 10, diamond_cost = (uint)good.diamond_cost * 10,
                eight_discount_flag = Count(State(p).Tens, good.id) < 3 ? 1u : 0u,
            });
            return unit;
        }

        /// <summary>A tavern draw of one (free when its free use is due) or ten.</summary>
        private static sc_shop_buy_result Recruit(Player p, _unit_of_shop_items good, int count)
        {
            ShopState st = State(p);
            long at;
            st.FreeAt.TryGetValue(good.id, out at);
            bool free = count == 1 && (good.mode == 2 ? Count(st.FreeUsed, good.id) < good.mode2_free_times : good.mode == 3 && Player.Now >= at);
            bool discount = count > 1 && Count(st.Tens, good.id) < 3;
            long gold = (long)good.gold_cost * count * (discount ? 4 : 5) / 5, diamond = (long)good.diamond_cost * count * (discount ? 4 : 5) / 5;
            if (!free && !Pay(p, gold, diamond)) return Fail(gold > 0 ? "金币不足" : "钻石不足");
            if (free && good.mode == 2) st.FreeUsed[good.id] = Count(st.FreeUsed, good.id) + 1;
            if (free && good.mode == 3) st.FreeAt[good.id] = Player.Now + good.mode3_free_cd;
            if (count > 1) st.Tens[good.id] = Count(st.Tens, good.id) + 1;
            sc_shop_buy_result result = new sc_shop_buy_result { err_msg = new byte[0], tips_msg = new byte[0], tip_type = count > 1 ? 7u : 1u };
            for (int i = 0; i < count; i++)
            {
                RewardItem item = st.GuideBox && count == 1 ? new RewardItem("hero", GuideTreasure(), 1) : Pick(good.rewards);
                st.GuideBox = false;
                pb_reward_info got = item.item_type == "hero" ? GrantHero(p, item.item_id) : p.Grant(item);
                result.reward_info_s.Add(item.item_type == "hero" ? new pb_reward_info { type = 2, content = (uint)item.item_id, num = 1 } : got);
                pb_reward_info_1_d final = new pb_reward_info_1_d();
                final.pb_reward_info_s.Add(got);
                // A single hero draw shows how many soul stones a hero already had turned into.
                if (count == 1 && got.type == 1 && item.item_type == "hero") final.pb_reward_info_s[0] = new pb_reward_info { type = 2, content = (uint)item.item_id, num = got.num };
                if (count > 1 || got.type != result.reward_info_s[i].type) result.final_reward_info_1_d.Add(final);
            }
            if (count == 1 && result.reward_info_s[0].type != 2) result.tip_type = 6;
            st.Yunzhi += (uint)count * 10;
            p.SendBaseInfo();
            p.Send(ProtoNameIds.SC_PLAYER_CURRENCY_INFO, new sc_player_currency_info { yunzhi = st.Yunzhi });
            p.Send(ProtoNameIds.SC_UPDATE_SHOPITEMS_CONTROL, Control(p, good));
            if (count > 1) p.Send(ProtoNameIds.SC_UPDATE_SHOP_ITEMS_DISCOUNT, new sc_update_shop_items_discount { unit = Discount(p, good) });
            return result;
        }

        /// <summary>The first one-star mob (hero class RoleType.MOBS).</summary>
        private static int GuideTreasure()
        {
            foreach (_unit_of_heroes row in GameConfig.heroes.Values)
            {
                if (row.cls == RoleType.MOBS && row.star == 1) return row.id;
            }
            return 0;
        }

        /// <summary>How many of a general good may be bought a day: chests by base_vip item_buy_times of their star, else no limit (-1).</summary>
        private static int Limit(Player p, _unit_of_shop_items good)
        {
            _unit_of_items row = GameConfig.items[good.rewards.reward_items[0].item_id];
            Dictionary<int, int> times = GameConfig.base_vip[p.Vip].item_buy_times;
            return row.cls == 301 && times.ContainsKey(row.star) ? times[row.star] : -1;
        }

        private static sc_shop_buy_result Buy(Player p, int id, int count)
        {
            if (!GameConfig.shop_items.ContainsKey(id)) return Fail("商品不存在");
            _unit_of_shop_items good = GameConfig.shop_items[id];
            ShopState st = State(p);
            int limit = Limit(p, good), bought = Count(st.Bought, id);
            if (limit >= 0 && bought + count > limit) return Fail("今日购买次数已达上限");
            if (!Pay(p, (long)good.gold_cost * count, (long)good.diamond_cost * count)) return Fail(good.diamond_cost > 0 ? "钻石不足" : "金币不足");
            RewardItem item = Pick(good.rewards);
            sc_shop_buy_result result = new sc_shop_buy_result { err_msg = new byte[0], tips_msg = new byte[0], tip_type = 2 };
            result.reward_info_s.Add(p.Grant(Player.RewardType(item.item_type), item.item_id, item.item_count * count));
            st.Bought[id] = bought + count;
            if (limit >= 0) p.Send(ProtoNameIds.SC_UPDATE_SHOP_LIMIT_TIMES, new sc_update_shop_limit_times { goods_id = (uint)id, today_buy_count = (uint)(bought + count), limit_times = (uint)limit });
            p.SendBaseInfo();
            return result;
        }

        /// <summary>Eight goods among equipment, scrolls and fragments (the score shop sells for yunzhi).</summary>
        private static List<pb_shop_common_item_info> Goods(uint flag)
        {
            List<pb_shop_common_item_info> goods = new List<pb_shop_common_item_info>();
            for (uint i = 1; i <= 8; i++)
            {
                _unit_of_items row = GameConfig.items[BagHandlers.Draw(c => c.cls == 101 || c.cls > 200 && c.cls < 207)];
                bool diamond = i % 4 == 0;
                goods.Add(new pb_shop_common_item_info
                {
                    id = i, left_num = 1, is_hot = diamond, reward_info = new pb_reward_info { type = 1, content = (uint)row.id, num = 1 },
                    cost_type = flag == 6 ? 7u : diamond ? 1u : 2u, cost_num = diamond || flag == 6 ? (uint)row.star * 10 : (uint)row.price,
                });
            }
            return goods;
        }

        /// <summary>Eight goods among equipment, scrolls and fragments, the first hot, priced in costType at perStar a star.</summary>
        public static List<pb_shop_common_item_info> StarPriced(uint costType, uint perStar)
        {
            List<pb_shop_common_item_info> goods = new List<pb_shop_common_item_info>();
            for (uint i = 1; i <= 8; i++)
            {
                _unit_of_items row = GameConfig.items[BagHandlers.Draw(c => c.cls == 101 || c.cls > 200 && c.cls < 207)];
                goods.Add(new pb_shop_common_item_info
                {
                    id = i, left_num = 1, is_hot = i == 1, reward_info = new pb_reward_info { type = 1, content = (uint)row.id, num = 1 },
                    cost_type = costType, cost_num = (uint)Math.Max(1, row.star) * perStar,
                });
            }
            return goods;
        }

        private static bool Open(Player p, uint flag)
        {
            long until;
            return flag != 2 && flag != 3 || State(p).OpenUntil.TryGetValue(flag, out until) && until > Player.Now;
        }

        /// <summary>Sends a common shop's goods and whether it is open (1 for a while, 2 for good).</summary>
        public static void SendShop(Player p, uint flag)
        {
            ShopState st = State(p);
            if (!st.Shops.ContainsKey(flag)) st.Shops[flag] = Stocks[flag](p);
            sc_shop_common_update update = new sc_shop_common_update { shop_flag = flag, next_refresh_time = "00:00" };
            update.item_list.AddRange(st.Shops[flag]);
            p.Send(ProtoNameIds.SC_SHOP_COMMON_UPDATE, update);
            long until;
            st.OpenUntil.TryGetValue(flag, out until);
            p.Send(ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_FLAG_UPDATE, new sc_shop_common_activation_flag_update
            {
                shop_flag = flag, activation_flag = !Open(p, flag) ? 0u : until == long.MaxValue || flag < 2 || flag > 3 ? 2u : 1u,
                activation_count_down = Open(p, flag) && until != long.MaxValue && until > 0 ? (uint)(until - Player.Now) : 0,
            });
        }

        /// <summary>Refreshes a common shop's goods (a bought refresh, see BuyHandlers).</summary>
        public static void Refresh(Player p, uint flag)
        {
            State(p).Shops[flag] = Stocks[flag](p);
            SendShop(p, flag);
        }

        /// <summary>Opens the mystery shop for an hour (the client then shows it); what a won stage may call.</summary>
        public static void TriggerMysteryShop(Player p)
        {
            if (Open(p, 2)) return;
            State(p).OpenUntil[2] = Player.Now + 3600;
            Refresh(p, 2);
        }

        private static string BuyCommon(Player p, uint flag, uint id, out pb_reward_info reward)
        {
            reward = null;
            List<pb_shop_common_item_info> goods;
            if (!Stocks.ContainsKey(flag) || !Open(p, flag) || !State(p).Shops.TryGetValue(flag, out goods)) return "商店未开启";
            pb_shop_common_item_info good = goods.Find(g => g.id == id);
            if (good == null || good.left_num == 0) return "该商品已售罄";
            if (!Payers.ContainsKey(good.cost_type) || !Payers[good.cost_type](p, (int)good.cost_num)) return "购买所需不足";
            reward = p.Grant(good.reward_info.type, (int)good.reward_info.content, (int)good.reward_info.num);
            good.left_num--;
            p.SendBaseInfo();
            p.Send(ProtoNameIds.SC_PLAYER_CURRENCY_INFO, new sc_player_currency_info { yunzhi = State(p).Yunzhi });
            p.Send(ProtoNameIds.SC_SHOP_COMMON_ITEM_UPDATE, new sc_shop_common_item_update { item = good, shop_flag = flag });
            return null;
        }

        /// <summary>The artifact a miraculous_shop row offers: the cls 111 item its text names.</summary>
        private static int Artifact(int shopId)
        {
            int id = 0;
            foreach (_unit_of_items row in GameConfig.items.Values)
            {
                if (row.cls == 111 && GameConfig.miraculous_shop[shopId].desc_hero.Contains(row.name) && (id == 0 || row.id < id)) id = row.id;
            }
            return id;
        }

        /// <summary>Today's artifact offer (the rows that name one, a day each in turn), at half its price, until the day ends or it is bought.</summary>
        private static sc_miraculous_shop_info Offer(Player p)
        {
            List<int> rows = new List<int>();
            foreach (object key in GameConfig.miraculous_shop.Keys)
            {
                if (Artifact((int)key) != 0) rows.Add((int)key);
            }
            int shopId = rows[(int)(Player.Now / 86400 % rows.Count)], artifact = Artifact(shopId);
            uint price = (uint)GameConfig.items[artifact].price * 10;
            bool on = !State(p).OfferBought;
            return new sc_miraculous_shop_info { shop_id = (uint)shopId, desc = on ? GameConfig.items[artifact].desc : "", cost_num = price / 2, cost_original = price, left_time = on ? (uint)SecondsToDay : 0 };
        }
    }
}
