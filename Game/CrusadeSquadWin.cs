/*
 * Lets the player pick a squad of up to MaxCount heroes for the mode the controller names, then
 * confirm it. Start copies the limits, the selected uuid slots and the remaining hp from the
 * controller. It then builds the bottom row of squad icons and a paged grid of eligible heroes,
 * filtered by a type tab. _fightingList holds one uuid or string.Empty per squad slot, and
 * _chosenList holds the marker drawn on each selected hero in the grid; OnItemClick, OnIconClick
 * and SetFightingIcon keep the two in step. Confirming calls the controller's SendMsg and closes
 * the window.
 */
using UnityEngine;
using System.Collections.Generic;

public class CrusadeSquadWin : MonoBehaviour {

	private CrusadeSquadController _controller;
	private List<UIToggle> _toggleList;

	private UILabel _textPage;			// 当前页数
	private GameObject _chosenIcon;
	/// <summary>
	/// Heroes per page; the page count is ceil(heroes / 14), so 30 heroes give 3 pages and 28 give
	/// 2.
	/// </summary>
	private int _itemCount = 14;
	private PageScroll _pages;
	private int _maxPage = 1;
	private List<HeroIconWithBlood> _iconList;
	private List<DataRole> _nowInfo;
	private Dictionary<string, GameObject> _chosenList;	// 已上阵标记（key为英雄的Uuid）
	private List<string> _fightingList;					// 上阵英雄的GUid列表
	private UILabel _textTips;
	private int _levelLimit;
	private int _stregnthenLimit;
	private int _maxCount;								// 可选择英雄的最大数目
	/// <summary>
	/// Keyed by uuid. A hero missing from this map is shown with 1000, and a value of 0 marks a
	/// dead hero that cannot be picked.
	/// </summary>
	private Dictionary<string, uint> _heroHps;			// 英雄的剩余血量

	// Use this for initialization
	void Awake () {
		Transform BottomPanel = transform.Find("SpriteBottom");
		Transform TopPanel = transform.Find("SpriteTop");

		_toggleList = new List<UIToggle>();
		// Four type tabs; their object names Button0 to Button3 are parsed in OnButtonClick to
		// choose the filter.
		for(int i = 0; i < 4; i++)
		{
			UIToggle t = TopPanel.Find("ButtonPanel/Button" + i).GetComponent<UIToggle>();
			_toggleList.Add(t);
			UIEventListener.Get(t.gameObject).onClick = OnButtonClick;
		}
		UIEventListener.Get(TopPanel.Find("ButtonPanel/ButtonClose").gameObject).onClick = OnClose;

		_textPage = TopPanel.Find("Content/TextPage").GetComponent<UILabel>();
		_textTips = TopPanel.Find("Content/TextTips").GetComponent<UILabel>();
		_chosenIcon = MyResourceManager.GetInstance().GetResource("Windows/Unit/HeroChosen.prefab") as GameObject;

		UIEventListener.Get(BottomPanel.Find("Content/ButtonMakeSure").gameObject).onClick = onMakeSure;
	}

