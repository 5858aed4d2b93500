// Stand-in for the game server's leaderboard records (see Server.cs): what the boards of
// RankHandlers rank a player by, kept up by the features that earn it (p.Get<Standing>()).
namespace GameServer
{
    public class Standing
    {
        /// <summary>Place on the arena ladder (1 = top); 0 until the player joins it. Honour is the arena's currency.</summary>
        public uint ArenaRank;
        public uint Honor;
        /// <summary>Expedition distance in metres: the best ever and today's (on Day, Player.Now / 86400).</summary>
        public uint ExpeditionBest, ExpeditionToday;
        /// <summary>Endless tower: the furthest challenge id and its stars, ever and today.</summary>
        public uint TowerId, TowerStars, TowerTodayId, TowerTodayStars;
        public long Day;
        /// <summary>Gold mines robbed.</summary>
        public uint MiningTimes;
        /// <summary>Fair PvP and the ladder: score, battles fought and the points (their shops' currency) they earned.</summary>
        public uint FairScore, FairGames, FairPoint, LadderScore, LadderGames, LadderPoint;

        /// <summary>Today's records are cleared when the day changes.</summary>
        public Standing Today()
        {
            long day = Player.Now / 86400;
            if (Day != day) ExpeditionToday = TowerTodayId = TowerTodayStars = 0;
            Day = day;
            return this;
        }
    }
}
