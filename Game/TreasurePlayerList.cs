/*
 * Runs the player list for the treasure raid. Awake adds a TreasurePlayer to each of three slots
 * and wires the buttons. Start shows vigour and loads the skip-battle toggle from a static flag,
 * so the choice carries over to later windows. A one-second PeriodicTimer counts down the player's
 * VigourTime and adds vigour when the countdown runs out. The timer is dropped once the maximum is
 * reached or the window is destroyed.
 */
using UnityEngine;
using System.Collections.Generic;

public class TreasurePlayerList : MonoBehaviour
{	
	private UILabel _lbVigour;
	private UILabel _lbVigourCost;
	private UILabel _lbTime;	
	private UIToggle _skipBattle;
	private List<TreasurePlayer> _playerList = new List<TreasurePlayer>();
	private PeriodicTimer _timer;

	private int _vigour;
	/// <summary>
	/// This is the display cap. Vigour above it is drawn in a different colour, and reaching it
	/// stops regeneration.
	/// </summary>
	private int _max_vigour = 20;	
	public static bool SkipBattle = false;
	void Awake()
	{
		Transform map = transform.Find ("Map");
		Transform border = transform.Find ("Border");
		_lbVigour = map.Find ("InfoBar/TextEnergy").GetComponent<UILabel>();
		_lbVigourCost = map.Find ("InfoBar/TextConsume").GetComponent<UILabel>();		
		_lbTime = map.Find ("InfoBar/TextTime").GetComponent<UILabel>();
		_skipBattle = map.Find ("SkipBattle").GetComponent<UIToggle>();
		
		for (int i = 1; i < 4; i++) {
			_playerList.Add(map.Find ("Player" + i).gameObject.AddComponent<TreasurePlayer>());
		}
		
		UIEventListener.Get (border.Find ("ButtonClose").gameObject).onClick = OnClose;
		UIEventListener.Get (border.Find ("ButtonCtrl").gameObject).onClick = OnChangePlayerList;
		UIEventListener.Get (border.Find ("ButtonLineUp").gameObject).onClick = OnLineUp;	
	}
		
	void Start () 
	{
		UpdateVigour();
		_skipBattle.value = SkipBattle;
		EventDelegate.Add (_skipBattle.onChange, OnSkipBattle);
	}
	
	void OnDestroy()
	{
		if (_timer != null)
			_timer._active = false;
	}
	
	public  void UpdateVigour()
	{
		_vigour = GameData.PLAYER_DATA.Vigour;
		_lbVigour.text = "[" + (_vigour > _max_vigour ? "0ebeff" : "d4ff8f") 
			+ "]" + _vigour + "/" + _max_vigour + "[-]";
		
		if (GameData.PLAYER_DATA.VigourTime == 0)
		{
			_lbTime.text = "Max";
		}
		else if (_timer == null && _vigour < _max_vigour) {
			_timer = new PeriodicTimer (0, OnTimer, 1);		
		}
	}
	
	private void OnTimer()
	{
		// This changes the shared player data itself, not a copy, so the countdown is visible
		// everywhere else too.
		GameData.PLAYER_DATA.VigourTime--;
		_lbTime.text = GameData.PLAYER_DATA.VigourTime > 0 ? GameData.PLAYER_DATA.VigourTime.ToTimeFormatMMSS() : "00:00";
		if (GameData.PLAYER_DATA.VigourTime == 0)
		{
			if (_vigour < _max_vigour)
			{
				// Each completed countdown adds 2 vigour. Starting from 18, one tick reaching zero
				// gives 20 and the timer is removed.
				_vigour += 2;
				_lbVigour.text = _vigour + "/" + _max_vigour;
			}
			else
			{
				_lbTime.text = "Max";
			}
			if (_vigour >= _max_vigour)
			{
				TimerManager.GetInstance().RemoveTimer(_timer);
				_timer = null;
			}
		}
	}
	
	/// <summary>
	///  夺宝用户列表数据
	/// </summary>
	/// <param name='infos'>
	/// pb_offline_rob_object_info列表
	/// </param>
	public void UpdatePlayerListInfo(List<network.pb_offline_rob_object_info> infos)
	{
		// Every slot reads infos[i], so at least three entries are required. A shorter list is
		// logged and leaves the slots unchanged.
		if (infos.Count < 3)
		{
			Debug.LogError("palyer list count < 3");	
			return;
		}
			
		for (int i = 0; i < _playerList.Count; i++) {
			_playerList[i].SetInfo(infos[i]);
		}
	}
	
	private void OnChangePlayerList(GameObject btn)
	{
		TreasurePlayerListController listCtrl = ControlerManager.GetControler("TreasurePlayerList") 
			as TreasurePlayerListController;
		listCtrl.RequestUpdatePlayerList();
	}
	
	private void OnLineUp(GameObject btn)
	{
	}
	
	void OnSkipBattle()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
		// Below VIP level 3 the toggle is forced back off before the static flag is saved, so
		// SkipBattle can only become true at VIP 3 or above.
		if (GameData.VIP_DATA.Level < 3)
		{
			_skipBattle.value = false;
			
			TipsUtils.ShowTextTips("跳过战斗VIP3开啟",null,"关闭");
		}		
		SkipBattle = _skipBattle.value;
	}
	
	private void OnClose(GameObject btn)
	{
		WindowManager.GetInstance().CloseWindow("TreasurePlayerList");
	}
}