	// 初始化相应的界面
	void Start()
	{
		// The controller must be assigned before Start, which copies every limit and list from it.
		_maxCount = _controller.MaxCount;
		_levelLimit = _controller.LevelLimit;
		_stregnthenLimit = _controller.StrengthenLimit;
		_fightingList = _controller.FightingList;
		_heroHps = _controller.HeroHps;

		Transform BottomPanel = transform.Find("SpriteBottom");
		
		_chosenList = new Dictionary<string, GameObject>();
		// Tab 0 is selected to match GetDataList(0) below, which lists heroes of every type that
		// pass the level checks.
		_toggleList[0].value = true;
		
		_iconList = new List<HeroIconWithBlood>();
		// Only the first _maxCount icons, from HeroIcon1 onward, are activated; SetFightingIcon
		// indexes into this list by squad slot.
		for(int i = 0; i < _maxCount; i++)
		{
			GameObject icon = BottomPanel.Find("Content/RoleList/HeroIcon" + (i+1)).gameObject;
			icon.SetActive(true);
			HeroIconWithBlood item = icon.AddComponent<HeroIconWithBlood>();
			_iconList.Add(item);
		}

		// The rest button is offered only in crusade mode while a battle scene exists, which is
		// the condition onHaveRest relies on.
		if(_controller.NowType == CrusadeSquadController.SquadType.CRUSADE && MyScene.GetInstance().NowBattleScene != null)
		{
			BottomPanel.Find("Content/ButtonHaveRest").gameObject.SetActive(true);
			UIEventListener.Get(BottomPanel.Find("Content/ButtonHaveRest").gameObject).onClick = onHaveRest;
		}
		else
		{
			BottomPanel.Find("Content/ButtonHaveRest").gameObject.SetActive(false);
		}
		SetFightingIcon(_fightingList);

		Transform TopPanel = transform.Find("SpriteTop");
		
		_nowInfo = GetDataList(0);
		// 初始化按钮相关的信息
		
		_textTips.gameObject.SetActive(NowInfo.Count == 0);
		_textTips.text = _controller.Tips;
		// The field is assigned directly rather than through MaxPage, because _pages does not
		// exist until the next line.
		_maxPage = (int)Mathf.Ceil(NowInfo.Count / (float)_itemCount);
		_pages = TopPanel.Find("Content/PagesPanel/Pages").gameObject.AddComponent<PageScroll>();
		_pages.Initialize<HeroIconWithBlood>(_controller.NowPage, 304, _maxPage, SetPageIndex, updatePage);
		
		GameObject dragPanel = TopPanel.Find("Content").gameObject;
		UIEventListener.Get(dragPanel).onDrag = _pages.OnDrag;
		UIEventListener.Get(dragPanel).onPress = _pages.OnPress;
	}

	// 判断所选武将的等级是否合格
	protected bool CheckRoleDataLevel(DataRole role)
	{
		// Both thresholds are inclusive, so a role exactly at either limit passes.
		return role.Level >= _levelLimit && role.StrengthenLevel >= _stregnthenLimit;
	}

	// 点击切换武将的类型
	private void OnButtonClick(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		// Drops the six characters of "Button", so a tab named Button2 yields type 2.
		int buttonName = int.Parse(button.name.Substring(6));
		_nowInfo = GetDataList(buttonName);
		MaxPage = (int)Mathf.Ceil(_nowInfo.Count / (float)_itemCount);
		// Every tab change returns the view to page 1 before the pager redraws.
		_controller.NowPage = 1;
		_pages.NowPage = 1;
		_pages.RefreshAll();
	}

	private void updatePageNum()
	{
		_textPage.text = _controller.NowPage + "/" + _maxPage;
	}
	
	/// <summary>
	/// Called by the pager to fill its slot objects for a page. Slot i shows hero (page-1)*14+i, so
	/// page 2 shows indices 14 to 27, and slots past the end of the list are hidden.
	/// </summary>
	private void updatePage(List<GameObject> itemList, int page)
	{
		uint hp;
		for(int i = 0; i < _itemCount; i++)
		{
			int listIndex = (page-1) * _itemCount +i;
			bool result = _nowInfo.Count > listIndex;
			itemList[i].SetActive(result);
			if(result)
			{
				HeroIconWithBlood item = itemList[i].GetComponent<HeroIconWithBlood>();
				// The same slot objects are refilled for every page. A marker left under this slot
				// by its previous hero is therefore destroyed and dropped from _chosenList before
				// the new hero is drawn.
				if(item.Role != null && _chosenList.ContainsKey(item.Role.Uuid) && _chosenList[item.Role.Uuid].transform.parent == itemList[i].transform)
				{
					NGUITools.Destroy(_chosenList[item.Role.Uuid]);
					_chosenList.Remove(item.Role.Uuid);
				}
				if(_heroHps.ContainsKey(_nowInfo[listIndex].Uuid))
				{
					hp = _heroHps[_nowInfo[listIndex].Uuid];
				}
				else
				{
					hp = 1000;
				}
				item.SetInfo((int)hp, _nowInfo[listIndex], OnItemClick, true, true, true);
				
				// A selected hero gets a marker here: a new one, or its existing marker moved over
				// from whatever slot it was under.
				if(_fightingList.Contains(_nowInfo[listIndex].Uuid))
				{
					if(!_chosenList.ContainsKey(_nowInfo[listIndex].Uuid))
					{
						GameObject marker = NGUITools.AddChild(itemList[i], _chosenIcon);
						marker.transform.localPosition = new Vector3(2, 0, 0);
						_chosenList.Add(_nowInfo[listIndex].Uuid, marker);
					}
					else
					{
						GameObject marker = _chosenList[_nowInfo[listIndex].Uuid];
						marker.transform.parent = itemList[i].transform;
						marker.transform.localPosition = new Vector3(2, 0, 0);
					}
				}
			}
		}
	}
	
