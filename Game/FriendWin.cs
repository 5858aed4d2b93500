/*
 * FriendWin is a three-tab friend window that draws all tabs in one grid: friends (1), incoming
 * requests (2) and random suggestions (3). Awake queries the friend list and random players. Each
 * tab switch clears the grid and rebuilds rows from GameData.FRIEND_DATA. OnProtoCallBack redraws
 * only when its index equals the current tab _index. Request and suggestion rows report handled
 * players through ChangeEvent to ChildStateChnage, which rebuilds their tab.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using network;

public class FriendWin : MonoBehaviour
{
	private GameObject _friendInforUnit;
	private GameObject _friendRequestUnit;
	private GameObject _friendAddUnit;
	
	/// <summary>
	/// Holds the current tab number, matching OperaType values and OnProtoCallBack's index; it
	/// starts at 1, the friend tab.
	/// </summary>
	private int _index = 1;

	/// <summary>
	/// What OnProtoCallBack is told: the tab (_index) whose list the reply changed.
	/// </summary>
	public enum OperaType
	{
		UpdateInforList = 1,
		AddFriendCallBack = 2,
		AddRandom = 3,
	}
	
	private UIGrid _freindGrid;
	
	private GameObject _addLbl;
	
	private UIToggle ButtonAdd;
	
	/// <summary>
	/// Holds the row components of the current tab and is cleared together with the grid children.
	/// </summary>
	private List<FriendUnitBase> _friendList;
	
	private UILabel _searchText;

	private void Awake()
	{
		AddListnerAndSend();
		_friendList = new List<FriendUnitBase>();
		
		var _buttonBar = transform.Find("Background/ButtonBar");
		UIEventListener.Get (_buttonBar.Find("ButtonList").gameObject).onClick = OnShowFriendList;
		UIEventListener.Get (_buttonBar.Find("ButtonRequest").gameObject).onClick = OnShowFriendAdd;
		ButtonAdd = _buttonBar.Find("ButtonAdd").GetComponent<UIToggle>();
		UIEventListener.Get (ButtonAdd.gameObject).onClick = OnShowFriendRandom;
		UIEventListener.Get (transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;
		UIEventListener.Get (transform.Find("Mask").gameObject).onClick = OnClose;
		
		_friendInforUnit = transform.Find("Background/FriendListItem").gameObject;
		_friendRequestUnit = transform.Find("Background/FriendRequestItem").gameObject;
		_friendAddUnit = transform.Find("Background/FriendAddItem").gameObject;
		
		_freindGrid = transform.Find("Background/Content/SubPanel/GridList").GetComponent<UIGrid>();

		_addLbl = transform.Find("Background/Content/SubPanel/AddLable").gameObject;
	}
	
	private void Start()
	{
		// With no friends yet, the window opens on the random tab, switches its toggle on and sets
		// _index to 3 so replies for that tab redraw it.
		if (GameData.FRIEND_DATA.FriendList.Count > 0)
		{
			UpdateList(FriendUnitType.LIST);
		}
		else
		{
			ButtonAdd.value = true;
			UpdateList(FriendUnitType.RANDOM);
			
			_addLbl.SetActive(false);
			_index = 3;
		}
	}
	
	private void AddListnerAndSend()
	{
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_LIST_QUERY, new cs_friend_list_query());
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_FIND_RANDOM, new cs_friend_find_random());
	}
	
	private void OnShowFriendList(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3",false);
		UpdateList(FriendUnitType.LIST);
		_index = 1;
	}
	
	private void OnShowFriendAdd(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3",false);
		UpdateList(FriendUnitType.ADD);
		// _addLbl is the empty-friend-list hint, which only UpdateInforList turns on, so the other
		// tabs hide it.
		_addLbl.SetActive(false);
		_index = 2;
	}
	
	private void OnShowFriendRandom(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3",false);
		UpdateList(FriendUnitType.RANDOM);
		_addLbl.SetActive(false);
		_index = 3;
	}
	
	public void OnProtoCallBack(int index)
	{
		// Replies for a tab that is not on screen are ignored; that tab is rebuilt from data when
		// opened.
		if (index != _index)
		{
			return;
		}
		// The grid is cleared before rebuilding so rows are not duplicated.
		_freindGrid.transform.RemoveChildren();
		_friendList.Clear();
		switch(index)
		{
		case 1:
			UpdateInforList();
			break;
		case 2:
			UpdateAddList();
			break;
		case 3:
			UpdateRandomList();
			break;
		default:
			return;
		}
	}
	
	private void UpdateList(FriendUnitType type)
	{
		_freindGrid.transform.RemoveChildren();
		_friendList.Clear();
		switch (type)
		{
		case FriendUnitType.LIST:
			UpdateInforList();
			break;
		case FriendUnitType.ADD:
			UpdateAddList();
			break;
		case FriendUnitType.RANDOM:
			UpdateRandomList();
			break;
		default:
			return;
		}
	}
	
	private void ChildStateChnage(string uuid)
	{
		// If no row matches the uuid, Find returns null and neither type test passes, so nothing
		// is rebuilt. Otherwise the whole tab is rebuilt, which also drops the handled row's
		// GameObject.
		var _fUnit = this._friendList.Find((FriendUnitBase p) => p.Data.player_uuid == uuid);
		this._friendList.Remove(_fUnit);
		this._freindGrid.Reposition();
		if (_fUnit is FriendAddUnit)
		{
			UpdateList(FriendUnitType.ADD);
		}
		else if (_fUnit is FriendRandomUnit)
		{
			UpdateList(FriendUnitType.RANDOM);
		}
	}
	
	private void OnClose(GameObject btn)
	{
		WindowManager.GetInstance().CloseWindow("FriendWin");
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3",false);
	}
	
	private void AddSearchPlayer()
	{
		// The search row reuses the suggestion prefab, showing idBar and hiding InfoBar. It has no
		// FriendRandomUnit, so its Add button goes to OnSearchClick, which reads the typed name
		// from _searchText.
		var _item = NGUITools.AddChild(_freindGrid.gameObject, _friendAddUnit);
		_item.transform.Find("idBar").gameObject.SetActive(true);
		_item.transform.Find("InfoBar").gameObject.SetActive(false);
		IconUtils.SetIcon(_item.transform.Find("HeroIcon/Icon").GetComponent<UISprite>(), "Default", false);
		_searchText = _item.transform.Find("idBar/TextName").GetComponent<UILabel>();
		UIEventListener.Get (_item.transform.Find("ButtonAdd").gameObject).onClick = OnSearchClick;
	}
	
	private void OnSearchClick(GameObject btn)
	{
		if (GameData.FRIEND_DATA.FriendList.Count >= 50)
		{
			TipsUtils.ShowTextTips("好友已达上限", null, "关闭");
			return;
		}
		
		var proto = new cs_friend_add();
		// The typed text is converted to bytes for the request, and the random list entry is
		// removed by the decoded name.
		proto.player_name = TextUtils.GetBytes(_searchText.text) ;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_ADD, proto);
		GameData.FRIEND_DATA.RemoveFriendRandom(StringUtils.toUtf8(proto.player_name));
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3",false);
	}
	
	public void UpdateInforList()
	{
		var _fl = GameData.FRIEND_DATA.FriendList;
		// This sorts the shared FriendList in place, so FRIEND_DATA keeps the new order.
		_fl.Sort(SortByStamina);
		var _count = _fl.Count;
		if (_count <= 0)
		{
			_addLbl.SetActive(true);
		}
		else
		{
			_addLbl.SetActive(false);
		}
		
		// One-key gifting is offered only when more than one friend is ungifted; with exactly one,
		// the button gifts directly.
		var _oneKey = _fl.FindAll(f => f.is_give_gift == false).Count > 1;
		for (int i = 0; i < _count; i++)
		{
			var _item = NGUITools.AddChild(_freindGrid.gameObject, _friendInforUnit);
			var _fUnit = _item.AddComponent<FriendInforUnit>();
			_fUnit.SetInfor(_fl[i]);
			_fUnit.SetOneKey(_oneKey);
			_friendList.Add(_fUnit);
		}
		_freindGrid.Reposition();
	}
	
	/// <summary>
	/// When both entries have the same gift state, they are ordered by uuid ascending; otherwise
	/// the ungifted friend comes first. For example, an ungifted A and a gifted B sort as A then B.
	/// </summary>
	private int SortByStamina(pb_friend_info pfi1, pb_friend_info pfi2)
	{
		if (pfi1.is_give_gift == pfi2.is_give_gift)
		{
			return pfi1.player_uuid.CompareTo(pfi2.player_uuid);
		}
		else
		{
			if (pfi1.is_give_gift)
				return 1;
			else if (pfi2.is_give_gift)
				return -1;
			if (pfi1.offline_pvp_rank == 0)
				if (pfi2.offline_pvp_rank == 0)
					return 0;
				else
				return 1;
			else
				if (pfi2.offline_pvp_rank == 0)
			{
					return -1;
			}
			else
				return pfi2.offline_pvp_rank.CompareTo(pfi1.offline_pvp_rank);
		}
	}
	
	public void UpdateAddList()
	{
		var _fl = GameData.FRIEND_DATA.FriendAddList;

		var _count = _fl.Count;
		if (_count <= 0)
		{
			// An empty request tab leaves the grid empty with no hint shown.
			return;
		}
		for (int i = 0; i < _count; i++)
		{
			var _item = NGUITools.AddChild(_freindGrid.gameObject, _friendRequestUnit);
			var _fUnit = _item.AddComponent<FriendAddUnit>();
			_fUnit.SetInfor(_fl[i]);
			_fUnit.ChangeEvent += ChildStateChnage;
			_friendList.Add(_fUnit);
		}
		_freindGrid.Reposition();
	}
	
	public void UpdateRandomList()
	{
		// The search row is always the first row of the random tab, even when there are no
		// suggestions.
		AddSearchPlayer();
		
		var _fl = GameData.FRIEND_DATA.FriendRandomList;
		var _count = _fl.Count;
		if (_count <= 0)
		{
			return;
		}
		
		for (int i = 0; i < _count; i++)
		{
			var _item = NGUITools.AddChild(_freindGrid.gameObject, _friendAddUnit);
			var _fUnit = _item.AddComponent<FriendRandomUnit>();
			_fUnit.SetInfor(_fl[i]);
			_fUnit.ChangeEvent += ChildStateChnage;
			_friendList.Add(_fUnit);
		}
		_freindGrid.Reposition();
	}
}
