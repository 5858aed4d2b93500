/*
 * Lists every hero in pages of six so the current consumable, GameData.Def_Item, can be fed to a
 * hero by tapping or by holding. Awake subscribes to hero-update and use-item-reply events, builds
 * the PageScroll whose updatePage fills units from HeroList, and hooks click and press on every
 * unit in its three page buffers. Each use request is tagged with _mark, and a successful reply
 * with the same mark plays an effect on the hero last refreshed by UpdateHeroInfor. OnClose
 * unsubscribes both events, and OnDestroy only stops the hold timer.
 */
using UnityEngine;
using System.Collections.Generic;


public class ItemUseConsume : MonoBehaviour {
    //一个页面上可以显示的条目的数量        
    int _pageCount = 6;

    GameObject _btnClose;
    GameObject _btnTurnRight;
    GameObject _btnTurnLeft;
    UILabel _pageText;
    PageScroll _pages;
    List<ConsumeUnit> _heroList;
    int _pageIndex;
    int _maxPage;

    string _mark;
    Timer _pressTimer;
    string _lastPressingUuid;

    void Awake() {
        _pageText = this.transform.Find("Background/Content/TextPage").GetComponent<UILabel>();
        _btnTurnRight = this.transform.Find("ButtonPanel/ToggleRight").gameObject;
        _btnTurnLeft = this.transform.Find("ButtonPanel/ToggleLeft").gameObject;
        UIEventListener.Get(this.transform.Find("ButtonPanel/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(_btnTurnLeft).onClick = OnLeftClick;
        UIEventListener.Get(_btnTurnRight).onClick = OnRightClick;
        GameData.MY_ROLE_DATA.updateOneHeroCallback += UpdateHeroInfor;
        GameData.BAG_DATA.UseItemReplyFun += UseItemReply;

        // The window's opening time as text tags this window's use requests; UseItemReply reacts
        // only to replies that carry it back.
        _mark = System.DateTime.Now.ToString();

        // Rounds up: 13 heroes at 6 per page gives 2.17, so 3 pages.
        _maxPage = (int)Mathf.Ceil(GameData.MY_ROLE_DATA.HeroList.Count / (float)_pageCount);
        Transform mpages = this.transform.Find("Background/Content");
        _pages = mpages.Find("PagesPanel/Pages").gameObject.AddComponent<PageScroll>();
        _pages.Initialize<ConsumeUnit>(1, 430, _maxPage, SetPageIndex, updatePage);
        GameObject panel = mpages.gameObject;
        UIEventListener.Get(panel).onDrag = _pages.OnDrag;
        UIEventListener.Get(panel).onPress = _pages.OnPress;
        _heroList = new List<ConsumeUnit>();
        // Every unit in the previous, current and next page buffers is hooked here and collected
        // in _heroList, which UpdateHeroInfor searches.
        foreach (GameObject item in _pages._prevUnits) {
            _heroList.Add(item.GetComponent<ConsumeUnit>());
            UIEventListener.Get(item).onClick = OnUseItemClick;
            UIEventListener.Get(item).onPress += OnPressItem;
        }
        foreach (GameObject item in _pages._nowUnits) {
            _heroList.Add(item.GetComponent<ConsumeUnit>());
            UIEventListener.Get(item).onClick = OnUseItemClick;
            UIEventListener.Get(item).onPress += OnPressItem;
        }
        foreach (GameObject item in _pages._nextUnits) {
            _heroList.Add(item.GetComponent<ConsumeUnit>());
            UIEventListener.Get(item).onClick = OnUseItemClick;
            UIEventListener.Get(item).onPress += OnPressItem;
        }
        
    }

    /// <summary>
    /// nowNeedPage is the number of heroes left from this page's start, capped at six; with 14
    /// heroes, page 3 shows 14-12 = 2 and hides units 2-5.
    /// </summary>
    private void updatePage(List<GameObject> heroList, int pageIndex) {
        int nowNeedPage = GameData.MY_ROLE_DATA.HeroList.Count - (pageIndex-1) * _pageCount;
        int showCount = nowNeedPage > _pageCount ? _pageCount : nowNeedPage;
        List<DataRole> nowInfo = GameData.MY_ROLE_DATA.HeroList.GetRange((pageIndex-1) * _pageCount, showCount);
        CheckData(nowInfo);
        for (int i = 0; i < _pageCount; i++) {
            if (i > showCount - 1) {
                heroList[i].SetActive(false);
            } else {
                heroList[i].SetActive(true);
                heroList[i].GetComponent<ConsumeUnit>().SetInfor(nowInfo[i]);
            }
        }
    }

    //检查重复数据
    private void CheckData(List<DataRole> list) {
        // HashSet.Add returns false for a uuid already seen, so each repeat on this page shows a
        // tip with its Id and logs its uuid; duplicates on different pages are not compared.
        HashSet<string> set = new HashSet<string>();
        int count = list.Count;
        for (int i = 0; i < count; i++) {
            if (!set.Add(list[i].Uuid)) {
                TipsUtils.ShowTextTips(string.Format("使用经验丹有重复项:{0}",list[i].Id), null, "关闭");
                Debug.Log("使用经验丹有重复项:" + list[i].Uuid);
            }
        }
    }

    private void OnLeftClick(GameObject btn) {
        if (_pageIndex >= 0) {
            _pages.GotoPrevPage();
        }
    }
    private void OnRightClick(GameObject btn) {
        if (_pageIndex < _maxPage) {
            _pages.GotoNextPage();
        }
    }
    private void updatePageNum() {
        _pageText.text = _pageIndex + "/" + _maxPage;
    }

    /// <summary>
    /// When the current stack is at zero, Def_Item switches to another stack with the same Id from
    /// its bag; if there is none, a used-up tip shows and no request is sent.
    /// </summary>
    void OnUseItemClick(GameObject btn) {
        if (GameData.Def_Item.Count == 0) {
            if (GameData.Def_Item.Bag.GetItemById(GameData.Def_Item.Id) == null) {
                TipsUtils.ShowTextTips(string.Format("{0}已使用完",GameData.Def_Item.Name), null, "关闭");
                return;
            } else {
                GameData.Def_Item = GameData.Def_Item.Bag.GetItemById(GameData.Def_Item.Id);
            }
        }
        GameData.BAG_DATA.SendUseItem(GameData.Def_Item.Id, btn.GetComponent<ConsumeUnit>().Role.Uuid, false, _mark);
        SoundManager.GetInstance().PlaySound("CSSound/Other/eat-exp.mp3", false);
    }

    /// <summary>
    /// Any press or release first deactivates the running timer, so only one repeat runs at a time.
    /// A press starts a PeriodicTimer calling UseItem and remembers the pressed hero, and a release
    /// clears both.
    /// </summary>
    void OnPressItem(GameObject btn, bool isPress) {
        if (_pressTimer != null) {
            _pressTimer._active = false;
        }
        if (isPress) {
            _pressTimer = new PeriodicTimer(1, UseItem, 0.2f, 0, 0, true);
            _lastPressingUuid = btn.GetComponent<ConsumeUnit>().Role.Uuid;
        } else {
            _pressTimer = null;
            _lastPressingUuid = string.Empty;
        }
    }

    void UseItem() {
        // Repeats apply the same used-up stack check as tap, and stop once nothing is left.
        if (GameData.Def_Item.Count == 0) {
            if (GameData.Def_Item.Bag.GetItemById(GameData.Def_Item.Id) == null) {
                if (_pressTimer != null) {
                    _pressTimer._active = false;
                }
                TipsUtils.ShowTextTips(string.Format("{0}已使用完",GameData.Def_Item.Name), null, "关闭");
                return;
            } else {
                GameData.Def_Item = GameData.Def_Item.Bag.GetItemById(GameData.Def_Item.Id);
            }
        }
        // Targets the hero remembered at press time, since the timer has no button to read.
        GameData.BAG_DATA.SendUseItem(GameData.Def_Item.Id, _lastPressingUuid, false, _mark);
    }

    /// <summary>
    /// Refreshes progress on every unit that shows this hero, skipping units with no role, and
    /// remembers the last match as the target for the reply effect.
    /// </summary>
    void UpdateHeroInfor(DataRole role) {
        for (int i = 0; i < _heroList.Count; i++) {
            if (_heroList[i].Role == null) {
                continue;
            }
            if (_heroList[i].Role.Uuid == role.Uuid) {
                _heroList[i].UpdateProgress(role);
                _useExpGo = _heroList[i].gameObject;
            }
        }
    }

    private GameObject _useExpGo;
    /// <summary>
    /// Acts only when the reply carries this window's mark and a result of 0. The effect is put on
    /// the UIEffect layer, parented to the last updated hero unit, offset left, scaled up and
    /// destroyed after one second.
    /// </summary>
    private void UseItemReply(object msg) {
        network.sc_use_item_reply resp = (network.sc_use_item_reply)msg;
        if (_mark == resp.request_mark && resp.result == 0) {
            GameObject effect = GameObject.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/4005.prefab")) as GameObject;
            Transform tran = effect.transform;
            tran.ChangeChildrenLayer(Layers.UIEffect);
            tran.parent = _useExpGo.transform;
            Vector3 locPos = Vector3.zero;
            locPos.x = -125;
            locPos.y = 0;
            tran.localPosition = locPos;
            tran.localScale = new Vector3(320, 320, 320);
            GameObject.Destroy(effect, 1f);
        }
    }

    /// <summary>
    /// Unsubscribing here stops the shared data callbacks from reaching this window after it
    /// closes.
    /// </summary>
    void OnClose(GameObject btn) {
        GameData.MY_ROLE_DATA.updateOneHeroCallback -= UpdateHeroInfor;
        GameData.BAG_DATA.UseItemReplyFun -= UseItemReply;
        WindowManager.GetInstance().CloseWindow("ItemUseConsume");
    }

    /// <summary>
    /// Deactivating the hold timer keeps it from calling UseItem after the window is gone.
    /// </summary>
    void OnDestroy() {
        if (_pressTimer != null) {
            _pressTimer._active = false;
        }
    }

    /// <summary>
    /// PageScroll calls this on each page change; _pageIndex also bounds the arrow buttons and
    /// feeds the page label.
    /// </summary>
    private void SetPageIndex(int page) {
        _pageIndex = page;
        updatePageNum();
    }
    
}
