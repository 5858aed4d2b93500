/*
 * Keeps the server's campaign status list, the hero line-up per campaign group, and a local
 * receive timestamp per status so remaining time can be computed without new queries.
 * SendCampaignStatus and SendEnterBattle send requests and open wait windows; the reply handlers
 * store results, fire DataUpdate or FightHeroUpdate, and close the windows. After each status
 * reply ActiveTimeRemindHandle updates the CampaignWin hint and, while nothing is ready, schedules
 * itself again via a Timer. The enter-battle reply relies on fields saved by the latest
 * SendEnterBattle call.
 */
using System.Collections.Generic;
using network;


public class MyCampaignData
{
    public DataEvent.ProtoSignal DataUpdate;
    public DataEvent.ProtoSignal FightHeroUpdate;

    private List<pb_campaign_status> _campaignStatus;
    /// <summary>
    /// Group id to hero line-up; preseeded with an empty list for every configured group so lookups
    /// by a configured id find a key.
    /// </summary>
    private Dictionary<int, List<pb_hero_campaign>> _fightHeroList;
    private List<int> _openTypes = new List<int>();
    private Timer _timer;
    /// <summary>
    /// When each status object arrived, from Time.realTimeMilli; keyed by the status objects of the
    /// latest list and rebuilt with it.
    /// </summary>
    private Dictionary<pb_campaign_status, long> _campaignStatusStartTime;

    public MyCampaignData()
    {
        Init();
    }

