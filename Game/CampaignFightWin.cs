/*
 * Lets the player pick the heroes for a campaign difficulty and then starts the battle. Awake
 * reads requires_hero_cls for the chosen difficulty, where a 0 entry allows every hero type, and
 * wires four type tabs plus a fixed row of MAX_CAMPAIGN_ROLE slot icons. _fightingList holds one
 * uuid per slot, with an empty string for a vacant slot. _chosenList maps each uuid to the marker
 * drawn over that hero's icon in the paged list. Clicks on list items and slot icons change both
 * collections and redraw the slots. Confirming checks the count and sends the list to enter the
 * battle.
 */
using UnityEngine;
using System.Collections.Generic;

public class CampaignFightWin : MonoBehaviour {

    private CampaignFightController _controller;

    private List<UIToggle> _toggleList;
    private UILabel _textPage;

    private GameObject _chosenIcon;
    private PageScroll _pages;
    private List<HeroIcon> _iconList;
	private List<DataRole> _nowInfo;
    private Dictionary<string, GameObject> _chosenList;

    /// <summary>
    /// Each page holds 18 icons. The page count is ceil(count / 18), so 40 heroes give 3 pages.
    /// </summary>
    private int _itemCount = 18;
    private int _maxPage = 1;
    public int MaxPage
    {
        get
        {
            return _maxPage;
        }
        set
        {
            _maxPage = value;
            // The setter also updates the PageScroll, so it can only be used after Start has
            // created _pages.
            _pages.MaxPage = value;
        }
    }

    private List<string> _fightingList;
    private GameObject _buttonOk;
    private int _nowType;

    private int[] _fightType = new int[0];

    private void Awake()
    {
        _controller = ControlerManager.GetControler("CampaignFightWin") as CampaignFightController;
        // Dif is 1-based, so it is reduced by one to index dup_id_list.
        _fightType = GameConfig.base_campaign[GameConfig.base_campaign_group[_controller.Type].dup_id_list[_controller.Dif - 1]].requires_hero_cls;
        Transform bottomTrans = this.transform.Find("SpriteBottom");
        Transform topTrans = this.transform.Find("SpriteTop");


        _toggleList = new List<UIToggle>();
        // The toggles are named Button0 to Button3. OnButtonClick reads the digit as a hero type,
        // where 0 means every allowed type.
        for (int i = 0; i < 4; i++)
        {
            UIToggle button = topTrans.Find("ButtonPanel/Button" + i).GetComponent<UIToggle>();
            _toggleList.Add(button);
            UIEventListener.Get(button.gameObject).onClick = OnButtonClick;
        }
        UIEventListener.Get(topTrans.Find("ButtonPanel/ButtonClose").gameObject).onClick = OnClose;
        _textPage = topTrans.Find("Content/TextPage").GetComponent<UILabel>();

        _iconList = new List<HeroIcon>();
        for (int i = 0; i < SceneConstant.MAX_CAMPAIGN_ROLE; i++)
        {
            HeroIcon heroIcon = bottomTrans.Find("Content/RoleList/HeroIcon" + (i + 1)).gameObject.AddComponent<HeroIcon>();
            _iconList.Add(heroIcon);
        }

        _chosenIcon = MyResourceManager.GetInstance().GetResource("Windows/Unit/HeroChosen.prefab") as GameObject;
        _buttonOk = bottomTrans.Find("Content/ButtonMakeSure").gameObject;
        UIEventListener.Get(_buttonOk).onClick = onMakeSure;
    }

