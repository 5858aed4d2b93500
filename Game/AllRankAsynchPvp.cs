/*
 * Converts one offline PvP ranking message into a leaderboard entry holding rank, player name,
 * level and uuid. The name passes through StringUtils.toUtf8.
 */
using network;

public class AllRankAsynchPvp : AllRankBase
{
    private int _player_level;
    private string _player_uuid;

    public AllRankAsynchPvp(pb_offline_pvp_rank_info info)
    {
        _rank = (int)info.rank;
        _name = StringUtils.toUtf8(info.player_name);
        _player_level = (int)info.player_level;
        _player_uuid = info.player_uuid;
    }

    public int Level
    {
        get { return _player_level; }
    }

    public string Uuid
    {
        get { return _player_uuid; }
    }
}
