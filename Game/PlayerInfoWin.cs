/*
 * Shows the player's profile (icon, name, account id, level, experience, title and VIP privileges)
 * and lets the player change avatar and nickname. Awake caches the widgets and routes most clicks
 * to onButtonClick. Start fills the display and builds one avatar button per distinct icon among
 * the player's roles. An avatar change and a rename share _icon and _name, and ChangeInfo sends
 * both in one modify request; its reply hides both sub-panels. The public Update methods re-read
 * global player data on every call.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using ProtoBuf;
using System;

/// <summary>
/// 玩家信息窗口
/// </summary>
public class PlayerInfoWin : MonoBehaviour {
	private const string DEFAULT_TITLE = "F0";
	
	private PlayerInfoController _controller;
	
	private GameObject _changeAvatar;				// 更换头像
	private GameObject _avatarIcon;					// 头像对象
	private List<string> _heroList;					// 英雄ID列表
	
	private UIGrid _grid;							// 当前英雄信息的Grid对象
	
	private UISprite _playerIcon;					// 玩家头像
	private UILabel _playerName;					// 玩家名字
	private UILabel _playerUser;					// 玩家帐号
	private UILabel _playerLevel;					// 玩家等级
	private ExpBar _expBar;							// 经验条
	
	private UILabel _textVip;						// 玩家VIP等级
	
	private GameObject _privilegeContent;			// vip特权
	private UILabel _privilege;  					// vip特权
	private GameObject _pointUnit;					// vip特权的一个点
	private List<GameObject> _points = new List<GameObject>();	// 已创建的vip特权点
	
	private string _icon;							// 要更换的玩家头像
	private string _name;							// 要更换的玩家名字
	private GameObject _changeName;					// 更改昵称界面
	private bool _makeNameCD;						// 骰子按钮的点击CD
	private UIInput _textName;						// 输入昵称的UIInput组件
	private UISprite _title;                        // 当前称号图标
	private GameObject _bindingButton;              // 绑定游戏账号按钮

	private void Awake() {
		Transform infoBar = transform.Find("Background/Content/InfoBar");
		
		UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = onButtonClick;
		UIEventListener.Get(infoBar.Find("ButtonChangeAvatar").gameObject).onClick = onButtonClick;
		UIEventListener.Get(infoBar.Find("ButtonChangeName").gameObject).onClick = onButtonClick;
		UIEventListener.Get(infoBar.Find("ButtonCtrl").gameObject).onClick = onCtrl;

		_bindingButton = infoBar.Find("ButtonBind").gameObject;
		UIEventListener.Get(_bindingButton).onClick = onBind;
		// Visibility is set only here in Awake, so the button reflects temp-player status as it
		// was when the window opened.
		_bindingButton.SetActive(GameData.PLAYER_DATA.IsTempPlayer);

		_title = infoBar.Find("TitleIcon").GetComponent<UISprite>();
		// The title icon acts as a button; onButtonClick recognises it by the object name
		// "TitleIcon".
		UIEventListener.Get(_title.gameObject).onClick = onButtonClick;
		
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = onButtonClick;
		
		_playerIcon = infoBar.Find("PlayerIcon/Icon").GetComponent<UISprite>();
		_playerName = infoBar.Find("TextName").GetComponent<UILabel>();
		_playerUser = infoBar.Find("TextUser").GetComponent<UILabel>();
		_playerLevel = infoBar.Find("TextLevel").GetComponent<UILabel>();
		_expBar = infoBar.Find("ExpBar").gameObject.AddComponent<ExpBar>();
		_textVip = transform.Find("Background/Content/TextVip").GetComponent<UILabel>();

		_changeAvatar = transform.Find("ChangeAvatar").gameObject;
		_changeAvatar.SetActive(false);
		UIEventListener.Get(_changeAvatar.transform.Find("AvatarMask").gameObject).onClick = onButtonClick;
		
		// Serves as the template cloned for each avatar choice in Start.
		_avatarIcon = transform.Find("AvatarIcon").gameObject;
		_grid = _changeAvatar.transform.Find("Content/SubPanel/GridList").GetComponent<UIGrid>();

		_changeName = transform.Find("ChangeName").gameObject;
		_changeName.SetActive(false);
		UIEventListener.Get(_changeName.transform.Find("NameMask").gameObject).onClick = onButtonClick;
		UIEventListener.Get(_changeName.transform.Find("NameButtonClose").gameObject).onClick = onButtonClick;
		UIEventListener.Get(_changeName.transform.Find("Content/ButtonDice").gameObject).onClick = onButtonClick;
		UIEventListener.Get(_changeName.transform.Find("ButtonBar/ButtonMakeSure").gameObject).onClick = onButtonClick;
		_textName = _changeName.transform.Find("Content/NameBar").GetComponent<UIInput>();
		
		_privilegeContent = transform.Find("Background/Content/SubPanel/Content").gameObject;
		_pointUnit = transform.Find("Point").gameObject;
		_privilege = transform.Find("Background/Content/SubPanel/Content/Text").GetComponent<UILabel>();
	}

	private void Start() {
		UpdateTitle();
		UpdatePlayerInfo();
		UpdateVipInfo();
		
		// 整理玩家已拥有过的英雄列表
		_heroList = new List<string>();
		// Several roles can share an icon, so icons are deduplicated to give one avatar button
		// each, in role-list order.
		foreach (DataRole character in GameData.MY_ROLE_DATA.RoleList) {
			if (!_heroList.Contains(character.Icon)) {
				_heroList.Add(character.Icon);
			}
		}
		
		// 创建已拥有过的英雄，用于切换头像
		foreach (string icon in _heroList) {
			GameObject avatar = NGUITools.AddChild(_grid.gameObject, _avatarIcon);
			avatar.AddComponent<UIDragScrollView>().scrollView = _grid.transform.parent.GetComponent<UIScrollView>();
			// The clone is named after its icon so onAvatarClick can read the chosen icon straight
			// from the clicked object's name.
			avatar.name = icon;
			IconUtils.SetIcon(avatar.transform.Find("Icon").GetComponent<UISprite>(), icon);
			UIEventListener.Get(avatar).onClick = onAvatarClick;
		}
		
		_grid.repositionNow = true;
	}
	
	/** 更新玩家基本信息 **/
	public void UpdatePlayerInfo() {
		// 基本信息
		_icon = GameData.PLAYER_DATA.Icon;
		IconUtils.SetIcon(_playerIcon, _icon);
		// _icon and _name are reset to the saved values here, so a change to one field resends the
		// other unchanged.
		_playerName.text = _name = GameData.PLAYER_DATA.Name;
		_playerUser.text = string.Format("账号ID：{0}", GameData.PLAYER_DATA.User);
		_playerLevel.text = GameData.PLAYER_DATA.Level.ToString();
		
		// 经验信息
		_expBar.SetInfo(ExpBar.Type.Normal, GameData.PLAYER_DATA.Exp, GameConfig.player_level_upgrade[GameData.PLAYER_DATA.Level].upgrade_exp);
	}
	
	// 更新昵称称号
	public void UpdateTitle() {
		// Falls back to the DEFAULT_TITLE sprite when no title is chosen or its icon is null or
		// empty.
		if (GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle != null && GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.icon != null && GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.icon.Length > 0) {
			_title.spriteName = GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.icon;
		} else {
			_title.spriteName = DEFAULT_TITLE;
		}
	}

	private void onCtrl(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		WindowManager.GetInstance().OpenWindow("SystemCtrlWin");
	}

	private void onBind(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		// Opens the same control window as onCtrl but passes arguments 2 and 1 for that window to
		// use.
		WindowManager.GetInstance().OpenWindow("SystemCtrlWin", new object[] { 2, 1 });
	}
	
	/** 更新玩家VIP信息 **/
	public void UpdateVipInfo() {
		_textVip.text = string.Format("当前等级特权VIP.{0}", GameData.VIP_DATA.Level);

		// vip特权
		int vipLevel = GameData.VIP_DATA.Level;
		// The whole description sits in one label; the loop below only places a bullet at the
		// start of each newline-separated entry.
		_privilege.text = GameConfig.base_vip[vipLevel].desc;
		
		// oneLine is the label width in half-width character units: with width 300 and font size
		// 20 it is 30.
		int oneLine = (int)(_privilege.localSize.x / _privilege.fontSize * 2);
		string[] privileges = GameConfig.base_vip[vipLevel].desc.Split('\n');
		int relatedX = (int)_privilege.transform.localPosition.x - 11;
		int relatedY = (int)_privilege.transform.localPosition.y - _privilege.fontSize / 2 + 2;
		// Bullets from a previous call are destroyed first, so repeated updates do not pile up
		// points.
		foreach (GameObject oldPoint in _points) {
			Destroy(oldPoint);
		}
		_points.Clear();
		for (int i = 0; i < privileges.Length; ++i) {
			GameObject point = NGUITools.AddChild(_privilegeContent, _pointUnit);
			_points.Add(point);
			point.transform.localPosition = new Vector3(relatedX, relatedY, 0);
			int length = 0;
			// Digits count as one unit and every other character as two, approximating rendered
			// width.
			for (int j = 0; j < privileges[i].Length; ++j) {
				char ch = privileges[i][j];
				if (ch >= '0' && ch <= '9') ++length;
				else length += 2;
			}
			// Ceiling division gives the wrapped line count. With oneLine 30, an entry of 20
			// non-digit characters has length 40 and takes 2 lines, moving the next bullet down 2
			// × (20 + 6) = 52 at font size 20.
			relatedY -= (length + oneLine - 1) / oneLine * (_privilege.fontSize + 6);
		}
	}
	
	private void onAvatarClick(GameObject avatar) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		_icon = avatar.name;
		ChangeInfo();
	}
	
	private void onButtonClick(GameObject button) {
		// Dispatches on the clicked object's name, so a renamed prefab button no longer matches
		// any case.
		switch (button.name) {
		case "ButtonClose":
			SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
			WindowManager.GetInstance().CloseWindow("PlayerInfoWin");
			break;
		case "Mask":
			SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
			WindowManager.GetInstance().CloseWindow("PlayerInfoWin");
			break;
		case "ButtonChangeAvatar":
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			_changeAvatar.SetActive(true);
			break;
		case "AvatarMask":
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			_changeAvatar.SetActive(false);
			break;
		case "ButtonChangeName":
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			_changeName.SetActive(true);
			break;
		case "NameMask":
		case "NameButtonClose":
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			_changeName.SetActive(false);
			break;
		case "ButtonDice":
			// The dice button has a 0.5-second cooldown: _makeNameCD blocks clicks until Invoke
			// calls MakeNameCD, looked up by its string name.
			if (_makeNameCD) return;
			_makeNameCD = true;
			Invoke("MakeNameCD", 0.5f);
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			GameData.PLAYER_DATA.SendMakeName();
			break;
		case "ButtonMakeSure":
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			// An empty input just closes the rename panel without sending anything.
			if (_textName.value.Length > 0) {
				_name = _textName.value;
				// Names over 24 bytes, as counted by TextUtils.GetBytes, are rejected before any
				// cost is checked.
				if (TextUtils.GetBytes(_name).Length > 24) {
					TipsUtils.ShowTextTips("名称长度不能超过8个中文");
					return;
				}
				// Owning item 500007 lets the rename go through directly; otherwise a buy prompt
				// appears, and BuySuccess sends the rename only if the purchase succeeds.
				bool isHas = GameData.BAG_DATA.AllBag.HasItemFromId(500007);
				if (isHas) {
					ChangeInfo();
				}
				else {
					TipsUtils.ShowBuyTips(VIPType.Rename, string.Format("是否花费||cost||修改名称"), 0, new GameEvent.TipsCallBack(BuySuccess),1);
				}
			}
			else {
				_changeName.SetActive(false);
			}
			break;
		case "TitleIcon":
			WindowManager.GetInstance().OpenWindow("TitleWin");
			break;
		}
	}
	
	private void MakeNameCD() {
		_makeNameCD = false;
	}
	
	private void BuySuccess(bool successful) {
		if (successful) {
			// Reads the name from the input again when the purchase completes.
			_name = _textName.value;
			ChangeInfo(); 
		}
	}
	
	public void OnMakeNameFun(string name) {
		_textName.value = name;
	}
	
	private void ChangeInfo() {
		cs_player_base_info_modify proto = new cs_player_base_info_modify();
		// The name is sent as bytes from TextUtils.GetBytes, the same conversion used for the
		// 24-byte check.
		proto.name = TextUtils.GetBytes(_name);
		proto.icon = _icon;
		
		print(string.Format("发送向服务器:{0}:{1}", _name, _icon));
		// callBack is handed to SocketClient as the reply handler for this request.
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_BASE_INFO_MODIFY, proto, new DataEvent.OperationVerify(callBack));			
	}
	
	private void callBack() {
		_changeAvatar.SetActive(false);
		_changeName.SetActive(false);
	}
	
	/*****************   get和set方法   ******************* */
	public PlayerInfoController Controller { get { return _controller; } set { _controller = value; } }

}
