/*
 * Runs the treasure compound window. On the left it shows a paged grid of the player's heroes, and
 * on the right it shows a skill book with four fragment slots. Start copies the hero list, keeps
 * only the highest-star hero of each Id/100 group, and hands paging to a PageScroll. PageScroll
 * calls back into SetPageIndex and updatePage. The controller holds the selected role and the
 * current page, so both survive reopening the window. A compound request registers a one-shot
 * reply handler, and that handler refreshes the slots and the pages.
 */
using System.Collections.Generic;
using UnityEngine;
using static GameConfig;

public class TreasureWin : MonoBehaviour
{	
    /// <summary>
    /// Number of hero icons on each page. It is used both to count pages and to turn a page and
    /// slot into a list index.
    /// </summary>
    private int _itemCount = 9;
    private int _maxPage = 1;

    private TreasureController _controller;
    private GameObject _toggleLeft;
    private GameObject _toggleRight;
    private UILabel _textPage;

    private GameObject _chosenIcon;
    private PageScroll _pages;
    private List<DataRole> _nowInfo;
    private Dictionary<string, GameObject> _chosenList;

    private UISprite _bookIcon;
    private UILabel _bookCount;
    private UILabel _bookName;
    private UILabel _protectedTime;
    private UIButton _compound;    
    
    private List<UISprite> _fragmentList;
    private List<UILabel> _fragmentCount;
    private List<GameObject> _fragmentAdd;
    private TreasureInfo _infoPanel;

    private bool _canCompound;
    private int _bookId;

    private void Awake()
    {
        _controller = ControlerManager.GetControler("TreasureWin") as TreasureController;

        Transform left = transform.Find("SpriteLeft/Background");
        Transform right = transform.Find("SpriteRight/Background");
        _toggleLeft = transform.Find("SpriteLeft/ButtonPanel/ToggleLeft").gameObject;
        UIEventListener.Get(_toggleLeft).onClick = OnPageClick;
        _toggleRight = transform.Find("SpriteLeft/ButtonPanel/ToggleRight").gameObject;
        UIEventListener.Get(_toggleRight).onClick = OnPageClick;
        UIEventListener.Get(transform.Find("SpriteRight/ButtonClose").gameObject).onClick = OnClose;

        _textPage = left.Find("TextPage").GetComponent<UILabel>();

        _bookIcon = right.Find("SkillBook/Icon").GetComponent<UISprite>();
        _bookCount = right.Find("SkillBook/TextCount").GetComponent<UILabel>();
        _bookName = right.Find("NameBar/Text").GetComponent<UILabel>();
        UIEventListener.Get(right.Find("SkillBook").gameObject).onClick = OnButtonClick;    
        _protectedTime = right.Find("TextTime").GetComponent<UILabel>();
        _compound = transform.Find("SpriteRight/ButtonBar/ButtonCompound").GetComponent<UIButton>();
        UIEventListener.Get(_compound.gameObject).onClick = OnClickCompound;
        UIEventListener.Get(right.Find("ButtonAvoidWar").gameObject).onClick = OnBuyTime;
        
        _fragmentList = new List<UISprite>();        
        _fragmentCount = new List<UILabel>();
        _fragmentAdd = new List<GameObject>();
        // The four fragment slots are named Fragment1 to Fragment4. Their list order matches the
        // items order of the compound recipe.
        for (int i = 0; i < 4; i++)
        {
            Transform t = right.Find("SkillBook/Fragment" + (i + 1));
            UIEventListener.Get(t.gameObject).onClick = OnButtonClick;
            UISprite icon = t.Find("Icon").GetComponent<UISprite>();
            _fragmentList.Add(icon);
            UILabel count = t.Find("TextCount").GetComponent<UILabel>();
            _fragmentCount.Add(count);
            _fragmentAdd.Add(t.Find("IconAdd").gameObject);
        }

        _infoPanel = transform.Find("InfoPanel").gameObject.AddComponent<TreasureInfo>();
        _infoPanel.gameObject.SetActive(false);
        _chosenIcon = MyResourceManager.GetInstance().GetResource("Windows/Unit/HeroChosen.prefab") as GameObject;
    }

