// Stand-in for the game server's recharge side (see Server.cs): the packs RechargeWin lists (paid
// through the SDK, which never pays here, so no diamonds or VIP exp come of them), the first-recharge,
// VIP-gift and recharge-event rewards (locked until a payment), the festival gift (free, once) and
// the growth plan (bought with diamonds from VIP 1, then drawn by level).
using System.Collections.Generic;
using System.Text.RegularExpressions;
using network;

namespace GameServer
{
    public class RechargeState
    {
        /// <summary>0 never recharged, 1 first-recharge reward may be drawn, 2 drawn.</summary>
        public uint FirstRecharge;
        /// <summary>Highest VIP level whose gift was drawn (gifts go in order).</summary>
        public int VipGift;
        public bool Festival;
        public bool GrowthBought;
        public readonly HashSet<uint> GrowthDrawn = new HashSet<uint>();
    }

    public static class RechargeHandlers
    {
        /// <summary>Packs: id (1 the monthly card), price in cents, diamonds, name, description.</summary>
        static readonly object[][] Packs =
        {
            new object[] { 1u, 499u, 300u, "月卡", "每日领取100钻石，持续30天" },
            new object[] { 2u, 99u, 60u, "60钻石", "60钻石" },
            new object[] { 3u, 499u, 300u, "300钻石", "300钻石" },
            new object[] { 4u, 1499u, 980u, "980钻石", "980钻石" },
            new object[] { 5u, 2999u, 1980u, "1980钻石", "赠送200钻石" },
            new object[] { 6u, 9999u, 6480u, "6480钻石", "赠送800钻石" },
        };
        const int GrowthCost = 800, GrowthSteps = 8, SoulStone = 800108;

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p =>
            {
                RechargeState st = p.Get<RechargeState>();
                sc_common_vip_recharge_info packs = new sc_common_vip_recharge_info();
                foreach (object[] k in Packs)
                {
                    packs.list.Add(new pb_vip_recharge { id = (uint)k[0], pid = "pack" + k[0], price = (uint)k[1], num = (uint)k[2], name = (string)k[3], desc = (string)k[4], icon = "Diamond", limited_times = -1 });
                }
                p.Send(ProtoNameIds.SC_COMMON_VIP_RECHARGE_INFO, packs);
                p.Send(ProtoNameIds.SC_FIRST_RECHARGE_FLAG, new sc_first_recharge_flag { first_recharge_flag = st.FirstRecharge });
                sc_first_recharge_rewards_update first = new sc_first_recharge_rewards_update();
                foreach (RewardItem i in GameConfig.first_recharge[1].rewards.reward_items) first.reward_info_s.Add(new pb_reward_info { type = Player.RewardType(i.item_type), content = (uint)i.item_id, num = (uint)i.item_count });
                p.Send(ProtoNameIds.SC_FIRST_RECHARGE_REWARDS_UPDATE, first);
                SendVipGift(p);
                p.Send(ProtoNameIds.SC_ACTIVATE_RECHARGE_ACTIVITY_REQ, new sc_activate_recharge_activity_req { activity_info = RechargeEvent() });
                sc_activity_state_update festival = new sc_activity_state_update();
                festival.list.Add(new pb_activity_state { state = 1 });
                p.Send(ProtoNameIds.SC_ACTIVITY_STATE_UPDATE, festival);
                SendGrowth(p);
            });
            Handlers.On(ProtoNameIds.CS_DRAW_FIRST_RECHARGE_REWARDS_REQ, (Session s, cs_draw_first_recharge_rewards_req req) =>
            {
                Player p = s.Player;
                RechargeState st = p.Get<RechargeState>();
                if (st.FirstRecharge != 1)
                {
                    p.Send(ProtoNameIds.SC_DRAW_FIRST_RECHARGE_REWARDS_REPLY, new sc_draw_first_recharge_rewards_reply { result = 1, err_msg = Player.Bytes(st.FirstRecharge == 0 ? "储值后才可领取" : "已经领取过了") });
                    return;
                }
                st.FirstRecharge = 2;
                sc_draw_first_recharge_rewards_reply reply = new sc_draw_first_recharge_rewards_reply { result = 0, err_msg = new byte[0] };
                reply.reward_info_s.AddRange(p.Grant(GameConfig.first_recharge[1].rewards));
                p.SendBaseInfo();
                p.Send(ProtoNameIds.SC_FIRST_RECHARGE_FLAG, new sc_first_recharge_flag { first_recharge_flag = st.FirstRecharge });
                p.Send(ProtoNameIds.SC_DRAW_FIRST_RECHARGE_REWARDS_REPLY, reply);
            });
            Handlers.On(ProtoNameIds.CS_COMMON_DRAW_VIP_REWARD, (Session s, cs_common_draw_vip_reward req) =>
            {
                Player p = s.Player;
                RechargeState st = p.Get<RechargeState>();
                int level = st.VipGift + 1;
                int stones = VipGiftStones(level);
                if (req.id != level || stones == 0 || p.Vip < level)
                {
                    p.Send(ProtoNameIds.SC_COMMON_DREW_VIP_REWARD_BACK, new sc_common_drew_vip_reward_back { result = 1 });
                    return;
                }
                st.VipGift = level;
                sc_common_drew_vip_reward_back reply = new sc_common_drew_vip_reward_back { result = 0 };
                reply.rewards.Add(p.Grant(1, SoulStone, stones));
                SendVipGift(p);
                p.Send(ProtoNameIds.SC_COMMON_DREW_VIP_REWARD_BACK, reply);
            });
            // Nothing is ever recharged here, so the recharge event never comes due: it is told again as it is.
            Handlers.On(ProtoNameIds.CS_DRAW_RECHARGE_ACTIVITY_REWARDS_REQ, (Session s, cs_draw_recharge_activity_rewards_req req) =>
                s.Player.Send(ProtoNameIds.SC_UPDATE_RECHARGE_ACTIVITY_REQ, new sc_update_recharge_activity_req { activity_info = RechargeEvent() }));
            Handlers.On(ProtoNameIds.CS_ACTIVITY_CHRISTMAS_DAY_DRAW, (Session s, cs_activity_christmas_day_draw req) =>
            {
                Player p = s.Player;
                RechargeState st = p.Get<RechargeState>();
                sc_activity_christmas_day_draw_back reply = new sc_activity_christmas_day_draw_back { result = st.Festival ? 3u : 1u };
                if (!st.Festival)
                {
                    st.Festival = true;
                    reply.rewards.Add(p.Grant(3, 0, 10000));
                    reply.rewards.Add(p.Grant(1, 100009, 2));
                    p.SendBaseInfo();
                }
                p.Send(ProtoNameIds.SC_ACTIVITY_CHRISTMAS_DAY_DRAW_BACK, reply);
            });
            Handlers.On(ProtoNameIds.CS_GROWTH_PLAN_BUY, (Session s, cs_growth_plan_buy req) =>
            {
                Player p = s.Player;
                RechargeState st = p.Get<RechargeState>();
                uint result = st.GrowthBought || p.Vip < 1 ? 1u : !p.PayDiamond(GrowthCost) ? 2u : 0u;
                if (result == 0)
                {
                    st.GrowthBought = true;
                    p.SendBaseInfo();
                    SendGrowth(p);
                }
                p.Send(ProtoNameIds.SC_GROWTH_PLAN_BUY, new sc_growth_plan_buy { result = result });
            });
            Handlers.On(ProtoNameIds.CS_DRAW_GROWTH_PLAN_REWARD, (Session s, cs_draw_growth_plan_reward req) =>
            {
                Player p = s.Player;
                RechargeState st = p.Get<RechargeState>();
                if (!st.GrowthBought || req.level_id < 1 || req.level_id > GrowthSteps || st.GrowthDrawn.Contains(req.level_id) || p.Level < req.level_id * 10)
                {
                    p.Send(ProtoNameIds.SC_DRAW_GROWTH_PLAN_REWARD_BACK, new sc_draw_growth_plan_reward_back { result = 1 });
                    return;
                }
                st.GrowthDrawn.Add(req.level_id);
                sc_draw_growth_plan_reward_back reply = new sc_draw_growth_plan_reward_back { result = 0 };
                foreach (pb_reward_info r in Growth(req.level_id, 0).reward_list) reply.reward_list.Add(p.Grant(r.type, (int)r.content, (int)r.num));
                p.SendBaseInfo();
                SendGrowth(p);
                p.Send(ProtoNameIds.SC_DRAW_GROWTH_PLAN_REWARD_BACK, reply);
            });
        }

        /// <summary>The soul stones base_vip gives at a VIP level ("魂石*N" in its text); 0 where it gives none.</summary>
        static int VipGiftStones(int level)
        {
            if (!GameConfig.base_vip.ContainsKey(level)) return 0;
            Match m = Regex.Match(GameConfig.base_vip[level].desc, @"魂石\*(\d+)");
            return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }

        /// <summary>The next VIP gift (flag 0 may be drawn, 1 needs that VIP level), or next_vip_level -1 when none is left.</summary>
        static void SendVipGift(Player p)
        {
            int level = p.Get<RechargeState>().VipGift + 1;
            sc_common_vip_reward_notice notice = new sc_common_vip_reward_notice { next_vip_level = -1, id = (uint)level, flag = 1 };
            if (VipGiftStones(level) > 0)
            {
                notice.next_vip_level = level;
                notice.flag = p.Vip >= level ? 0u : 1u;
                notice.rewards.Add(new pb_reward_info { type = 1, content = SoulStone, num = (uint)VipGiftStones(level) });
            }
            p.Send(ProtoNameIds.SC_COMMON_VIP_REWARD_NOTICE, notice);
        }

        /// <summary>The cumulative recharge event: status 0 until 188 is recharged.</summary>
        static recharge_activity_info RechargeEvent()
        {
            recharge_activity_info info = new recharge_activity_info { activity_id = 1, status = 0, phase = "第1阶段", amount = "188", progress = "0/188" };
            info.other_rewards_info_s.Add(new pb_reward_info { type = 1, content = SoulStone, num = 20 });
            return info;
        }

        /// <summary>A growth-plan step: drawable from level 10 × id, giving 100 × id diamonds and 5 soul stones (flag 0 not bought, 1 drawable, 2 drawn).</summary>
        static pb_growth_plan_list Growth(uint id, uint flag)
        {
            pb_growth_plan_list step = new pb_growth_plan_list { level_id = id, player_level = id * 10, flag = flag };
            step.reward_list.Add(new pb_reward_info { type = 4, content = 0, num = 100 * id });
            step.reward_list.Add(new pb_reward_info { type = 1, content = SoulStone, num = 5 });
            return step;
        }

        /// <summary>The growth plan: 1 not bought, 2 bought with steps left, 3 all drawn.</summary>
        static void SendGrowth(Player p)
        {
            RechargeState st = p.Get<RechargeState>();
            sc_update_growth_plan_info info = new sc_update_growth_plan_info { flag = !st.GrowthBought ? 1u : st.GrowthDrawn.Count < GrowthSteps ? 2u : 3u };
            for (uint id = 1; id <= GrowthSteps; id++) info.list.Add(Growth(id, !st.GrowthBought ? 0u : st.GrowthDrawn.Contains(id) ? 2u : 1u));
            p.Send(ProtoNameIds.SC_UPDATE_GROWTH_PLAN_INFO, info);
        }
    }
}
