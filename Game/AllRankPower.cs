/*
 * Converts one power ranking message into a leaderboard entry holding rank, player name, power
 * value and uuid.
 */
using network;

public class AllRankPower : AllRankBase
{
    private int _power;
    private string _player_uuid;

    public AllRankPower(pb_power_rank_info info)
    {
        _rank = (int)info.rank;
        _name = StringUtils.toUtf8(info.player_name);
        _power = (int)info.power;
        _player_uuid = info.player_uuid;
    }

    public int Power
    {
        get { return _power; }
    }

    public string Uuid
    {
        get { return _player_uuid; }
    }
}
