/*
 * Lets the player pick a saved infinite-challenge archive, then view its heroes, load it for 50
 * diamonds, or start over. Two roots swap visibility: _background holds the archive list and a
 * confirm panel that share one button bar, and _showhero holds a paged hero grid driven by
 * PageScroll. Archive rows are named by their position, so the Show and Load buttons recover
 * _index from their parent's name, and every later read of ArchiveList uses that index. The hero
 * pages read _nowInfo, which the type buttons choose, and take each hero's hp from the selected
 * archive. Loading sends a read-archive request only after the player confirms and the cost check
 * passes.
 */
using UnityEngine;
using System.Collections.Generic;

public class InfiniteSaveWin : MonoBehaviour
{
    private Transform _background;
    private Transform _loadPanel;
    private GameObject _loadItem;
    private GameObject _loadList;
    private GameObject _textTips;
    private GameObject _btnReplay;
    private GameObject _btnOK;
    private GameObject _btnBack;
    
    private Transform _showAndMakeSurePanel;
    private UILabel _textLevel;
    private Transform _rewards;
    private List<RewardIcon> _rewardList;
    
    private Transform _showhero;
    private List<UILabel> _textAttributeList;
    private GameObject _textTipsForShowHero;
    private List<UIToggle> _toggleList;
    private UILabel _textPage;
    private PageScroll _pages;
    
    /// <summary>
    /// Hero icons per page; _maxPage is the ceiling of hero count over 14: 30 heroes give 3 pages,
    /// and 0 heroes give 0.
    /// </summary>
    private int _itemCount = 14;
    private int _maxPage = 1;
    private int _nowPage = 1;
    private List<HeroIconWithBlood> _iconList;
    private List<DataRole> _nowInfo;

    /// <summary>
    /// Position of the selected archive in GameData.INFINITE_DATA.ArchiveList, set by OnShowHero
    /// and OnLoad.
    /// </summary>
    private int _index;

    void Awake()
    {
        _background = transform.Find("Background");
        
        _loadPanel = _background.Find("Content/LoadPanel");
        _loadItem = _background.Find("LoadItem").gameObject;
        _loadList = _loadPanel.Find("LoadList").gameObject;
        _textTips= _loadPanel.Find("TextTips").gameObject;
        
        _showAndMakeSurePanel = _background.Find("Content/ShowAndMakeSurePanel");
        _textLevel = _showAndMakeSurePanel.Find("TextLevel").GetComponent<UILabel>();
        _rewardList = new List<RewardIcon>();
        _rewards= _showAndMakeSurePanel.Find("RewardList");
        // Five fixed reward slots; UpdateShowAndMakeSurePanal fills at most this many.
        for (int i = 0; i < 5; i++) {
            _rewardList.Add(_rewards.Find("ItemIcon" + (i + 1)).gameObject.AddComponent<RewardIcon>());
        }
        
        _btnReplay = _background.Find("ButtonBar/ButtonReplay").gameObject;
        _btnOK = _background.Find("ButtonBar/ButtonOK").gameObject;
        _btnBack = _background.Find("ButtonBar/ButtonBack").gameObject;
        EventDelegate.Add(_btnReplay.GetComponent<UIButton>().onClick, OnReplay);
        EventDelegate.Add(_btnOK.GetComponent<UIButton>().onClick, OnOK);
        EventDelegate.Add(_btnBack.GetComponent<UIButton>().onClick, OnBack);
        
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        _showhero = transform.Find("ShowHero");
        _textAttributeList = new List<UILabel>();
        for (int i = 1; i <= 5 ; i++) {
            _textAttributeList.Add(_showhero.Find("SpriteBottom/Content/TextAttribute" + i).GetComponent<UILabel>());
        }
        _textTipsForShowHero = _showhero.Find("SpriteBottom/Content/TextTips").gameObject;
        _textPage = _showhero.Find("SpriteTop/Content/TextPage").GetComponent<UILabel>();
        _toggleList = new List<UIToggle>();
        // The type buttons are Button0 to Button3; OnButtonClick reads the digit after "Button" as
        // the hero type filter.
        for (int i = 0; i < 4; ++i) {
            UIToggle toggle = _showhero.Find("SpriteTop/ButtonPanel/Button" + i).GetComponent<UIToggle>();
            _toggleList.Add(toggle);
            UIEventListener.Get(toggle.gameObject).onClick = OnButtonClick;
        }
        UIEventListener.Get (_showhero.Find ("SpriteTop/ButtonPanel/ButtonClose").gameObject).onClick = OnCloseShowHero;
    }
    
