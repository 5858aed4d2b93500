/*
 * Lists the player's guild members as invite entries that each have a toggle. Each entry is copied
 * from the FriendItem template into the scroll view's grid, and the entry's toggle is recorded
 * with the member's uuid. The close button closes the window by name through WindowManager.
 */
using UnityEngine;
using network;
using System.Collections.Generic;

public class MiningInviteWin : MonoBehaviour {
	
	public MiningInviteController Controller;
	
	protected GameObject _unit;
	protected UIScrollView _scrollView;
	protected GameObject _gridList;
	
	protected Dictionary<UIToggle, string> _memberToggleUuids;
	
	void Awake() {
		_unit = transform.Find("FriendItem").gameObject;
		UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnExit;
		UIEventListener.Get(transform.Find("Background/ButtonBar/ButtonMakeSure").gameObject).onClick = OnMakeSure;
		
		_scrollView = transform.Find("Background/Content/SuPanel").GetComponent<UIScrollView>();
		_gridList = _scrollView.transform.Find("GridList").gameObject;
	}
	
	void Start() {
		InitList();
	}
	
	protected void InitList() {
		// Clears the grid before filling it, so building the list again does not duplicate
		// entries.
		_gridList.transform.RemoveChildren();
		_memberToggleUuids = new Dictionary<UIToggle, string>();
		
		GameObject unit;
		
		foreach (pb_guild_member_info member in GameData.MY_GUILD.MemberList) {
			// The player's own guild entry is left out, since a player cannot invite themselves.
			if (member.player_uuid != GameData.PLAYER_DATA.PlayerUuid) {
				unit = NGUITools.AddChild(_gridList, _unit);
				SetUnit(unit, member);
				unit.GetComponent<UIDragScrollView>().scrollView = _scrollView;
				// Maps each entry's Invite toggle to the member uuid, so the selected members can
				// be read back from the toggle states.
				_memberToggleUuids.Add(unit.transform.Find("Invite").GetComponent<UIToggle>(), member.player_uuid);
			}
		}
	}
	
	protected void SetUnit(GameObject unit, pb_guild_member_info member) {
		unit.transform.Find("PlayerIcon/Icon").GetComponent<UISprite>().spriteName = member.player_icon;
		unit.transform.Find("PlayerIcon/TextName").GetComponent<UILabel>().text = member.player_name;
		unit.transform.Find("PlayerIcon/TextLevel").GetComponent<UILabel>().text = member.player_level.ToString();
		unit.transform.Find("PlayerIcon/TextRank").GetComponent<UILabel>().text = member.pvp_rank.ToString();
	}
	
	protected void OnMakeSure(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		foreach (KeyValuePair<UIToggle, string> pair in _memberToggleUuids) {
			if (pair.Key.value) {
			}
		}
	}
	
	protected void OnExit(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().CloseWindow("MiningInviteWin");
	}
}
