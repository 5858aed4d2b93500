// Stand-in for the game server's mail (see Server.cs): a welcome mail at the first login, drawing
// attachments (system mails are marked drawn, user mails such as friend gifts go), deleting, and
// the battle reports that mails link to.
using System.Collections.Generic;
using network;

namespace GameServer
{
    public static class MailHandlers
    {
        public class MailState
        {
            public bool Welcomed;
            /// <summary>When each user mail came (for its "time ago").</summary>
            public readonly Dictionary<string, long> Sent = new Dictionary<string, long>();
        }

        public static void Register()
        {
            LoginHandlers.Pushes.Add(p =>
            {
                MailState state = p.Get<MailState>();
                foreach (user_mail m in p.UserMails)
                {
                    long at;
                    if (!state.Sent.TryGetValue(m.common.mail_id, out at)) continue;
                    m.time_elapse_seconds = (uint)(Player.Now - at);
                    p.Send(ProtoNameIds.SC_USER_MAIL_UPDATE, new sc_user_mail_update { mail_ = m });
                }
                if (state.Welcomed) return;
                state.Welcomed = true;
                p.SendMail("欢迎来到游戏", "勇士，欢迎你的到来！这是为你准备的见面礼，请收下。", "系统", 0, new List<pb_reward_info>
                {
                    new pb_reward_info { type = 3, num = 10000 },
                    new pb_reward_info { type = 4, num = 100 },
                    new pb_reward_info { type = 1, content = ProfileHandlers.RenameCard, num = 1 },
                });
            });
            Handlers.On(ProtoNameIds.CS_MAIL_DRAW_REQUEST, (Session s, cs_mail_draw_request req) =>
            {
                sc_mail_draw_reply reply = new sc_mail_draw_reply { result = 0, err_msg = new byte[0] };
                foreach (string id in req.mail_ids)
                {
                    if (!Draw(s.Player, id, reply.reward_info_s))
                    {
                        reply.result = 1;
                        reply.err_msg = Player.Bytes("邮件不存在");
                    }
                }
                if (reply.reward_info_s.Count > 0)
                {
                    s.Player.SendBaseInfo();
                    s.Player.SendEnergy();
                }
                s.Player.Send(ProtoNameIds.SC_MAIL_DRAW_REPLY, reply);
            });
            Handlers.On(ProtoNameIds.CS_MAIL_DELETE_REQUEST, (Session s, cs_mail_delete_request req) =>
            {
                Player p = s.Player;
                if (p.SystemMails.RemoveAll(m => m.common.mail_id == req.mail_id) + p.UserMails.RemoveAll(m => m.common.mail_id == req.mail_id) > 0)
                {
                    p.BattleReports.Remove(req.mail_id);
                    p.Send(ProtoNameIds.SC_MAIL_DEL, new sc_mail_del { mail_id = req.mail_id });
                }
                p.Send(ProtoNameIds.SC_MAIL_DELETE_REPLY, new sc_mail_delete_reply());
            });
            Handlers.On(ProtoNameIds.CS_OFFLINE_PVP_BATTLE_SCORE_QUERY, (Session s, cs_offline_pvp_battle_score_query req) =>
            {
                sc_offline_pvp_battle_score_update report;
                s.Player.BattleReports.TryGetValue(req.mail_id ?? "", out report);
                s.Player.Send(ProtoNameIds.SC_OFFLINE_PVP_BATTLE_SCORE_UPDATE, report ?? new sc_offline_pvp_battle_score_update { result = 0 });
            });
        }

        /// <summary>Grants a mail's attachments into rewards; false when the player has no such mail.</summary>
        public static bool Draw(Player p, string id, List<pb_reward_info> rewards)
        {
            system_mail sys = p.SystemMails.Find(m => m.common.mail_id == id);
            if (sys != null)
            {
                if (sys.common.status == 1) return true;
                sys.common.status = 1;
                foreach (pb_reward_info r in sys.common.reward_s) rewards.Add(p.Grant(r.type, (int)r.content, (int)r.num));
                p.Send(ProtoNameIds.SC_SYSTEM_MAIL_UPDATE, new sc_system_mail_update { mail_ = sys });
                return true;
            }
            user_mail user = p.UserMails.Find(m => m.common.mail_id == id);
            if (user == null) return false;
            p.UserMails.Remove(user);
            p.Get<MailState>().Sent.Remove(id);
            foreach (pb_reward_info r in user.common.reward_s) rewards.Add(p.Grant(r.type, (int)r.content, (int)r.num));
            p.Send(ProtoNameIds.SC_MAIL_DEL, new sc_mail_del { mail_id = id });
            return true;
        }

        /// <summary>A user mail from another player (a friend's gift) into p's box.</summary>
        public static void SendUserMail(Player p, Player from, string title, pb_reward_info gift)
        {
            user_mail mail = new user_mail
            {
                from_id = from.Uuid, from_name = Player.Bytes(from.Name), from_icon = from.Icon,
                common = new mail_common { mail_id = p.NewUuid("m"), status = 0, title = Player.Bytes(title), icon = from.Icon, pop_flag = false },
            };
            mail.common.reward_s.Add(gift);
            p.UserMails.Add(mail);
            p.Get<MailState>().Sent[mail.common.mail_id] = Player.Now;
            p.Send(ProtoNameIds.SC_USER_MAIL_ADD, new sc_user_mail_add { mail_ = mail });
        }
    }
}
