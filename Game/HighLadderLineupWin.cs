/*
 * Runs hero picking for synchronous PVP. SynchPvpWin.SynchPvpType selects the hero source: type 1
 * uses the player's own heroes, and any other value uses the fair-arena role list. The pool shows
 * unpicked heroes filtered by the selected tab, and there are three own slots and three enemy
 * slots. Server updates arrive through UpdateBattleHeroInfos or UpdateFairPvpBattleHeroInfos; they
 * store each side's picks and decide how many picks the player may make next. Clicks go through a
 * confirm dialog into ChooseHero, which records picks by position and sends the whole lineup once
 * the turn's picks are used up. A once-per-tick timer drives the countdown text.
 */
using network;
using System.Collections.Generic;
using UnityEngine;

public class HighLadderLineupWin : MonoBehaviour
{
    private List<HeroIcon> _myHeroIcons = new List<HeroIcon>();
    private List<HeroIcon> _enemyIcons = new List<HeroIcon>();
    /// <summary>
    /// Pool of pool icons, reused across refreshes; UpdateShow only adds to it and hides the
    /// surplus.
    /// </summary>
    private List<HeroIcon> _allHeroIcons = new List<HeroIcon>();
    private UILabel _myName;
    private UILabel _enemyName;
    private UILabel _battleTip;
    private GameObject _heroIconItem;
    private UIGrid _uiGrid;
    /// <summary>
    /// Heroes currently shown in the pool, already filtered by tab and by picks.
    /// </summary>
    private List<DataRole> _nowShowDatas;
    private List<UIToggle> _toggleList = new List<UIToggle>();
    /// <summary>
    /// Tab filter: 0 shows all heroes, and any other value must equal a hero's Type.
    /// </summary>
    private int _currentShowType;
    
    /// <summary>
    /// Picks still allowed in the current turn; at 0 or below, pool clicks are ignored.
    /// </summary>
    private int _needChooseCount;
    /// <summary>
    /// Countdown value lowered once per timer tick.
    /// </summary>
    private int _time;
    private PeriodicTimer _timer;
    /// <summary>
    /// The hero waiting for confirmation; it is cleared after each confirm and whenever the server
    /// replaces our picks.
    /// </summary>
    private DataRole _choseRole;

    /// <summary>
    /// Keys must run 1, 2, 3 without gaps, because ChooseHero uses Count+1 as the next position and
    /// sends keys 1..Count.
    /// </summary>
    private Dictionary<int, string> _choosedRoles = new Dictionary<int, string>();   // 玩家出战英雄

    private int _chooseTime = 20;       // 选人时间20秒
    private int _waitChooseTime = 1000; // 等待时间1000秒

    /// <summary>
    /// Uuids whose assets have been requested, so each hero's resources are loaded only once.
    /// </summary>
    private List<string> _resourceLoadRoleIds = new List<string>();  // 已加载资源的英雄
    /// <summary>
    /// 公平竞技场客户端的英雄信息
    /// </summary>
    private Dictionary<int, DataRole> _fairPvpDataRoles = new Dictionary<int, DataRole>();  

    // Use this for initialization
    void Awake()
    {
        Transform title = transform.Find("TitleBar");
        _myName = title.Find("OwnName").GetComponent<UILabel>();
        _enemyName = title.Find("EnemyName").GetComponent<UILabel>();
        _battleTip = title.Find("TextTime").GetComponent<UILabel>();

        _uiGrid = transform.Find("Lineup/Content/SubPanel/Panel").GetComponent<UIGrid>();
        _heroIconItem = transform.Find("HeroIcon").gameObject;

        // Binding null leaves all six lineup slots empty until picks arrive.
        DataRole dr = null;
        for (int i = 1; i < 4; ++i)
        {
            HeroIcon icon = transform.Find("OwnBar/HeroIcon" + i).gameObject.AddComponent<HeroIcon>();
            _myHeroIcons.Add(icon);
            icon.SetInfo(dr, null);

            icon = transform.Find("EnemyBar/HeroIcon" + i).gameObject.AddComponent<HeroIcon>();
            _enemyIcons.Add(icon);
            icon.SetInfo(dr, null);
        }

        // Toggles Button0 to Button3; the digit in each name becomes the tab filter in
        // OnClickToggle.
        for (int i = 0; i < 4; ++i)
        {
            UIToggle ut = transform.Find("ButtonPanel/Button" + i).GetComponent<UIToggle>();
            _toggleList.Add(ut);
            UIEventListener.Get(ut.gameObject).onClick = OnClickToggle;
        }
    }

