// Stand-in for the game server's guild record (see Server.cs): the guilds the server holds
// (Server.Guilds), as the guild list and the guild leaderboard show them.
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
        public string MasterName = "";
        /// <summary>The members' player uuids, the master first.</summary>
        public readonly List<string> Members = new List<string>();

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