    void Start()
    {
        _chosenList = new Dictionary<string, GameObject>();
        MyRoleData roleData = GameData.MY_ROLE_DATA;
        NowInfo = new List<DataRole>(roleData.HeroList);
        if (_controller.Role == null)
        {
            // With no previous selection the first hero is chosen. This happens before duplicates
            // are removed below.
            _controller.Role = NowInfo[0];    
        }
        
        // A heroes' Id/100 group can appear several times, and only the entry with the higher Star
        // is kept.
        for (int i = 0; i < _nowInfo.Count; i++)
        {
            for (int j = i + 1; j < _nowInfo.Count; j++)
            {
                if (_nowInfo[i].Id / 100 == _nowInfo[j].Id / 100)
                {
                    if (_nowInfo[i].Star < _nowInfo[j].Star)
                    {
                        // The entry at i is removed, so j is reset to i. The loop's j++ then
                        // rescans the new element at i against everything after it.
                        _nowInfo.RemoveAt(i);
                        j = i;
                    }
                    else
                    {
                        _nowInfo.RemoveAt(j);
                        // The entry at j is removed, so j is decremented. The next pass then
                        // checks the element that has shifted into slot j.
                        j--;
                    }
                }
            }
        }

        UpdateTime();
        ShowItemInfos();

        Transform left = transform.Find("SpriteLeft/Background");        
        // Rounds up to a whole number of pages. For example, 10 heroes with 9 per page gives 2
        // pages.
        _maxPage = (int)Mathf.Ceil(NowInfo.Count / (float)_itemCount);
        _pages = left.Find("Pages").gameObject.AddComponent<PageScroll>();
        // PageScroll reports page changes through SetPageIndex and fills each page's icons through
        // updatePage.
        _pages.Initialize<HeroIcon>(_controller.NowPage, 325, _maxPage, 
            SetPageIndex, updatePage);

        GameObject pageViewer = left.gameObject;
        UIEventListener.Get(pageViewer).onDrag = _pages.OnDrag;
        UIEventListener.Get(pageViewer).onPress = _pages.OnPress;
    }

    public void UpdateTime()
    {
        if (_controller.ProtectTime <= 0)
        {
            _protectedTime.text = string.Empty;
        }
        else
        {
            _protectedTime.text = string.Format("[fff4d1]护盾时间 [-][a6e542]{0}[-]", 
                _controller.ProtectTime.ToTimeFormatHHMMSS());
        }
    }

    private void OnBuyTime(GameObject button)
    {
        TipsUtils.ShowBuyTips(VIPType.SnatchShield, "是否花费||cost||购买5小时夺宝护盾", 0);
    }

    private void OnButtonClick(GameObject button)
    {
        _infoPanel.gameObject.SetActive(true);
        if (button.name == "SkillBook")
        {
            _infoPanel.SetInfo(1, new DataItem(_bookId));
        }
        else
        {
            // The slot number comes after "Fragment", which is eight characters long. For example,
            // "Fragment3" gives index 2.
            int i = int.Parse(button.name.Substring(8)) - 1;
            int itemid = GameConfig.equipments_compound[_bookId].items[i][0];
            _infoPanel.Controller = _controller;
            _infoPanel.SetInfo(2, new DataItem(itemid));            
        }
    }

