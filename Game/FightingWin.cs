/*
 * Builds the hero lineup window. The player filters owned heroes by type, pages through them and
 * toggles heroes into a fixed number of battle slots. _fightingList holds one UUID per slot, or an
 * empty string for an empty slot, and is the shared state. Page items, bottom slot icons and hint
 * effects are all redrawn from it after each change. Awake must run before Start, because Start
 * uses the toggles, icons and prefabs that Awake looks up. Confirming either starts the battle
 * directly or first sends the changed lineup to the server.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using network;

using static GameConfig;

public class FightingWin : MonoBehaviour
{
	/// <summary>
	/// Looked up by window name; it keeps the current page number and sends the message that
	/// continues into battle.
	/// </summary>
	private FightingController _controller;
	private List<UIToggle> _toggleList;

	private UILabel _textPage;								// 当前英雄分页的页码显示

	private GameObject _chosenIcon;							// 已出战的英雄的Icon
	private GameObject _heroHint;							// 英雄提示
	private List<GameObject> _hints;

	private PageScroll _pages;
	private List<HeroIcon> _iconList;
	private List<DataRole> _nowInfo;
	/// <summary>
	/// Maps a hero UUID to the "chosen" marker attached to that hero's page item; a hero only gets
	/// a marker once it is shown on a page, so fighting heroes can be missing here.
	/// </summary>
	private Dictionary<string, GameObject> _chosenList;     // 已选英雄默认值
	/// <summary>
	/// One entry per battle slot, so slot positions stay fixed when heroes are removed.
	/// </summary>
	private List<string> _fightingList;                     // 出战英雄UUID
	private GameObject _buttonOk;                           // 确定按钮

	/// <summary>
	/// Items per page; used both for paging and for the index of each item on a page.
	/// </summary>
	private int _itemCount = 18;							// 总共要显示的Item数量
	private int _maxPage = 1;								// 总共有几页

	void Awake()
	{
		_controller = (ControlerManager.GetControler("FightingWin")) as FightingController;

		Transform BtnPanel = this.transform.Find("SpriteBottom");
		Transform SpriteTop = this.transform.Find("SpriteTop");

		_toggleList = new List<UIToggle> ();
		// The four filter toggles are named Button0 to Button3; OnButtonClick reads the filter
		// type back from that name.
		for (int i = 0; i < 4; i++) 
		{
			UIToggle toggle = SpriteTop.Find("ButtonPanel/Button" + i).GetComponent<UIToggle>();
			_toggleList.Add (toggle);
			
			UIEventListener.Get(toggle.gameObject).onClick = OnButtonClick;
		}

		UIEventListener.Get(SpriteTop.Find("ButtonPanel/ButtonClose").gameObject).onClick = OnClose;

		_textPage = SpriteTop.Find("Content/TextPage").GetComponent<UILabel>();	

		_iconList = new List<HeroIcon>();
		for (int i = 0; i < SceneConstant.MAX_BATTLE_ROLE; i++) 
		{
			// One bottom icon per battle slot, named HeroIcon1 upward, so _iconList[i] shows slot
			// i.
			HeroIcon icon = BtnPanel.Find("Content/RoleList/HeroIcon" + (i + 1)).gameObject.AddComponent<HeroIcon>();
			_iconList.Add (icon);
		}

		_chosenIcon =  MyResourceManager.GetInstance().GetResource("Windows/Unit/HeroChosen.prefab") as GameObject;
		_heroHint = MyResourceManager.GetInstance().GetResource("Effect/4029-2.prefab") as GameObject;

		_buttonOk = BtnPanel.Find ("Content/ButtonMakeSure").gameObject;
		UIEventListener.Get (_buttonOk).onClick = onMakeSure;
	}

	void Start() 
	{
		// 判断有没有出战英雄  如果有  就要显示出来 
		_fightingList = new List<string>();
		for (int i = 0; i < SceneConstant.MAX_BATTLE_ROLE; i++)
		{
			// Server slots are 1-based, so slot i of the list reads fight index i + 1.
			DataRole data = GameData.MY_ROLE_DATA.GetFightByIndex(i + 1);
			string uuid = data == null ? string.Empty : data.Uuid;

			_fightingList.Add(uuid);
		}

		_chosenList = new Dictionary<string, GameObject>();

		// Starts on the first toggle, which GetDataList treats as the unfiltered list.
		_toggleList [0].value = true;

		Transform SpriteTop = this.transform.Find("SpriteTop");
	
		_nowInfo = GetDataList (0);
		// Rounds up a partly filled last page, e.g. 40 heroes give 40 / 18 = 2.22, which becomes 3
		// pages.
		_maxPage = (int)Mathf.Ceil ((float)_nowInfo.Count / _itemCount);     // 直接用浮点型相除  结果肯定是float类型 
		
		_pages = SpriteTop.Find ("Content/PagesPanel/Pages").gameObject.AddComponent<PageScroll> ();
		// Written to _maxPage directly, not through MaxPage, because that setter also writes to
		// _pages, which is only created on this line.
		_pages.Initialize<HeroIcon> (_controller.NowPage, 338, _maxPage, new GameEvent.SetPageIndex (SetPageIndex), new GameEvent.UpdatePage (updatePage));

		GameObject Content = SpriteTop.Find ("Content").gameObject;
		// Drags and presses anywhere on the content area are forwarded so the whole area scrolls
		// pages.
		UIEventListener.Get(Content).onDrag = _pages.OnDrag;
		UIEventListener.Get(Content).onPress = _pages.OnPress;
	
		Transform hintBox = SpriteTop.Find("HeroHintBox");
		
		_hints = new List<GameObject>();
		for (int i = 0; i < SceneConstant.MAX_BATTLE_ROLE; i++)
		{
			GameObject iconEffectLight = Instantiate(_heroHint);
			iconEffectLight.transform.parent = hintBox;
			// Each hint sits over the position marked "Now1", "Now2"..., so hint i lines up with
			// the i-th item of a page.
			iconEffectLight.transform.position = _pages.transform.Find("Now" + (i + 1)).position;
			iconEffectLight.name = (i + 1).ToString();
			iconEffectLight.SetActive(false);
			
			_hints.Add(iconEffectLight);
		}
		
		// Fills the bottom slots from the saved lineup and sets the first hints.
		SetFightingIcon(_fightingList);
	}

	void OnButtonClick(GameObject button) 
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

		// Reads the digit after the six-character "Button" prefix, e.g. "Button2" gives type 2 and
		// "Button0" gives 0 (no filter).
		int type = int.Parse(button.name.Substring(6));
		
		_nowInfo = GetDataList (type);
		// Uses the MaxPage setter so PageScroll learns the new page count as well.
		MaxPage = (int)Mathf.Ceil ((float)_nowInfo.Count / _itemCount);
		_controller.NowPage = 1;

		_pages.NowPage = 1;
		_pages.RefreshAll(-1);
	}

	void updatePageNum()
	{
		_textPage.text = _controller.NowPage + "/" + _maxPage;
	}

	/// <summary>
	/// PageScroll callback that fills a page's reused items. Item i on page p shows entry (p - 1) *
	/// 18 + i, e.g. page 2, item 3 shows entry 21. Items past the end of the list are hidden.
	/// </summary>
	void updatePage(List<GameObject> itemList, int page)
	{
		for (int i = 0; i < _itemCount; i++) 
		{
			int index = (page - 1) * _itemCount + i;
			bool b = _nowInfo.Count > index;

			itemList[i].SetActive(b);

			if(b == true) 
			{
				HeroIcon icon = itemList[i].GetComponent<HeroIcon>();
				// An item reused for another hero must drop the marker of the hero it showed
				// before. The parent check keeps a marker that has already moved to another item.
				if(icon.Role != null && _chosenList.ContainsKey(icon.Role.Uuid) == true && _chosenList[icon.Role.Uuid].transform.parent == itemList[i].transform)
				{
					NGUITools.Destroy(_chosenList[icon.Role.Uuid]);
					_chosenList.Remove(icon.Role.Uuid);
				}

				icon.SetInfo(_nowInfo[index], OnItemClick);

				if(_fightingList.Contains(_nowInfo[index].Uuid))
				{
					if(_chosenList.ContainsKey(_nowInfo[index].Uuid) == false)
					{
						GameObject g = NGUITools.AddChild(itemList[i], _chosenIcon);
						g.transform.localPosition = new Vector3(2,0,0);
						_chosenList.Add(_nowInfo[index].Uuid, g);
					}
					else
					{
						GameObject g = _chosenList[_nowInfo[index].Uuid];
						g.transform.parent = itemList[i].transform;
						g.transform.localPosition = new Vector3(2,0,0);
					}
				}
			}
		}

		RefreshHints(page);
	}

	void OnItemClick(GameObject item, DataRole role) 
	{
		// The hero is already fighting, so the click removes it and leaves its slot empty; the
		// other slots keep their positions.
		if(_fightingList.Contains(role.Uuid) == true)	// 卸下当前英雄
		{
			SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);
			NGUITools.Destroy(_chosenList[role.Uuid]);
			_chosenList.Remove(role.Uuid);
			
			_fightingList[_fightingList.IndexOf(role.Uuid)] = string.Empty;
			
			SetFightingIcon(_fightingList);
		} 
		else 
		{
			int count = 0;
			for(int i = 0; i < _fightingList.Count; i++) 
			{
				if(_fightingList[i] != string.Empty)
				{
					count += 1;
				}
			}

			// All slots are taken, so no hero can be added until one is removed.
			if(count >= _fightingList.Count) //容错
			{
				SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
				TipsUtils.ShowTextTips("不能再添加了", null, "关闭");
				return;
			}
			
			for(int i = 0; i < _fightingList.Count; i++) // 判断是否已经有英雄在出战队列中
			{
				if(_fightingList[i] != string.Empty) 
				{
					// Two heroes of the same Category cannot fight together, so a match in any
					// filled slot stops the add.
					if(GameData.MY_ROLE_DATA.GetRoleByUuid(_fightingList[i]).Category == role.Category)
					{
						TipsUtils.ShowTextTips(string.Format("已经有另一个 {0} 上阵了", role.Name), null, "关闭");
						return;
					}
				}
			}

			SoundManager.GetInstance().LoadAndPlayRoleSounds(role.Asset);
			
			GameObject g = NGUITools.AddChild(item, _chosenIcon);
			g.transform.localPosition = new Vector3(2, 0, 0);
			_chosenList.Add(role.Uuid, g);
			
			int slot;
			// The hero goes into the first empty slot, e.g. slots [A, "", C] become [A, new, C].
			for(slot = 0; slot < _fightingList.Count; slot++) 
			{
				if(_fightingList[slot].Length == 0) 
				{
					_fightingList[slot] = role.Uuid;
					break;
				}
			}

			if(slot == _fightingList.Count)
			{
				Debug.LogError("Error Count");	// 容错处理
			}

			SetFightingIcon(_fightingList);
		}
	}

	/// <summary>
	/// Rebuilds each bottom slot icon from its UUID, then the hints, because the lineup count
	/// changes which hints are lit.
	/// </summary>
	void SetFightingIcon(List<string> list) 
	{
		for (int i = 0; i < list.Count; i++) 
		{
			_iconList[i].SetInfo(GameData.MY_ROLE_DATA.GetRoleByUuid(list[i]), OnIconClick);
		}

		RefreshHints(_pages.NowPage);
	}

	void OnIconClick(GameObject item, DataRole role) 
	{
		// Empty bottom slots give a null role, and clicks on them do nothing.
		if(role == null)
		{
			return;
		}
		
		SoundManager.GetInstance().PlaySound("CSSound/Other/icon-in.mp3", false);

		if(_fightingList.Contains(role.Uuid)) 
		{
			// The hero's page marker exists only if the hero has been shown on a page, so it is
			// checked before it is destroyed.
			if(_chosenList.ContainsKey(role.Uuid)) 
			{
				NGUITools.Destroy(_chosenList[role.Uuid]);
				_chosenList.Remove(role.Uuid);
			}

			_fightingList[_fightingList.IndexOf(role.Uuid)] = string.Empty;

			SetFightingIcon(_fightingList);
		}
	}

	void onMakeSure(GameObject button) 
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

		//在阵容出战不够5人时，弹出提示框，判断是否继续
		int fightCount = 0;

		// Counts filled slots to pick between an error tip, a confirm prompt and starting at once.
		for(int i = 0; i < SceneConstant.MAX_BATTLE_ROLE; ++i)
		{
			if(_fightingList[i] != string.Empty)
			{
				++fightCount;
			}
		}

		if(fightCount == 0)
		{
			TipsUtils.ShowTextTips("至少要有一个英雄出战", null, "关闭");
			return ;
		}
		else if(fightCount < SceneConstant.MAX_BATTLE_ROLE)
		{
			// The short-lineup prompt appears only when the player owns at least
			// MAX_BATTLE_ROLE heroes. With fewer owned heroes a short lineup is expected, so the
			// battle starts without asking.
			if(GameData.MY_ROLE_DATA.HeroList.Count >= SceneConstant.MAX_BATTLE_ROLE)
			{
				TipsUtils.ShowSelectTips(string.Format("队伍出战不足{0}人，是否继续战斗",SceneConstant.MAX_BATTLE_ROLE),StartAndFight,"好的","取消");
			}
			else
			{
				StartAndFight();
			}
		}
		else if(fightCount == SceneConstant.MAX_BATTLE_ROLE)
		{
			StartAndFight();
		}
		else
		{
			Debug.LogError("出战人数超出最大值: " + fightCount);
		}
	}

	/// <summary>
	/// Runs directly or as the select-tip callback. A false isOK is the cancel choice and does
	/// nothing.
	/// </summary>
	private void StartAndFight(bool isOK = true)
	{
		if(false == isOK)
		{
			return ;
		}

		TipsUtils.ShowWaitWin("ChangeFightingList", string.Empty);
		
		bool isSame = false;
		
		// isSame ends up true as soon as one slot differs from the server's stored lineup, whether
		// a UUID changed or an empty slot was filled.
		for(int i = 0; i < SceneConstant.MAX_BATTLE_ROLE; ++i)
		{
			DataRole dataRole = GameData.MY_ROLE_DATA.GetFightByIndex(i+1);
			if(_fightingList.Count > i) //防止出战英雄不足5人（容错）
			{
				if((dataRole != null && _fightingList[i] != dataRole.Uuid) || (dataRole == null && _fightingList[i].Length > 0))
				{
					isSame = true;
					break;
				}
			}
		}

		if(!isSame)
		{
			Debug.Log("出战列表跟原有的一样，不更改出战顺序");
			// Lineup unchanged, so no lineup request is sent and the controller's message goes out
			// directly.
			_controller.SendMsg();
			return ;
		}
		
		cs_hero_in_war_list_request request = new cs_hero_in_war_list_request();
		
		// Only filled slots are sent, each with its 1-based position, so gaps keep their places,
		// e.g. [A, "", C] sends A at 1 and C at 3.
		for(int i = 0; i < _fightingList.Count; i++) 
		{
			if(_fightingList[i] != string.Empty) 
			{
				pb_hero_in_war war = new pb_hero_in_war();
				war.pos = (uint)(i + 1);
				war.uuid = _fightingList[i];
				
				request.in_war_s.Add(war);
			}
		}
		
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_IN_WAR_LIST_REQUEST, request);
	}

	public void OnClose(GameObject button) 
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().CloseWindow("FightingWin");
	}

	/// <summary>
	/// Type 0 or below returns the full owned hero list. A positive type returns a new list of the
	/// heroes whose Type matches.
	/// </summary>
	List<DataRole> GetDataList(int type) 
	{
		if(type > 0) 
		{
			List<DataRole> list = new List<DataRole>();
			foreach(DataRole role in GameData.MY_ROLE_DATA.HeroList) 
			{
				if(role.Type == type) 
				{
					list.Add(role);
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
	/// PageScroll calls this when the page changes, so the page label always follows the
	/// controller's page.
	/// </summary>
	void SetPageIndex(int page) 
	{
		_controller.NowPage = page;

		updatePageNum();
	}

	public int MaxPage 
	{ 
		get
		{
			return _maxPage;
		}
		set
		{
			_maxPage = value;
			_pages.MaxPage = value;
		}
	}

	/// <summary>
	/// Hints show only when the current list holds exactly MAX_BATTLE_ROLE heroes. In that case,
	/// while the lineup is not full, each of the first MAX_BATTLE_ROLE items on the page lights up
	/// if its hero is not yet fighting.
	/// </summary>
	private void RefreshHints(int page)
	{
		if (_nowInfo.Count != SceneConstant.MAX_BATTLE_ROLE)
		{
			return;
		}
		
		DataRole role;
		
		int max = SceneConstant.MAX_BATTLE_ROLE;
		
		int count = 0;
		for (int i = 0; i < _fightingList.Count; i++)
		{
			if (_fightingList[i] != string.Empty)
			{
				++count;
			}
		}
		
		if (count < max)
		{
			for (int i = 0; i < max; i++)
			{
				// On page 2 or later the index is at least 18, past the end of such a short list,
				// so every hint there is switched off.
				int index = (page - 1) * _itemCount + i;
				bool IsInList = _nowInfo.Count > index;
				
				if (IsInList)
				{
					role = _nowInfo[index];
					if (_fightingList.Contains(role.Uuid))
					{
						_hints[i].SetActive(false);
					}
					else
					{
						_hints[i].SetActive(true);
					}
				}
				else
				{
					_hints[i].SetActive(false);
				}
			}
		}
		else
		{
			// A full lineup needs no hints, so every hint is switched off.
			for (int i = 0; i < max; i++)
			{
				_hints[i].SetActive(false);
			}
		}
	}
}
