/*
 * Converts one mining ranking message into a leaderboard entry holding rank, player name, times
 * count and uuid.
 */
using network;

public class AllRankMining : AllRankBase
{
    private int _times;
    private string _player_uuid;

    public AllRankMining(pb_mining_rank_info info)
    {
        _rank = (int)info.rank;
        _name = StringUtils.toUtf8(info.player_name);
        _times = (int)info.times;
        _player_uuid = info.player_uuid;
    }

    public int Times
    {
        get { return _times; }
    }

    public string Uuid
    {
        get { return _player_uuid; }
    }
}
