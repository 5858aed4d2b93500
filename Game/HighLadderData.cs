/*
 * Holds client-side ladder PVP state: rank tables, the player's own rank and hero credit points,
 * and the current opponent, all filled by protobuf callbacks that the HighLadderData constructor
 * registers. SynchPvpRankInfo is the per-rank record that both ladder and fair rank messages are
 * copied into. MySynHeroesData and SyncPvpData are lazily created singletons. SyncPvpData holds a
 * synced battle's heroes, role views, released skills and buffs keyed by player uuid, and is
 * emptied by Reset or discarded by Dispose.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using network;

/// <summary>
/// Subclasses such as FairPvpData share the protected rank fields, so the public accessors return
/// whatever that instance's handlers have filled.
/// </summary>
public class HighLadderData
{
    protected Dictionary<uint, SynchPvpRankInfo> _lastRankInfo;
    protected Dictionary<uint, SynchPvpRankInfo> _currentRankInfo;
    protected SynchPvpRankInfo _myRankInfo;
    protected int _currentRankMaxCount;
    protected int _herocreditPoint;
    private string _enemyUuid;
    private string _enemyName;
    private string _enemyIcon;
    private int _enemyLevel;
    /// <summary>
    /// Within this class these dictionaries are only created and cleared. Their contents come from
    /// code using the MyBattleRoles and EnemyBattleRoles getters, which return the live
    /// dictionaries.
    /// </summary>
    private Dictionary<int, DataRole> _myBattleRoles;
    private Dictionary<int, hero> _enemyBattleRoles;

    public HighLadderData()
    {
        _lastRankInfo = new Dictionary<uint, SynchPvpRankInfo>();
        _currentRankInfo = new Dictionary<uint, SynchPvpRankInfo>();
        _myBattleRoles = new Dictionary<int, DataRole>();
        _enemyBattleRoles = new Dictionary<int, hero>();
        // Nothing here removes these callbacks, so every HighLadderData keeps receiving ladder
        // messages, including each FairPvpData through its base constructor.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_LAST_LADDER_RANK_INFO, OnUpdateLastRankInfo);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_PLAYER_LADDER_RANK_INFO, OnUpdateMyRankInfo);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_QUERY_LADDER_INFO_BACK, OnUpdateCurrentRankInfo);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_LADDER_FIGHTING_MATCH, OnMathCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FAIR_FIGHTING_MATCH, OnMathFairPvpCallBack);

    }

    void OnUpdateLastRankInfo(object proto)
    {
        sc_update_last_ladder_rank_info data = proto as sc_update_last_ladder_rank_info;
        foreach (pb_ladder_pvp_rank_info info in data.list)
        {
            if (!_lastRankInfo.ContainsKey(info.rank))
                _lastRankInfo.Add(info.rank, new SynchPvpRankInfo());
            _lastRankInfo[info.rank].SetInfo(info);
        }
    }

    void OnUpdateMyRankInfo(object proto)
    {
        sc_update_player_ladder_rank_info data = proto as sc_update_player_ladder_rank_info;
        // A new object replaces the previous one instead of being updated, so a reference read
        // earlier from MyRankInfo keeps the old values.
        _myRankInfo = new SynchPvpRankInfo();
        _myRankInfo.SetInfo(data.rank_info);
        _herocreditPoint = (int)data.herocreditpoint;    //玩家的英雄战功
    }
    void OnUpdateCurrentRankInfo(object proto)
    {
        sc_query_ladder_info_back data = proto as sc_query_ladder_info_back;
        foreach (pb_ladder_pvp_rank_info info in data.list)
        {
            if (!_currentRankInfo.ContainsKey(info.rank))
                _currentRankInfo.Add(info.rank, new SynchPvpRankInfo());
            _currentRankInfo[info.rank].SetInfo(info);
        }
        // The maximum is overwritten on every reply, while the rank entries above are merged with
        // earlier ones.
        _currentRankMaxCount = (int)data.max_num;     //排名人数上限
    }

    void OnMathCallBack(object proto)
    {
        sc_ladder_fighting_match data = proto as sc_ladder_fighting_match;
        // A zero result leaves the previous opponent and battle roles untouched. Any non-zero
        // result records the new opponent and empties both battle-role dictionaries, so roles from
        // an earlier match do not carry over.
        if (data.result != 0)
        {
            _enemyUuid = data.player_uuid;
            _enemyName = data.player_name;
            _enemyIcon = data.player_icon;
            _enemyLevel = (int)data.player_level;
            _enemyBattleRoles.Clear();
            _myBattleRoles.Clear();
        }
    }
    /// <summary>
    /// Fair-PVP matches write the same opponent fields and dictionaries, so after either kind of
    /// match the accessors describe the latest one.
    /// </summary>
    void OnMathFairPvpCallBack(object proto)
    {
        sc_fair_fighting_match data = proto as sc_fair_fighting_match;
        if (data.result != 0)
        {
            _enemyUuid = data.player_uuid;
            _enemyName = data.player_name;
            _enemyIcon = data.player_icon;
            _enemyLevel = (int)data.player_level;
            _enemyBattleRoles.Clear();
            _myBattleRoles.Clear();
        }
    }

    //获得玩家的英雄信息
    public DataRole GetRoleByUuid(string uUID)
    {
        // Linear scan of the values that returns the first role whose Uuid equals the argument, or
        // null when the dictionary is empty or nothing matches. The int keys are not consulted.
        if (_myBattleRoles != null && _myBattleRoles.Count > 0)
        {
            foreach (KeyValuePair<int, DataRole> kvp in _myBattleRoles)
            {
                if (kvp.Value.Uuid == uUID)
                {
                    return kvp.Value;
                }
            }
        }
        return null;
    }

    public Dictionary<uint, SynchPvpRankInfo> LastRankInfo
    {
        get { return _lastRankInfo; }
    }

    public Dictionary<uint, SynchPvpRankInfo> CurrentRankInfo
    {
        get { return _currentRankInfo; }
    }

    public SynchPvpRankInfo MyRankInfo
    {
        get { return _myRankInfo; }
    }
    public int CurrentRankMaxCount
    {
        get { return _currentRankMaxCount; }
    }

    public int HerocreditPoint
    {
        get { return _herocreditPoint; }
    }

    public string EnemyUuid
    {
        get { return _enemyUuid; }
    }

    public string EnemyName
    {
        get { return _enemyName; }
    }

    public string EnemyIcon
    {
        get { return _enemyIcon; }
    }

    public int EnemyLevel
    {
        get { return _enemyLevel; }
    }

    /// <summary>
    /// Returns the live dictionary, not a copy. Callers' changes are seen here and are wiped by the
    /// next successful match.
    /// </summary>
    public Dictionary<int, DataRole> MyBattleRoles
    {
        get
        {
            return _myBattleRoles;
        }
    }


    public Dictionary<int, hero> EnemyBattleRoles
    {
        get
        {
            return _enemyBattleRoles;
        }
    }
}

/// <summary>
/// One rank-table row. Both SetInfo overloads copy the same fields from either a ladder or a fair
/// rank message, so one type serves both tables.
/// </summary>
public class SynchPvpRankInfo
{
    uint _rank;                                                  //排名
    string _player_uuid;                                         //玩家UUid
    string _player_name;                                         //玩家名字
    uint _player_level;                                          //玩家等级
    string _player_icon;                                         //玩家头像
    uint _rank_type;                                             //排名层次
    uint _credits;                                               //积分
    List<network.pb_reward_info> _reward_list;                   //排行榜奖励
    
    public SynchPvpRankInfo()
    {
    }

    public void SetInfo(pb_ladder_pvp_rank_info info)
    {
        _rank = info.rank;
        _player_uuid = info.player_uuid;
        // Only the name goes through StringUtils.toUtf8; the other strings are stored as received.
        _player_name = StringUtils.toUtf8( info.player_name );
        _player_level = info.player_level;
        _player_icon = info.player_icon;
        _rank_type = info.rank_type;
        _credits = info.credits;
        // Stores the message's list by reference, so later changes to that list object show
        // through RewardList.
        _reward_list = info.reward_list;
    }

    public void SetInfo(pb_fair_pvp_rank_info info)
    {
        _rank = info.rank;
        _player_uuid = info.player_uuid;
        _player_name = StringUtils.toUtf8(info.player_name);
        _player_level = info.player_level;
        _player_icon = info.player_icon;
        _rank_type = info.rank_type;
        _credits = info.credits;
        _reward_list = info.reward_list;
    }

    public uint Rank
    {
        get { return _rank; }
    }

    public string PlayerUuid
    {
        get { return _player_uuid; }
    }

    public string PlayerName
    {
        get { return _player_name; }
    }

    public uint PlayerLevel
    {
        get { return _player_level; }
    }

    public string PlayerIcon
    {
        get { return _player_icon; }
    }

    public uint RankType
    {
        get { return _rank_type; }
    }

    public uint Credits
    {
        get { return _credits; }
    }

    public List<network.pb_reward_info> RewardList
    {
        get { return _reward_list; }
    }
}


//对手布阵信息
class MySynHeroesData
{
    List<network.hero> _list;
    string _enemyGroupName = string.Empty; 
    public MySynHeroesData() { }
    /// <summary>
    /// Created on first Instance access. The public constructor can still make separate instances
    /// that Instance never returns.
    /// </summary>
    private static MySynHeroesData _instance = null;
    public static MySynHeroesData Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MySynHeroesData();
            }
            return _instance;
        }
    }

    /// <summary>
    /// MyGroupName reads and writes the _enemyGroupName field, which Clear resets to an empty
    /// string.
    /// </summary>
    public string MyGroupName
    {
        get { return _enemyGroupName; }
        set { _enemyGroupName = value; }
    }
    public List<network.hero> Heroes
    {
        set { _list = value; }
        get { return _list; }
    }

    /// <summary>
    /// Empties the stored list in place instead of dropping it, so any other holder of the same
    /// list object sees it emptied. A null list stays null.
    /// </summary>
    public static void Clear()
    {
        if (Instance.Heroes != null && Instance.Heroes.Count > 0)
        {
            Instance.Heroes.Clear();
        }
        Instance._enemyGroupName = string.Empty;
    }
}
public  class SyncPvpData
{
    /// <summary>
    /// Instance builds a new object whenever this is null, including after Dispose.
    /// </summary>
    static SyncPvpData _instance;
    //自己的英雄UUId
    public string MyFightingHeroUuId;
	//敌方玩家Id
	public string EnemyUuId;
	//敌方上阵英雄Id
	public string EnemyFightingHeroUuid;
	//需要同步同场战斗的所有队员（Dictionary以玩家PlayerUUId为key）
	public Dictionary<string, List<network.hero>> AllHeroesDic;
	//所有已添加的角色View（chavences实例）（Dictionary以玩家PlayerUuid为key）
	public Dictionary<string, RoleBase> RoleViewsDic;

	//是否已添加自己的队员（角色View）
	public bool IsOwnHeroesAdded = false;
	
	//是否已添加对方的队员（角色View）
	public bool IsEnemyHeroesAdded = false;
	
	//已释放的并能影响队员的技能BUFF (每个玩家PlayerUuid当前可能有多个技能BUFF)
	public  Dictionary<string, List<BUFFBase>> ReleasedSkillBuffsDic;
	
	//已释放的技能（每个玩家PlayerUuid只能释放一个技能）
	public  Dictionary<string, SkillBase> ReleasedSkillsDic;
	
	//是否正在切换角色
	public bool IsSwitchingRole = false;
	
	//玩家名称
	public string EnemyPlayerName;
	
	public bool IsSyncPvpStart = false;
	
	public Dictionary<string, List<Vector3>> SkillPointsList;

    public int SyncBattleType;//战斗类型
    
    public bool IsBattleOver;
    public float LastSwitchRoleTime;

    public SyncPvpData() {
        AllHeroesDic = new Dictionary<string, List<network.hero>>();

        RoleViewsDic = new Dictionary<string, RoleBase>();

        //已释放的并能影响队员的技能BUFF (每个玩家PlayerUuid当前可能有多个技能BUFF)
        ReleasedSkillBuffsDic = new Dictionary<string, List<BUFFBase>>();

        //已释放的技能（每个玩家PlayerUuid只能释放一个技能）
        ReleasedSkillsDic = new Dictionary<string, SkillBase>();

        SkillPointsList = new Dictionary<string, List<Vector3>>();
    }
	
	//获取单例
	public static SyncPvpData Instance
	{
		get {
		
			if (_instance == null)
                _instance = new SyncPvpData();

			return _instance;
		}
	}
	
	//是否属于自己上阵的英雄
	public static bool IsOwnFightingHero(PlayerRole role)
	{
		// Static, and it reads the singleton's MyFightingHeroUuId. After Reset that field is null,
		// so the check fails for any role with a non-null UUID.
		if (role.Camp == (int)SIDE.SIDE_SELF && role.UUID == SyncPvpData.Instance.MyFightingHeroUuId)
			return true;
		return false;
	}
	
	//匹配角色的所属PlayerUuid
	public string MatchPlayerUuid(RoleBase role)
	{
		// A dead role always maps to null, even while its hero is still listed.
		if (role == null || role.isDead || AllHeroesDic == null || AllHeroesDic.Count <= 0)
			return null;
		
		// A SyncSummonRole returns its own Uuid without consulting AllHeroesDic.
		if (role is SyncSummonRole)
			return (role as SyncSummonRole).Uuid;
		
		foreach (string puuid in AllHeroesDic.Keys)
		{
			List<network.hero> heroes = AllHeroesDic[puuid];
			
			foreach (network.hero hero in heroes)
			{
                if (null == hero)
                {
                    continue;
                }
				// Roles reaching this point must be PlayerRole instances, since the as cast yields
				// null for any other type. The first player whose list holds a hero with this uuid
				// wins, in dictionary enumeration order.
				if ((role as PlayerRole).UUID == hero.uuid)
				{
					return puuid;
				}
			}
		}
		return null;
	}
	
	// 根据UUID获得英雄
    public network.hero GetDataByUUID(string puuid, string huuid)
	{
		// Returns null when the player has no list or no hero with that uuid.
		if (AllHeroesDic.ContainsKey(puuid))
		{
			List<network.hero> heroes = AllHeroesDic[puuid];
			
			foreach (network.hero hero in heroes)
			{
				if (hero.uuid == huuid)
				{
					return hero;
				}
			}
		}
		return null;
	}
	
	/// <summary>
	/// Empties the collections but keeps the objects, clears the start and added flags, and nulls
	/// the two own-side and enemy uuids. IsSwitchingRole, EnemyFightingHeroUuid, EnemyPlayerName,
	/// SyncBattleType, IsBattleOver and LastSwitchRoleTime keep their values.
	/// </summary>
	internal void Reset()
	{
		if (AllHeroesDic != null) {
			AllHeroesDic.Clear();
		}
		
		if (RoleViewsDic != null) {
			RoleViewsDic.Clear();
		}
		
		if (ReleasedSkillBuffsDic != null) {
			ReleasedSkillBuffsDic.Clear();
		}
			
		if (ReleasedSkillsDic != null) {
			ReleasedSkillsDic.Clear();
		}
		
		if (SkillPointsList != null) {
			SkillPointsList.Clear();
		}
		
		IsSyncPvpStart = false;
		IsOwnHeroesAdded = false;
		IsEnemyHeroesAdded = false;
		MyFightingHeroUuId = null;
		EnemyUuId = null;
	}
	
	/// <summary>
	/// Drops one player's hero list and role view, and clears EnemyUuId if it named that player.
	/// That player's entries in the skill, buff and skill-point dictionaries stay.
	/// </summary>
	public void ClearPlayerInfo(string uid)
	{
		if (AllHeroesDic.ContainsKey(uid))
			AllHeroesDic.Remove(uid);
		
		if (RoleViewsDic.ContainsKey(uid))
			RoleViewsDic.Remove(uid);
		
		if (uid == EnemyUuId)
			EnemyUuId = null;
	}
	
	/// <summary>
	/// After Reset, the dictionaries are set to null and the singleton is dropped, so the next
	/// Instance call creates a fresh object. A reference kept to this one now has null
	/// dictionaries.
	/// </summary>
	public void Dispose()
	{
		Reset();
		
		if (AllHeroesDic != null) {
			AllHeroesDic.Clear();
			AllHeroesDic = null;
		}
		
		if (RoleViewsDic != null) {
			RoleViewsDic.Clear();
			RoleViewsDic = null;
		}
		
		if (ReleasedSkillBuffsDic != null) {
			ReleasedSkillBuffsDic.Clear();
			ReleasedSkillBuffsDic = null;
		}
			
		if (ReleasedSkillsDic != null) {
			ReleasedSkillsDic.Clear();
			ReleasedSkillsDic = null;
		}
		
		if (SkillPointsList != null) {
			SkillPointsList.Clear();
			SkillPointsList = null;
		}
		
		if (_instance != null) {
			_instance = null;
		}
	}
}