    void Start()
    {
        _currentShowType = 0;
        // Starts on tab 0, which lists every unpicked hero.
        _toggleList[0].value = true;
        _nowShowDatas = GetDataList(0);

        _battleTip.text = "正在等待对方进入";

        _myName.text = GameData.PLAYER_DATA.Name;
        _enemyName.text = GameData.MY_HIGH_LADDER_DATA.EnemyName;
        UpdateShow();
    }

    void OnDestroy()
    {
        // Deactivating the timer stops OnTimer from writing to this window's labels after it is
        // destroyed.
        if (_timer != null)
            _timer._active = false;
    }

    public void RedayChooseHero(bool isMyChoose)
    {
        if (isMyChoose)
        {
            // Our turn here always allows exactly one pick, with the short countdown.
            _needChooseCount = 1;
            _time = _chooseTime;
            _battleTip.text = string.Format("剩余选人时间：{0}", _time);
        }
        else
        {
            _time = _waitChooseTime;
            _battleTip.text = "正在等待对方选人";
        }
        _timer = new PeriodicTimer(1, OnTimer);
    }

    /// <summary>
    /// Lowers _time once per tick and shows it only while picks remain. When it reaches 0, the
    /// remaining picks are cancelled, _time resets to _chooseTime and the "auto select" text is
    /// shown; no pick is sent from here. With the 1000 wait value the wait text stays for 1000
    /// ticks.
    /// </summary>
    private void OnTimer()
    {
        --_time;
        if (_needChooseCount > 0)
            _battleTip.text = string.Format("剩余选人时间：{0}", _time);
        if (_time == 0)
        {
            _needChooseCount = 0;
            _time = _chooseTime;
            _battleTip.text = "自动选择英雄";
        }
    }

    /// <summary>
    /// 竞技场更新英雄信息
    /// </summary>
    public void UpdateBattleHeroInfos(string uuid, List<pb_hero_ladder_pvp_info> heroInfos)
    {
        // Our own uuid means the server's list is authoritative: local picks are replaced by it,
        // the wait state is restored and the pool is rebuilt without those heroes.
        if (GameData.PLAYER_DATA.PlayerUuid == uuid)
        {
            _choseRole = null;
            _choosedRoles.Clear();
            foreach (pb_hero_ladder_pvp_info info in heroInfos)
            {
                _choosedRoles.Add((int)info.pos, info.hero_info.uuid);
            }
            _time = _waitChooseTime;
            _battleTip.text = "正在等待对方选人";
            _nowShowDatas = GetDataList(_currentShowType);
            UpdateShow();
        }
        else
        {
            // Enemy picks are stored by position in the shared GameData, which
            // UpdateBattleHeroShow then reads.
            GameData.MY_HIGH_LADDER_DATA.EnemyBattleRoles.Clear();
            foreach (pb_hero_ladder_pvp_info info in heroInfos)
            {
                GameData.MY_HIGH_LADDER_DATA.EnemyBattleRoles.Add((int)info.pos, info.hero_info);
            }
            // If our team is incomplete, it becomes our turn. An enemy with 3 heroes leaves us 1
            // pick, and any other count gives us 2: after the enemy's first hero we pick two.
            if (_choosedRoles.Count < 3)
            {
                _needChooseCount = heroInfos.Count == 3 ? 1 : 2;
                _time = _chooseTime;
                _battleTip.text = string.Format("剩余选人时间：{0}", _time);
            }
        }
        UpdateBattleHeroShow();
    }


    /// <summary>
    /// 公平竞技场更新英雄信息
    /// </summary>
    public void UpdateFairPvpBattleHeroInfos(string uuid, List<pb_hero_fair_pvp_info> heroInfos)
    {
        // Same flow as UpdateBattleHeroInfos. Each confirmed hero is also kept as a DataRole keyed
        // by position, because in fair mode UpdateBattleHeroShow takes our slots from
        // _fairPvpDataRoles rather than from the player's role data.
        if (GameData.PLAYER_DATA.PlayerUuid == uuid)
        {
            _choseRole = null;
            _choosedRoles.Clear();
            _fairPvpDataRoles.Clear();
            foreach (pb_hero_fair_pvp_info info in heroInfos)
            {
                _choosedRoles.Add((int)info.pos, info.hero_info.uuid);

                DataRole dataRole = new DataRole((int)info.hero_info.id);
                dataRole.Msg = info.hero_info;
                _fairPvpDataRoles.Add((int)info.pos, dataRole);
            }
            _time = _waitChooseTime;
            _battleTip.text = "正在等待对方选人";
            _nowShowDatas = GetDataList(_currentShowType);
            UpdateShow();
        }
        else
        {
            GameData.MY_HIGH_LADDER_DATA.EnemyBattleRoles.Clear();
            foreach (pb_hero_fair_pvp_info info in heroInfos)
            {
                GameData.MY_HIGH_LADDER_DATA.EnemyBattleRoles.Add((int)info.pos, info.hero_info);
            }
            if (_choosedRoles.Count < 3)
            {
                _needChooseCount = heroInfos.Count == 3 ? 1 : 2;
                _time = _chooseTime;
                _battleTip.text = string.Format("剩余选人时间：{0}", _time);
            }
        }
        UpdateBattleHeroShow();
    }

