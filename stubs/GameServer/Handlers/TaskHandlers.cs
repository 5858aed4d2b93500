// Stand-in for the game server's missions (see Server.cs): the mission table's main-line (type 1)
// and daily (type 2) missions with their progress, the daily free reward, the feat (due once the
// day's missions are drawn) and the monthly card (bought only by a payment, which never comes here).
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class TaskState
    {
        public DateTime Day;
        /// <summary>Times each condition was done: in all, and today (daily missions).</summary>
        public readonly Dictionary<string, int> Total = new Dictionary<string, int>();
        public readonly Dictionary<string, int> Today = new Dictionary<string, int>();
        /// <summary>Main-line missions drawn for good, daily ones drawn today.</summary>
        public readonly HashSet<int> Drawn = new HashSet<int>();
        public bool FreeDrawn;
        public bool FeatDrawn;
        /// <summary>Monthly card days left (only a paid card gives any) and whether today's diamonds were drawn.</summary>
        public int MonthlyDays;
        public bool MonthlyDrawn;
    }

    public static class TaskHandlers
    {
        const int FreeId = 1;
        /// <summary>The feat's reward: a 神装强化石 for each daily mission drawn.</summary>
        const int FeatStone = 500014;

        public static void Register()
        {
            Player.Counted += (p, condition, times) =>
            {
                TaskState m = State(p);
                int n;
                m.Total.TryGetValue(condition, out n);
                m.Total[condition] = n + times;
                m.Today.TryGetValue(condition, out n);
                m.Today[condition] = n + times;
                Refresh(p);
            };
            LoginHandlers.Pushes.Add(p =>
            {
                Refresh(p);
                SendFree(p, ProtoNameIds.SC_MISSION_FREE_REWARDS);
                SendFeat(p);
                SendMonthly(p);
            });
            Handlers.On(ProtoNameIds.CS_DRAW_MISSION_REQUEST, (Session s, cs_draw_mission_request req) =>
            {
                Player p = s.Player;
                TaskState m = State(p);
                Refresh(p);
                mission mission = p.Missions.Find(x => x.id == req.id);
                if (mission == null || mission.state != 1)
                {
                    p.Send(ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY, new sc_draw_mission_result_reply { result = 1, err_msg = Player.Bytes("任务尚未完成") });
                    return;
                }
                m.Drawn.Add((int)req.id);
                sc_draw_mission_result_reply reply = new sc_draw_mission_result_reply { result = 0 };
                reply.reward_info_s.AddRange(p.Grant(GameConfig.mission[(int)req.id].rewards));
                Refresh(p);
                p.SendBaseInfo();
                p.Send(ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY, reply);
                SendFeat(p);
            });
            Handlers.On(ProtoNameIds.CS_DRAW_MISSION_FREE_REWARD_REQUEST, (Session s, cs_draw_mission_free_reward_request req) =>
            {
                Player p = s.Player;
                TaskState m = State(p);
                sc_draw_mission_free_reward_reply reply = new sc_draw_mission_free_reward_reply { request_mark = req.request_mark };
                if (req.id != FreeId || m.FreeDrawn)
                {
                    reply.result = 1;
                    reply.err_msg = Player.Bytes("今天已经领取过了");
                }
                else
                {
                    m.FreeDrawn = true;
                    reply.reward_info_s.AddRange(Free(p).reward_info_s);
                    foreach (pb_reward_info r in reply.reward_info_s) p.Grant(r.type, (int)r.content, (int)r.num);
                    p.SendBaseInfo();
                    SendFree(p, ProtoNameIds.SC_MISSION_FREE_REWARDS_UPDATE);
                }
                p.Send(ProtoNameIds.SC_DRAW_MISSION_FREE_REWARD_REPLY, reply);
            });
            Handlers.On(ProtoNameIds.CS_DRAW_FEAT_REWARDS, (Session s, cs_draw_feat_rewards req) =>
            {
                Player p = s.Player;
                TaskState m = State(p);
                int drawn, total;
                sc_draw_feat_rewards_result reply = new sc_draw_feat_rewards_result { result = Feat(m, out drawn, out total) ? 0u : 1u };
                if (reply.result == 0)
                {
                    m.FeatDrawn = true;
                    reply.rewards.Add(p.Grant(1, FeatStone, drawn));
                }
                p.Send(ProtoNameIds.SC_DRAW_FEAT_REWARDS_RESULT, reply);
                SendFeat(p);
            });
            Handlers.On(ProtoNameIds.CS_DRAW_MONTHLY_TICKET, (Session s, cs_draw_monthly_ticket req) =>
            {
                Player p = s.Player;
                TaskState m = State(p);
                if (m.MonthlyDays > 0 && !m.MonthlyDrawn)
                {
                    m.MonthlyDrawn = true;
                    m.MonthlyDays--;
                    p.AddDiamond(100);
                    p.SendBaseInfo();
                }
                SendMonthly(p);
            });
        }

        /// <summary>The player's mission state, its daily parts started afresh on a new day.</summary>
        static TaskState State(Player p)
        {
            TaskState m = p.Get<TaskState>();
            if (m.Day != DateTime.Today)
            {
                m.Day = DateTime.Today;
                m.Today.Clear();
                m.Drawn.RemoveWhere(id => GameConfig.mission[id].type != 1);
                m.FreeDrawn = false;
                m.FeatDrawn = false;
                m.MonthlyDrawn = false;
            }
            return m;
        }

        /// <summary>
        /// Brings p.Missions up to the table and the player's state (count, state 1 once reached) and
        /// tells the client what changed.
        /// </summary>
        static void Refresh(Player p)
        {
            TaskState m = State(p);
            foreach (object key in GameConfig.mission.Keys)
            {
                _unit_of_mission row = GameConfig.mission[key];
                mission old = p.Missions.Find(x => x.id == (ulong)row.id);
                if (m.Drawn.Contains(row.id))
                {
                    if (old == null) continue;
                    p.Missions.Remove(old);
                    p.Send(ProtoNameIds.SC_MISSION_DEL, new sc_mission_del { id = old.id });
                    continue;
                }
                uint count = (uint)Math.Min(Progress(p, m, row), row.achieve_condition_param2s);
                ulong state = count >= row.achieve_condition_param2s ? 1u : 0u;
                if (old == null)
                {
                    old = new mission { id = (ulong)row.id, count = count, state = state };
                    p.Missions.Add(old);
                    p.Send(ProtoNameIds.SC_MISSION_ADD, new sc_mission_add { mission_ = old });
                }
                else if (old.count != count || old.state != state)
                {
                    old.count = count;
                    old.state = state;
                    p.Send(ProtoNameIds.SC_MISSION_UPDATE, new sc_mission_update { mission_ = old });
                }
            }
        }

        /// <summary>How far a mission is: the level, whether its stage was won, or the times its condition was done.</summary>
        static int Progress(Player p, TaskState m, _unit_of_mission row)
        {
            switch (row.achieve_condition_type)
            {
                case "player_level":
                    return p.Level;
                case "battlefield":
                    return p.NormalId >= row.achieve_condition_param1s[0] ? row.achieve_condition_param2s : 0;
                default:
                    int n;
                    (row.type == 1 ? m.Total : m.Today).TryGetValue(row.achieve_condition_type, out n);
                    return n;
            }
        }

        /// <summary>The daily free energy: 1 may be drawn, 2 drawn today.</summary>
        static mission_free_reward_unit Free(Player p)
        {
            mission_free_reward_unit unit = new mission_free_reward_unit
            {
                id = FreeId, phase = 1, icon = "Energy", status = State(p).FreeDrawn ? 2u : 1u,
                title = Player.Bytes("免费体力"), desc = Player.Bytes("每天可免费领取一次体力"),
            };
            unit.reward_info_s.Add(new pb_reward_info { type = 8, content = 0, num = 60 });
            return unit;
        }

        static void SendFree(Player p, ProtoNameIds id)
        {
            if (id == ProtoNameIds.SC_MISSION_FREE_REWARDS)
            {
                sc_mission_free_rewards all = new sc_mission_free_rewards();
                all.mission_free_reward_unit_s.Add(Free(p));
                p.Send(id, all);
            }
            else
            {
                p.Send(id, new sc_mission_free_rewards_update { mission_free_reward_unit_ = Free(p) });
            }
        }

        /// <summary>Feat progress: the daily missions drawn today, out of all of them (total); due once all are and it is not.</summary>
        static bool Feat(TaskState m, out int drawn, out int total)
        {
            drawn = 0;
            total = 0;
            foreach (object key in GameConfig.mission.Keys)
            {
                if (GameConfig.mission[key].type == 1) continue;
                total++;
                if (m.Drawn.Contains((int)key)) drawn++;
            }
            return drawn == total && !m.FeatDrawn;
        }

        /// <summary>
        /// Feat: its progress, the stones it holds until drawn, and the countdown to midnight; type 1
        /// (due, no countdown) once all daily missions are drawn and it is not, type 2 (not due) otherwise.
        /// </summary>
        static void SendFeat(Player p)
        {
            TaskState m = State(p);
            int drawn, total;
            bool due = Feat(m, out drawn, out total);
            p.Send(ProtoNameIds.SC_FEAT_MISSION_PROGRESS, new sc_feat_mission_progress
            {
                type = due ? 1u : 2u, progress = (uint)drawn, total = (uint)total, reward_num = m.FeatDrawn ? 0u : (uint)drawn,
                left_time = due ? 0u : (uint)(DateTime.Today.AddDays(1) - DateTime.Now).TotalSeconds,
            });
        }

        static void SendMonthly(Player p)
        {
            TaskState m = State(p);
            p.Send(ProtoNameIds.SC_MONTHLY_TICKET, new sc_monthly_ticket { days = (uint)m.MonthlyDays, draw = m.MonthlyDrawn ? 1u : 0u });
        }
    }
}
