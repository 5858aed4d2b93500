/*
 * Builds a guild leaderboard entry from guild info and its position in a list. It keeps the icon,
 * master name, member counts and guild id.
 */
using network;

public class AllRankGuild : AllRankBase
{
    private string _icon;
    private string _master_name;
    private int _member_num;
    private int _member_max;
    private ulong _guild_id;

    public AllRankGuild(int index, pb_guild_info info)
    {
        // Guild info carries no rank, so the rank comes from the list position: index 0 becomes
        // rank 1 and index 4 becomes rank 5. The name is stored as received, without toUtf8.
        _rank = index + 1;
        _name = info.name;
        _icon = info.icon;
        _master_name = info.master_name;
        _member_num = (int)info.member_num;
        _member_max = (int)info.member_max;
        _guild_id = info.guild_id;
    }

    public string Icon
    {
        get { return _icon; }
    }

    public string MasterName
    {
        get { return _master_name; }
    }

    public int NumMember
    {
        get { return _member_num; }
    }

    public int MaxMember
    {
        get { return _member_max; }
    }

    public ulong GuildId
    {
        get { return _guild_id; }
    }
}
