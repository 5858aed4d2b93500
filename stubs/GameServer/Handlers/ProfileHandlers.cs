// Stand-in for the game server's profile (see Server.cs): name and avatar changes, random names,
// and the titles (owned by the rules of the title table's requirement texts; one is chosen).
using System;
using System.Collections.Generic;
using System.Text;
using network;

namespace GameServer
{
    public static class ProfileHandlers
    {
        /// <summary>The rename card the client looks for before it offers a paid rename.</summary>
        public const int RenameCard = 500007;

        public class ProfileState
        {
            /// <summary>Renames bought (quick buy of VIPType.Rename) and not used yet.</summary>
            public int Renames;
            public uint Title;
        }

        /// <summary>Which titles a player owns, by title id, as the table's desc_requi reads.</summary>
        public static readonly Dictionary<int, Predicate<Player>> TitleRules = new Dictionary<int, Predicate<Player>>
        {
            { 1, p => PurpleArtifacts(p) >= 3 }, { 2, p => PurpleArtifacts(p) >= 18 }, { 3, p => PurpleArtifacts(p) >= 30 },
            { 4, p => p.Vip >= 4 }, { 5, p => p.Vip >= 7 }, { 6, p => p.Vip >= 10 },
            { 7, p => p.Heroes.FindAll(h => h.star >= 4).Count >= 6 },
            { 8, p => p.Heroes.FindAll(h => h.star >= 5).Count >= 6 },
            { 9, p => p.Heroes.FindAll(h => h.star >= 6).Count >= 6 },
        };
        private static readonly Random _random = new Random();
        private const string Surnames = "赵钱孙李周吴郑王冯陈褚卫蒋沈韩杨朱秦尤许何吕施张孔曹严华金魏陶姜";
        private const string Given = "风云龙虎天宇星辰明月飞雪青山流水剑心刀影破军长歌";

        public static void Register()
        {
            LoginHandlers.Pushes.Add(SendTitles);
            // A rename bought with diamonds (BuyTipsWin's VIPType.Rename) is one more rename to use.
            BuyHandlers.Effects[7] = (p, num, extra) => p.Get<ProfileState>().Renames++;
            Handlers.On(ProtoNameIds.CS_PLAYER_BASE_INFO_MODIFY, (Session s, cs_player_base_info_modify req) =>
            {
                Player p = s.Player;
                string name = Encoding.UTF8.GetString(req.name ?? new byte[0]);
                // 0 changed, 1 not changed (a new name not paid for), 2 name taken, 3 bad characters.
                uint result = 0;
                if (name != p.Name)
                {
                    result = name.Length == 0 || !Array.TrueForAll(name.ToCharArray(), char.IsLetterOrDigit) ? 3u : Taken(s.Server, name) ? 2u : 0u;
                    ProfileState state = p.Get<ProfileState>();
                    if (result == 0 && !p.TakeItem(RenameCard, 1))
                    {
                        if (state.Renames > 0) state.Renames--;
                        else result = 1;
                    }
                    if (result == 0) p.Name = name;
                }
                if (result == 0 && !string.IsNullOrEmpty(req.icon) && p.Heroes.Exists(h => h.icon == req.icon)) p.Icon = req.icon;
                p.Send(ProtoNameIds.SC_PLAYER_BASE_INFO_MODIFY_BACK, new sc_player_base_info_modify_back { result = result });
                if (result == 0) p.SendBaseInfo();
            });
            Handlers.On(ProtoNameIds.CS_PLAYER_BASE_MAKE_NAME, (Session s, cs_player_base_make_name req) =>
            {
                string name;
                do
                {
                    name = Surnames[_random.Next(Surnames.Length)] + Given.Substring(_random.Next(Given.Length / 2) * 2, 2);
                }
                while (Taken(s.Server, name));
                s.Player.Send(ProtoNameIds.SC_PLAYER_BASE_MAKE_NAME_BACK, new sc_player_base_make_name_back { name = Player.Bytes(name) });
            });
            Handlers.On(ProtoNameIds.CS_PLAYER_TITLE_CHOOSE, (Session s, cs_player_title_choose req) =>
            {
                Player p = s.Player;
                // 0 chosen, 1 no such title, 2 not owned.
                uint result = !GameConfig.title.ContainsKey((int)req.id) ? 1u : !Owns(p, (int)req.id) ? 2u : 0u;
                if (result == 0) p.Get<ProfileState>().Title = req.id;
                p.Send(ProtoNameIds.SC_PLAYER_TITLE_CHOOSE_BACK, new sc_player_title_choose_back { id = req.id, result = result });
            });
        }

        /// <summary>The chosen title's icon (chat shows it), or "" with none.</summary>
        public static string TitleIcon(Player p)
        {
            uint id = p.Get<ProfileState>().Title;
            return id != 0 && Owns(p, (int)id) ? GameConfig.title[(int)id].icon : "";
        }

        public static void SendTitles(Player p)
        {
            sc_update_player_title_info info = new sc_update_player_title_info { id = p.Get<ProfileState>().Title };
            foreach (_unit_of_title t in GameConfig.title.Values)
            {
                info.all_list.Add(new pb_player_title { id = (uint)t.id, name = t.name, icon = t.icon, flag = Owns(p, t.id) ? 1u : 0u });
            }
            p.Send(ProtoNameIds.SC_UPDATE_PLAYER_TITLE_INFO, info);
        }

        /// <summary>Artifacts of purple quality or better (item star 4+, as ColorUtils colours them) worn by heroes.</summary>
        private static int PurpleArtifacts(Player p)
        {
            int n = 0;
            foreach (hero h in p.Heroes)
            {
                foreach (pb_hero_miraculous m in h.miraculous_list)
                {
                    if (GameConfig.items.ContainsKey((int)m.miraculous_info.id) && GameConfig.items[(int)m.miraculous_info.id].star >= 4) n++;
                }
            }
            return n;
        }

        private static bool Owns(Player p, int title)
        {
            Predicate<Player> rule;
            return TitleRules.TryGetValue(title, out rule) && rule(p);
        }

        private static bool Taken(Server server, string name)
        {
            foreach (Player q in server.Players.Values)
            {
                if (q.Name == name) return true;
            }
            return false;
        }
    }
}
