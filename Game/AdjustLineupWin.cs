/*
 * Lets the player choose which heroes fill the lineup slots before a battle. Awake wires the four
 * type-filter toggles and the close and confirm buttons. Start builds the slot icons from the
 * controller's limits, seeds _fightingList from the controller's saved slot positions, and sets up
 * a paged roster through PageScroll, which calls back updatePage and SetPageIndex. Clicking a
 * roster hero or a slot icon edits _fightingList, and _chosenList keeps the chosen markers drawn
 * on roster icons in step with it. Confirming hands the filled slots to the controller as 1-based
 * positions and closes the window.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class AdjustLineupWin : MonoBehaviour {
    /// <summary>
    /// Roster icons per page; it both sizes the page count and maps a page-local icon to an index
    /// in _nowInfo.
    /// </summary>
    int _itemCount = 18;

    LineupController _controller;
    List<UIToggle> _toggleList;
    UILabel _textPage;
    GameObject _chosenIcon;

    int _maxPage = 1;

    PageScroll _pages;
    List<HeroIcon> _iconList;
    List<GameObject> _lockList;

    /// <summary>
    /// Roster for the current type filter, already excluding the controller's CannotBePick uuids;
    /// rebuilt on every filter click.
    /// </summary>
    List<DataRole> _nowInfo;

    /// <summary>
    /// Maps a hero uuid to the marker under whichever roster icon currently shows that hero;
    /// dictionary keys keep at most one marker per uuid.
    /// </summary>
    Dictionary<string, GameObject> _chosenList;
    /// <summary>
    /// One entry per unlocked slot, where index i is slot i+1 and string.Empty marks an empty slot;
    /// its Count is the lineup capacity that OnItemClick checks.
    /// </summary>
    List<string> _fightingList;

    GameObject _buttonOk;

    void Awake() {
        _controller = ControlerManager.GetControler("LineupWin") as LineupController;

        // The slot icons, locks and confirm button sit under SpriteBottom; the filter toggles,
        // page label and roster sit under SpriteTop.
        Transform mtop = transform.Find("SpriteBottom");
        Transform mbottom = transform.Find("SpriteTop");

        _toggleList = new List<UIToggle>();
        // The toggles are named Button0 to Button3; OnButtonClick parses the digit as the hero
        // type, where 0 lists every type.
        for (int i = 0; i < 4; i++) {
            UIToggle toggle = mbottom.Find("ButtonPanel/Button" + i).GetComponent<UIToggle>();
            _toggleList.Add(toggle);
            UIEventListener.Get(toggle.gameObject).onClick = OnButtonClick;
        }
        UIEventListener.Get(mbottom.Find("ButtonPanel/ButtonClose").gameObject).onClick = OnClose;

        _textPage = mbottom.Find("Content/TextPage").GetComponent<UILabel>();

        _chosenIcon = MyResourceManager.GetInstance().GetResource("Windows/Unit/HeroChosen.prefab") as GameObject;
        _buttonOk = mtop.Find("Content/ButtonMakeSure").gameObject;
        UIEventListener.Get(_buttonOk).onClick = onMakeSure;
    }

    void Start() {
        Transform mtop = transform.Find("SpriteBottom");

        _iconList = new List<HeroIcon>();
        _lockList = new List<GameObject>();
        // Slot icons and lock overlays are numbered from 1, so _iconList[i] is slot i+1.
        for (int i = 1; i <= _controller.MaxMaxLineup; i++) {
            HeroIcon icon = mtop.Find("Content/RoleList/HeroIcon" + i).gameObject.AddComponent<HeroIcon>();
            _iconList.Add(icon);
            _lockList.Add(mtop.Find("Content/IconLock" + i).gameObject);
        }
        for (int i = _controller.MaxMaxLineup; i <= 5; i++) {
            mtop.Find("Content/RoleList/HeroIcon" + i).gameObject.SetActive(false);
            mtop.Find("Content/IconLock" + i).gameObject.SetActive(false);
        }
        foreach (GameObject item in _lockList) {
            if (item != null) {
                UIEventListener.Get(item).onPress = OnLockPress;
            }
        }

        _fightingList = new List<string>();
        int maxNum = _controller.MaxLineup;
        // Slots below MaxLineup show their icon and slots from there up to MaxMaxLineup show a
        // lock; with MaxLineup 3 and MaxMaxLineup 5, indices 0-2 are icons and 3-4 are locks.
        for (int i = 0; i < _controller.MaxMaxLineup; i++) {
            _iconList[i].gameObject.SetActive(i < maxNum);
            _lockList[i].SetActive(i >= maxNum);
            if (i >= maxNum) {
                UIEventListener.Get(_lockList[i]).onPress = OnLockPress;
            }

            if (i < maxNum) {
                DataRole role = null;
                // PosUuids is keyed by 1-based slot; a missing key or an unknown uuid still adds
                // an empty entry, so _fightingList keeps exactly one entry per open slot.
                if (_controller.PosUuids.ContainsKey(i + 1)) {
                    role = GameData.MY_ROLE_DATA.GetRoleByUuid(_controller.PosUuids[i + 1]);
                }

                _fightingList.Add(role == null ? string.Empty : role.Uuid);
            }
        }
        // Created before the page scroll is set up, since updatePage reads it together with
        // _fightingList.
        _chosenList = new Dictionary<string, GameObject>();

        // Selects the all-types toggle to match the type-0 list built below.
        _toggleList[0].value = true;

        SetFightingIcon(_fightingList);

        Transform mbottom = transform.Find("SpriteTop");
        _nowInfo = GetDataList(0);

        // Rounds up: 37 heroes at 18 per page gives 37/18 = 2.06, so 3 pages; no heroes gives 0.
        _maxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);

        _pages = mbottom.Find("Content/PagesPanel/Pages").gameObject.AddComponent<PageScroll>();
        // Starts on the controller's NowPage, which SetPageIndex keeps updated, so the window
        // opens on the page last viewed.
        _pages.Initialize<HeroIcon>(_controller.NowPage, 338, _maxPage, SetPageIndex, updatePage);
        GameObject panel = mbottom.Find("Content").gameObject;
        // Drags and presses anywhere on the content panel are forwarded to the page scroll.
        UIEventListener.Get(panel).onDrag = _pages.OnDrag;
        UIEventListener.Get(panel).onPress = _pages.OnPress;

    }

    private void OnButtonClick(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Substring(6) removes the six-letter "Button" prefix, so "Button2" gives type 2.
        int nowType = int.Parse(button.name.Substring(6));
        _nowInfo = GetDataList(nowType);
        // Goes through the MaxPage property so the page scroll's limit changes too, then returns
        // to page 1 and redraws every page.
        MaxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);
        _controller.NowPage = 1;
        _pages.NowPage = 1;
        _pages.RefreshAll(-1);
    }

    private void updatePageNum() {
        _textPage.text = _controller.NowPage + "/" + _maxPage;
    }

    /// <summary>
    /// Fills one page's icons: mIndex = (page-1)*18 + i, so page 2 icon 0 shows hero 18; icons past
    /// the end of _nowInfo are hidden.
    /// </summary>
    private void updatePage(List<GameObject> itemList, int page) {
        for (int i = 0; i < _itemCount; i++) {
            int mIndex = (page - 1) * (_itemCount) + i;
            bool isActive = _nowInfo.Count > mIndex;
            itemList[i].SetActive(isActive);
            if (isActive) {
                HeroIcon ni = itemList[i].GetComponent<HeroIcon>();
                // Before an icon is reused for another hero, the old hero's marker is destroyed
                // only if it is still parented to this icon; a marker that has already moved to
                // another icon is left alone.
                if (ni.Role != null && _chosenList.ContainsKey(ni.Role.Uuid) && _chosenList[ni.Role.Uuid].transform.parent == itemList[i].transform) {
                    NGUITools.Destroy(_chosenList[ni.Role.Uuid]);
                    _chosenList.Remove(ni.Role.Uuid);
                }
                ni.SetInfo(_nowInfo[mIndex], OnItemClick, true, true, true);
                // A lineup hero's existing marker is moved onto this icon rather than duplicated,
                // keeping one marker per uuid.
                if (_fightingList.Contains(_nowInfo[mIndex].Uuid)) {
                    if (!_chosenList.ContainsKey(_nowInfo[mIndex].Uuid)) {
                        GameObject marker = NGUITools.AddChild(itemList[i], _chosenIcon);
                        marker.transform.localPosition = new Vector3(2, 0, 0);
                        _chosenList.Add(_nowInfo[mIndex].Uuid, marker);
                    } else {
                        GameObject lastOne = _chosenList[_nowInfo[mIndex].Uuid];
                        lastOne.transform.parent = itemList[i].transform;
                        lastOne.transform.localPosition = new Vector3(2, 0, 0);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Toggles a roster hero. A hero already in the lineup is removed by blanking its slot, leaving
    /// a gap instead of shifting later slots.
    /// </summary>
    private void OnItemClick(GameObject item, DataRole role) {
        if (_fightingList.Contains(role.Uuid)) {
            SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
            if (_chosenList.ContainsKey(role.Uuid)) {
                NGUITools.Destroy(_chosenList[role.Uuid]);
                _chosenList.Remove(role.Uuid);
            }
            _fightingList[_fightingList.IndexOf(role.Uuid)] = string.Empty;
            SetFightingIcon(_fightingList);
        } else {
            // Counts filled slots; when every slot is taken, a tip says no more heroes can be
            // added.
            int count = 0;
            for (int i = 0; i < _fightingList.Count; i++) {
                if (_fightingList[i] != string.Empty) {
                    count++;
                }
            }
            if (count >= _fightingList.Count) {
                SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
                TipsUtils.ShowTextTips("不能再添加了", null, "关闭");
                return;
            }
            // Only one hero per Category may be in the lineup; the tip names the clicked hero.
            for (int i = 0; i < _fightingList.Count; i++) {
                if (_fightingList[i] != string.Empty && GameData.MY_ROLE_DATA.GetRoleByUuid(_fightingList[i]).Category == role.Category) {
                    TipsUtils.ShowTextTips(string.Format("已经有另一个 {0} 上阵了", role.Name), null, "关闭");
                    return;
                }
            }
            SoundManager.GetInstance().LoadAndPlayRoleSounds(role.Asset);
            GameObject marker = NGUITools.AddChild(item, _chosenIcon);
            marker.transform.localPosition = new Vector3(2, 0, 0);
            _chosenList.Add(role.Uuid, marker);
            // The new hero takes the first empty slot, so ["a", "", "c"] becomes ["a", new, "c"];
            // the full-lineup check above guarantees a gap exists.
            for (int i = 0; i < _fightingList.Count; i++) {
                if (_fightingList[i] == string.Empty) {
                    _fightingList[i] = role.Uuid;
                    break;
                }
            }
            SetFightingIcon(_fightingList);
        }
    }

    /// <summary>
    /// Redraws each slot icon from the uuid list and routes slot clicks to OnIconClick; icons
    /// between list.Count and MaxLineup are cleared and get no handler.
    /// </summary>
    private void SetFightingIcon(List<string> list) {
        for (int i = 0; i < list.Count; i++) {
            _iconList[i].SetInfo(GameData.MY_ROLE_DATA.GetRoleByUuid(list[i]), OnIconClick, true, true, true);
        }
        for (int i = list.Count; i < _controller.MaxLineup; i++) {
            _iconList[i].SetInfo((DataRole)null, null, true, true, true);
        }

        // When TipsPos is 4 or more, the "CanOn" hint on that 1-based slot shows only while the
        // slot is empty, so TipsPos must fall within the list.
        if (GameData.MY_ROLE_DATA.TipsPos >= 4) {
            if (list[GameData.MY_ROLE_DATA.TipsPos - 1].Length == 0) {
                _iconList[GameData.MY_ROLE_DATA.TipsPos - 1].transform.Find("CanOn").gameObject.SetActive(true);
            } else {
                _iconList[GameData.MY_ROLE_DATA.TipsPos - 1].transform.Find("CanOn").gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Removing a hero by clicking its slot; empty slots pass null and are ignored. The removal
    /// matches OnItemClick and also leaves a gap.
    /// </summary>
    private void OnIconClick(GameObject item, DataRole role) {
        if (role == null) {
            return;
        }
        SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
        if (_fightingList.Contains(role.Uuid)) {
            if (_chosenList.ContainsKey(role.Uuid)) {
                NGUITools.Destroy(_chosenList[role.Uuid]);
                _chosenList.Remove(role.Uuid);
            }
            _fightingList[_fightingList.IndexOf(role.Uuid)] = string.Empty;
            SetFightingIcon(_fightingList);
        }
    }
    private void OnLockPress(GameObject button, bool onPress) {
        if (onPress) {
            // Substring(8) removes the eight-letter "IconLock" prefix to get the slot number. Slot
            // 4 shows the legion-level-10 unlock tip, any other slot shows the level-15 one, and
            // releasing hides it.
            int slotNumber = int.Parse(button.name.Substring(8));
            if (slotNumber == 4) {
                TipsUtils.ShowEventTips(string.Format("军团等级达到10级后开啟第4个出战位"), new Vector3(0, -15, 0), 0);
            } else {
                TipsUtils.ShowEventTips(string.Format("军团等级达到15级后开啟第5个出战位"), new Vector3(0, -15, 0), 0);
            }
        } else {
            TipsUtils.HideEventTips();
        }
    }
    private void onMakeSure(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/battle-button.mp3", false);
        int count = 0;
        foreach (string item in _fightingList) {
            if (item.Length > 0) {
                count++;
            }
        }

        // With MaxLineup 4 and 2 heroes chosen, 10 pickable heroes bring up the confirm dialog,
        // while 3 pickable heroes start the battle at once.
        int needNum = _controller.MaxLineup;
        if (count == 0) {
            TipsUtils.ShowTextTips("至少要有一个英雄出战", null, "关闭");
        } else if (count < needNum) {
            // A short lineup asks for confirmation only when enough candidates exist to fill it,
            // whatever the type filter; otherwise the battle starts at once.
            if (GetDataList(0).Count >= needNum) {
                TipsUtils.ShowSelectTips(string.Format("队伍出战不足{0}人，是否继续战斗", needNum), StartAndFight, "好的", "取消");
            } else {
                StartAndFight(true);
            }
        } else if (count == needNum) {
            StartAndFight(true);
        } else {
            Debug.LogError("出战人数超出最大值: " + count);
        }
    }

    /// <summary>
    /// Also serves as the confirm dialog callback, where false means the player declined. Filled
    /// slots become a 1-based map, so ["a", "", "c"] gives {1:a, 3:c}, which goes to the
    /// controller's MakeSure before the window closes.
    /// </summary>
    private void StartAndFight(bool isOK = true) {
        if (!isOK) {
            return;
        }
        Dictionary<int, string> dict = new Dictionary<int, string>();
        for (int i = 0; i < _controller.MaxLineup; i++) {
            if (_fightingList[i].Length > 0) {
                dict.Add(i + 1, _fightingList[i]);
            }
        }
        _controller.MakeSure(dict);
        WindowManager.GetInstance().CloseWindow("LineupWin");
    }

    /// <summary>
    /// Builds network entries with the same 1-based positions as StartAndFight, skipping empty
    /// slots.
    /// </summary>
    private List<pb_hero_in_war> GetFightingInfo() {
        List<pb_hero_in_war> list = new List<pb_hero_in_war>();
        for (int i = 0; i < _fightingList.Count; i++) {
            if (_fightingList[i] != string.Empty) {
                pb_hero_in_war temp = new pb_hero_in_war();
                temp.pos = (uint)(i + 1);
                temp.uuid = _fightingList[i];
                list.Add(temp);
            }
        }
        return list;
    }


    /// <summary>
    /// Closes without sending the lineup, calling the controller's Cancel after closing the window.
    /// </summary>
    public void OnClose(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("LineupWin");
        _controller.Cancel();
    }

    /// <summary>
    /// The setter keeps the page scroll's limit in step; Start writes _maxPage directly because
    /// _pages does not exist yet at that point.
    /// </summary>
    public int MaxPage {
        get {
            return _maxPage;
        }
        set {
            _maxPage = value;
            _pages.MaxPage = value;
        }
    }

    /// <summary>
    /// A type of 0 or below returns every hero, and a positive type keeps only matching ones;
    /// either way CannotBePick uuids are skipped, and HeroList order is kept.
    /// </summary>
    private List<DataRole> GetDataList(int type) {
        List<DataRole> result = new List<DataRole>();
        if (type > 0) {
            foreach (DataRole temp in GameData.MY_ROLE_DATA.HeroList) {
                if (temp.Type == type && !_controller.CannotBePick.Contains(temp.Uuid)) {
                    result.Add(temp);
                }
            }
        } else {
            foreach (DataRole temp in GameData.MY_ROLE_DATA.HeroList) {
                if (!_controller.CannotBePick.Contains(temp.Uuid)) {
                    result.Add(temp);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// PageScroll calls this on each page change; storing the page on the controller lets Start
    /// reopen on it, and the label is refreshed.
    /// </summary>
    private void SetPageIndex(int page) {
        _controller.NowPage = page;
        updatePageNum();
    }
}
