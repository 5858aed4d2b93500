/*
 * Main offline PVP window, showing the player's rank, remaining attempts, cooldown, the five-hero
 * PVP lineup with its total power, and up to three opponents. Data comes from
 * GameData.OFFLINE_DATA and GameData.MY_ROLE_DATA, whose callbacks refresh the panel, the
 * opponents and the lineup; Dispose removes those subscriptions. Challenging an opponent may first
 * offer to buy attempts, then to clear the cooldown. It then opens an attack lineup, whose
 * confirmation sends the lineup and a start request carrying the opponent's rank.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AsynchMainWin : MonoBehaviour {
    /// <summary>
    /// Both tables map an opponent cell's instance ID to that opponent's rank and name;
    /// InitPlayerGrid fills them and OnUnitClick reads them.
    /// </summary>
    private Hashtable _rankLst;
    private Hashtable _nameHt;
	private UILabel _textRank;
	private UILabel _textPower;
	private UISprite _diamondBar;
	private UILabel _textCount;
	private UILabel _textTime;
	private List<HeroIcon> _heroIcons;
	private UIButton _buttonLineUp;
	private UIButton _buttonRule;
	private UIButton _buttonRank;
	private UIButton _buttonReward;
	private UIButton _buttonRefresh;
	private UIButton _buttonClose;
	private List<GameObject> _playerIcons;
	
	private Transform _myTransform;
	/// <summary>
	/// Frame counter that throttles the countdown refresh.
	/// </summary>
	private int _updateCounter;
	
	private void Awake() {
		_myTransform = transform;
		FindObjet();
		InitEventListener();
		GameData.MY_ROLE_DATA.updatePvpListCallback += InitMyHero;
	}
	
	private void Update() {
		// The pre-increment makes the check true on the sixth call, after which the counter
		// resets, so the countdown updates every sixth frame.
		if (++_updateCounter > 5) {
			UpdateTime();
			_updateCounter = 0;
		}
	}
	
	private void FindObjet() {
		var buttonBar = _myTransform.Find("Background/ButtonBar");
		_textRank = buttonBar.Find("TextRank").GetComponent<UILabel>();
		_textPower = _myTransform.Find("Background/TextPower").GetComponent<UILabel>();
		var sprite = _myTransform.Find("Background/SpriteBottom");
		_diamondBar = sprite.Find("Info/DiamondBar").GetComponent<UISprite>();
		_textCount = sprite.Find("Info/CountBar/Text").GetComponent<UILabel>();
		_textTime = sprite.Find("Info/TextTime").GetComponent<UILabel>();
		_buttonRefresh = sprite.Find("Info/ButtonRefresh").GetComponent<UIButton>();
		_buttonClose = transform.Find("Background/ButtonClose").GetComponent<UIButton>();
		_heroIcons = new List<HeroIcon>();
		// The five slots HeroIcon1 to HeroIcon5 start empty, so nothing shows before data arrives.
		for (int i = 1; i <= 5; i++) {
			var iconObject = _myTransform.Find("Background/RoleList/HeroIcon" + i).gameObject;
			var script = iconObject.AddComponent<HeroIcon>();
			script.SetInfo((DataRole)null, null, true, true, true);
			_heroIcons.Add(script);
		}
		_buttonLineUp = _myTransform.Find("Background/ButtonLineup").GetComponent<UIButton>();
		_buttonRule = buttonBar.Find("ButtonRule").GetComponent<UIButton>();
		_buttonRank = buttonBar.Find("ButtonRank").GetComponent<UIButton>();
		_buttonReward = buttonBar.Find("ButtonReward").GetComponent<UIButton>();
		_playerIcons = new List<GameObject>();
		for (int i = 1; i <=3; i++) {
			var playerIcon = sprite.Find("PlayerList/Player" + i).gameObject;
			_playerIcons.Add(playerIcon);
			// Clicking the portrait of an opponent cell shows that opponent's lineup, and OnLineUp
			// maps the clicked object back to its index.
			UIEventListener.Get(playerIcon.transform.Find("HeroIcon").gameObject).onClick =
				OnLineUp;
		}
	}
	
	private void InitEventListener() {
		UIEventListener.Get(_buttonLineUp.gameObject).onClick = OnTopBtnClick;
		UIEventListener.Get(_buttonRule.gameObject).onClick = OnTopBtnClick;
		UIEventListener.Get(_buttonRank.gameObject).onClick = OnTopBtnClick;
		UIEventListener.Get(_buttonReward.gameObject).onClick = OnTopBtnClick;
		UIEventListener.Get(_buttonRefresh.gameObject).onClick = OnRepalceClick;
		UIEventListener.Get(_buttonClose.gameObject).onClick = OnClose;
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
	}
	
	private IEnumerator Start() {
		InitPannel();
		// The wait window and the 0.1-second yield come before the heroes and opponents are
		// filled.
		TipsUtils.ShowWaitWin("AsynchMainWin", string.Empty);
		yield return new WaitForSeconds(0.1f);
		InitMyHero();
		InitPlayerGrid();
		TipsUtils.HideWaitWin("AsynchMainWin");
		// Subscriptions are added only after the first fill, and Dispose removes them.
		GameData.OFFLINE_DATA.AsynchUpdateCallBack += InitPannel;
		GameData.OFFLINE_DATA.AsynchOpponentCallBack += UpdateAsynchOpponent;
		// Clearing the text first makes UpdateTime treat the bar as hidden, so the first positive
		// remainder shows the diamond bar.
		_textTime.text = string.Empty;
		_diamondBar.gameObject.SetActive(false);
		UpdateTime();
	}
	
	private void OnLineUp(GameObject btn) {
		for (int i = 0; i < 3; i++) {
			if (_playerIcons[i].transform.Find("HeroIcon").gameObject == btn &&
				GameData.OFFLINE_DATA.OppList.Count > i) {
				TipsUtils.ShowLineupTips(GameData.OFFLINE_DATA.OppList[i].UUID, 1);
				return;
			}
		}
	}
	
	public void UpdateTime() {
		// The millisecond difference divided by 1000 gives whole seconds, so a 90500 ms difference
		// shows 90 seconds in MM:SS form.
		int time = (int)((GameData.OFFLINE_DATA.LastEnterTime -
			Time.realTimeMilli) / 1000);
		if (time <= 0) {
			// Empty label text doubles as the no-cooldown flag read by OnBuyBattleTimes, and the
			// bar is toggled only when that state changes.
			if (_textTime.text.Length > 0) {
				_textTime.text = string.Empty;
				_diamondBar.gameObject.SetActive(false);
			}
		} else {
			if (_textTime.text.Length == 0) {
				_diamondBar.gameObject.SetActive(true);
			}
			_textTime.text = time.ToTimeFormatMMSS();
		}
	}
	
	public void InitPannel() {
		// A rank of 0 shows as unranked.
		_textRank.text = GameData.OFFLINE_DATA.Rank == 0 ? "未排名"
			: GameData.OFFLINE_DATA.Rank.ToString();
		_textCount.text = GameData.OFFLINE_DATA.LeftTimes + "/" +
			GameData.OFFLINE_DATA.TotalTimes;
	}
	
	public void InitMyHero() {
		var i = 0;
		var power = 0;
		// Positions 1 to 5 fill slots 0 to 4, and a missing position adds no power and shows an
		// empty slot.
		for (var j = 1; j < 6; j++) {
			var data = GameData.MY_ROLE_DATA.GetPVPByIndex(j);
			if (data != null) {
				power += (int)data.Power;
			}
			_heroIcons[i].SetInfo(data, null, true, true, true);
			++i;
		}
		_textPower.text = string.Format("[6a1206]战力：[-]\n[ffe9a5]{0}[-]", power);
		// After the loop i is already 5, so this only runs if the loop bounds change.
		while (i < 5) {
			try {
				_heroIcons[i].SetInfo((DataRole)null, null, true, true, true);
			} catch {
			}
			++i;
		}
	}
	
	public void InitPlayerGrid() {
		_rankLst = new Hashtable();
        _nameHt = new Hashtable();
		for (var idx = 0; idx < 3 && idx < GameData.OFFLINE_DATA.OppList.Count; idx++) {
			// OppList may hold fewer than three entries; like OnLineUp, this loop checks the
			// count.
			var data = GameData.OFFLINE_DATA.OppList[idx];
			var icon = _playerIcons[idx].transform.Find("HeroIcon/Icon")
				.GetComponent<UISprite>();
			IconUtils.SetIcon(icon, data.PlayerIcon, false);
			_playerIcons[idx].transform.Find("HeroIcon/Level").GetComponent<UILabel>()
				.text = data.PlayerLevel.ToString();
			_playerIcons[idx].transform.Find("TextName").GetComponent<UILabel>().text
				= data.Name.InterceptString(13, "…");
			_playerIcons[idx].transform.Find("TextPower").GetComponent<UILabel>().text
				= string.Format("[840707]战力：[-][861900]{0}[-]", data.Power);
			_playerIcons[idx].transform.Find("TextRank").GetComponent<UILabel>().text
				= string.Format("[703700]排名：[-][95540e]{0}[-]", data.Rank);
			UIEventListener.Get(_playerIcons[idx].transform.Find("ButtonDekaron").gameObject)
				.onClick = OnUnitClick;
            // Keys are the cell's instance ID, so OnUnitClick can find the data through the
            // clicked button's parent.
            _rankLst[_playerIcons[idx].GetInstanceID()] = data.Rank;
            _nameHt[_playerIcons[idx].GetInstanceID()] = data.Name;
		}
	}

	private void OnTopBtnClick(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		string name = string.Empty;
		// Only LineupWin gets arguments (the maximum player count, MAX_ASYN_PVP_ROLE, the defence
		// dictionary and the confirm and cancel callbacks), while the other windows are added with
		// none.
		switch (btn.name) {
		case "ButtonLineup":
			name = "LineupWin";
			break;
		case "ButtonRule":
			name = "AsynchRuleWin";
			break;
		case "ButtonRank":
			name = "AsynchRankWin";
			break;
		case "ButtonReward":
			name = "HonorShopWin";
			break;
		}
		if (name == "LineupWin") {
			WindowManager.GetInstance().OpenWindow(name,
				GameData.MY_ROLE_DATA.MaxPvpPlayer, SceneConstant.MAX_ASYN_PVP_ROLE,
				GameData.MY_ROLE_DATA.PvpDict, new GameEvent.LineupCallback(
				MakeSureForDefence), new GameEvent.LineupCancelCallback(
				CancelForDefence));
		} else {
			WindowManager.GetInstance().AddWindow(name, null);
		}
	}
	
	private void OnRepalceClick(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		// Sends the query with no fields set, and the opponent cells are redrawn whenever
		// AsynchOpponentCallBack fires.
		var send = new network.cs_offline_pvp_object_query();
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_PVP_OBJECT_QUERY, send);
	}
	
	private void UpdateAsynchOpponent() {
		InitPlayerGrid();
	}

    /// <summary>
    /// Rank of the chosen opponent, kept across the purchase prompts until MakeSureForAttack sends
    /// it.
    /// </summary>
    private uint _wannaChallenge = 0;
	private void OnUnitClick(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/battle-button.mp3", false);
		// The button's parent is the opponent cell whose instance ID keyed the tables in
		// InitPlayerGrid.
		OpponentHeroDate.GetInstence().OpponentPlayerNam = _nameHt[btn.transform.parent.gameObject.GetInstanceID()].ToString();
		_wannaChallenge = uint.Parse(_rankLst[btn.transform.parent.gameObject.GetInstanceID()].ToString());
		// With no attempts left, the buy prompt calls OnBuyBattleTimes with the player's answer;
		// otherwise the flow proceeds as if the attempts were bought.
		if (GameData.OFFLINE_DATA.LeftTimes <= 0) {
			TipsUtils.ShowBuyTips(VIPType.PvpBattleTimes,
				"战斗剩余次数不足，是否花费||cost||购买||num||次战斗次数？（今日已购买||times||次）", 0,
				OnBuyBattleTimes, 1);
		} else {
			OnBuyBattleTimes(true);
		}
	}
	
	private void OnBuyBattleTimes(bool result) { // 购买战斗次数
		if (result) {
			// A non-empty countdown label means the cooldown is running, so a second prompt offers
			// to clear it before entering.
			if (_textTime.text.Length > 0) {
				TipsUtils.ShowBuyTips(VIPType.PvpBattleCd, "竞技场CD中,是否花费||cost||进行刷新？", 
					0, OnBuyEnterTimes, 1);
			} else {
				EnterBattle(result);
			}
		}
	}
	
	private void OnBuyEnterTimes(bool result) { // 购买进入次数
		if (result) {
			EnterBattle(result);
		}
	}
	
	private void EnterBattle(bool result) { // 可以进入
		// Every caller in this class passes true, so the check only matters for other callers.
		if (result) {
			SoundManager.GetInstance().PlaySound("CSSound/Other/battle-button.mp3", false);
			WindowManager.GetInstance().OpenWindow("LineupWin",
				GameData.MY_ROLE_DATA.MaxPvpPlayer, SceneConstant.MAX_ASYN_PVP_ROLE,
				GameData.MY_ROLE_DATA.PvpAttack, new GameEvent.LineupCallback(
				MakeSureForAttack), new GameEvent.LineupCancelCallback(CancelForAttack));
		}
	}
	
	// 战斗按确定的回调处理
	private void MakeSureForAttack(Dictionary<int, string> posUuids) {
		// Sends the attack lineup first, then the start request with the chosen rank, and
		// StopWaitWin closes the wait window when the start request's callback runs.
		var send = new network.cs_hero_in_war_pvp_attack();
		network.pb_hero_in_war data;
		foreach (var kvp in posUuids) {
			data = new network.pb_hero_in_war();
			data.pos = (uint)kvp.Key;
			data.uuid = kvp.Value;
			send.list.Add(data);
		}
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_IN_WAR_PVP_ATTACK, send);
		TipsUtils.ShowWaitWin("Pvp", string.Empty);
        var send2 = new network.cs_offline_pvp_start();
        send2.rank = _wannaChallenge;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_PVP_START, send2,
			StopWaitWin);
	}
	
	// 战斗按取消的回调处理
	private void CancelForAttack() {
	}
	
	// 防守按确定的回调处理
	private void MakeSureForDefence(Dictionary<int, string> posUuids) {
		// Packs positions and uuids the same way as the attack, but only this single request is
		// sent and its callback closes the wait window.
		var send = new network.cs_hero_in_war_pvp();
		network.pb_hero_in_war data;
		foreach (var kvp in posUuids) {
			data = new network.pb_hero_in_war();
			data.pos = (uint)kvp.Key;
			data.uuid = kvp.Value;
			send.list.Add(data);
		}
		TipsUtils.ShowWaitWin("Pvp", string.Empty);
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_IN_WAR_PVP, send,
			StopWaitWin);
	}
	
	// 防守按取消的回调处理
	private void CancelForDefence() {
	}
	
	private static void StopWaitWin() {
		TipsUtils.HideWaitWin("Pvp");
	}
	
	private void OnClose(GameObject btn) {
		WindowManager.GetInstance().CloseWindow("AsynchMainWin");
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
	}
	
	/// <summary>
	/// Not called from this class, and until it runs the GameData callbacks keep referencing this
	/// component.
	/// </summary>
	public void Dispose() {
		GameData.OFFLINE_DATA.AsynchUpdateCallBack -= InitPannel;
		GameData.MY_ROLE_DATA.updatePvpListCallback -= InitMyHero;
		GameData.OFFLINE_DATA.AsynchOpponentCallBack -= UpdateAsynchOpponent;
	}
}