    private void Start()
    {
        _fightingList = new List<string>();
        for (int i = 0; i < SceneConstant.MAX_CAMPAIGN_ROLE; i++)
        {
            DataRole dr = GameData.MY_CAMPAIGN_DATA.GetFightByIndex(_controller.Type, i + 1);
            string uuid = string.Empty;
            // A saved slot is kept only if the hero's type passes the filter; otherwise the slot
            // starts empty. The list always has MAX_CAMPAIGN_ROLE entries, so each slot index
            // matches _iconList.
            if (dr != null && (_fightType.IndexOf(0) != -1 || _fightType.IndexOf(dr.Type) != -1))
            {
                uuid = dr.Uuid;
            }
            _fightingList.Add(uuid);
        }
        _chosenList = new Dictionary<string, GameObject>();
        _toggleList[_nowType].value = true;
        SetFightingIcon(_fightingList);
        Transform trans = transform.Find("SpriteTop");
        _nowInfo = GetDataList(0);
        // The field is set directly instead of through MaxPage because _pages does not exist yet.
        _maxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);
        _pages = trans.Find("Content/PagesPanel/Pages").gameObject.AddComponent<PageScroll>();
        // The view opens on the controller's saved page. SetPageIndex and updatePage are passed to
        // PageScroll as callbacks.
        _pages.Initialize<HeroIcon>(_controller.NowPage, 338, _maxPage, SetPageIndex, updatePage);
        GameObject contentGo = trans.Find("Content").gameObject;
        UIEventListener.Get(contentGo).onDrag = _pages.OnDrag;
        UIEventListener.Get(contentGo).onPress = _pages.OnPress;
    }

    private void OnButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Substring(6) strips "Button", so "Button2" gives type 2.
        int type = int.Parse(button.name.Substring(6));
        // A forbidden tab turns the previous tab back on, so the selection keeps showing the type
        // that is still in use.
        if (type != 0 && _fightType.IndexOf(0) == -1 && _fightType.IndexOf(type) == -1)
        {
            string label = StringUtils.FightTypeToIndex(type);
            TipsUtils.ShowTextTips(string.Format("该副本不能使用{0}伙伴", label), null, "关闭");
            _toggleList[_nowType].value = true;
            return;
        }
        _nowType = type;
        _nowInfo = GetDataList(type);
        // Going through the MaxPage setter keeps the PageScroll page count in sync, and the view
        // resets to page 1.
        MaxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);
        _controller.NowPage = 1;
        _pages.NowPage = 1;
        _pages.RefreshAll();
    }

    private void updatePageNum()
    {
        _textPage.text = _controller.NowPage + "/" + _maxPage;
    }

    private void updatePage(List<GameObject> itemList, int page)
    {
        for (int i = 0; i < _itemCount; i++)
        {
            // Icon i on a page shows list entry (page - 1) * 18 + i, so page 2, icon 0 shows entry
            // 18. Icons past the end of the list are hidden.
            int listIndex = (page - 1) * _itemCount + i;
            bool isAct = _nowInfo.Count > listIndex;
            itemList[i].SetActive(isAct);
            if (isAct)
            {
                HeroIcon hi = itemList[i].GetComponent<HeroIcon>();
				// A reused icon may still hold the marker of the hero it showed before. The marker
				// is removed only if it is parented to this icon, because it may have moved
				// elsewhere.
				if (hi.Role != null && _chosenList.ContainsKey(hi.Role.Uuid) && _chosenList[hi.Role.Uuid].transform.parent == itemList[i].transform)
                {
					NGUITools.Destroy(_chosenList[hi.Role.Uuid]);
					_chosenList.Remove(hi.Role.Uuid);
				}
				hi.SetInfo(_nowInfo[listIndex], OnItemClick);
				if (_fightingList.Contains(_nowInfo[listIndex].Uuid))
                {
				    // An existing marker, created while the hero sat on another icon, is moved
				    // under this icon so the hero never gets two markers.
				    if (!_chosenList.ContainsKey(_nowInfo[listIndex].Uuid))
                    {
					    GameObject cho = NGUITools.AddChild(itemList[i], _chosenIcon);
					    cho.transform.localPosition = new Vector3(2, 0, 0);
					    _chosenList.Add(_nowInfo[listIndex].Uuid, cho);
				    }
                    else
                    {
					    GameObject cho = _chosenList[_nowInfo[listIndex].Uuid];
					    cho.transform.parent = itemList[i].transform;
					    cho.transform.localPosition = new Vector3(2, 0, 0);
				    }
				}
            }
        }
    }

    private void OnItemClick(GameObject item, DataRole role)
    {
        // Clicking a hero who is already placed removes that hero. The marker is destroyed and the
        // slot is blanked, and the other slots do not shift.
        if (_fightingList.Contains(role.Uuid))
        {
            SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
            NGUITools.Destroy(_chosenList[role.Uuid]);
            _chosenList.Remove(role.Uuid);
            _fightingList[_fightingList.IndexOf(role.Uuid)] = string.Empty;
            SetFightingIcon(_fightingList);
            return;
        }
        int haveCount = 0;
        for (int i = 0; i < _fightingList.Count; i++)
        {
            if (_fightingList[i] != string.Empty)
            {
                haveCount++;
            }
        }
        if (haveCount >= _fightingList.Count)
        {
            SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
            TipsUtils.ShowTextTips("不能再添加了", null, "关闭");
            return;
        }
        // Only one hero per Category may be placed. The hero being added is not in the list yet,
        // so it is compared only with the others.
        for (int i = 0; i < _fightingList.Count; i++)
        {
            if (_fightingList[i] != string.Empty && GameData.MY_ROLE_DATA.GetRoleByUuid(_fightingList[i]).Category == role.Category)
            {
                TipsUtils.ShowTextTips(string.Format("已经有另一个 {0} 上阵了", role.Name), null, "关闭");
                return;
            }
        }
        SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
        GameObject chosen = NGUITools.AddChild(item, _chosenIcon);
        chosen.transform.localPosition = new Vector3(2, 0, 0);
        _chosenList.Add(role.Uuid, chosen);
        int rem = 0;
        // The hero goes into the first empty slot. For example, ["a", "", "c"] becomes ["a", uuid,
        // "c"].
        for (; rem < _fightingList.Count; rem++)
        {
            if (_fightingList[rem].Length == 0)
            {
                _fightingList[rem] = role.Uuid;
                break;
            }
        }
        // The full-team check above should keep this from happening. It only logs.
        if (rem == _fightingList.Count)
        {
            Debug.LogError("Error Count");
        }
        SetFightingIcon(_fightingList);
    }

    private void SetFightingIcon(List<string> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            DataRole dr = GameData.MY_ROLE_DATA.GetRoleByUuid(list[i]);
            // OnIconClick ignores a null role, which covers slots that have no hero.
            _iconList[i].SetInfo(dr, OnIconClick);
        }
    }

    private void OnIconClick(GameObject item, DataRole role)
    {
        if (role == null)
        {
            return;
        }
        SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
        if (_fightingList.Contains(role.Uuid))
        {
            // A placed hero has no marker if their list icon has not been drawn yet, for example a
            // saved hero filtered out of the current tab. So the marker is removed only when it
            // exists.
            if (_chosenList.ContainsKey(role.Uuid))
            {
                NGUITools.Destroy(_chosenList[role.Uuid]);
                _chosenList.Remove(role.Uuid);
            }
            _fightingList[_fightingList.IndexOf(role.Uuid)] = string.Empty;
            SetFightingIcon(_fightingList);
        }
    }

    private void onMakeSure(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        int count = 0;
        for (int i = 0; i < SceneConstant.MAX_CAMPAIGN_ROLE; i++)
        {
            if (_fightingList[i] != string.Empty)
            {
                count++;
            }
        }
        // An empty team is refused. A partial team either goes through the check below or starts
        // at once.
        if (count == 0)
        {
            TipsUtils.ShowTextTips("至少要有一个英雄出战", null, "关闭");
            return;
        }
        else if (count < SceneConstant.MAX_CAMPAIGN_ROLE)
        {
            // Asks for confirmation only when the allowed heroes could have filled every slot.
            if (GetDataList(0).Count >= SceneConstant.MAX_CAMPAIGN_ROLE)
            {
                // StartAndFight's isOK parameter lets it act as the select callback. It does
                // nothing when isOK is false.
                TipsUtils.ShowSelectTips(string.Format("队伍出战不足{0}人，是否继续战斗", SceneConstant.MAX_CAMPAIGN_ROLE), StartAndFight, "好的", "取消");
            } 
            else
            {
                StartAndFight();
            }
        }
        else if (count == SceneConstant.MAX_CAMPAIGN_ROLE)
        {
            StartAndFight();
        }
        else
        {
            Debug.LogError("出战人数超出最大值: " + count);
        }
    }

    private void StartAndFight(bool isOK = true)
    {
        if (!isOK)
        {
            return;
        }
        // The window closes before the request is sent. Vacant slots stay in the list as empty
        // strings.
        int dupid = GameConfig.base_campaign_group[_controller.Type].dup_id_list[_controller.Dif - 1];
        WindowManager.GetInstance().CloseWindow("CampaignFightWin");
        GameData.MY_CAMPAIGN_DATA.SendEnterBattle(_controller.Type, dupid, _fightingList);
    }

    public void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("CampaignFightWin");
    }

    private List<DataRole> GetDataList(int type)
    {
        // A positive type filters by that type only. OnButtonClick has already rejected types the
        // difficulty does not allow.
        if (type > 0)
        {
            List<DataRole> dataList = new List<DataRole>();
            foreach (DataRole dr in GameData.MY_ROLE_DATA.HeroList)
            {
                if (dr.Type == type)
                {
                    dataList.Add(dr);
                }
            }
            return dataList;
        }
        else
        {
            if (_fightType.IndexOf(0) != -1)
            {
                // When any type is allowed, this returns the HeroList object itself rather than a
                // filtered list.
                return GameData.MY_ROLE_DATA.HeroList;
            }
            List<DataRole> dataList = new List<DataRole>();
            foreach (DataRole dr in GameData.MY_ROLE_DATA.HeroList)
            {
                if (_fightType.IndexOf(dr.Type) != -1)
                {
                    dataList.Add(dr);
                }
            }
            return dataList;
        }
    }

    /// <summary>
    /// PageScroll calls this when the page changes. The controller keeps the page, and Start
    /// reopens on it.
    /// </summary>
    private void SetPageIndex(int page)
    {
        _controller.NowPage = page;
        updatePageNum();
    }
}
