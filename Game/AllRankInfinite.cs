/*
 * Converts one challenge ranking message into a leaderboard entry holding rank, player name,
 * level, best star record and uuid.
 */
using network;

public class AllRankInfinite : AllRankBase
{
    private int _player_level;
    private int _record_star_max_challenge_id;
    private int _record_star_max;
    private string _player_uuid;

    public AllRankInfinite(pb_challenge_rank_info info)
    {
        _rank = (int)info.rank;
        _name = StringUtils.toUtf8(info.player_name);
        _player_level = (int)info.player_level;
        // MaxId and MaxStar expose the record pair: the challenge id where the best star count was
        // reached, and that count.
        _record_star_max_challenge_id = (int)info.record_star_max_challenge_id;
        _record_star_max = (int)info.record_star_max;
        _player_uuid = info.player_uuid;
    }

    public int Level
    {
        get { return _player_level; }
    }

    public int MaxId
    {
        get { return _record_star_max_challenge_id; }
    }

    public int MaxStar
    {
        get { return _record_star_max; }
    }

    public string Uuid
    {
        get { return _player_uuid; }
    }
}