    /// <summary>
    /// Fills the first count pooled icons, creating icons only when the pool is too small, and
    /// hides any surplus. Example: with 5 icons and 3 heroes, icons 0–2 are filled and icons 3–4
    /// are hidden.
    /// </summary>
    private void UpdateShow()
    {
        int count = _nowShowDatas.Count;
        for (int i = 0; i < count; ++i)
        {
            if (_allHeroIcons.Count < i + 1)
            {
                HeroIcon icon = NGUITools.AddChild(_uiGrid.gameObject, _heroIconItem).AddComponent<HeroIcon>();
                _allHeroIcons.Add(icon);
            }
            _allHeroIcons[i].gameObject.SetActive(true);
            _allHeroIcons[i].SetInfo(_nowShowDatas[i], OnItemClick);
            // 重复英雄
            if (IsPresentHero(_allHeroIcons[i].Role.Id))
            {
                // The "Present" marker is switched on here and off otherwise, so a reused icon does
                // not keep it from an earlier fill.
                _allHeroIcons[i].gameObject.transform.Find("Present").gameObject.SetActive(true);
            }
            else
            {
                _allHeroIcons[i].gameObject.transform.Find("Present").gameObject.SetActive(false);
            }
            
        }

        if (_allHeroIcons.Count > count)
        {
            for (int i = count; i < _allHeroIcons.Count; ++i)
            {
                _allHeroIcons[i].gameObject.SetActive(false);
            }
        }
        _uiGrid.repositionNow = true;
    }

    /// <summary>
    /// 更新双方已选择的英雄,我选择的英雄 需要根据荣耀英雄id来选择data
    /// </summary>
    public void UpdateBattleHeroShow()
    {
        // Rebuilds MyBattleRoles from _choosedRoles each time. In fair mode, every picked position
        // must also exist in _fairPvpDataRoles, or the lookup throws.
        GameData.MY_HIGH_LADDER_DATA.MyBattleRoles.Clear();
        foreach (var item in _choosedRoles)
        {
            if (SynchPvpWin.SynchPvpType == 1)  // 荣耀竞技场
            {
                GameData.MY_HIGH_LADDER_DATA.MyBattleRoles.Add(item.Key, GameData.MY_ROLE_DATA.GetRoleByUuid(item.Value));
            }
            else  // 公平竞技场
            {
                GameData.MY_HIGH_LADDER_DATA.MyBattleRoles.Add(item.Key, _fairPvpDataRoles[item.Key]);
            }
        }
        foreach (var item in GameData.MY_HIGH_LADDER_DATA.MyBattleRoles)
        {
            // Positions 1–3 map to slot icons 0–2.
            _myHeroIcons[item.Key - 1].SetInfo(item.Value);
            // Assets for both sides are requested as soon as the heroes appear in slots.
            LoadRoleResource(item.Value.Msg);
        }
        foreach (var item in GameData.MY_HIGH_LADDER_DATA.EnemyBattleRoles)
        {
            _enemyIcons[item.Key - 1].SetInfo(item.Value);
            LoadRoleResource(item.Value);
        }
    }

    /// <summary>
    /// Returns unpicked heroes from the mode's source list, either all of them (type 0) or only
    /// those whose Type equals the tab.
    /// </summary>
    private List<DataRole> GetDataList(int type)
    {
        List<DataRole> roles = new List<DataRole>();
        List<DataRole> dataList;
        if (SynchPvpWin.SynchPvpType == 1)
        {
            dataList = GameData.MY_ROLE_DATA.HeroList;
        }
        else
        {
            dataList = GameData.MY_FAIR_PVP_DATA.RoleList;
        }

        if (type > 0)
        {
            foreach (var item in dataList)
            {
                if (item.Type == type && !HasChooseRole(item.Uuid))
                {
                    roles.Add(item);
                }
            }
        }
        else
        {
            foreach (var item in dataList)
            {
                if (!HasChooseRole(item.Uuid))
                {
                    roles.Add(item);
                }
            }
        }
        return roles;
    }

