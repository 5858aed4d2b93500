// Stand-in for the game server's guild record (see Server.cs): the guilds the server holds
// (Server.Guilds), as the guild list, the guild leaderboard and the guild's own windows show them,
// with its members' jobs, its applicants and its boss (GuildHandlers).
using System.Collections.Generic;
using network;

namespace GameServer
{
    public class Guild
    {
        public ulong Id;
        public string Name;
        public string Icon = "";
        public int Level = 1;
        public int Exp;
        public string MasterName = "";
        public string Notice = "";
        /// <summary>0: anyone may join; 1: after a leader or deputy accepts (GuildInfoWin's two choices).</summary>
        public uint Monitorial;
        /// <summary>The members' player uuids, the master first.</summary>
        public readonly List<string> Members = new List<string>();
        /// <summary>Members' jobs by uuid (base_guild_job: 1 master, 2 deputy, 3 member).</summary>
        public readonly Dictionary<string, uint> Jobs = new Dictionary<string, uint>();
        /// <summary>Uuids of the players asking to join.</summary>
        public readonly List<string> Applicants = new List<string>();
        /// <summary>The boss: its level (guild_battle 90000 + level), HP left (-1 full) and the day it stands on.</summary>
        public int BossLevel = 1, BossHp = -1;
        public long BossDay;
        /// <summary>The boss may be fought each day from RaidFrom to RaidTo (seconds of the server's local day; 21 to 22 h as GuildBattleWin tells).</summary>
        public int RaidFrom = 21 * 3600, RaidTo = 22 * 3600;

        public int MemberMax
        {
            get { return GameConfig.base_guild.ContainsKey(Level) ? GameConfig.base_guild[Level].member_max : 0; }
        }

        public pb_guild_info ToInfo()
        {
            return new pb_guild_info { guild_id = Id, name = Name, icon = Icon, master_name = MasterName, member_num = (uint)Members.Count, member_max = (uint)MemberMax };
        }
    }
}
