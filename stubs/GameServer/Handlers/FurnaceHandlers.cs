// Stand-in for the game server's furnace (see Server.cs): four mobs (heroes of class 4) of one star
// fuse into one mob of the next star for mobs_upgrade_star's gold.
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class FurnaceState
    {
        public bool Seeded;
    }

    public static class FurnaceHandlers
    {
        public static void Register()
        {
            LoginHandlers.Pushes.Add(p =>
            {
                FurnaceState st = p.Get<FurnaceState>();
                if (st.Seeded) return;
                // A starting kit: four one-star mobs, enough for one fusion.
                st.Seeded = true;
                for (int i = 0; i < 4; i++) p.AddHero(i < 2 ? 95101 : 95201);
            });
            Handlers.On(ProtoNameIds.CS_MONSTER_COMPOUND, (Session s, cs_monster_compound req) =>
            {
                Player p = s.Player;
                List<hero> mobs = new List<hero>();
                foreach (string uuid in req.uuid_list)
                {
                    hero h = p.FindHero(uuid);
                    if (h != null && h.cls == RoleType.MOBS && !mobs.Contains(h)) mobs.Add(h);
                }
                uint star = mobs.Count > 0 ? mobs[0].star : 0;
                int next = mobs.Count == 4 ? Next(mobs[0], star + 1) : 0;
                uint result = mobs.Count != 4 || req.uuid_list.Count != 4 ? 1u : mobs.Exists(h => h.star != star) ? 2u
                    : next == 0 || !GameConfig.mobs_upgrade_star.ContainsKey((int)star + 1) ? 4u : !p.PayGold(GameConfig.mobs_upgrade_star[(int)star + 1].gold) ? 3u : 0u;
                if (result == 0)
                {
                    foreach (hero h in mobs)
                    {
                        p.Heroes.Remove(h);
                        p.Send(ProtoNameIds.SC_DELETE_HERO, new sc_delete_hero { uuid = h.uuid });
                    }
                    p.AddHero(next);
                    p.SendBaseInfo();
                }
                p.Send(ProtoNameIds.SC_MONSTER_COMPOUND, new sc_monster_compound { result = result, base_id = (uint)next });
            });
        }

        /// <summary>The mob of a star in the first mob's category, else any mob of that star; 0 if none.</summary>
        private static int Next(hero first, uint star)
        {
            int same = (int)(GameConfig.heroes[(int)first.id].category * 100 + star);
            if (GameConfig.heroes.ContainsKey(same) && GameConfig.heroes[same].cls == RoleType.MOBS) return same;
            foreach (_unit_of_heroes row in GameConfig.heroes.Values)
            {
                if (row.cls == RoleType.MOBS && row.star == star) return row.id;
            }
            return 0;
        }
    }
}
