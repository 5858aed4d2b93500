/*
 * Runs the paged hero list window. GetDataList builds the roles for the selected type, and
 * PageScroll pages through them with six HeroItems per page. A toggle click changes the type,
 * resets to page 1 and refreshes. updatePage fills the visible items and routes their clicks to
 * OnItemClick, which opens hero info for an owned hero. For an unowned hero, it either opens
 * OutputWin or sends a create request. The current page is kept on the controller through
 * SetPageIndex.
 */
using System.Collections.Generic;
using UnityEngine;
using network;

public class HeroWin : MonoBehaviour
{
    private HeroControler _controller;
    private List<UIToggle> _toggleList;

    /// <summary>
    /// The setter also updates PageScroll, so it can be used only after Awake has created _pages.
    /// </summary>
    public int MaxPage { get { return _maxPage; } set { _maxPage = value; _pages.MaxPage = value; } }
    private int _maxPage = 1;
    /// <summary>
    /// Items per page. The page count is the ceiling of count / 6; for example, 13 roles give 3
    /// pages.
    /// </summary>
    private int _itemCount = 6;


    private UILabel _textPage;
    private PageScroll _pages;
    private List<DataRole> _nowInfo;
    /// <summary>
    /// 0 lists every type, RoleType.MOBS lists the grouped mobs, and any other value filters by
    /// role Type. It starts at 0.
    /// </summary>
    private int _nowType;
    void Awake()
	{
		_controller = ControlerManager.GetControler(WindowNames.HeroWin) as HeroControler;
        Transform background = transform.Find("Background");
		_toggleList = new List<UIToggle>();
		// The toggles are named "Button0" to "Button4". OnButtonClick reads the type from that
		// suffix.
		for (int i = 0; i < 5; i++)
		{
			UIToggle buttonItem = background.Find("ButtonPanel/Button" + i).GetComponent<UIToggle>();
			_toggleList.Add(buttonItem);
			UIEventListener.Get(buttonItem.gameObject).onClick = OnButtonClick;
		}
		
		UIEventListener.Get(background.Find("ButtonPanel/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        _textPage = background.Find("Content/TextPage").GetComponent<UILabel>();

        _nowInfo = GetDataList(_nowType);
        // Writes the field rather than MaxPage, because _pages does not exist yet.
        _maxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);

        _pages = background.Find("Content/PagesPanel/Pages").gameObject.AddComponent<PageScroll>();
        // The list starts on the page kept on the controller. PageScroll reports page changes to
        // SetPageIndex and asks updatePage to fill items.
        _pages.Initialize<HeroItem>(_controller.NowPage, 430, _maxPage, SetPageIndex, updatePage);

        GameObject content = background.Find("Content").gameObject;
        // Drag and press anywhere on the content are forwarded to PageScroll.
        UIEventListener.Get(content).onDrag = _pages.OnDrag;
        UIEventListener.Get(content).onPress = _pages.OnPress;
	}
	void Start()
	{
		_toggleList[0].value = true;
	}

    void OnButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        // Drops the six letters of "Button". For example, "Button3" gives type 3.
        _nowType = int.Parse(button.name.Substring(6));
        _nowInfo = GetDataList(_nowType);
        // Uses the property so that PageScroll also gets the new page count.
        MaxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);
        _controller.NowPage = 1;
        _pages.NowPage = 1;
        _pages.RefreshAll();
    }

    /// <summary>
    /// Rebuilds the data for the current type but keeps the current page.
    /// </summary>
    public void UpdateHeroList()
    {
        _nowInfo = GetDataList(_nowType);
        MaxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);
        _pages.RefreshAll();
    }

    /// <summary>
    /// The index is (page - 1) * 6 + i. For example, slot 0 on page 2 shows role 6, and slots past
    /// the end of the list are hidden.
    /// </summary>
    void updatePage(List<GameObject> itemList, int page)
    {
        for (int i = 0; i < _itemCount; i++)
        {
            int index = (page - 1) * _itemCount + i;
            bool show = _nowInfo.Count > index;
            itemList[i].gameObject.SetActive(show);
            if (show)
            {
                // Only owned heroes show stars and level.
                itemList[i].GetComponent<HeroItem>().SetInfo(_nowInfo[index], OnItemClick,
                    _nowInfo[index].Star > 0, _nowInfo[index].Star > 0);
            }
        }
    }

    void OnItemClick(GameObject item, DataRole role)
    {
		if (role.Star > 0)
        {
			SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
            
			// Removing the uuid stops HeroItem from showing the new marker on its next fill.
			if (GameData.MY_ROLE_DATA.NewHeroList.Contains(role.Uuid))
			{
				GameData.MY_ROLE_DATA.NewHeroList.Remove(role.Uuid);
			}

			WindowManager.GetInstance().OpenWindow(WindowNames.HeroInfoWin, role);
		}
		else
		{
			// An unowned hero with too few soul stones opens OutputWin instead of being summoned.
			int count = GameData.BAG_DATA.OtherBag.GetCountById(GameConfig.hero_category[role.Category].soul_stone);
			int cost = GameConfig.hero_category[role.Category].soul_stone_cost;
			if (count < cost)
			{
				WindowManager.GetInstance().AddWindow(WindowNames.OutputWin, role);
				return;
			}
			
			// The category is stored on the controller before the create request is sent.
			// HideWaitWin is passed as the send callback and closes the wait window.
			_controller.HeroCategoryWantToCreate = role.Category;
			
			cs_create_hero_request createHeroRequestPbObj = new cs_create_hero_request();
			createHeroRequestPbObj.category = (uint)role.Category; //封包数据
			
			TipsUtils.ShowWaitWin(WaitKey.CreateHero);
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CREATE_HERO_REQUEST, createHeroRequestPbObj, HideWaitWin);
		}
    }
	
	protected void HideWaitWin()
	{
		TipsUtils.HideWaitWin(WaitKey.CreateHero);
	}

    /// <summary>
    /// Mobs are grouped by Id into MobRole entries; for example, three entries with Id 5 become one
    /// MobRole with Count 3. All other types are built from the full hero order and then filtered.
    /// </summary>
    List<DataRole> GetDataList(int type)
	{	
		if (type == RoleType.MOBS)
		{
			Dictionary<int, MobRole> mobsDict = new Dictionary<int, MobRole>();
			foreach (DataRole role in GameData.MY_ROLE_DATA.MobsList)
			{
				if (mobsDict.ContainsKey(role.Id))
				{
					mobsDict[role.Id].Count++;
				}
				else
				{
					mobsDict[role.Id] = new MobRole(role);
				}
			}
			
			List<DataRole> mobsList = new List<DataRole>();
			foreach ( KeyValuePair<int, MobRole> item in mobsDict )
			{
				mobsList.Add(item.Value);
			}
			return mobsList;
		}
		
        // Heroes are ordered in three groups. Unowned heroes that can be summoned come first, in
        // UngetList order. Owned heroes come next. Last come unowned heroes that have some stones,
        // sorted by stone count. Unowned heroes with no stones are left out.
        List<DataRole> returnList = new List<DataRole>();
		List<UnGetHero> unGetList = new List<UnGetHero>();
		foreach(DataRole role in GameData.MY_ROLE_DATA.UngetList)
		{
			UnGetHero un = new UnGetHero(role);
			int max = un._stone;
			_unit_of_hero_category category = GameConfig.hero_category[un._role.Category];
			if (max >= category.soul_stone_cost)
			{
				returnList.Add(role);
			}
			else if (un._stone > 0)
			{
				unGetList.Add(un);
			}
		}
		unGetList.Sort();

        List<DataRole> roleList = new List<DataRole>(GameData.MY_ROLE_DATA.HeroList);

        //将可以升星的英雄排在前面           
        List<DataRole> canUpgradeStarList = roleList.FindAll(hero => 
            hero.Star < 6 && GameData.BAG_DATA.OtherBag.GetCountById(GameConfig.hero_category[hero.Category].soul_stone)
                >= GameConfig.hero_upgrade_star[hero.Star].soul_stone_cost);

        if (canUpgradeStarList.Count != 0)
        {
            // Walks backwards and inserts at the front, which keeps the original order. For
            // example, finding A then B inserts B, then A, giving A, B at the front.
            for (int i = canUpgradeStarList.Count - 1; i >= 0; --i)
            {
                roleList.RemoveAt(roleList.FindIndex(hero => hero == canUpgradeStarList[i]));
                roleList.Insert(0, canUpgradeStarList[i]);
            }
        }

        returnList.AddRange(roleList);

        foreach(UnGetHero unget in unGetList)
        {
            returnList.Add(unget._role);
        }
		
		// Type 0 returns the whole ordered list.
		if (type == 0)
		{
			return returnList;
		}
		else
		{
			List<DataRole> otherList = new List<DataRole>();
			foreach(DataRole role in returnList)
			{
				if (role.Type == type)
				{
					otherList.Add(role);
				}
			}
			
			return otherList;
		}
    }

    public void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow(WindowNames.HeroWin);
    }

    /// <summary>
    /// Called by PageScroll. Saves the page and shows it as "page/max", for example "2/5".
    /// </summary>
    void SetPageIndex(int page)
    {
        _controller.NowPage = page;
        _textPage.text = _controller.NowPage + "/" + _maxPage;
    }
}

/// <summary>
/// Takes the soul stone count once, in the constructor. CompareTo compares other against this, so
/// Sort puts the largest counts first.
/// </summary>
public class UnGetHero : System.IComparable
{
    public DataRole _role;
    public int _stone;
	public int _max;
    public UnGetHero(DataRole role)
    {
        _role = role;
        _stone = GameData.BAG_DATA.OtherBag.GetCountById(GameConfig.hero_category[role.Category].soul_stone);
    }

    public int CompareTo(object obj)
    {
        UnGetHero other = (UnGetHero)obj;
        return other._stone.CompareTo(_stone);
    }
}

/// <summary>
/// Built from a role's Id, with its Msg and Star copied. Count starts at 1 and GetDataList raises
/// it for each duplicate Id.
/// </summary>
public class MobRole : DataRole
{
	public int Count;
	public MobRole(DataRole role) : base(role.Id)
	{
		Count = 1;
		_msg = role.Msg;
		_star = role.Star;
	}
}
