/*
 * Lets the player choose up to SceneConstant.MAX_INFINITE_ROLE heroes for an infinite-mode battle
 * from a paged hero grid that can be filtered. _fightingList holds one UUID per lineup slot, with
 * an empty string for a vacant slot. _iconList draws those slots, and _chosenList maps each chosen
 * UUID to the marker object sitting under its grid cell. Start fills the slots from INFINITE_DATA
 * and then builds the PageScroll, which calls updatePage to fill cells and SetPageIndex on page
 * changes. Clicks on cells or slots edit _fightingList and redraw the slots through
 * SetFightingIcon, and onMakeSure checks the count before StartAndFight saves the list and sends
 * it through the controller.
 */
using UnityEngine;
using System.Collections.Generic;

public class InfiniteFightingWin : MonoBehaviour
{
	private InfiniteFightingController _controller;

	private List<UIToggle> _toggleList;
	private UILabel _textPage;
	/// <summary>
	/// Drives both the page count and the index math in updatePage. For example, 30 heroes give
	/// ceil(30/14) = 3 pages, and page 3 covers indices 28 to 41, of which only 28 and 29 are
	/// active.
	/// </summary>
	private int _itemCount = 14; // 每页的个数;
	private GameObject _chosenIcon; // 右上角方框标注的预设
	private PageScroll _pages;

	private List<HeroIconWithBlood> _iconList; // 战斗人物的展示
	private List<DataRole> _nowInfo;
	private Dictionary<string, GameObject> _chosenList; // 正在出战的人物缓存
	private List<string> _fightingList; // 出战五人的UUID，空为部上

	private int _maxPage = 1;
	/// <summary>
	/// The setter writes through to _pages, so it can only be used once Start has created the
	/// PageScroll.
	/// </summary>
	public int MaxPage
	{
		get { return _maxPage; }
		set
		{
			_maxPage = value;
			_pages.MaxPage = value;
		}
	}

	private GameObject _buttonOk;

	private void Awake()
	{
		_controller = (InfiniteFightingController)ControlerManager.GetControler("InfiniteFightingWin");

		Transform top = transform.Find("SpriteBottom");
		Transform bottom = transform.Find("SpriteTop");

		_toggleList = new List<UIToggle>();
		// The toggles are named Button0 to Button3. OnButtonClick reads the digit after "Button"
		// as the hero type passed to GetDataList, where 0 means all heroes.
		for (int i = 0; i < 4; i++)
		{
			UIToggle toggle = bottom.Find("ButtonPanel/Button" + i).GetComponent<UIToggle>();
			_toggleList.Add(toggle);

			UIEventListener.Get(toggle.gameObject).onClick = OnButtonClick;
		}

		UIEventListener.Get(bottom.Find("ButtonPanel/ButtonClose").gameObject).onClick = OnClose;
		_textPage = bottom.Find("Content/TextPage").GetComponent<UILabel>();

		_iconList = new List<HeroIconWithBlood>();
		// There is one slot icon per lineup slot, because SetFightingIcon indexes _iconList by
		// slot number.
		for (int i = 0; i < SceneConstant.MAX_INFINITE_ROLE; i++)
		{
			GameObject iconObj = top.Find("Content/RoleList/HeroIcon" + (i + 1)).gameObject;
			iconObj.SetActive(true);
			HeroIconWithBlood iconScript = iconObj.AddComponent<HeroIconWithBlood>();
			_iconList.Add(iconScript);
		}

		_chosenIcon = (GameObject)MyResourceManager.GetInstance().GetResource("Windows/Unit/HeroChosen.prefab");
		_buttonOk = top.Find("Content/ButtonMakeSure").gameObject;
		UIEventListener.Get(_buttonOk).onClick = onMakeSure;
	}

	private void Start()
	{
		_fightingList = new List<string>();
		// A saved hero who is in FailedHeros leaves its slot empty, so a dead hero does not start
		// in the lineup.
		for (int i = 0; i < SceneConstant.MAX_INFINITE_ROLE; i++)
		{
			DataRole myRole = GameData.INFINITE_DATA.GetFightByIndex(i + 1);
			string Uuid = string.Empty;
			if (myRole != null)
			{
				if (GameData.INFINITE_DATA.FailedHeros.Contains(myRole.Uuid))
				{
					Uuid = string.Empty;
				}
				else
				{
					Uuid = myRole.Uuid;
				}
			}

			_fightingList.Add(Uuid);
		}

		_chosenList = new Dictionary<string, GameObject>();

		// Toggle 0 is selected to match the unfiltered GetDataList(0) loaded below.
		_toggleList[0].value = true;

		SetFightingIcon(_fightingList);

		Transform bottom = transform.Find("SpriteTop");
		_nowInfo = GetDataList(0);
		// This writes the field directly because the MaxPage setter would touch _pages, which is
		// not created yet.
		_maxPage = (int)Mathf.Ceil((float)_nowInfo.Count / _itemCount);
		_pages = bottom.Find("Content/PagesPanel/Pages").gameObject.AddComponent<PageScroll>();
		// Paging starts from the page stored on the controller.
		_pages.Initialize<HeroIconWithBlood>(_controller.NowPage, 304, _maxPage, SetPageIndex, updatePage);

		GameObject dragPanel = bottom.Find("Content").gameObject;
		// Drags and presses anywhere on the content area are forwarded to the PageScroll.
		UIEventListener.Get(dragPanel).onDrag = _pages.OnDrag;
		UIEventListener.Get(dragPanel).onPress = _pages.OnPress;
	}

