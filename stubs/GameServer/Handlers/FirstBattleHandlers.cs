// Stand-in for the game server's first battle (tuitu 1000000, see Server.cs): the tutorial heroes
// it is fought with, its kills and result (taken ahead of the stages' tuitu handlers while the
// player is in it), and the guide and plot records the client keeps on the server.
using network;

namespace GameServer
{
    public class FirstBattleState
    {
        public bool Active;
    }

    public static class FirstBattleHandlers
    {
        public const uint TuituId = 1000000;
        /// <summary>
        /// The heroes whose assets the first battle's resources name (H4, H68), leader first: the
        /// guide has the leader cast its third active skill, as H4 has.
        /// </summary>
        public static readonly int[] Heroes = { 401, 6801 };
        /// <summary>Lent strong: after the battle the story has them at one star and level 1.</summary>
        public const uint HeroLevel = 10, HeroStar = 5;

        public static void Register()
        {
            // A new player's tutorial heroes come with the state at login: the client starts the
            // first battle once that state is complete (GameInfoWin) and reads them then.
            LoginHandlers.Pushes.Add(p =>
            {
                if (!p.IsNew) return;
                sc_tuitu_enter_back_guide back = new sc_tuitu_enter_back_guide { tuitu_id = TuituId };
                foreach (int id in Heroes)
                {
                    hero h = p.NewHero(id);
                    if (h == null) continue;
                    // At strengthen 10, as the client takes them, with the skills it opens.
                    h.lv = HeroLevel;
                    h.star = HeroStar;
                    h.lv2 = 10;
                    int[] skills = GameConfig.hero_category[GameConfig.heroes[id].category].skill_list;
                    foreach (int cls in GameConfig.hero_strengthen[10].skill_cls)
                    {
                        if (cls <= skills.Length && !h.skills.Contains((uint)(skills[cls - 1] * 1000 + 1))) h.skills.Add((uint)(skills[cls - 1] * 1000 + 1));
                    }
                    Player.RefreshHero(h);
                    back.list.Add(h);
                }
                p.Send(ProtoNameIds.SC_TUITU_ENTER_BACK_GUIDE, back);
            });
            Handlers.Claim(ProtoNameIds.CS_TUITU_ENTER, (Session s, cs_tuitu_enter req) =>
            {
                FirstBattleState state = s.Player.Get<FirstBattleState>();
                state.Active = req.tuitu_id == TuituId && s.Player.IsNew;
                if (!state.Active) return false;
                s.Send(ProtoNameIds.SC_TUITU_ENTER_BACK, new sc_tuitu_enter_back { tuitu_id = TuituId });
                return true;
            });
            Handlers.Claim(ProtoNameIds.CS_TUITU_SCENE_PASS, (Session s, cs_tuitu_scene_pass req) => s.Player.Get<FirstBattleState>().Active);
            // The first battle gives nothing for its kills (base_tuitu: no exp, no gold).
            Handlers.Claim(ProtoNameIds.CS_TUITU_KILL_MONSTER, (Session s, cs_tuitu_kill_monster req) =>
            {
                if (!s.Player.Get<FirstBattleState>().Active) return false;
                s.Send(ProtoNameIds.SC_TUITU_KILL_MONSTER_BACK, new sc_tuitu_kill_monster_back { id = req.id });
                return true;
            });
            // The result: a win ends the player's first battle (CS_LOGIN answers 1 from now on).
            Handlers.Claim(ProtoNameIds.CS_TUITU_KILL_MONSTER_CHECK, (Session s, cs_tuitu_kill_monster_check req) =>
            {
                FirstBattleState state = s.Player.Get<FirstBattleState>();
                if (!state.Active) return false;
                state.Active = false;
                if (req.flag == 1) s.Player.IsNew = false;
                int[] grade = GameConfig.base_tuitu[(int)TuituId].grade;
                uint star = req.flag != 1 ? 0u : req.total_time <= grade[1] ? 3u : req.total_time <= grade[0] ? 2u : 1u;
                s.Send(ProtoNameIds.SC_TUITU_KILL_MONSTER_CHECK_BACK, new sc_tuitu_kill_monster_check_back { total_time = req.total_time, star = star });
                return true;
            });
            Handlers.On(ProtoNameIds.CS_PLAYER_GUIDE_RECORD, (Session s, cs_player_guide_record req) =>
            {
                s.Player.Guides.Clear();
                s.Player.Guides.AddRange(req.id);
            });
            Handlers.On(ProtoNameIds.CS_PLAYER_PLOT_RECORD, (Session s, cs_player_plot_record req) => s.Player.Plot = req.id);
        }
    }
}
