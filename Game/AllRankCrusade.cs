/*
 * Converts one expedition ranking message into a leaderboard entry holding rank, player name,
 * score and uuid. The name passes through StringUtils.toUtf8.
 */
using network;

public class AllRankCrusade : AllRankBase
{
    private int _player_score;
    private string _player_uuid;

    public AllRankCrusade(pb_expedition_rank_info info)
    {
        _rank = (int)info.rank;
        _name = StringUtils.toUtf8(info.player_name);
        _player_score = (int)info.score;
        _player_uuid = info.player_uuid;
    }

    public int Score
    {
        get { return _player_score; }
    }

    public string Uuid
    {
        get { return _player_uuid; }
    }
}
