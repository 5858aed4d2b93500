// Stand-in for the game server's daily rewards (see Server.cs): the monthly sign-in along
// base_checkin_reward (once a day; a day with a VIP level gives double to that VIP, whose second
// half may be drawn later the same day) and the online-time bonus, a few steps a day.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class SignInState
    {
        public DateTime Month;
        public DateTime Last;
        /// <summary>Days of this month fully signed; today's VIP half may still be owed.</summary>
        public int Record;
        public bool VipOwed;
    }

    public class OnlineBonusState
    {
        public DateTime Day;
        public int Step;
        public long ReadyAt;
    }

    public static class SignInHandlers
    {
        /// <summary>The online bonus steps: seconds to wait (from the day's first login or the last draw) and the reward.</summary>
        static readonly int[][] Steps = { new[] { 300, 3, 0, 5000 }, new[] { 600, 1, 100009, 2 }, new[] { 1200, 4, 0, 20 } };

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p =>
            {
                SendSign(p);
                SendBonus(p, Bonus(p));
            });
            Handlers.On(ProtoNameIds.CS_PLAYER_CHECKIN_REWARD, (Session s, cs_player_checkin_reward req) =>
            {
                Player p = s.Player;
                SignInState st = Sign(p);
                int day = st.Record + 1;
                if (!GameConfig.base_checkin_reward.ContainsKey(day) || (st.Last == DateTime.Today && !st.VipOwed))
                {
                    SendSign(p);
                    return;
                }
                _unit_of_base_checkin_reward row = GameConfig.base_checkin_reward[day];
                bool vip = row.vip_level > 0 && p.Vip >= row.vip_level;
                if (st.VipOwed && !vip)
                {
                    SendSign(p);
                    return;
                }
                sc_player_checkin_reward_notice notice = new sc_player_checkin_reward_notice { is_double = vip };
                notice.reward_list.AddRange(p.Grant(row.reward_content, vip && !st.VipOwed ? 2 : 1));
                foreach (pb_reward_info r in notice.reward_list)
                {
                    pb_reward_info_1_d final = new pb_reward_info_1_d();
                    final.pb_reward_info_s.Add(r);
                    notice.final_reward_info_1_d.Add(final);
                }
                st.VipOwed = st.Last != DateTime.Today && row.vip_level > 0 && !vip;
                st.Last = DateTime.Today;
                if (!st.VipOwed) st.Record++;
                p.SendBaseInfo();
                SendSign(p);
                p.Send(ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_NOTICE, notice);
            });
            Handlers.On(ProtoNameIds.CS_PLAYER_DAILY_REWARD, (Session s, cs_player_daily_reward req) =>
            {
                Player p = s.Player;
                OnlineBonusState st = Bonus(p);
                if (req.flag != 2 || st.Step >= Steps.Length || Player.Now < st.ReadyAt)
                {
                    SendBonus(p, st);
                    return;
                }
                int[] step = Steps[st.Step++];
                List<pb_reward_info> rewards = new List<pb_reward_info> { p.Grant((uint)step[1], step[2], step[3]) };
                if (st.Step < Steps.Length) st.ReadyAt = Player.Now + Steps[st.Step][0];
                SendBonus(p, st);
                p.SendRewards(rewards);
            });
        }

        /// <summary>The player's sign-in, moved on to today: a VIP half not drawn by its day lapses, and a new month starts over.</summary>
        static SignInState Sign(Player p)
        {
            SignInState st = p.Get<SignInState>();
            if (st.VipOwed && st.Last != DateTime.Today)
            {
                st.VipOwed = false;
                st.Record++;
            }
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            if (st.Month != month)
            {
                st.Month = month;
                st.Record = 0;
            }
            return st;
        }

        static void SendSign(Player p)
        {
            SignInState st = Sign(p);
            p.Send(ProtoNameIds.SC_PLAYER_CHECKIN_REWARD_UPDATE, new sc_player_checkin_reward_update
            {
                record_id = (uint)st.Record, can_receive_normal = st.Last != DateTime.Today && GameConfig.base_checkin_reward.ContainsKey(st.Record + 1), can_receive_vip = st.VipOwed,
            });
        }

        static OnlineBonusState Bonus(Player p)
        {
            OnlineBonusState st = p.Get<OnlineBonusState>();
            if (st.Day != DateTime.Today)
            {
                st.Day = DateTime.Today;
                st.Step = 0;
                st.ReadyAt = Player.Now + Steps[0][0];
            }
            return st;
        }

        /// <summary>The next step's wait and reward; an empty list when the day's steps are all drawn.</summary>
        static void SendBonus(Player p, OnlineBonusState st)
        {
            sc_player_daily_reward_update update = new sc_player_daily_reward_update { need_time = (uint)Math.Max(0, st.ReadyAt - Player.Now) };
            if (st.Step < Steps.Length)
            {
                int[] step = Steps[st.Step];
                update.reward_list.Add(new pb_reward_info { type = (uint)step[1], content = (uint)step[2], num = (uint)step[3] });
            }
            p.Send(ProtoNameIds.SC_PLAYER_DAILY_REWARD_UPDATE, update);
        }
    }
}