    private void OnPageClick(GameObject toggle)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        switch (toggle.name)
        {
            case "ToggleLeft":
                // The bounds are checked here, so clicks on the first or last page do nothing.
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

    private void updatePageNum()
    {
        _toggleLeft.SetActive (_controller.NowPage > 1);
        _toggleRight.SetActive (_controller.NowPage < _maxPage);
        _textPage.text = _controller.NowPage + "/" + _maxPage; 
    }

    private void updatePage(List<GameObject> itemList, int page)
    {
        // Every selection marker is destroyed first, because the icons are reused for the new
        // page.
        foreach (KeyValuePair<string, GameObject> kvp in _chosenList)
        {
            NGUITools.Destroy(kvp.Value);
        }
        _chosenList.Clear();

        for (int i = 0; i < _itemCount; i++)
        {
            // Converts the page and slot into a list index. For example, page 2 slot 0 gives index
            // 9. Slots past the end of the list are hidden.
            int index = (page - 1) * _itemCount + i;
            bool active = NowInfo.Count > index;
            itemList[i].SetActive(active);
            if (active)
            {
                itemList[i].GetComponent<HeroIcon>().SetInfo(NowInfo[index], OnItemClick);
                // Counts the materials whose bag count meets the requirement. Four or more shows
                // the compoundable label; otherwise it shows ready/4.
                int ready = 0;
                int bookId = 0;
                foreach (KeyValuePair<int, int> material in ItemUtils.GetMaterialDict(bookId))
                {
                    if (GameData.BAG_DATA.ScrollBag.GetCountById(material.Key) >= material.Value)
                    {
                        ready++;
                    }
                }
                UILabel label = itemList[i].transform.Find("CountBar/Text").GetComponent<UILabel>();
                if (ready < 4)
                {
                    label.text = "[f8eecc]" + ready + "/4[-]";
                }
                else
                {
                    label.text = "[a6e542]可合成[-]";
                }
                // The marker is added again only on the icon of the role the controller currently
                // has selected.
                if (NowInfo[index].Uuid == _controller.Role.Uuid)
                {
                    GameObject icon = NGUITools.AddChild(itemList[i], _chosenIcon);
                    icon.transform.localPosition = new Vector3(2, 0, 0);
                    _chosenList.Add(NowInfo[index].Uuid, icon);             
                }
            }
        }
    }

    private void OnItemClick(GameObject item, DataRole role)
    {
        // Clicking the hero that is already selected does nothing, which avoids rebuilding the
        // marker.
        if (_controller.Role.Uuid == role.Uuid)
        {
            return;
        }

        _controller.Role = role;
        ShowItemInfos();
        foreach (KeyValuePair<string, GameObject> kvp in _chosenList)
        {
            NGUITools.Destroy(kvp.Value);
        }
        _chosenList.Clear();
        GameObject chosen = NGUITools.AddChild(item, _chosenIcon);
        chosen.transform.localPosition = new Vector3(2, 0, 0);
        _chosenList.Add(role.Uuid, chosen);
    }

    private void ShowItemInfos()
    {
        // The flag starts true and is cleared by any slot with zero pieces, so compounding needs
        // at least one of each of the four fragments.
        _canCompound = true;
        _bookId = 0;
        for (int i = 0; i < 4; i++)
        {
            int itemid = GameConfig.equipments_compound[_bookId].items[i][0];
            IconUtils.SetIcon(_fragmentList[i], GameUtils.GetItemByID(itemid).icon);
            int count = GameData.BAG_DATA.ScrollBag.GetCountById(itemid);
            _fragmentCount[i].text = count.ToString();
            _fragmentCount[i].gameObject.SetActive(count > 0);
            _fragmentList[i].gameObject.SetActive(count > 0);
            // Empty slots hide their icon and count and show an add marker in their place.
            _fragmentAdd[i].SetActive(count <= 0);
            if (count == 0) _canCompound = false;
        }

        IconUtils.SetIcon(_bookIcon, GameUtils.GetItemByID(_bookId).icon);
        _bookCount.text = GameData.BAG_DATA.ScrollBag.GetCountById(_bookId).ToString();
        _bookName.text = GameConfig.items[_bookId].name;
    }

    public void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("TreasureWin");
    }

    private void OnClickCompound(GameObject btn)
    {
        if (_canCompound)
        {
            network.cs_item_compound_req req = new network.cs_item_compound_req();
            req.item_id = (uint)_bookId;
            
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_ITEM_COMPOUND_REQ, req);
            // The reply handler is registered after sending and removes itself when it runs, so
            // each request gets one callback.
            NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ITEM_COMPOUND_REPLY, OnCompoundResulut);

            TipsUtils.ShowWaitWin("TreasureWin", string.Empty);
        }
        else
        {
            TipsUtils.ShowTextTips("碎片不足哦，亲", null, "关闭");
        }
    }

    public void OnCompoundResulut(object msg)
    {
        // The handler is removed and the wait window hidden before the result is checked, so both
        // success and failure clean up.
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_ITEM_COMPOUND_REPLY, OnCompoundResulut);
        TipsUtils.HideWaitWin("TreasureWin");
        network.sc_item_compound_reply res = msg as network.sc_item_compound_reply;
        if (res.result == 0)
        {
            TipsUtils.ShowInfoTips(_bookId, null, "确定", string.Empty);
            ShowItemInfos();
            // After a successful compound, the slots and every page are redrawn from the updated
            // bag.
            _pages.RefreshAll();
        }
        else
        {
            TipsUtils.ShowTextTips(res.err_msg.toUtf8(), null, "关闭");
            Debug.Log("compound error " + _bookId);
        }
    }

    public List<DataRole> NowInfo
    {
        get { return _nowInfo; }
        set { _nowInfo = value; }
    }
			
	private void SetPageIndex(int page)
    {
        _controller.NowPage = page;
        updatePageNum();
    }
			
	public int MaxPage
    {
        get { return _maxPage; }
        // The setter also updates the PageScroll, so it can only be used after Start has created
        // _pages.
        set
        {
            _maxPage = value;
            _pages.MaxPage = value;
        }
    }
}