    /// <summary>
    /// Linear search over the picked uuids; with at most three picks this stays small.
    /// </summary>
    private bool HasChooseRole(string uuid)
    {
        foreach (var item in _choosedRoles)
        {
            if (item.Value == uuid)
                return true;
        }
        return false;
    }

    private void OnItemClick(GameObject item, DataRole role)
    {
        // Blocks picks outside our turn or after the countdown has run out.
        if (_needChooseCount <= 0)
            return;
        _choseRole = role;
        TipsUtils.ShowSelectTips("确定选择此英雄吗", ChooseHero, "确定", "取消");
    }

    private void ChooseHero(bool selected)
    {
        if (!selected || _choseRole == null)
            return;
        // The next position is Count+1, so the first pick gets 1 and the third gets 3.
        _choosedRoles.Add(_choosedRoles.Count + 1, _choseRole.Uuid);
        _nowShowDatas = GetDataList(_currentShowType);
        UpdateShow();
        --_needChooseCount;
        // When the turn's last pick is made, the whole lineup is sent in positions 1..Count. This
        // branch neither calls UpdateBattleHeroShow nor records the fair DataRole.
        if (_needChooseCount == 0)
        {
            _time = _waitChooseTime;
            _battleTip.text = "正在等待对方选人";
  
            if (SynchPvpWin.SynchPvpType == 1)
            {
                cs_ladder_choose_hero ld = new cs_ladder_choose_hero();
                for (int i = 0; i < _choosedRoles.Count; i++)
                {
                    pb_hero_ladder_pvp info = new pb_hero_ladder_pvp();
                    info.uuid = _choosedRoles[i + 1];
                    info.pos = (uint)(i + 1);
                    ld.list.Add(info);
                }
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_LADDER_CHOOSE_HERO, ld);
            }
            else
            {
                cs_fair_choose_hero ld = new cs_fair_choose_hero();
                for (int i = 0; i < _choosedRoles.Count; i++)
                {
                    pb_hero_fair_pvp info = new pb_hero_fair_pvp();
                    info.uuid = _choosedRoles[i + 1];
                    info.pos = (uint)(i + 1);
                    ld.list.Add(info);
                }
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FAIR_CHOOSE_HERO, ld);
            }

            // Shows a wait window keyed "ChooseHero" after sending.
            TipsUtils.ShowWaitWin("ChooseHero", string.Empty);
        }
        else
        {
            // An intermediate fair pick is recorded at the position just assigned, so
            // UpdateBattleHeroShow can find it.
            if (SynchPvpWin.SynchPvpType != 1)
            {
                _fairPvpDataRoles.Add(_choosedRoles.Count, _choseRole);
            }
            UpdateBattleHeroShow();
        }
        _choseRole = null;
    }

    /// <summary>
    /// 点击页签
    /// </summary>
    private void OnClickToggle(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // "Button2" gives filter 2; the six-letter prefix must stay as it is.
        _currentShowType = int.Parse(button.name.Substring(6));
        _nowShowDatas = GetDataList(_currentShowType);
        UpdateShow();
    }

    private void LoadRoleResource(hero hero)
    {
        // 英雄不知道为什么没有资源，伤心了
        if (hero.asset == null) return;
        // Each uuid is loaded once under the "SynPvp" group; heroes whose asset is null are
        // skipped before this point.
        if (!_resourceLoadRoleIds.Contains(hero.uuid))
        {
            List<string> resources = new List<string>();
            ResourceUtils.GetAssetsForRole(resources, hero);
            MyResourceManager.GetInstance().LoadResources(resources.ToArray(), "SynPvp");
            _resourceLoadRoleIds.Add(hero.uuid);
        }
    }
    /// <summary>
    /// 公平竞技场非首次闯关中heroid是否重复
    /// </summary>
    /// <param name="id"></param>
    private bool IsPresentHero(int id)
    {
        // Only mode 2 marks heroes; they are marked when their id appears in the base_hero list of
        // entry 1 of base_fair_begin_hero.
        if (SynchPvpWin.SynchPvpType == 2)
        {
            //首次闯关中的英雄
            foreach(int present in GameConfig.base_fair_begin_hero[1].base_hero)
            {
                if (present == id)
                    return true;
            }
        }
        return false;
    }
}
