// Stand-in for the game server's chat (see Server.cs): a line said in the world channel (1) goes to
// every player online, in the guild channel (5) to the guild's members online; voice clips are
// uploaded and fetched over HTTP as ChatWin and ChatSound do it.
using System;
using System.Collections.Generic;
using network;

namespace GameServer
{
    public static class ChatHandlers
    {
        /// <summary>Voice clips by sound id.</summary>
        private static readonly Dictionary<string, byte[]> _sounds = new Dictionary<string, byte[]>();
        private static int _nextSound;

        public static void Register()
        {
            Handlers.On(ProtoNameIds.CS_PLAYER_CHAT, (Session s, cs_player_chat req) =>
            {
                Player p = s.Player;
                if (req.flag != 1 && (req.flag != 5 || p.GuildId == 0)) return;
                sc_player_chat line = new sc_player_chat
                {
                    flag = req.flag, content = req.content ?? new byte[0], player_uuid = p.Uuid, player_name = Player.Bytes(p.Name),
                    title_icon = Player.Bytes(ProfileHandlers.TitleIcon(p)), des_player_uuid = new byte[0], des_player_name = new byte[0],
                    job_id = GuildHandlers.JobOf(s.Server, p), player_icon = p.Icon, time = DateTime.Now.ToString("HH:mm"), sound_id = req.sound_id ?? "",
                };
                foreach (Session o in s.Server.Sessions.ToArray())
                {
                    Player q = o.Player;
                    if (q != null && q.Session == o && (req.flag == 1 || q.GuildId == p.GuildId)) o.Send(ProtoNameIds.SC_PLAYER_CHAT, line);
                }
            });
            // Body: the player id (8 bytes, big-endian) and the clip. Answer "0:id", or 1 empty, 3 not online.
            HttpService.Route("/cgi-bin/player_chat_sounds:upload_player_chat_sounds", (server, query, body) =>
            {
                if (body.Length < 8) return "1";
                long id = 0;
                for (int i = 0; i < 8; i++) id = id << 8 | body[i];
                lock (server.Lock)
                {
                    Player p = server.FindByOpenid(id.ToString());
                    if (p == null || p.Session == null) return "3";
                    if (body.Length == 8) return "1";
                    string sound = p.Id + "_" + (++_nextSound);
                    _sounds[sound] = new ArraySegment<byte>(body, 8, body.Length - 8).ToArray();
                    return "0:" + sound;
                }
            });
            // Answer: a status byte (0 found, 1 bad sign, 2 not found) and the clip.
            HttpService.Route("/cgi-bin/player_chat_sounds:query_player_chat_sounds", (server, query, body) =>
            {
                string id, sign;
                query.TryGetValue("sounds_id", out id);
                query.TryGetValue("sign", out sign);
                byte[] clip;
                lock (server.Lock)
                {
                    if (id == null || sign != EncryptionUtils.MD5(id + "SIGN_KEY_PLACEHOLDER")) return new byte[] { 1 };
                    if (!_sounds.TryGetValue(id, out clip)) return new byte[] { 2 };
                }
                byte[] reply = new byte[clip.Length + 1];
                clip.CopyTo(reply, 1);
                return reply;
            });
        }
    }
}
