// Stand-in for the game server's notices (see Server.cs): system announcements, which the operator
// pushes to every player in the game with GET /sys_notice?text=...[&show=0] (show 1, the default,
// puts it in the chat too), and the rewards for a like or a Facebook comment (flag 1, 2).
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class CommentState
    {
        /// <summary>By flag: 1 the reward is there to take, 2 taken.</summary>
        public readonly Dictionary<uint, uint> States = new Dictionary<uint, uint> { { 1, 1 }, { 2, 1 } };
    }

    public static class NoticeHandlers
    {
        public const int CommentDiamonds = 50;

        public static void Register()
        {
            HttpService.Route("/sys_notice", (s, q, b) =>
            {
                string text, show;
                if (!q.TryGetValue("text", out text) || text.Length == 0) return null;
                lock (s.Lock)
                {
                    s.Broadcast(ProtoNameIds.SC_PLAYER_SYS_NOTICE, new sc_player_sys_notice
                    {
                        flag = 1, content = Player.Bytes(text), is_show = q.TryGetValue("show", out show) && show == "0" ? 0u : 1u,
                    });
                }
                return "ok";
            });
            LoginHandlers.Pushes.Add(SendCommentState);
            Handlers.On(ProtoNameIds.CS_PLAYER_GAME_COMMENT_REWARD, (Session s, cs_player_game_comment_reward req) =>
            {
                Player p = s.Player;
                Dictionary<uint, uint> states = p.Get<CommentState>().States;
                uint state;
                if (!states.TryGetValue(req.flag, out state) || state != 1) return;
                states[req.flag] = 2;
                List<pb_reward_info> rewards = new List<pb_reward_info> { p.Grant(4, 0, CommentDiamonds) };
                p.SendRewards(rewards);
                sc_player_game_comment_reward back = new sc_player_game_comment_reward();
                back.list.AddRange(rewards);
                p.Send(ProtoNameIds.SC_PLAYER_GAME_COMMENT_REWARD, back);
                SendCommentState(p);
            });
        }

        private static void SendCommentState(Player p)
        {
            sc_player_game_comment_state msg = new sc_player_game_comment_state();
            foreach (KeyValuePair<uint, uint> state in p.Get<CommentState>().States) msg.list.Add(new pb_player_game_comment_state { flag = state.Key, state = state.Value });
            p.Send(ProtoNameIds.SC_PLAYER_GAME_COMMENT_STATE, msg);
        }
    }
}