	// 点击了英雄图标，判断是否为上阵武将
	// 如果是上阵武将则点击后变为待选状态
	// 如果是待选武将则分情况处理：
	private void OnItemClick(GameObject item, DataRole role)
	{
		// 如果已经出战则点击后下阵
		if(_fightingList.Contains(role.Uuid))
		{
			SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
			
			NGUITools.Destroy(_chosenList[role.Uuid]);
			_chosenList.Remove(role.Uuid);
			// The slot is blanked instead of removed so that other heroes keep their squad
			// positions.
			_fightingList[_fightingList.IndexOf(role.Uuid)] = string.Empty;
			SetFightingIcon(_fightingList);
			return;
		}

		// 生命值为0则无法被选择
		if(_heroHps.ContainsKey(role.Uuid) && _heroHps[role.Uuid] == 0)
		{
			TipsUtils.ShowTextTips("该伙伴已经死亡！", null, "关闭");
			return;
		}

		// 如果没出战则需要满足相应的条件
		int count = 0;
		// Assumes _fightingList has at least _maxCount entries.
		for(int i = 0; i < _maxCount; i++)
		{
			if(_fightingList[i] != string.Empty)
			{
				count++;
			}
		}
		// 出战英雄数量已满
		if(count >= _maxCount)
		{
			SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
			TipsUtils.ShowTextTips("不能再添加了", null, "关闭");
			return;
		}
		// 如果相同职业的武将在出战列表中已存在
		for(int i = 0; i < _maxCount; i++)
		{
			// At most one hero per Category may be in the squad; the message shows the name of the
			// clicked hero.
			if(_fightingList[i] != string.Empty && GameData.MY_ROLE_DATA.GetRoleByUuid(_fightingList[i]) != null && GameData.MY_ROLE_DATA.GetRoleByUuid(_fightingList[i]).Category == role.Category)
			{
				TipsUtils.ShowTextTips(string.Format("已经有另一个 {0} 上阵了", role.Name), null, "关闭");
				return;
			}
		}

		SoundManager.GetInstance().LoadAndPlayRoleSounds(role.Asset);
		
		GameObject marker = NGUITools.AddChild(item, _chosenIcon);
		marker.transform.localPosition = new Vector3(2, 0, 0);
		_chosenList.Add(role.Uuid, marker);

		// Fills the first empty slot; the count check above ensures one exists among the first
		// _maxCount.
		for(int i = 0; i < _maxCount; i++)
		{
			if(_fightingList[i] == string.Empty)
			{
				_fightingList[i] = role.Uuid;
				break;
			}
		}
		SetFightingIcon(_fightingList);
	}

	// 设置出战英雄的图标
	private void SetFightingIcon(List<string> list)
	{
		// Slot i of the icon row mirrors list[i]. A missing role, one failing the level check, or
		// one at 0 hp gets an empty icon, and a dead hero's slot is also cleared in the list
		// itself.
		for(int i = 0; i < list.Count; i++)
		{
			DataRole role = GameData.MY_ROLE_DATA.GetRoleByUuid(list[i]);
			if(role == null || !CheckRoleDataLevel(role))
			{
				_iconList[i].SetInfo(0, null, OnIconClick, true, true, true);
			}
			else
			{
				if(!_heroHps.ContainsKey(list[i]))
				{
					_iconList[i].SetInfo(1000, role, OnIconClick, true, true, true);
				}
				   
				else
				{
					if(_heroHps[list[i]] == 0)
					{
						_iconList[i].SetInfo(0, null, OnIconClick, true, true, true);
						list[i] = string.Empty;
					}
					else{
						_iconList[i].SetInfo((int)_heroHps[list[i]], role,  OnIconClick, true, true, true);
					}
				}
			}
		}
		// Icons past the length of the list are blanked with no click handler.
		for(int i = list.Count; i < _maxCount; i++)
		{
			_iconList[i].SetInfo((DataRole)null, null, true, true, true);
		}
	}

	// 点击部署相应的武将
	private void OnIconClick(GameObject item, DataRole role)
	{
		// Empty squad icons pass a null role and do nothing when clicked.
		if(role == null)
		{
			return;
		}
		SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
		
		if(_fightingList.Contains(role.Uuid))
		{
			// Removing from the squad row destroys a grid marker only if one is recorded for that
			// hero.
			if(_chosenList.ContainsKey(role.Uuid))
			{
				NGUITools.Destroy(_chosenList[role.Uuid]);
				_chosenList.Remove(role.Uuid);
			}
			_fightingList[_fightingList.IndexOf(role.Uuid)] = string.Empty;
			SetFightingIcon(_fightingList);
		}
	}