	private void OnButtonClick(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		// Skips the six characters of "Button", so "Button2" gives type 2.
		int id = int.Parse(button.name.Substring(6));
		_nowInfo = GetDataList(id);
		MaxPage = (int)Mathf.Ceil((float)_nowInfo.Count / _itemCount);
		// The controller and the scroll are both reset to page 1 before the redraw, so a new
		// filter always opens on its first page.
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
		HeroIconWithBlood iconScript;
		int hp;

		// Grid cells are reused across pages, so a cell can still hold the marker of the hero it
		// showed before. That marker is destroyed only if it is parented to this cell. The marker
		// for the new hero is then either created here or moved here.
		for (int i = 0; i < _itemCount; i++)
		{
			int index = (page - 1) * _itemCount + i;
			bool isActive = _nowInfo.Count > index;
			itemList[i].SetActive(isActive);
			if (isActive)
			{
				iconScript = itemList[i].GetComponent<HeroIconWithBlood>();

				if (iconScript.Role != null && _chosenList.ContainsKey(iconScript.Role.Uuid) && _chosenList[iconScript.Role.Uuid].transform.parent == itemList[i].transform)
				{
					NGUITools.Destroy(_chosenList[iconScript.Role.Uuid]);
					_chosenList.Remove(iconScript.Role.Uuid);
				}


				// A hero with no recorded HP is shown at 1000, and a hero in FailedHeros is shown
				// at 0 whatever its record says.
				if (GameData.INFINITE_DATA.HeroHps.ContainsKey(_nowInfo[index].Uuid))
				{
					hp = (int)GameData.INFINITE_DATA.HeroHps[_nowInfo[index].Uuid];
				}
				else
				{
					hp = 1000; // 初始化;
				}

				if (GameData.INFINITE_DATA.FailedHeros.Contains(_nowInfo[index].Uuid))
				{
					hp = 0; // 阵亡状态;
				}

				iconScript.SetInfo(hp, _nowInfo[index], OnItemClick, true, true, true);

				// If the hero's marker already exists under another cell, it is reparented here
				// instead of duplicated, which keeps one marker per UUID.
				if (_fightingList.Contains(_nowInfo[index].Uuid))
				{
					// 在将要出战人员中
					if (!_chosenList.ContainsKey(_nowInfo[index].Uuid))
					{
						GameObject newItem = NGUITools.AddChild(itemList[i], _chosenIcon);
						newItem.transform.localPosition = new Vector3(2, 0, 0);
						_chosenList.Add(_nowInfo[index].Uuid, newItem);
					}
					else
					{
						// 已经存在标识则改变父类;
						GameObject tmpItem = _chosenList[_nowInfo[index].Uuid];
						tmpItem.transform.parent = itemList[i].transform;
						tmpItem.transform.localPosition = new Vector3(2, 0, 0);
					}
				}
			}
		}
	}


	/// <summary>
	/// Removing a hero clears only its own slot, so the other heroes keep their slot positions.
	/// </summary>
	private void OnItemClick(GameObject item, DataRole role)
	{
		if (GameData.INFINITE_DATA.FailedHeros.Contains(role.Uuid))
		{
			TipsUtils.ShowTextTips("该伙伴已经死亡！");
			return;
		}
		if (_fightingList.Contains(role.Uuid))
		{
			SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
			NGUITools.Destroy(_chosenList[role.Uuid]);
			_chosenList.Remove(role.Uuid);
			_fightingList[_fightingList.IndexOf(role.Uuid)] = string.Empty;
			SetFightingIcon(_fightingList);
		}
		else
		{
			// Counts the filled slots. The lineup is full when every slot is filled.
			int pcount = 0;
			for (int i = 0; i < _fightingList.Count; i++)
			{
				if (_fightingList[i] != string.Empty)
				{
					pcount++;
				}
			}

			if (pcount >= _fightingList.Count)
			{
				SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
				TipsUtils.ShowTextTips("不能再添加了");
			}
			else
			{
				// Check Category Only has One!
				for (int i = 0; i < _fightingList.Count; i++)
				{
					// Only one hero of each Category may be in the lineup, so a match in any
					// filled slot rejects the click.
					if (_fightingList[i] != string.Empty &&
						GameData.MY_ROLE_DATA.GetRoleByUuid(_fightingList[i]).Category == role.Category)
					{
						TipsUtils.ShowTextTips(string.Format("已经有另一个 {0} 上阵了", role.Name));
						return;
					}
				}

				SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
				GameObject newItem = NGUITools.AddChild(item, _chosenIcon);
				newItem.transform.localPosition = new Vector3(2, 0, 0);
				_chosenList.Add(role.Uuid, newItem);
				// The hero takes the first empty slot. For example, slots ["a","","b","",""] put
				// the new UUID in slot 1.
				int slot = 0;
				for (; slot < _fightingList.Count; slot++)
				{
					if (_fightingList[slot].Length == 0)
					{
						_fightingList[slot] = role.Uuid;
						break;
					}
				}
				if (slot == _fightingList.Count)
				{
					Debug.LogError("Error Count");
				}
				SetFightingIcon(_fightingList);
			}
		}
	}

