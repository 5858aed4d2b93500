// Stand-in for the game server's invitation codes (see Server.cs): a player from level 15 has a
// code; a player under level 30 may enter one code; the inviter's tasks count the players invited
// and their levels. Rebates come from the invited players' recharges, which are never paid here.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public static class InvitationHandlers
    {
        public const int CodeLevel = 15, InvitedMaxLevel = 30, MaxInvited = 10;
        private const string CodeChars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
        private static readonly Random _random = new Random();

        public class InvitationState
        {
            public string Code;
            public uint Inviter;
            public readonly List<uint> Invited = new List<uint>();
            public readonly List<uint> Drawn = new List<uint>();
        }

        private class Mission
        {
            public uint Id, Count, Level;
            public string Desc;
            public pb_reward_info Reward;
        }

        /// <summary>The inviter's tasks: Count invited players of at least Level.</summary>
        private static readonly Mission[] Missions =
        {
            new Mission { Id = 1, Desc = "邀请1位好友", Count = 1, Reward = new pb_reward_info { type = 4, num = 50 } },
            new Mission { Id = 2, Desc = "邀请5位好友", Count = 5, Reward = new pb_reward_info { type = 4, num = 200 } },
            new Mission { Id = 3, Desc = "2位好友达到20级", Count = 2, Level = 20, Reward = new pb_reward_info { type = 3, num = 20000 } },
        };

        public static void Register()
        {
            Handlers.On(ProtoNameIds.CS_GENERATE_INVITATION_CODE, (Session s, cs_generate_invitation_code req) =>
            {
                Player p = s.Player;
                InvitationState state = p.Get<InvitationState>();
                if (p.Level < CodeLevel)
                {
                    p.Send(ProtoNameIds.SC_INVITATION_CODE, new sc_invitation_code { result = 1, invitation_code = "" });
                    return;
                }
                while (state.Code == null || Owner(s.Server, state.Code) != p)
                {
                    char[] code = new char[8];
                    for (int i = 0; i < code.Length; i++) code[i] = CodeChars[_random.Next(CodeChars.Length)];
                    state.Code = new string(code);
                }
                p.Send(ProtoNameIds.SC_INVITATION_CODE, new sc_invitation_code { result = 0, invitation_code = state.Code });
            });
            Handlers.On(ProtoNameIds.CS_GET_INVITATION_MISSION_LIST, (Session s, cs_get_invitation_mission_list req) => SendMissions(s.Server, s.Player));
            Handlers.On(ProtoNameIds.CS_GET_INVITATION_REBATE, (Session s, cs_get_invitation_rebate req) =>
                s.Player.Send(ProtoNameIds.SC_INVITATION_REBATE_BACK, new sc_invitation_rebate_back()));
            Handlers.On(ProtoNameIds.CS_ADD_INVITER, (Session s, cs_add_inviter req) =>
            {
                Player p = s.Player, q = Owner(s.Server, req.invitation_code);
                InvitationState mine = p.Get<InvitationState>();
                // 0 taken, 1 level too high, 2 has an inviter, 3 no such code, 5 inviter full, 6 inviter's level too low, 8 oneself.
                uint result = p.Level >= InvitedMaxLevel ? 1u : mine.Inviter != 0 ? 2u : q == null ? 3u : q == p ? 8u
                    : q.Level < CodeLevel ? 6u : q.Get<InvitationState>().Invited.Count >= MaxInvited ? 5u : 0u;
                if (result == 0)
                {
                    mine.Inviter = q.Id;
                    q.Get<InvitationState>().Invited.Add(p.Id);
                    SendMissions(s.Server, q);
                }
                p.Send(ProtoNameIds.SC_ADD_INVITER_RESULT, new sc_add_inviter_result { result = result });
            });
            Handlers.On(ProtoNameIds.CS_DRAW_INVITATION_REWARD, (Session s, cs_draw_invitation_reward req) =>
            {
                Player p = s.Player;
                InvitationState state = p.Get<InvitationState>();
                Mission m = Array.Find(Missions, x => x.Id == req.mission_id);
                // 8 no such task, 9 not the player's (no code yet), 10 drawn, 11 not reached.
                uint result = m == null ? 8u : state.Code == null ? 9u : state.Drawn.Contains(m.Id) ? 10u : Progress(s.Server, p, m) < m.Count ? 11u : 0u;
                sc_invitation_reward reply = new sc_invitation_reward { mission_id = req.mission_id, result = result };
                if (result == 0)
                {
                    state.Drawn.Add(m.Id);
                    reply.reward_list.Add(p.Grant(m.Reward.type, (int)m.Reward.content, (int)m.Reward.num));
                    p.SendBaseInfo();
                }
                p.Send(ProtoNameIds.SC_INVITATION_REWARD, reply);
                if (result == 0) SendMissions(s.Server, p);
            });
            // No recharge is ever paid here, so there is no rebate to draw.
            Handlers.On(ProtoNameIds.CS_DRAW_INVITATION_REBATE, (Session s, cs_draw_invitation_rebate req) =>
                s.Player.Send(ProtoNameIds.SC_DRAW_INVITATION_REBATE_BACK, new sc_draw_invitation_rebate_back { result = 12 }));
        }

        private static void SendMissions(Server server, Player p)
        {
            InvitationState state = p.Get<InvitationState>();
            sc_invitation_mission list = new sc_invitation_mission();
            foreach (Mission m in Missions)
            {
                if (state.Drawn.Contains(m.Id)) continue;
                pb_invitation_mission pb = new pb_invitation_mission { mission_id = m.Id, desc = m.Desc, progress = Math.Min(Progress(server, p, m), m.Count), achieve_count = m.Count, sort_index = m.Id };
                pb.reward_list.Add(m.Reward);
                list.mission_list.Add(pb);
            }
            p.Send(ProtoNameIds.SC_INVITATION_MISSION, list);
        }

        private static uint Progress(Server server, Player p, Mission m)
        {
            uint n = 0;
            foreach (Player q in server.Players.Values)
            {
                if (p.Get<InvitationState>().Invited.Contains(q.Id) && q.Level >= m.Level) n++;
            }
            return n;
        }

        private static Player Owner(Server server, string code)
        {
            foreach (Player q in server.Players.Values)
            {
                if (code != null && q.Get<InvitationState>().Code == code) return q;
            }
            return null;
        }
    }
}
