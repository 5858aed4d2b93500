// Stand-in for the game server's hero forum (see Server.cs): the comments players post on a hero's
// board (hero category), their likes and each hero's heat (the likes of its comments).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using network;

namespace GameServer
{
    public static class ForumHandlers
    {
        /// <summary>Comments a page; the most liked (with likes) lead the first page as hot.</summary>
        public const int Page = 10, Hot = 3;

        public class Post
        {
            public uint Id;
            public uint Hero;
            public string Name, Icon, Content;
            public uint Level;
            public readonly HashSet<string> Likes = new HashSet<string>();
        }

        private static readonly ConditionalWeakTable<Server, List<Post>> _posts = new ConditionalWeakTable<Server, List<Post>>();

        public static List<Post> Posts(Server server)
        {
            return _posts.GetOrCreateValue(server);
        }

        public static void Register()
        {
            Handlers.On(ProtoNameIds.CS_HERO_FORUM_BASE_QUERY, (Session s, cs_hero_forum_base_query req) => SendBase(s.Player));
            // Page after id_start (flag 0: older ones) or before it (flag 1: newer ones); 0 is the first page.
            Handlers.On(ProtoNameIds.CS_HERO_FORUM_LIST_QUERY, (Session s, cs_hero_forum_list_query req) =>
            {
                List<Post> hot = HotPosts(s.Server, req.type_id);
                List<Post> rest = Posts(s.Server).FindAll(x => x.Hero == req.type_id && !hot.Contains(x));
                rest.Sort((a, b) => b.Id.CompareTo(a.Id));
                int first = req.id_start == 0 ? 0 : req.flag == 1 ? Math.Max(0, rest.FindIndex(x => x.Id <= req.id_start) - Page) : rest.FindIndex(x => x.Id < req.id_start);
                if (first < 0) first = rest.Count;
                List<Post> page = rest.GetRange(first, Math.Min(Page, rest.Count - first));
                sc_hero_forum_list_update res = new sc_hero_forum_list_update { is_top = first == 0, is_bottom = first + page.Count >= rest.Count };
                if (first == 0) foreach (Post x in hot) res.list.Add(Info(s.Server, x, s.Player));
                foreach (Post x in page) res.list.Add(Info(s.Server, x, s.Player));
                s.Player.Send(ProtoNameIds.SC_HERO_FORUM_LIST_UPDATE, res);
            });
            // As the client asks: level 25 and the hero owned, at most 200 characters.
            Handlers.On(ProtoNameIds.CS_HERO_FORUM_COMMENT, (Session s, cs_hero_forum_comment req) =>
            {
                Player p = s.Player;
                string text = (req.content ?? "").Trim();
                if (p.Level < 25 || !p.Heroes.Exists(h => GameConfig.heroes.ContainsKey((int)h.id) && GameConfig.heroes[(int)h.id].category == req.type_id))
                {
                    p.Tips("军团等级达到25且拥有此英雄才能进行点评");
                    return;
                }
                if (text.Length == 0 || text.Length > 200) return;
                Post post = new Post { Id = (uint)Posts(s.Server).Count + 1, Hero = req.type_id, Name = p.Name, Icon = p.Icon, Level = (uint)p.Level, Content = text };
                Posts(s.Server).Add(post);
                p.Send(ProtoNameIds.SC_HERO_FORUM_UPDATE, new sc_hero_forum_update { info = Info(s.Server, post, p) });
            });
            // One like a player a comment.
            Handlers.On(ProtoNameIds.CS_HERO_FORUM_LIKE, (Session s, cs_hero_forum_like req) =>
            {
                Post post = Posts(s.Server).Find(x => x.Id == req.id && x.Hero == req.type_id);
                if (post == null || !post.Likes.Add(s.Player.Uuid)) return;
                s.Player.Send(ProtoNameIds.SC_HERO_FORUM_UPDATE, new sc_hero_forum_update { info = Info(s.Server, post, s.Player) });
                SendBase(s.Player);
            });
        }

        private static List<Post> HotPosts(Server server, uint hero)
        {
            List<Post> list = Posts(server).FindAll(x => x.Hero == hero && x.Likes.Count > 0);
            list.Sort((a, b) => a.Likes.Count != b.Likes.Count ? b.Likes.Count - a.Likes.Count : b.Id.CompareTo(a.Id));
            return list.GetRange(0, Math.Min(Hot, list.Count));
        }

        private static pb_hero_forum_info Info(Server server, Post x, Player viewer)
        {
            return new pb_hero_forum_info { id = x.Id, player_name = x.Name, player_level = x.Level, player_icon = x.Icon, content = x.Content, like_count = (uint)x.Likes.Count, is_like = x.Likes.Contains(viewer.Uuid), is_hot = HotPosts(server, x.Hero).Contains(x) };
        }

        /// <summary>Each hero's heat: the likes of its comments.</summary>
        private static void SendBase(Player p)
        {
            Dictionary<uint, uint> heat = new Dictionary<uint, uint>();
            foreach (Post x in Posts(p.Session.Server))
            {
                uint n;
                heat.TryGetValue(x.Hero, out n);
                heat[x.Hero] = n + (uint)x.Likes.Count;
            }
            sc_hero_forum_base_update res = new sc_hero_forum_base_update();
            foreach (KeyValuePair<uint, uint> h in heat) res.list.Add(new pb_hero_forum_base { type_id = h.Key, total_like_count = h.Value });
            p.Send(ProtoNameIds.SC_HERO_FORUM_BASE_UPDATE, res);
        }
    }
}