    private void Init()
    {
        _campaignStatusStartTime = new Dictionary<pb_campaign_status, long>();
        _campaignStatus = new List<pb_campaign_status>();
        _fightHeroList = new Dictionary<int, List<pb_hero_campaign>>();
        foreach (int item in GameConfig.base_campaign_group.Keys)
        {
            _fightHeroList.Add(item, new List<pb_hero_campaign>());
        }
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CAMPAIGN_STATUS_QUERY, OnCampaignStatus);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_CAMPAIGN_LIST, OnHeroList);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CAMPAIGN_START_BACK, OnEnterBattle);
    }

    /// <summary>
    /// Sets the CampaignWin hint when any qualifying group has run out its left_time since arrival;
    /// otherwise waits for the smallest positive left_time and runs again.
    /// </summary>
    private void ActiveTimeRemindHandle()
    {
        uint waitTime = 0;
        bool tip = false;
        foreach (pb_campaign_status item in _campaignStatus)
        {
            // Qualifies only with times above 0, status 1, a config entry for the group, and
            // player level at least the level limit of the group's first dup.
            if (item.times > 0 && item.status == 1)//激活
            {
                if (!GameConfig.base_campaign_group.ContainsKey((int)item.group_id))//不存在则为下一批的
                {
                    continue;
                }
                int tId = GameConfig.base_campaign_group[(int)item.group_id].dup_id_list[0];
                if (GameData.PLAYER_DATA.Level >= GameConfig.base_campaign[tId].player_level_limit)
                {
                    // Elapsed milliseconds divided by 1000 gives seconds, compared with left_time.
                    // Example: left_time 30 and 31000 ms elapsed sets tip and stops scanning.
                    if (item.left_time <= 0 || item.left_time <= (Time.realTimeMilli - _campaignStatusStartTime[item])/1000)
                    {
                        tip = true;
                        break;
                    }
                    else
                    {
                        // Tracks the minimum positive left_time; groups with 30 and 90 give
                        // waitTime 30.
                        if (waitTime == 0 && item.left_time > 0)
                        {
                            waitTime = item.left_time;
                        }
                        if (item.left_time > 0)
                        {
                            waitTime = System.Math.Min(waitTime, item.left_time);
                        }
                    }
                }
            }
        }

        GameUtils.GameHintFunc("CampaignWin", tip);
        // The previous timer is removed before a new one is made, so at most one stays pending
        // from here.
        if (tip == false && waitTime > 0)
        {
            if (_timer != null) TimerManager.GetInstance().RemoveTimer(_timer);
            _timer = new Timer(waitTime, ActiveTimeRemindHandle,0, false);
        }
    }

    public void SendCampaignStatus()
    {
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CAMPAIGN_STATUS_QUERY, new cs_campaign_status_query());
        // Closed in OnCampaignStatus when the reply arrives.
        TipsUtils.ShowWaitWin("cs_campaign_status_query", string.Empty);
    }

    private void OnCampaignStatus(object msg)
    {
        sc_campaign_status_query ret = (sc_campaign_status_query)msg;
        _campaignStatus = ret.list;
        _openTypes.Clear();

        // All timestamps are taken at the same moment, and must exist before
        // ActiveTimeRemindHandle runs because it indexes them.
        _campaignStatusStartTime.Clear();
        for (int i = 0; i < _campaignStatus.Count; i++)
        {
            _openTypes.Add((int)_campaignStatus[i].group_id);
            _campaignStatusStartTime.Add(_campaignStatus[i],Time.realTimeMilli);
        }
        if (DataUpdate != null)
        {
            DataUpdate();
        }
        TipsUtils.HideWaitWin("cs_campaign_status_query");
        ActiveTimeRemindHandle();
    }

    private void OnHeroList(object msg)
    {
        List<pb_hero_campaign_list> ret = ((sc_hero_campaign_list)msg).list;
        foreach (pb_hero_campaign_list item in ret)
        {
            // Only groups present in the message are replaced; other groups keep their line-ups,
            // and an unseen group id is added.
            _fightHeroList[(int)item.group_id] = item.list;
        }
        if (FightHeroUpdate != null)
        {
            FightHeroUpdate();
        }
    }

    int _lsType;
    int _lsId;
    /// <summary>
    /// Saved by SendEnterBattle for OnEnterBattle; a second send before the reply overwrites them.
    /// </summary>
    List<pb_hero_campaign> _lsList;

    public void SendEnterBattle(int type, int id, List<string> heros)
    {
        _lsType = type;
        _lsId = id;
        TipsUtils.ShowWaitWin("cs_campaign_start", string.Empty);
        cs_campaign_start msg = new cs_campaign_start();
        msg.group_id = (uint)type;
        msg.dup_id = (uint)id;

        // Keeps the same list object that is sent, so a successful reply can store exactly the
        // line-up sent.
        var list = _lsList = msg.list;
        for (int i = 0; i < heros.Count; i++)
        {
            pb_hero_campaign item = new pb_hero_campaign();
            item.uuid = heros[i];
            // Positions are 1-based in input order: heros [a, b] become pos 1 and 2, matching
            // GetFightByIndex's range.
            item.pos = (uint)(i + 1);
            list.Add(item);
        }
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CAMPAIGN_START, msg);
    }

    private void OnEnterBattle(object msg)
    {
        sc_campaign_start_back ret = (sc_campaign_start_back)msg;
        // Result 1 is success here; on failure the stored line-up is left unchanged.
        if (ret.result == 1)
        {
            _fightHeroList[_lsType] = _lsList;

            MyCampaign.Instance.SetCampaign(_lsId);
        }
        else
        {
            TipsUtils.ShowTextTips(ret.reason, null, "关闭");
        }
        TipsUtils.HideWaitWin("cs_campaign_start");
    }

    public pb_campaign_status GetCampaignForId(int id)
    {
        foreach (pb_campaign_status item in _campaignStatus)
        {
            if (item.group_id == id)
            {
                return item;
            }
        }
        return null;
    }

    public int GetCapaignLeftTime(int id)
    {
        pb_campaign_status item = GetCampaignForId(id);
        // Seconds left = left_time minus seconds since the status arrived, and may go negative.
        // Example: 120 and 45 s elapsed gives 75. The id must be in the current list, since a null
        // status makes the lookup throw.
        return (int)item.left_time - (int)((Time.realTimeMilli - _campaignStatusStartTime[item]) / 1000);
    }

    public DataRole GetFightByIndex(int id, int index)
    {
        // Only positions 1 to 3 are looked up; the id must be a key of the line-up map or the
        // indexer throws.
        if (index < 1 || index > 3)
        {
            return null;
        }
        List<pb_hero_campaign> list = _fightHeroList[id];
        foreach (pb_hero_campaign item in list)
        {
            if (item.pos == index)
            {
                return GameData.MY_ROLE_DATA.GetRoleByUuid(item.uuid);
            }
        }
        return null;
    }

    public List<pb_hero_campaign> GetFightByType(int type)
    {
        return _fightHeroList[type];
    }

    /// <summary>
    /// Group ids in status-list order, rebuilt on each status reply; returns the live list.
    /// </summary>
    public List<int> OpenTypes
    {
        get { return _openTypes; }
    }
}
