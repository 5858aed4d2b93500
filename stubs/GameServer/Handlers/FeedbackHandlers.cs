// Stand-in for the game server's bug reports (see Server.cs): reports are kept; the staff's answer
// to one (HTTP /bug_feedback?reward=N&diamond=M, or Reward) is a mail with the diamonds, and the
// rewarded reports are the records the feedback window lists.
using System.Collections.Generic;
using System.Text;
using network;

namespace GameServer
{
    public static class FeedbackHandlers
    {
        /// <summary>Seconds before a player's next report is taken.</summary>
        public const int Interval = 60;

        public class Report
        {
            public Player Player;
            public string Text;
            public long At;
            public bool Rewarded;
        }

        public static readonly List<Report> Reports = new List<Report>();
        /// <summary>Rewarded reports, newest first.</summary>
        public static readonly List<pb_common_bug_feedback_record_info> Records = new List<pb_common_bug_feedback_record_info>();

        public static void Register()
        {
            Handlers.On(ProtoNameIds.CS_COMMON_BUG_FEEDBACK, (Session s, cs_common_bug_feedback req) =>
            {
                Player p = s.Player;
                string text = Encoding.UTF8.GetString(req.content ?? new byte[0]).Trim();
                Report last = Reports.FindLast(r => r.Player == p);
                // 1 taken, 2 the last one is still being handled, 3 too short to tell the bug.
                uint result = text.Length < 5 ? 3u : last != null && Player.Now - last.At < Interval ? 2u : 1u;
                if (result == 1) Reports.Add(new Report { Player = p, Text = text, At = Player.Now });
                p.Send(ProtoNameIds.SC_COMMON_BUG_FEEDBACK, new sc_common_bug_feedback { result = result });
            });
            Handlers.On(ProtoNameIds.CS_COMMON_BUG_FEEDBACK_RECORD_QUERY, (Session s, cs_common_bug_feedback_record_query req) =>
            {
                sc_common_bug_feedback_record_update update = new sc_common_bug_feedback_record_update();
                update.list.AddRange(Records);
                s.Player.Send(ProtoNameIds.SC_COMMON_BUG_FEEDBACK_RECORD_UPDATE, update);
            });
            // The staff's page: the reports (number, player, text), or ?reward=N&diamond=M to reward one.
            HttpService.Route("/bug_feedback", (server, query, body) =>
            {
                string n, d;
                int number, diamond;
                lock (server.Lock)
                {
                    if (query.TryGetValue("reward", out n) && query.TryGetValue("diamond", out d) && int.TryParse(n, out number) && int.TryParse(d, out diamond))
                    {
                        return Reward(number, diamond) ? "ok" : "no such report, or rewarded";
                    }
                    StringBuilder list = new StringBuilder();
                    for (int i = 0; i < Reports.Count; i++) list.Append(i).Append('\t').Append(Reports[i].Player.Name).Append('\t').Append(Reports[i].Text).Append('\n');
                    return list.ToString();
                }
            });
        }

        /// <summary>Rewards report number (its index) with diamonds, by mail; run under the server lock.</summary>
        public static bool Reward(int number, int diamond)
        {
            if (number < 0 || number >= Reports.Count || diamond <= 0 || Reports[number].Rewarded) return false;
            Report report = Reports[number];
            report.Rewarded = true;
            pb_reward_info reward = new pb_reward_info { type = 4, num = (uint)diamond };
            report.Player.SendMail("BUG反馈奖励", "感谢您的反馈，经核实您反馈的问题确实存在，特此奖励：\n" + report.Text, "客服", 0, new List<pb_reward_info> { reward });
            pb_common_bug_feedback_record_info record = new pb_common_bug_feedback_record_info { player_name = Player.Bytes(report.Player.Name) };
            record.reward_list.Add(reward);
            Records.Insert(0, record);
            return true;
        }
    }
}
