/*
 * Keeps the player's guild state and the guild boss event state, updated from server proto
 * messages that the constructors register for. MyGuild creates one GuildTuituData, so both classes
 * handle the same boss-update message. GuildTuituData takes hero HPs, boss figures, timers and
 * currency from it, while MyGuild keeps only the currency and refreshes the guild shop. Start and
 * end timers flip the in-war flag, and each state change refreshes the GuildWin hint and raises
 * updateGuildBattle. MyGuild's list, search and info replies fill fields that are read through
 * properties, and each raises its own update delegate.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class GuildTuituData
{
    /// <summary>
    /// Raised after every boss update and after each timer-driven start or end, so that views can
    /// re-read the properties.
    /// </summary>
    public DataEvent.UpdateGuildBattle updateGuildBattle;
    /// <summary>
    /// Maps team slots 1 to 3 to role uuids. It stays null until the first GetFightByIndex or
    /// SetFightHero. After that first copy it is never refreshed from MY_ROLE_DATA.
    /// </summary>
    private Dictionary<int, string> _fightDict;
    private float _leftTime;
    /// <summary>
    /// Maps hero uuid to HP. It is rebuilt from scratch on every update, so heroes missing from the
    /// latest message drop out.
    /// </summary>
    private Dictionary<string, uint> _hps;
    private EncodeInt _bossHp;//预估剩余血量（不一定准确，因为有魔梅德的天赋）
    private int _bossLevel;
    private int _prestige;
    private int _bossHpMax;//最大血量
    private int _bossHpReal;//真实剩余血量
    /// <summary>
    /// The pending start and end timers. They are replaced on each update that carries a valid
    /// window, and the old ones are marked inactive first.
    /// </summary>
    private Timer _inWarStart;
    private Timer _inWarEnd;
    /// <summary>
    /// Set true by StartWar, or by an update with start_time 0 and a nonzero end_time. Set false by
    /// EndWar, or by an update whose start_time is below its end_time.
    /// </summary>
    protected bool _inWar;

    public GuildTuituData()
    {
        _hps = new Dictionary<string, uint>();
        // Constructed with -1, which it keeps until the first update writes boss_hp_left.
        _bossHp = new EncodeInt(-1);

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_TUITU_UPDATE, UpdateTuituInfo);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_TUITU_ENTER_BACK, TuituEnter);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_TUITU_BOSS_HP, UpdateBossHpReal);
    }

    /// <summary>
    /// Only slots 1 to 3 exist; any other index returns null. The first call copies the role data's
    /// FightDict, so later changes there are not seen here. An empty slot returns null; a filled
    /// one returns the role found by its uuid.
    /// </summary>
    public DataRole GetFightByIndex(int index)
    {
        if (index < 1 || index > 3)
        {
            return null;
        }
        if (_fightDict == null)
        {
            _fightDict = new Dictionary<int, string>(GameData.MY_ROLE_DATA.FightDict);
        }
        if (_fightDict.ContainsKey(index))
        {
            return GameData.MY_ROLE_DATA.GetRoleByUuid(_fightDict[index]);
        }
        return null;
    }

    private void UpdateTuituInfo(object proto)
    {
        sc_guild_tuitu_update protoEx = proto as sc_guild_tuitu_update;
        // Clearing first makes the dictionary match exactly the heroes in this message. If a uuid
        // appears twice in one message, its last HP wins.
        _hps.Clear();
        foreach (pb_guild_tuitu_hero_hp info in protoEx.hero_hps)
        {
            _hps[info.uuid] = info.hp;
        }
        _bossLevel = (int)protoEx.boss_level;
        _bossHp.Value = (int)protoEx.boss_hp_left;
        _leftTime = protoEx.left_time;
        _prestige = (int)protoEx.guild_currency;
        _bossHpMax = (int)protoEx.boss_hp_total;
        // There are four time cases. Start 0 with end nonzero means the event is running, so only
        // an end timer is set. Start 0 with end 0 changes neither the flag nor the timers. Start
        // below end means the event has not begun, so both timers are set. Any other pair shows an
        // error tip. For example, start 0 and end 120 sets _inWar and one timer, while start 30
        // and end 120 clears _inWar and sets two.
        if (protoEx.start_time == 0)
        {
            if (protoEx.end_time != 0)
            {
                _inWar = true;
                // The previous timers get _active cleared before new ones replace them, so the
                // superseded pair is marked inactive.
                if (_inWarStart != null)
                {
                    _inWarStart._active = false;
                }
                if (_inWarEnd != null)
                {
                    _inWarEnd._active = false;
                }
                _inWarEnd = new Timer(protoEx.end_time, EndWar, 0, false);
            }
        }
        else if (protoEx.start_time < protoEx.end_time)
        {
            _inWar = false;
            if (_inWarStart != null)
            {
                _inWarStart._active = false;
            }
            if (_inWarEnd != null)
            {
                _inWarEnd._active = false;
            }
            _inWarStart = new Timer(protoEx.start_time, StartWar, 0, false);
            _inWarEnd = new Timer(protoEx.end_time, EndWar, 0, false);
        }
        else
        {
            TipsUtils.ShowTextTips("公会副本起止时间有误！", null, "关闭");
        }
        // The hint uses InWarAndLeftTime, so it stays off while in war if left_time is 0.
        GameUtils.GameHintFunc("GuildWin", InWarAndLeftTime);
        if (updateGuildBattle != null)
        {
            updateGuildBattle();
        }
    }

    /// <summary>
    /// Timer callback. It sets the flag, then repeats the hint refresh and event raise that an
    /// update performs.
    /// </summary>
    private void StartWar()
    {
        _inWar = true;
        GameUtils.GameHintFunc("GuildWin", InWarAndLeftTime);
        if (updateGuildBattle != null)
        {
            updateGuildBattle();
        }
    }

    /// <summary>
    /// Timer callback, the mirror of StartWar: it clears the flag, then refreshes the hint and
    /// raises the event.
    /// </summary>
    private void EndWar()
    {
        _inWar = false;
        GameUtils.GameHintFunc("GuildWin", InWarAndLeftTime);
        if (updateGuildBattle != null)
        {
            updateGuildBattle();
        }
    }

    private void TuituEnter(object proto)
    {
        sc_guild_tuitu_enter_back protoEx = proto as sc_guild_tuitu_enter_back;
        // Result 0 enters the battle with id _bossLevel + 90000, so boss level 3 gives 90003.
        // Because _bossLevel comes from the last update, entering before any update uses 90000.
        // Codes 1 to 3 each show their own tip, and 4 or any unknown code shows the same fallback
        // tip.
        switch ((int)protoEx.result)
        {
            case 0:
                MyGuildTuitu.Instance.SetGuildTuitu(_bossLevel + 90000);
                break;
            case 1:
                TipsUtils.ShowTextTips("战斗剩余时间为0", null, "关闭");
                break;
            case 2:
                TipsUtils.ShowTextTips("Boss已经被击杀", null, "关闭");
                break;
            case 3:
                TipsUtils.ShowTextTips("还没到战斗时间", null, "关闭");
                break;
            case 4:
            default:
                TipsUtils.ShowTextTips("英雄不合法", null, "关闭");
                break;
        }
    }

    private void UpdateBossHpReal(object proto)
    {
        sc_guild_tuitu_boss_hp protoEx = proto as sc_guild_tuitu_boss_hp;
        // Real remaining HP is the total minus the HP already attacked: a total of 1000 with 250
        // attacked gives 750. It is stored apart from _bossHp and exposed only through BossHpReal.
        _bossHpReal = (int)(protoEx.boss_hp_total - protoEx.boss_hp_attack);
    }

    public void SetFightHero(List<string> heroList)
    {
        // Replaces the slots with keys 1..n in list order, so [a, b] gives 1→a and 2→b with slot 3
        // empty. Entries past the third are stored, but GetFightByIndex and GetFightList never
        // read them.
        _fightDict = new Dictionary<int, string>();
        for (int i = 0; i < heroList.Count; i++)
        {
            _fightDict[i + 1] = heroList[i];
        }
    }

    public List<string> GetFightList()
    {
        // Always returns exactly three entries for slots 1 to 3, with an empty string for each
        // empty slot. Unlike GetFightByIndex it does not copy FightDict, so before that copy or
        // SetFightHero it returns three empty strings.
        List<string> heroStrs = new List<string>();
        if (_fightDict != null)
        {
            for (int i = 1; i < 3 + 1; i++)
            {
                if (_fightDict.ContainsKey(i))
                {
                    heroStrs.Add(_fightDict[i]);
                }
                else
                {
                    heroStrs.Add(string.Empty);
                }
            }
        }
        else
        {
            heroStrs.Add(string.Empty);
            heroStrs.Add(string.Empty);
            heroStrs.Add(string.Empty);
        }
        return heroStrs;
    }

    public float LeftTime//副本剩余时间（战斗时间）
    {
        get
        {
            return _leftTime;
        }
        set
        {
            _leftTime = value;
        }
    }

    public int BossHp//boss血量百分比
    {
        get
        {
            return _bossHp.Value;
        }
        set
        {
            _bossHp.Value = value;
        }
    }

    public int BossHpReal//boss血量
    {
        get
        {
            return _bossHpReal;
        }
    }

    public Dictionary<string, uint> Hps//英雄id和hp的字典
    {
        get
        {
            return _hps;
        }
    }

    public int BossLevel
    {
        get
        {
            return _bossLevel;
        }
    }

    public int BossHpMax
    {
        get
        {
            return _bossHpMax;
        }
    }

    public bool InWar
    {
        get
        {
            return _inWar;
        }
    }

    /// <summary>
    /// True only while the event is in war with time left. This is the value passed to the GuildWin
    /// hint.
    /// </summary>
    public bool InWarAndLeftTime
    {
        get
        {
            return _inWar && _leftTime > 0;
        }
    }

    public int Prestige//公会声望
    {
        get { return _prestige; }
    }
}

/// <summary>
/// Mirrors the player's guild membership and the result of the last guild list, search or info
/// query. Requests go out through SocketClient, and the replies land in the handlers that
/// InitEventListener registers.
/// </summary>
public class MyGuild
{
    public DataEvent.UpdateGuildId updateGuildId;
    public DataEvent.UpdateGuildList updateGuildList;
    public DataEvent.UpdateGuildInfo updateGuildInfo;

    /// <summary>
    /// Both ids come from the player base info message. A change that leaves the guild id at 0
    /// clears guild chat messages.
    /// </summary>
    private ulong _guild_id;
    /// <summary>
    /// Holds the total from the list reply, or 1 after a search. MaxPage derives the page count
    /// from it.
    /// </summary>
    private uint _maxNum;
    private ulong _requestGuildId;
    private List<pb_guild_info> _guildInfoList;
    private uint _member_num;
    private uint _member_max;
    private string _announcement;
    private string _icon;
    private uint _monitorial_type;
    private uint _camp;
    private List<pb_guild_member_info> _member_list;
    private List<int> _privilege_list;
    private uint _level;
    private uint _exp;
    /// <summary>
    /// The local player's job in the last queried guild. If the player is not in the member list,
    /// the previous value is kept.
    /// </summary>
    private uint _myJob;
    private string _name = string.Empty;

    public GuildTuituData GuildTuitu;

    /// <summary>
    /// Guild currency taken from the boss-update message. It is stored separately from GuildTuitu's
    /// copy of the same value.
    /// </summary>
    private uint _prestige;

    public MyGuild()
    {
        // Handlers are registered before GuildTuitu is built, so both objects hold a handler for
        // the boss update.
        InitEventListener();
        GuildTuitu = new GuildTuituData();
    }

    private void InitEventListener()
    {
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_BASE_INFO, OnUpdateBaseInfo);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_LIST_QUERY, OnGuildListBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_INFO_QUERY, OnGuildInfoBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SEARCH_GUILD_BACK, OnSearchListBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_TUITU_UPDATE, OnTest);
    }

    private void OnTest(object msg)
    {
        // Copies the currency, then asks the shop data to refresh. This needs SHOP_DATA, which
        // InitData creates before MY_GUILD.
        sc_guild_tuitu_update prototype = msg as sc_guild_tuitu_update;
        _prestige = prototype.guild_currency;
        GameData.SHOP_DATA.UpdateGuildShopCallBack();
    }

    private void OnUpdateBaseInfo(object msg)
    {
        sc_player_base_info protoEx = msg as sc_player_base_info;
        // Acts only when the guild id or the request id differs from the stored value, so repeated
        // base info with the same ids raises nothing. updateGuildId fires once for each change to
        // either id.
        if (_guild_id != protoEx.guild_id || _requestGuildId != protoEx.request_guild_id)
        {
            _guild_id = protoEx.guild_id;
            if (_guild_id == 0)
            {
                GameData.CHAT_DATA.ClearGuildMessage();
            }
            _requestGuildId = protoEx.request_guild_id;
            if (updateGuildId != null)
            {
                updateGuildId();
            }
        }
    }

    public void GetGuildList(uint page)
    {
        // Asks for one page of guilds. The reply arrives in OnGuildListBack.
        cs_guild_list_query proto = new cs_guild_list_query();
        proto.page = page;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_LIST_QUERY, proto);
    }

    private void OnGuildListBack(object msg)
    {
        _maxNum = (msg as sc_guild_list_query).max_num;
        // Replaces the cached total and keeps the proto's own list object as the cache.
        _guildInfoList = (msg as sc_guild_list_query).list;
        if (updateGuildList != null)
        {
            updateGuildList();
        }
    }

    private void OnSearchListBack(object msg)
    {
        // Search results reuse the list cache and updateGuildList. Setting the total to 1 makes
        // MaxPage 1. An empty result shows a not-found tip but still raises the event, so the view
        // redraws with no entries.
        _maxNum = 1;
        _guildInfoList = (msg as sc_search_guild_back).list;
        if (_guildInfoList.Count == 0)
        {
            TipsUtils.ShowTextTips("没有此公会，请重试！\n\n（搜索空白内容回到公会列表）", null, "关闭");
        }
        if (updateGuildList != null)
        {
            updateGuildList();
        }
    }

    private void OnGuildInfoBack(object msg)
    {
        _name = (msg as sc_guild_info_query).name;
        _member_num = (msg as sc_guild_info_query).member_num;
        _member_max = (msg as sc_guild_info_query).member_max;
        _announcement = (msg as sc_guild_info_query).announcement;
        _icon = (msg as sc_guild_info_query).icon;
        _monitorial_type = (msg as sc_guild_info_query).monitorial_type;
        _camp = (msg as sc_guild_info_query).camp;
        _member_list = (msg as sc_guild_info_query).member_list;
        // Takes the job of the first member whose uuid matches the local player.
        foreach (pb_guild_member_info info in _member_list)
        {
            if (info.player_uuid == GameData.PLAYER_DATA.PlayerUuid)
            {
                _myJob = info.job;
                break;
            }
        }
        // Rebuilt on each reply, so only the privilege ids from this message remain.
        _privilege_list = new List<int>();
        foreach (pb_guild_privilege privilege in (msg as sc_guild_info_query).privilege_list)
        {
            _privilege_list.Add((int)privilege.privilege_id);
        }
        _level = (msg as sc_guild_info_query).level;
        _exp = (msg as sc_guild_info_query).exp;
        if (updateGuildInfo != null)
        {
            updateGuildInfo();
        }
    }

    public ulong GuildId
    {
        get { return _guild_id; }
    }
    public ulong RequestGuildId
    {
        get { return _requestGuildId; }
        set { _requestGuildId = value; }
    }
    public List<pb_guild_info> GuildInfo
    {
        get { return _guildInfoList; }
    }
    public int MaxPage
    {
        get
        {
            // The total divided by 10, rounded up: 25 gives 2.5, which rounds to 3 pages, and 0
            // gives 0.
            return Mathf.CeilToInt(_maxNum / 10.0f);
        }
    }
    public string Name
    {
        get { return _name; }
    }
    public uint MemberNum
    {
        get { return _member_num; }
    }
    public uint MemberMax
    {
        get { return _member_max; }
    }
    public string Notice
    {
        get { return _announcement; }
    }
    public string Icon
    {
        get { return _icon; }
    }
    public List<int> PrivilegeList
    {
        get { return _privilege_list; }
    }
    public uint MyJob
    {
        get { return _myJob; }
    }
    public List<pb_guild_member_info> MemberList
    {
        get { return _member_list; }
    }
    public uint MonitorialType
    {
        get { return _monitorial_type; }
    }

    public int Level
    {
        get { return (int)_level; }
    }

    public int Exp
    {
        get { return (int)_exp; }
    }

    public int Prestige
    {
        get { return (int)_prestige; }
    }
}
