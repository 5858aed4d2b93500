/*
 * Lets the player choose up to four minor heroes to feed into the main hero held by
 * StrengthenController, shows cost and success rates, and sends the strengthen request. Start
 * builds the candidate list for the current tab and sets up a PageScroll whose callbacks,
 * updatePage and SetPageIndex, fill each 12-slot page and keep the controller's page number in
 * sync. _minorList holds the chosen uuids in order, and _chosenList maps each chosen uuid to the
 * marker placed on its page icon; both are added to and removed from together. _pickUpInPvp counts
 * chosen heroes that are in the PvP defence lineup. UpdateOneHero, DeleteHeroInfo and SetEffect
 * are public entry points for refreshing after a strengthen reply.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class StrengthenWin : MonoBehaviour
{
    // -----------------------------------------------------------
    // 变量定义
    StrengthenController _controller;
    UIToggle _buttonMobs;
    UIToggle _buttonFight;
    UILabel _textGold;
    UISlider _IntegrationBar;
    UILabel _textValue;
    UILabel _textProbability;
    UIButton _buttonStrengthen;
    GameObject _toggleLeft;
    GameObject _toggleRight;
    UILabel _textPage;

    GameObject _chosenIcon;
    CardInfo _mainCard;

    PageScroll _pages;
    /// <summary>
    /// Slots per page. updatePage indexes itemList from 0 to 11, so the page objects must provide
    /// at least 12 items.
    /// </summary>
    private int _itemCount = 12;
    /// <summary>
    /// Computed as the ceiling of candidates / 12; for example 25 heroes give 3 pages, and an empty
    /// list gives 0.
    /// </summary>
    private int _maxPage = 1;
    List<UISprite> _iconList;
	private List<DataRole> _nowInfo;
	/// <summary>
	/// Maps a chosen hero's uuid to the marker object instantiated on that hero's page icon.
	/// </summary>
	Dictionary<string, GameObject> _chosenList;

    private int _goldCost = 0;
    string _mainUuid = string.Empty;
    /// <summary>
    /// Uuids of the chosen minor heroes, in slot order; at most 4.
    /// </summary>
    List<string> _minorList;
    
    /// <summary>
    /// Luck bonus in whole percent, clamped to 0..100 by UpdateLucky.
    /// </summary>
    private int _lucky = 0;
    private float _mainPoint = 0;
    bool _canStrengthen = false;
    bool _canUpgradeStar = false;
    bool _canAdvanced = false;

    // 守护阵容相关
    private int   _pickUpInPvp = 0;     // Pvp选取数据

    ParticleSystem _effectSuccess;
    ParticleSystem _effectFailure;
    // ---------------------------------------
    // 成员函数

    private void Awake()
    {
        // The controller is looked up by window name; the as-cast yields null if the registered
        // controller is of another type.
        _controller = ControlerManager.GetControler("StrengthenWin") as StrengthenController;

        Transform spriteL = transform.Find("SpriteLeft/Background");
        Transform spriteR = transform.Find("SpriteRight/Background");

        _buttonMobs = transform.Find("SpriteRight/ButtonBar/ButtonMobs").GetComponent<UIToggle>();
        UIEventListener.Get(_buttonMobs.gameObject).onClick = OnButtonClick;
        _buttonFight = transform.Find("SpriteRight/ButtonBar/ButtonFight").GetComponent<UIToggle>();
        UIEventListener.Get(_buttonFight.gameObject).onClick = OnButtonClick;

        _textGold           = spriteL.Find("GoldBar/Gold").GetComponent<UILabel>();
        _IntegrationBar     = spriteL.Find("ExpBar").GetComponent<UISlider>();
        _textValue          = _IntegrationBar.transform.Find("TextValue").GetComponent<UILabel>();
        _textProbability    = spriteL.Find("TextProbability").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("SpriteLeft/ButtonBar/ButtonStrengthen").gameObject).onClick = OnStrengthen;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("SpriteRight/ButtonClose").gameObject).onClick = OnClose;

        // 翻页
        _textPage = spriteR.Find("TextPage").GetComponent<UILabel>();
        _mainCard = spriteL.Find("MainCard").gameObject.AddComponent<CardInfo>();
        _effectFailure = _mainCard.transform.Find("EffectFailure/Effect/Light").GetComponent<ParticleSystem>();
        _effectFailure.Stop();
        
        _effectSuccess = _mainCard.transform.Find("EffectSuccess/Effect/Light").GetComponent<ParticleSystem>();
        _effectSuccess.Stop();

        _iconList = new List<UISprite>();
        // Four minor slots live under Role1 to Role4. OnIconClick recovers the slot number from
        // that parent name.
        for (int i = 0; i < 4; i++)
        {
            Transform back = spriteL.Find("MinorCard/Role" + (i + 1) + "/Background");
            UIEventListener.Get(back.gameObject).onClick = OnIconClick;
            UISprite sprite = back.Find("Icon").GetComponent<UISprite>();
            _iconList.Add(sprite);
        }

        // The marker prefab is only a template; NGUITools.AddChild makes the copies that are
        // placed on chosen icons.
        _chosenIcon = (GameObject)MyResourceManager.GetInstance().GetResource("Windows/Unit/HeroChosen.prefab");
    }

    private void Start()
    {
        // Both collections are created before SetMainCard and SetMinorIcon, which read them.
        _minorList = new List<string>();
        _chosenList = new Dictionary<string, GameObject>();
        _buttonMobs.value = true;

        SetMainCard(_controller.Role);
        SetMinorIcon(_minorList);
        Transform SpriteR = transform.Find("SpriteRight/Background");

        MyRoleData myRoleData = GameData.MY_ROLE_DATA;
        _nowInfo = GetRoleList("ButtonMobs");

        // The _maxPage field is set directly because the MaxPage setter also writes to _pages,
        // which does not exist yet.
        _maxPage = (int)Mathf.Ceil((NowInfo.Count / (float)_itemCount));
        _pages = SpriteR.Find("PagesPanel/Pages").gameObject.AddComponent<PageScroll>();
        _pages.Initialize<HeroIcon>(_controller.NowPage, 338, _maxPage, SetPageIndex, updatePage);

        GameObject background = SpriteR.gameObject;
        // Drags and presses on the right background are forwarded so the whole panel scrolls the
        // pages.
        UIEventListener.Get(background).onDrag = _pages.OnDrag;
        UIEventListener.Get(background).onPress = _pages.OnPress;
        
    }

    void OnButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // The clicked toggle's name picks the list, and the view resets to page 1 since the new
        // list may have fewer pages.
        _nowInfo = GetRoleList(button.name);
        MaxPage = (int)Mathf.Ceil((NowInfo.Count / (float)_itemCount));
        _controller.NowPage = 1;
        _pages.NowPage = 1;
        _pages.RefreshAll();
    }

    /// <summary>
    /// Builds the candidate list, always excluding the main hero. "ButtonMobs" keeps heroes with an
    /// empty FightList; any other name keeps heroes with a non-empty FightList.
    /// </summary>
    private List<DataRole> GetRoleList(string name)
    {
        MyRoleData myRoleData = GameData.MY_ROLE_DATA;
        List<DataRole> sortedInfo = new List<DataRole>();
        if (name == "ButtonMobs")
        {
            foreach (DataRole role in myRoleData.MobsList)
            {
                if (role.Uuid == _controller.Role.Uuid) continue;
                if (role.FightList.Count > 0) continue;
                sortedInfo.Add(role);
            }
        }
        else
        {
            foreach (DataRole role in myRoleData.MobsList)
            {
                if (role.Uuid == _controller.Role.Uuid) continue;
                if (role.FightList.Count > 0)
                {
                    sortedInfo.Add(role);
                }
            }
        }
        return sortedInfo;
    }

    void OnPageClick(GameObject toggle)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        switch (toggle.name)
        {
            case "ToggleLeft":
                // Page moves stay within 1..MaxPage by checking the controller's current page
                // first.
                if (_controller.NowPage > 1)
                {
                    _pages.GotoPrevPage();
                }
                break;
            case "ToggleRight":
                if (_controller.NowPage < MaxPage)
                {
                    _pages.GotoNextPage();
                }
                break;
        }
    }

    void updatePageNum()
    {
        // For example page 2 of 3 shows "2/3".
        _textPage.text = _controller.NowPage + "/" + _maxPage;
    }

    void OnIconClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3");
        // The parent name such as "Role3" yields "3" after Substring(4), so slot index 3 maps to
        // _minorList[2]. Clicks on slots beyond the list count do nothing.
        int index = int.Parse(button.transform.parent.name.Substring(4));
        if (_minorList.Count >= index)
        {
            if (_chosenList.ContainsKey(_minorList[index-1]))
            {
                NGUITools.Destroy(_chosenList[_minorList[index-1]]);
            }
            // Removing a chosen PvP defender frees one pick under the defender limit.
            if (GameData.MY_ROLE_DATA.PvpDict.ContainsValue(_minorList[index - 1]))
            {
                _pickUpInPvp--;
            }
            _chosenList.Remove(_minorList[index - 1]);
            _minorList.RemoveAt(index - 1);
            SetMinorIcon(_minorList);
        }
    }

    /// <summary>
    /// Fills one page from NowInfo; for example page 2, slot 0 shows NowInfo[12], and slots past
    /// the list end are hidden. Page objects are reused, so a stale marker left on this slot for
    /// its old role is destroyed first, and markers for chosen roles are created or reparented onto
    /// the slot now showing them.
    /// </summary>
    void updatePage(List<GameObject> itemList, int page)
    {
        for (int i = 0; i < _itemCount; i++)
        {
            int index = (page - 1) * _itemCount + i;
            bool isActive = NowInfo.Count > index;
            itemList[i].SetActive(isActive);
            if (isActive)
            {
                HeroIcon item = itemList[i].GetComponent<HeroIcon>();
                // The parent check makes sure only a marker still sitting on this slot is
                // destroyed, not one already moved to another slot.
                if (item.Role != null && _chosenList.ContainsKey(item.Role.Uuid) && _chosenList[item.Role.Uuid].transform.parent == itemList[i].transform)
                {
                    NGUITools.Destroy(_chosenList[item.Role.Uuid]);
                    _chosenList.Remove(item.Role.Uuid);
                }
                item.SetInfo(NowInfo[index], OnItemClick, true, true, true);
                if (_minorList.Contains(NowInfo[index].Uuid))
                {
                    if (!_chosenList.ContainsKey(NowInfo[index].Uuid))
                    {
                        // The marker is created only if the uuid has none, which keeps _chosenList
                        // at one marker per uuid.
                        GameObject obj = NGUITools.AddChild(itemList[i], _chosenIcon);
                        obj.transform.localPosition = new Vector3(2, 0, 0);
                        _chosenList.Add(NowInfo[index].Uuid, obj);
                    }
                    else
                    {
                        GameObject obj = _chosenList[NowInfo[index].Uuid];
                        obj.transform.parent = itemList[i].transform;
                        obj.transform.localPosition = new Vector3(2, 0, 0);
                    }
                }
            }
        }
    }

    void OnItemClick(GameObject item, DataRole role)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3");
        // Clicking an already chosen hero deselects it, removing its marker, uuid and PvP pick
        // together.
        if (_minorList.Contains(role.Uuid))
        {
            NGUITools.Destroy(_chosenList[role.Uuid]);
            _chosenList.Remove(role.Uuid);
            _minorList.Remove(role.Uuid);
            SetMinorIcon(_minorList);

            // Pvp逻辑
            if (GameData.MY_ROLE_DATA.PvpDict.ContainsValue(role.Uuid))
            {
                _pickUpInPvp--;
            }
        }
        else
        {
            // The cap of 4 matches the four minor slots.
            if (_minorList.Count < 4)
            {
                // Pvp逻辑
                if (GameData.MY_ROLE_DATA.PvpDict.ContainsValue(role.Uuid))
                {
                    // Keeps at least one defender unchosen. With 3 entries in PvpDict, the first
                    // pick checks 0+1<3 and the second 1+1<3, but the third fails 2+1<3 and shows
                    // the tip.
                    if (_pickUpInPvp + 1 < GameData.MY_ROLE_DATA.PvpDict.Count)
                    {
                        _pickUpInPvp++;
                    }
                    else
                    {
                        TipsUtils.ShowTextTips("防守阵容中，至少要保留一名防守英雄！", null, "关闭");
                        return;
                    }
                }


                GameObject obj = NGUITools.AddChild(item, _chosenIcon);
                obj.transform.localPosition = new Vector3(2, 0, 0);
                _chosenList.Add(role.Uuid,obj);
                _minorList.Add(role.Uuid);
                SetMinorIcon(_minorList);
            }
            else
            {
                SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");
                TipsUtils.ShowTextTips("不能再添加了", null, "关闭");
            }
        }
    }

    void SetMainCard(DataRole role)
    {
        // Soul stones owned are compared with the cost for the hero's current star to set
        // _canUpgradeStar.
        int count = GameData.BAG_DATA.OtherBag.GetCountById(GameConfig.hero_category[_controller.Role.Category].soul_stone);
        int costStarUpgrade = GameConfig.hero_upgrade_star[_controller.Role.Star].soul_stone_cost;
        // Strengthening is possible only if the next level exists in config and the hero's Phase
        // is at least the phase that level requires.
        _canStrengthen = GameConfig.hero_strengthen.ContainsKey(_controller.Role.StrengthenLevel+1) && !(_controller.Role.Phase < GameConfig.hero_strengthen[_controller.Role.StrengthenLevel + 1].phase);
        _canUpgradeStar = count >= costStarUpgrade;
        // The key combines hero id and next phase; for example Id 12 at Phase 3 checks 12004.
        _canAdvanced = GameConfig.heroes_equipments.ContainsKey(_controller.Role.Id * 1000 + _controller.Role.Phase + 1);

        _mainUuid = role.Uuid;
        _goldCost = GameConfig.hero_strengthen[_controller.Role.StrengthenLevel].gold;
        _textGold.text = _goldCost.ToString();
        // The bar is Exp2 / points for the level / 2; for example Exp2 300 with 200 points gives
        // 0.75, shown as "75%".
        _IntegrationBar.value = role.Exp2 / (float)GameConfig.hero_strengthen[_controller.Role.StrengthenLevel].point / 2f;
        _textValue.text = (int)(_IntegrationBar.value * 100) + "%";
        _mainCard.SetInfo(_controller.Role);
        UpdateLucky();
        // The base rate is shown as 0 here; SetMinorIcon recomputes it from the chosen minors.
        _textProbability.text = string.Format("[dcbc84]当前成功率：[-]{0}%{1}", 0, (_lucky > 0 ? " [bbff02]+" + _lucky + "%" : string.Empty));
        // 获取Pvp中包含我的个数
        GameData.MY_ROLE_DATA.CheckAndFixPvp();
        // The PvP pick count is reset along with the main card; _minorList itself is not touched
        // here.
        _pickUpInPvp = 0;
    }

    void UpdateLucky()
    {
        _mainPoint = GameConfig.hero_strengthen[_controller.Role.StrengthenLevel].point;//主英雄强化等级对应强化积分
        // Luck is half of Exp2 over the level's points, in percent. For example Exp2 30 with 2000
        // points gives 0.75, which is raised to 1; Exp2 5000 with 2000 points gives 125, which is
        // capped at 100.
        double lucky = _controller.Role.Exp2 / _mainPoint * 0.5 * 100;
        _lucky = (int)lucky;
        if (lucky < 1 && lucky > 0)
        {
            _lucky = 1;
        }
        else if (_lucky > 100)
        {
            _lucky = 100;
        }
    }

    /// <summary>
    /// Shows up to four minor icons and sums each minor's star point value. The rate is that sum
    /// over the main hero's points, clamped like the luck value; for example two minors worth 150
    /// each against 1000 points give 30%.
    /// </summary>
    void SetMinorIcon(List<string> list)
    {
        float point = 0;
        for (int i = 0; i < 4; i++)
        {
            _iconList[i].transform.parent.gameObject.SetActive(list.Count > i);
            if (list.Count > i)
            {
                DataRole role = GameData.MY_ROLE_DATA.GetRoleByUuid(list[i]);
                IconUtils.SetIcon(_iconList[i], role.Icon);
                point += GameConfig.hero_star_strengthen_point[role.Star].point;
            }
        }
        // UpdateLucky runs first so that _mainPoint matches the main hero's current level before
        // the division.
        UpdateLucky();
        if (list.Count > 0)
        {
            float rate = point / _mainPoint * 100;
            int successRate = (int)rate;
            if (rate < 1 && rate > 0)
            {
                successRate = 1;
            }
            else if (successRate > 100)
            {
                successRate = 100;
            }
            _textProbability.text = string.Format("[dcbc84]当前成功率：[-]{0}%{1}", successRate.ToString(), (_lucky > 0 ? " [bbff02]+" + _lucky + "%" : string.Empty));
        }
        else
        {
            _textProbability.text = string.Format("[dcbc84]当前成功率：[-]{0}%{1}", 0, (_lucky > 0 ? " [bbff02]+" + _lucky + "%" : string.Empty));
        }
    }

    /// <summary>
    /// Must be started as a coroutine. It waits 2.5 seconds, then refreshes only if the role is
    /// still the main hero.
    /// </summary>
    public IEnumerator UpdateOneHero(DataRole role)
    {
        yield return new WaitForSeconds(2.5f);
        if (role.Uuid == _mainUuid)
        {
            SetMainCard(role);
        }
    }

    /// <summary>
    /// Acts only on uuids currently chosen. It removes the first matching candidate, recomputes the
    /// page count and redraws, then stops.
    /// </summary>
    public void DeleteHeroInfo(string uuid)
    {
        if (_minorList.Contains(uuid))
        {
            _minorList.Remove(uuid);
            SetMinorIcon(_minorList);
            for (int i = 0; i < NowInfo.Count; i++)
            {
                if (NowInfo[i].Uuid == uuid)
                {
                    NowInfo.Remove(NowInfo[i]);

                    MaxPage = (int)Mathf.Ceil((NowInfo.Count / (float)_itemCount));
                    _pages.RefreshAll();
                    return;
                }
            }
            
        }
    }

    void OnStrengthen(GameObject button)
    {
        // A CommonFucntionControl below 1 blocks strengthening from level 7, below 2 blocks it
        // from level 8, and higher values skip both checks.
        if (GameData.PLAYER_DATA.CommonFucntionControl < 1)
        {
            if (_controller.Role.StrengthenLevel >= 7)
            {
                TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
                return;
            }
            
        }
        else if (GameData.PLAYER_DATA.CommonFucntionControl < 2)
        {
            if (_controller.Role.StrengthenLevel >= 8)
            {
                TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
                return;
            }
        }
        
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // The tip tells whether an advance would allow further strengthening or no further step
        // exists.
        if (!_canStrengthen)
        {
            string content = string.Empty;
            if (_canAdvanced)
            {
                content = "英雄需要升阶后才能继续强化啦！";
            }
            else
            {
                content = "英雄已经最强大了！";
            }
            TipsUtils.ShowTextTips(content, null, "关闭");
            return;
        }
        if (_minorList.Count == 0)
        {
            TipsUtils.ShowTextTips("请放入副卡", null, "关闭");
            return;
        }
        // The request carries the main uuid and the minors in slot order. The wait window stays up
        // until CallBack hides it.
        if (GameUtils.CheckCondition(_goldCost, GameUtils.GOLD, true))
        {
            network.cs_hero_strengthen send = new network.cs_hero_strengthen();
            send.uuid_main = _mainUuid;
            for (int i = 0; i < _minorList.Count; i++)
            {
                send.uuid_sub.Add(_minorList[i]);
            }
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_STRENGTHEN, send, CallBack);
            TipsUtils.ShowWaitWin("StrengthenWin",string.Empty);
        }
    }
    
    void CallBack()
    {
        TipsUtils.HideWaitWin("StrengthenWin");
        // _canStrengthen still holds the value from the last SetMainCard; the cost is reread for
        // the controller role's current level.
        if (_canStrengthen)
        {
            _goldCost = GameConfig.hero_strengthen[_controller.Role.StrengthenLevel].gold;
        }
        else
        {
            _goldCost = 0;
        }
        _textGold.text = _goldCost.ToString();
    }

	public void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().CloseWindow("StrengthenWin");
    }

    public List<DataRole> NowInfo
    {
        get { return _nowInfo; }
        set { _nowInfo = value; }
    }

    private void SetPageIndex(int page)
    {
        _controller.NowPage = page;
        this.updatePageNum();
    }

    /// <summary>
    /// Result 0 plays the success light and 1 the failure light; any other value does nothing.
    /// </summary>
    public void SetEffect(int result)
    {
        switch(result)
        {
            case 0:
                _effectSuccess.Play();
                SoundManager.GetInstance().PlaySound("CSSound/Other/Reinforcing-succeed.mp3");
                break;
            case 1:
                _effectFailure.Play();
                SoundManager.GetInstance().PlaySound("CSSound/Other/Reinforcing-failure.mp3");
                break;
        }
    }

    public int MaxPage 
    {
        get { return _maxPage; }

        // The setter keeps PageScroll in step, so it may only be used after Start has created
        // _pages.
        set
        {
            _maxPage = value;
            _pages.MaxPage = value; 
        }
    }
}
