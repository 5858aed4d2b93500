/*
 * Holds the data objects that the asynchronous PvP code fills from server messages. An
 * OpponentData is one listed opponent, and its hero list holds OpponentRole snapshots of that
 * opponent's heroes. A RankData is one leaderboard row, keyed by its int rank. OpponentHeroDate is
 * one shared holder: the battle-start reply writes Enemies into it, and battle code reads it
 * afterwards. Setters store the references they are given, so lists assigned here stay the same
 * objects as the lists in the source message.
 */
using static GameConfig;
using network;
using System.Collections.Generic;

/// <summary>
/// One opponent as listed by the server. HeroList belongs to the instance, starts empty and is
/// filled by AsynchPvp.AddHero.
/// </summary>
public class OpponentData
{
    private string _uuid;
    private string _name;
    private uint _rank;
    private uint _power;
    private uint _playLevel;
    private string _playerIcon;
    private string _heroLeaderUUid;
    private List<OpponentRole> _heroLst;

    /// <summary>
    /// UUID has no setter, so the uuid given here stays fixed for the object's lifetime. Creating
    /// the list here means HeroList never returns null.
    /// </summary>
    public OpponentData(string uuid)
    {
        _uuid = uuid;
        _heroLst = new List<OpponentRole>();
    }


    public string UUID
    {
        get { return _uuid; }
    }

    public string Name
    {
        get { return _name; }
        set { _name = value; }
    }

    public uint Rank
    {
        get { return _rank; }
        set { _rank = value; }
    }

    public string LeaderUUId
    {
        get { return _heroLeaderUUid; }
        set { _heroLeaderUUid = value; }
    }

    public string PlayerIcon
    {
        get { return _playerIcon; }
        set { _playerIcon = value; }
    }

    public uint PlayerLevel
    {
        get { return _playLevel; }
        set { _playLevel = value; }
    }

    /// <summary>
    /// This returns the live list, so callers add to it directly. No setter exists to swap it for
    /// another list.
    /// </summary>
    public List<OpponentRole> HeroList
    {
        get { return _heroLst; }
    }

    public uint Power
    {
        get { return _power; }
        set { _power = value; }
    }
}

/// <summary>
/// Lazily created singleton holding the enemy lineup of the pending PvP battle. It is not
/// thread-safe, which is fine for single-threaded Unity callbacks.
/// </summary>
public class OpponentHeroDate
{
    public OpponentHeroDate()
    {

    }

    private static OpponentHeroDate oppHero = null;
    /// <summary>
    /// The first call creates the instance, and every later call returns that same object. A value
    /// written by one caller is therefore what all later readers see until it is overwritten.
    /// </summary>
    public static OpponentHeroDate GetInstence()
    {
        if (oppHero== null)
        {
            oppHero = new OpponentHeroDate();
        }
        return oppHero;
    }
    public string OpponentPlayerNam
    {
        get { return _opponentPlayerNam; }
        set { _opponentPlayerNam = value; }
    }

    /// <summary>
    /// This is null until the first battle-start reply assigns it. Each assignment replaces the
    /// whole reference.
    /// </summary>
    public List<hero> Enemies
    {
        get { return _list; }
        set { _list = value; }
    }

    private string _opponentPlayerNam;
    private List<hero> _list;
}

/// <summary>
/// Read-only snapshot of one opponent hero. The constructor takes phase before icon.
/// </summary>
public class OpponentRole
{
    private string _uuid;
    private uint _baseId;
    private uint _star;
    private uint _level;
    private uint _strenthLevel;
    private string _icon;
    private uint _phase;

    /// <summary>
    /// The value passed as strenthLevel is the one exposed by StreanthLevel.
    /// </summary>
    public OpponentRole(string uuid, uint baseId, uint star, uint level,uint strenthLevel,uint phase,string icon)
    {
        _uuid = uuid;
        _baseId = baseId;
        _star = star;
        _level = level;
        _strenthLevel = strenthLevel;
        _icon = icon;
        _phase = phase;
    }

    public string UUId
    {
        get { return _uuid; }
    }

    public uint BaseId
    {
        get { return _baseId; }
    }

    public uint Star
    {
        get { return _star; }
    }

    public uint Level
    {
        get { return _level; }
    }

    public string Icon
    {
        get { return _icon; }
    }

    public uint StreanthLevel
    {
        get { return _strenthLevel; }
    }

    public uint Phase
    {
        get { return _phase; }
    }
}

/// <summary>
/// The constructor takes rank as uint and stores it as int, so it can serve as the RankDic key.
/// </summary>
public class RankData
{
    private int _rank;
    private string _playerUuid;
    private uint _playerLevel;
    private uint _honor;
    private string _playerName;
    private string _playerIcon;
    private List<pb_reward_info> _rewardList;

    public RankData(uint rank, string playeruuid, uint playerlevel, uint honor, string playername,string playerIcon)
    {
        // Under C#'s default unchecked context, a rank above int.MaxValue wraps to a negative key.
        _rank = (int)rank;
        _playerUuid = playeruuid;
        _playerLevel = playerlevel;
        _honor = honor;
        _playerName = playername;
        _playerIcon = playerIcon;
    }

    /// <summary>
    /// The setter changes only this field. An entry already stored in RankDic stays under its old
    /// key.
    /// </summary>
    public int Rank
    {
        get { return _rank; }
        set { _rank = value; }
    }

    public string PlayerUuid
    {
        get { return _playerUuid; }
        set { _playerUuid = value; }
    }

    public uint PlayerLevel
    {
        get { return _playerLevel; }
        set { _playerLevel = value; }
    }

    public uint Honor
    {
        get { return _honor; }
        set { _honor = value; }
    }

    public string PlayerName
    {
        get { return _playerName; }
        set { _playerName = value; }
    }

    public string PlayerIcon
    {
        get { return _playerIcon; }
        set { _playerIcon = value; }
    }

    /// <summary>
    /// The constructor does not set this, so it stays null until assigned, as OnRankUpdate does
    /// after construction.
    /// </summary>
    public List<pb_reward_info> RewardList
    {
        get { return _rewardList; }
        set { _rewardList = value; }
    }
}