	// 点击确定选择队伍进行战斗
	private void onMakeSure(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		int count = 0;
		foreach(string id in _fightingList)
		{
			if(id.Length > 0)
			{
				count++;
			}
		}
		if(count == 0)
		{
			TipsUtils.ShowTextTips("至少要有一个上阵英雄", null, "关闭");
		}
		else if(count < _maxCount)
		{
			// Counts all eligible living heroes, including those already selected. With 4 slots
			// and 2 selected, 6 eligible heroes bring up the confirmation dialog, while 3 eligible
			// heroes start the fight at once.
			int availableCount = 0;
			foreach(DataRole role in GameData.MY_ROLE_DATA.HeroList)
			{
				if(!CheckRoleDataLevel(role) || (_heroHps.ContainsKey(role.Uuid) && _heroHps[role.Uuid] == 0))
				{
					continue;
				}
				availableCount++;
			}
			if(availableCount >= _maxCount)
			{
				TipsUtils.ShowSelectTips(string.Format("队伍出战不足{0}人，是否继续战斗", _maxCount), StartAndFight, "好的", "取消");
			}
			else
			{
				StartAndFight();
			}
		}
		else if(count == _maxCount)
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
		// Called directly with the default, or by the selection dialog; only a true value sends
		// the squad.
		if(isOK)
		{
			_controller.SendMsg();
			// 如果已经进入副本则关闭窗口即可，如果窗口是从战宠进入则关闭两个窗口
			if(MyScene.GetInstance().NowBattleScene == null)
			{
				WindowManager.GetInstance().CloseWindow("CrusadeSquadWin");
			}
			else
			{
				WindowManager.GetInstance().RemoveWindow("CrusadeSquadWin");
			}
		}
	}

	// 点击进行休整
	private void onHaveRest(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		_controller.InWarCallback = null;
		MyScene.GetInstance().NowBattleScene.ExitToMain(true);
	}

	// 关闭按钮
	public void OnClose(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		if(MyScene.GetInstance().NowBattleScene == null)
		{
			WindowManager.GetInstance().CloseWindow("CrusadeSquadWin");
		}
		else
		{
			WindowManager.GetInstance().RemoveWindow("CrusadeSquadWin");
			// 远征副本进入战斗页面则在退出操作完成后执行战斗回调
			if(_controller.NowType == CrusadeSquadController.SquadType.CRUSADE)
			{
				_controller.InWarCallback(null);
			}
		}
	}

	public CrusadeSquadController Controller
	{
		get{return _controller;}
		set{_controller = value;}
	}

	public List<DataRole> NowInfo
	{
		get{return _nowInfo;}
		set{
			// The setter rebuilds the list, keeping only roles that pass CheckRoleDataLevel; the
			// getter returns the stored list itself.
			_nowInfo = new List<DataRole>();
			foreach(DataRole role in value)
			{
				if(CheckRoleDataLevel(role))
				{
					_nowInfo.Add(role);
				}
			}
		}
	}

	public List<string> FightingList { get { return _fightingList; } }

	// 获取数据序列
	private List<DataRole> GetDataList(int type)
	{
		List<DataRole> roleList = new List<DataRole>();
		foreach(DataRole role in GameData.MY_ROLE_DATA.HeroList)
		{
			// Type 0 means no type filter; both branches apply the level checks.
			if(type > 0)
			{
				if(role.Type == type && CheckRoleDataLevel(role))
				{
					roleList.Add(role);
				}
			}
			else
			{
				if(CheckRoleDataLevel(role))
				{
					roleList.Add(role);
				}
			}
		}
		return roleList;
	}

	// 设置翻页的信息
	private void SetPageIndex(int page)
	{
		// Pager callback on a page change; records the page on the controller and refreshes the
		// page label.
		_controller.NowPage = page;
		updatePageNum();
	}
	
	public int MaxPage
	{
		get{return _maxPage;}
		// Keeps the pager's own maximum in step, so this setter can only be used after Start
		// creates _pages.
		set
		{
			_maxPage = value;
			_pages.MaxPage = value;
		}
	}
}
