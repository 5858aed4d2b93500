/*
 * Draws one guard slot of a mine and handles taps on it. SetInfo stores a type, a mine id and a
 * slot index, then Refresh picks the visuals. Type 0 hides the slot, types 1 to 3 show fixed
 * states, and any other type is an enemy guard whose flag comes from the enemy mine data. For an
 * enemy guard, tapping opens a menu bar with View and Plunder buttons. View either shows the
 * lineup that is already known or asks the server to investigate it, then shows the lineup when
 * the mine data raises its investigate callback.
 */
using UnityEngine;
using network;

public class GuardPoint : MonoBehaviour {
	
	protected int _type;
	protected UISprite _flag;
	protected UISprite _state;
	protected GameObject _menuBar;
	protected uint _id;
	protected uint _index;
	
	void Awake() {
		_flag = transform.Find("TagFlag").GetComponent<UISprite>();
		_state = transform.Find("TextState").GetComponent<UISprite>();
		_menuBar = transform.Find("MenuBar").gameObject;
		_menuBar.SetActive(false);
		UIEventListener.Get(transform.Find("MenuBar/ButtonView").gameObject).onClick = OnClickView;
		UIEventListener.Get(transform.Find("MenuBar/ButtonPlunder").gameObject).onClick = OnClickPlunder;
	}
	
	public void OnDestroy() {
		// Takes this slot off the investigate callback in case it is destroyed before the server
		// answers. Otherwise the mine data would still call into a dead slot.
		if (null != GameData.MY_MINE) {
			GameData.MY_MINE.GetMineRobInvestigateCallback -= LineupCallback;
		}
	}
	
	public void SetInfo(int type, uint id, uint index) {
		_type = type;
		_id = id;
		_index = index;
		Refresh();
	}
	
	void Refresh() {
		// Type values as handled here: 0 hides the slot, 1 shows only the flag, 2 and 3 show a
		// state sprite, and anything else is an enemy guard.
		if (0 == _type) {
			gameObject.SetActive(false);
			
		} else {
			gameObject.SetActive(true);
			
			if (1 == _type) {
				_flag.enabled = true;
				_state.enabled = false;
				
			} else if (2 == _type) {
				_flag.enabled = false;
				_state.enabled = true;
				_state.spriteName = "TextInvite";
				
			} else if (3 == _type) {
				_flag.enabled = false;
				_state.enabled = true;
				_state.spriteName = "TextStation";
				
			} else {
				_flag.enabled = true;
				// The flag defaults to on. It takes the stored flag of the guard whose index
				// matches this slot, and stays on if no guard matches.
				foreach (pb_mine_single_player_point_info info in GameData.MY_MINE.EnemyMineData.GetMineById((int)_id).guard_infos) {
					if (info.index == _index) {
						_flag.enabled = info.flag;
						break;
					}
				}
				_state.enabled = false;
			}
		}
	}
	
	public void HidePanel() {
		_menuBar.SetActive(false);
	}
	
	void OnClick() {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		
		switch (_type) {
		case 1:
			pb_mine_rob_enemy_single_guard lineup = new pb_mine_rob_enemy_single_guard();
			lineup.player_icon = GameData.PLAYER_DATA.Icon;
			lineup.player_level = (uint)GameData.PLAYER_DATA.Level;
			lineup.player_name = TextUtils.GetBytes(GameData.PLAYER_DATA.Name);
			lineup.player_uuid = GameData.PLAYER_DATA.PlayerUuid;
			
			pb_offline_pvp_object_hero guard;
			
			// Builds the lineup for the player's own slot from the mine's guard uuids. A uuid with
			// no matching role is logged and left out, so the tip can list fewer heroes than the
			// mine has uuids.
			foreach (string uuid in GameData.MY_MINE.GetMineById(_id).guard_uuids) {
				DataRole role = GameData.MY_ROLE_DATA.GetRoleByUuid(uuid);
				
				if (null != role) {
					guard = new pb_offline_pvp_object_hero();
					guard.fighting = role.Msg.fighting;
					guard.icon = role.Icon;
					guard.hero_base_id = (uint)role.Id;
					guard.hero_uuid = role.Uuid;
					guard.level = (uint)role.Level;
					guard.level_trengthen = (uint)role.StrengthenLevel;
					guard.phase = (uint)role.Phase;
					guard.star = (uint)role.Star;
					
					lineup.list.Add(guard);
					
				} else {
					Debug.LogError("Missing role in mine. UUID: " + uuid);
				}
			}
			
			TipsUtils.ShowLineupTips(lineup);
			break;
			
		case 2:
			WindowManager.GetInstance().OpenWindow("MiningInviteWin");
			break;
			
		case 3:
			break;
			
		default:
			// An enemy slot whose flag is off shows a text tip instead of the menu.
			if (_flag.enabled) {
				_menuBar.SetActive(true);
			} else {
				TipsUtils.ShowTextTips("你已经战胜了此处的对手", null, "关闭");
			}
			break;
		}
	}
	
	protected void OnClickView(GameObject btn) {
		// A null result means this guard's lineup is not known yet, so the player is asked to
		// confirm a paid investigation first.
		if (null == GameData.MY_MINE.EnemyMineData.GetMineGuards(_id, _index)) {
			TipsUtils.ShowSelectTips("是否花费1000金币侦查？", ViewCallback, "确定", "取消");
			
		} else {
			ShowLineupTips();
		}
	}
	
	protected void ViewCallback(bool result) {
		if (result) {
			// Subscribes before the request is sent, so a reply that arrives quickly is not
			// missed. LineupCallback unsubscribes again, so each confirmed investigation shows the
			// lineup once.
			GameData.MY_MINE.GetMineRobInvestigateCallback += LineupCallback;
	
			TipsUtils.ShowWaitWin("Investigate", string.Empty);
			
			cs_mine_investigate_request request = new cs_mine_investigate_request();
			request.id = _id;
			request.index = _index;
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MINE_INVESTIGATE_REQUEST, request, HideWaitWin);
		}
	}
	
	protected void HideWaitWin() {
		TipsUtils.HideWaitWin("Investigate");
	}
	
	protected void LineupCallback() {
		// Unsubscribes first, so later investigate events from other slots or requests do not
		// reopen this slot's tip.
		GameData.MY_MINE.GetMineRobInvestigateCallback -= LineupCallback;
		
		ShowLineupTips();
	}
	
	protected void ShowLineupTips() {
		TipsUtils.ShowLineupTips(GameData.MY_MINE.EnemyMineData.GetMineGuards(_id, _index));
	}
	
	protected void OnClickPlunder(GameObject btn) {
		GameData.MY_MINE.Rob(_id, _index);
	}
}