    void Start()
    {
        // The page count is computed before the PageScroll exists, so Initialize receives it.
        _nowInfo = GetDataList(0);
        _maxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);
        
        _pages = _showhero.Find("SpriteTop/Content/PagesPanel/Pages").gameObject.AddComponent<PageScroll>();
        _pages.Initialize<HeroIconWithBlood>(_nowPage, 304, _maxPage, SetPageIndex, updatePage);
        GameObject content = _showhero.Find("SpriteTop/Content").gameObject;
        // Drag and press on the content area are forwarded to the page scroller so that swipes
        // turn pages.
        UIEventListener.Get(content).onDrag = _pages.OnDrag;
        UIEventListener.Get(content).onPress = _pages.OnPress;
        
        // The window opens on the archive list; the hero view stays hidden until a Show button is
        // clicked.
        _background.gameObject.SetActive(true);
        _showhero.gameObject.SetActive(false);
        UpdateLoadPanel();
    }

    /// <summary>
    /// Rows are added without clearing _loadList, so this runs once from Start; OnBack returns to
    /// the list by toggling visibility instead of calling this.
    /// </summary>
    void UpdateLoadPanel()
    {
        _loadPanel.gameObject.SetActive(true);
        _showAndMakeSurePanel.gameObject.SetActive(false);
        
        _btnReplay.SetActive(true);
        _btnOK.SetActive(false);
        _btnBack.SetActive(false);
        
        List<network.pb_challenge_archive> archiveList = GameData.INFINITE_DATA.ArchiveList;
        if(archiveList != null && archiveList.Count > 0)
        {
            int y = 0;
            int index = 0;
            foreach (network.pb_challenge_archive entry in archiveList) {
                GameObject item = NGUITools.AddChild(_loadList, _loadItem);
                item.transform.Find("TextLevel").GetComponent<UILabel>().text = string.Format("[ffeba7]第{0}关[-]", entry.challenge_id);
                // Progress is stars out of 9 per challenge: challenge 3 shows stars/27.
                item.transform.Find("TextProgress").GetComponent<UILabel>().text = "[fff7dd]" + entry.stars + "/" + (entry.challenge_id * 9) + "[-]";
                UIEventListener.Get(item.transform.Find("ButtonShow").gameObject).onClick = OnShowHero;
                UIEventListener.Get(item.transform.Find("ButtonLoad").gameObject).onClick = OnLoad;
                // The row name is its list position, the value that OnShowHero and OnLoad parse
                // back into _index.
                item.name = index.ToString();
                index++;
                
                // Rows stack downward 56 units apart: 0, -56, -112, and so on.
                item.transform.localPosition = new Vector3(0, y);
                y -= 56;
            }
        }
        
        // The first tip needs VIP below 10 and level below 45; the second needs VIP below 12,
        // level below 60 and MaxLevel above 20. For example, VIP 11, level 50 and MaxLevel 25 give
        // the second tip, while the same player with MaxLevel 15 sees none.
        if(GameData.VIP_DATA.Level < 10 && GameData.PLAYER_DATA.Level < 45)
        {
            _textTips.GetComponent<UILabel>().text = "（军团等级升级到45级或者VIP10可保存第15关的战斗进度）";
            _textTips.SetActive(true);
        }
        else if(GameData.VIP_DATA.Level < 12 && GameData.PLAYER_DATA.Level <60 && GameData.INFINITE_DATA.MaxLevel>20)
        {
            _textTips.GetComponent<UILabel>().text = "（军团等级升级到60级或者VIP12可保存第20关的战斗进度）";
            _textTips.SetActive(true);
        }
        else
        {
            _textTips.SetActive(false);
        }
    }
    
    void UpdateShowAndMakeSurePanal()
    {
        _loadPanel.gameObject.SetActive(false);
        _showAndMakeSurePanel.gameObject.SetActive(true);
        
        _btnReplay.SetActive(false);
        _btnOK.SetActive(true);
        _btnBack.SetActive(true);

        network.pb_challenge_archive archive = GameData.INFINITE_DATA.ArchiveList[_index];
        _textLevel.text = archive.challenge_id.ToString();
        // At most five rewards show, and slots past the count are hidden.
        int itemCount = Mathf.Min(archive.reward_list.Count, 5);
        for (int i = 0; i < itemCount ; i++) {
            _rewardList[i].gameObject.SetActive(true);
            _rewardList[i].SetInfo(archive.reward_list[i]);
        }
        for (int i = itemCount; i < 5; ++i) {
            _rewardList[i].gameObject.SetActive(false);
        }
        // Moves the row left by 50 for each reward beyond the first: 3 rewards put it at x = -100,
        // 1 reward at 0.
        _rewards.localPosition = new Vector3(-50 * (itemCount - 1), -50, 0);
    }
    
    void ShowHero()
    {
		_showhero.gameObject.SetActive(true);
		_background.gameObject.SetActive(false);
		
		// Each opening resets the view to all heroes and page 1, whichever type button was used
		// last.
		_nowInfo = GetDataList(0);
		_pages.MaxPage = _maxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);
		_pages.NowPage = _nowPage = 1;
		_pages.RefreshAll(-1);
		
		network.pb_challenge_strengthen streng = GameData.INFINITE_DATA.ArchiveList [_index].streng;
		// With no strengthen data, the five labels keep their previous text.
		if (streng != null) {
			_textAttributeList [0].text = "+" + streng.hp + "%";
			_textAttributeList [1].text = "+" + streng.att + "%";
			_textAttributeList [2].text = "+" + streng.arm + "%";
			_textAttributeList [3].text = "+" + streng.ma + "%";
			_textAttributeList [4].text = "+" + streng.md + "%";
		}
		_textTipsForShowHero.SetActive (false);
    }
    
    void updatePageNum()
    {
        _textPage.text = _nowPage + "/" + _maxPage;
    }
    
    void updatePage(List<GameObject> itemList, int page)
    {
        // Slot i of page p shows hero (p-1)*14+i, so page 2 slot 0 is hero 14; slots past the end
        // of _nowInfo are hidden. itemList needs at least 14 entries.
        for (int i = 0; i < _itemCount; ++i) {
            int index = (page - 1) * _itemCount + i;
            bool isActive = _nowInfo.Count > index;
            itemList [i].SetActive (isActive);
            if (isActive) {
                HeroIconWithBlood icon = itemList [i].GetComponent<HeroIconWithBlood> ();
                
                // The hp lookup is rebuilt from the selected archive for every visible slot; Add
                // throws if the archive lists a uuid twice.
                Dictionary<string, uint> heroHpDic = new Dictionary<string, uint> ();
                foreach (network.pb_challenge_hero_hp entry in GameData.INFINITE_DATA.ArchiveList[_index].hero_hps) {
                    heroHpDic.Add (entry.uuid, entry.hp);
                }
                int hp;
                if (heroHpDic.ContainsKey (_nowInfo [index].Uuid)) {
                    hp = (int)heroHpDic [_nowInfo [index].Uuid];
                } else {
                    // A hero missing from the archive's hp list gets 1000.
                    hp = 1000;
                }
                icon.SetInfo (hp, _nowInfo [index], null, true, true, true);
            }
        }
    }
    
    List<DataRole> GetDataList(int type)
    {
        // A type of 0 or less returns GameData.MY_ROLE_DATA.HeroList itself; a positive type
        // builds a new list of the heroes whose Type matches.
        if (type > 0) {
            List<DataRole> list = new List<DataRole>();
            foreach (DataRole item in GameData.MY_ROLE_DATA.HeroList)
            {
                if (item.Type == type)
                {
                    list.Add(item);
                }
            }
            return list;
        }
        return GameData.MY_ROLE_DATA.HeroList;
    }
    
    void SetPageIndex(int page)
    {
        _nowPage = page;
        updatePageNum();
    }

    void OnShowHero(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        _index = int.Parse(go.transform.parent.name);
        // ShowHero runs synchronously, so the wait window is shown and hidden within this one
        // call.
        TipsUtils.ShowWaitWin ("ShowHero", string.Empty);
        ShowHero ();
        TipsUtils.HideWaitWin ("ShowHero");
    }
    
    void OnLoad(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        _index = int.Parse(go.transform.parent.name);
        UpdateShowAndMakeSurePanal();
    }

    void OnReplay()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        WindowManager.GetInstance().CloseWindow("InfiniteSaveWin");
        
        // Opens InfiniteWarPrep only when SaveState is 0, BattleTimes and CurrentStar are above 0
        // and IsYesterDayInRank is false; otherwise InfiniteMainController.CheckEnterBattle takes
        // over.
        if (GameData.INFINITE_DATA.SaveState == 0 &&
            GameData.INFINITE_DATA.BattleTimes > 0 &&
            GameData.INFINITE_DATA.CurrentStar > 0 &&
            !GameData.INFINITE_DATA.IsYesterDayInRank) {
            
            WindowManager.GetInstance().AddWindow("InfiniteWarPrep");
        } else {
            (ControlerManager.GetControler("InfiniteMainWin") as InfiniteMainController).CheckEnterBattle();
        }
    }

    void OnOK()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // The player's answer to this confirmation is passed to OnBuyBack.
        TipsUtils.ShowSelectTips("是否花费50钻石读取存档？", OnBuyBack, "确定", "取消");
    }
    
    void OnBuyBack(bool isOK)
    {
        // Sends only when the player confirmed and GameUtils.CheckCondition(50, ...) passes; the
        // request names the archive by its challenge_id. The wait window shown here is not hidden
        // by this class.
        if (isOK && GameUtils.CheckCondition(50, (int)VIPType.InfiniteSaveWin, true))
        {
            network.cs_challenge_read_archive req = new network.cs_challenge_read_archive();
            req.archive = GameData.INFINITE_DATA.ArchiveList[_index].challenge_id;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_READ_ARCHIVE, req);
            TipsUtils.ShowWaitWin("cs_challenge_read_archive", string.Empty);
        }
    }

    void OnBack()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        _showAndMakeSurePanel.gameObject.SetActive(false);
        _loadPanel.gameObject.SetActive(true);
        
        _btnReplay.SetActive(true);
        _btnOK.SetActive(false);
        _btnBack.SetActive(false);
    }
    
    void OnButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // Substring(6) strips "Button": "Button2" gives type 2, and "Button0" gives all heroes
        // through GetDataList.
        int ty = int.Parse(button.name.Substring(6));
        _nowInfo = GetDataList(ty);
        // The new page count and page 1 are both pushed to PageScroll before RefreshAll redraws
        // it.
        _pages.MaxPage = _maxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);
        _pages.NowPage = _nowPage = 1;
        _pages.RefreshAll(-1);
    }
    
    void OnCloseShowHero(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        _showhero.gameObject.SetActive(false);
        _background.gameObject.SetActive(true);
    }

    void OnClose(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow("InfiniteSaveWin");
    }
}