	/// <summary>
	/// Each slot's UUID is resolved to a role. An empty or unknown UUID gives an empty icon, and a
	/// missing HP record shows 1000.
	/// </summary>
	private void SetFightingIcon(List<string> list)
	{
		DataRole role;
		int hp;

		for (int i = 0; i < list.Count; i++)
		{
			role = GameData.MY_ROLE_DATA.GetRoleByUuid(list[i]);

			if (role == null)
			{
				_iconList[i].SetInfo(0, null, OnIconClick);
			}
			else
			{
				if (GameData.INFINITE_DATA.HeroHps.ContainsKey(list[i]))
				{
					hp = (int)GameData.INFINITE_DATA.HeroHps[list[i]];
					// A recorded HP of 0 shows the slot as empty and clears that entry in the
					// passed list itself, which is _fightingList at every call here.
					if (hp == 0)
					{
						// unavailable;
						_iconList[i].SetInfo(0, null, OnIconClick);
						list[i] = string.Empty;
					}
					else
					{
						_iconList[i].SetInfo(hp, role, OnIconClick);
					}
				}
				else
				{
					_iconList[i].SetInfo(1000, role, OnIconClick);
				}
			}
		}

		// Icons past the end of the list are blanked. This only runs when the list is shorter than
		// MAX_INFINITE_ROLE.
		for (int i = list.Count; i < SceneConstant.MAX_INFINITE_ROLE; i++)
		{
			_iconList[i].SetInfo((DataRole)null);
		}
	}

	/// <summary>
	/// Clicking a slot removes its hero from the lineup.
	/// </summary>
	private void OnIconClick(GameObject item, DataRole role)
	{
		if (role == null)
		{
			return;
		}

		SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
		if (_fightingList.Contains(role.Uuid))
		{
			// 取消了某位英雄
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
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

		int count = 0;
		for (int i = 0; i < SceneConstant.MAX_INFINITE_ROLE; i++)
		{
			if (_fightingList[i] != string.Empty)
			{
				count++;
			}
		}

		if (count == 0)
		{
			TipsUtils.ShowTextTips("至少要有一个英雄出战");
		}
		else if (count < SceneConstant.MAX_INFINITE_ROLE)
		{
			// Confirmation is asked only when enough living heroes exist to fill every slot. For
			// example, with 5 slots, 8 heroes and 2 failed, 6 >= 5 shows the prompt, while with 3
			// failed the battle starts at once.
			if (GetDataList(0).Count - GameData.INFINITE_DATA.FailedHeros.Count >= SceneConstant.MAX_INFINITE_ROLE)
			{
				TipsUtils.ShowSelectTips(string.Format("队伍出战不足{0}人，是否继续战斗", SceneConstant.MAX_INFINITE_ROLE), StartAndFight, "好的", "取消");
			}
			else
			{
				StartAndFight(true);
			}

		}
		else if (count == SceneConstant.MAX_INFINITE_ROLE)
		{
			StartAndFight(true);
		}
		else
		{
			Debug.LogError("出战人数超出最大值: " + count);
			return;
		}
	}

	/// <summary>
	/// Also used as the confirmation callback. Nothing is saved or sent unless isOK is true.
	/// </summary>
	private void StartAndFight(bool isOK = true)
	{
		if(isOK) {
			GameData.INFINITE_DATA.SetFightList(_fightingList);
			_controller.SendMsg();
		}
	}


	public void OnClose(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().CloseWindow("InfiniteFightingWin");
	}

	/// <summary>
	/// A positive type returns a new filtered list. Type 0 returns HeroList itself rather than a
	/// copy, so callers only read it.
	/// </summary>
	private List<DataRole> GetDataList(int type)
	{
		if (type > 0)
		{
			List<DataRole> list = new List<DataRole>();

			foreach (DataRole data in GameData.MY_ROLE_DATA.HeroList)
			{
				if (data.Type == type)
				{
					list.Add(data);
				}
			}

			return list;
		}
		else
		{
			return GameData.MY_ROLE_DATA.HeroList;
		}
	}

	/// <summary>
	/// PageScroll calls this on page changes. It stores the page on the controller and refreshes
	/// the "page/max" label.
	/// </summary>
	private void SetPageIndex(int page)
	{
		_controller.NowPage = page;
		updatePageNum();
	}
}
