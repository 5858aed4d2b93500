/*
 * Builds a daily sign-in calendar with one SignIcon per day of the current month and lets the
 * player claim the next day's reward. InitializeSignInfos keeps the server message, fills the grid
 * from GameConfig.base_checkin_reward keyed by day number, and attaches a short-press handler only
 * to the claimable day. UpdateMsg either rebuilds the grid when record_id goes back or restyles
 * one icon in place. A tap shorter than 1000 on Time.realTimeMilli calls OnSign, which sends
 * CS_PLAYER_CHECKIN_REWARD or shows a tip.
 */
using System;
using UnityEngine;
using network;

public class SignInWin : MonoBehaviour 
{
	private GameObject _gridList;
	private UIGrid _grid;
	private GameObject _signIcon;
	private sc_player_checkin_reward_update _msg;
	private long _onPressTimeMilli;

	void Awake()
	{
		_gridList = transform.Find("Background/Content/Scroll View/GridList").gameObject;
		_grid = _gridList.GetComponent<UIGrid>();
		UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
		// The prefab is loaded once here and cloned per day in InitializeSignInfos.
		_signIcon = MyResourceManager.GetInstance().GetResource("Windows/Unit/Sign.prefab") as GameObject;
	}

	void Start()
	{
	}

	public void InitializeSignInfos(sc_player_checkin_reward_update msg)
	{
		_msg = msg;
		transform.Find("Background/Content/TextTimes").GetComponent<UILabel>().text = "[dacea2]每天登陆游戏可以领取登陆大礼哟！[-]";
		
		DateTime now = DateTime.Now;
		int count = 28;
		// Leap years follow the Gregorian rule, so February has 29 days in 2000 and 2024 but 28 in
		// 1900.
		if (now.Month == 2)
		{
			if (now.Year % 400 == 0 || (now.Year % 100 != 0 && now.Year % 4 == 0))
				count = 29;
		}
		else if (now.Month == 1 || now.Month == 3 || now.Month == 5 || now.Month == 7 || now.Month == 8 || now.Month == 10 || now.Month == 12)
		{
			count = 31;
		}
		else
		{
			count = 30;
		}

		// type is not reset inside the loop, so it carries forward. With record_id 4, days 1 to 4
		// get 0, day 5 gets the claim state, and day 6 onward gets 3.
		int type = 0;
		for (int i = 1; i <= count; ++i)
		{
			GameObject icon = NGUITools.AddChild(_gridList, _signIcon);
			icon.name = "Day" + i;
			SignIcon script = icon.AddComponent<SignIcon>();
			
			if (i == (msg.record_id + 2))
				type = 3;
			else if (i == (msg.record_id + 1))
			{
				//这是最近的一个签到
				if (msg.can_receive_normal)
					type = 1;
				else if (msg.can_receive_vip)
				{
					// Here type 2 depends only on the day's reward asking for a VIP level; the
					// player's own VIP level is not compared.
					if (GameConfig.base_checkin_reward[(int)_msg.record_id + 1].vip_level > 0)
						type = 2;
					else
						type = 0;
				}
				else
					type = 3;
				
				// Only day record_id + 1 receives the press handler, so only that icon can reach
				// OnSign.
				UIEventListener.Get(icon).onPress += OnPressSign;
			}
			
			// Day i reads config entry i, and grid child i - 1 is day i, which UpdateMsg relies on
			// when it picks icons by index.
			script.SetInfo(GameConfig.base_checkin_reward[i].reward_content.reward_items[0], type,GameConfig.base_checkin_reward[i].vip_level);
		}
		
		_grid.repositionNow = true;

		if (msg.record_id >= 15)   //第16次后自动定位到最近一次签到
		{
			_gridList.transform.parent.localPosition += new Vector3(0, 388, 0);
		}
	}
	
	private void OnSign(GameObject button)
	{
		// Only the day after record_id is claimed. A VIP claim needs a positive vip_level no
		// higher than the player's VIP level; otherwise a tip is shown instead of a request.
		if (_msg.can_receive_normal)
		{
			_unit_of_base_checkin_reward reward = GameConfig.base_checkin_reward[(int)_msg.record_id + 1];
			if (reward.reward_content.entry_type == "item")
				SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3");
			else
				SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

			cs_player_checkin_reward proto = new cs_player_checkin_reward();
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_CHECKIN_REWARD, proto);
		}
		else if (_msg.can_receive_vip)
		{
			int vip = GameConfig.base_checkin_reward[(int)_msg.record_id + 1].vip_level;
			if (vip > 0 && vip <= GameData.VIP_DATA.Level)
			{
				_unit_of_base_checkin_reward reward = GameConfig.base_checkin_reward[(int)_msg.record_id + 1];
				if (reward.reward_content.entry_type == "item")
					SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3");
				else
					SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

				cs_player_checkin_reward proto = new cs_player_checkin_reward();
				SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_CHECKIN_REWARD, proto);
			}
			else if (vip > 0)
			{
				SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
				TipsUtils.ShowTextTips(string.Format("VIP{0}可领取双倍奖励", GameConfig.base_checkin_reward[(int)_msg.record_id + 1].vip_level));
			}
			else
			{
				SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
				TipsUtils.ShowTextTips("今天已经完成签到");
			}
		}
		else
		{
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			TipsUtils.ShowTextTips("今天已经完成签到\n（每天早上0点刷新）");
		}
	}

	private void OnPressSign(GameObject btn, bool isPressed)
	{
		// A release more than 1000 after the press does nothing, so a long hold never claims.
		if (isPressed)
		{
			_onPressTimeMilli = Time.realTimeMilli;
		}
		else if (Time.realTimeMilli - _onPressTimeMilli < 1000)
		{
			OnSign(btn);
		}
	}
	
	public void UpdateMsg(sc_player_checkin_reward_update msg)
	{
		// A record_id lower than the stored one triggers a full rebuild. Otherwise only one icon
		// changes state.
		if (msg.record_id < _msg.record_id)
		{
			while (_gridList.transform.childCount > 0)
			{
				NGUITools.Destroy(_gridList.transform.GetChild(0));
			}
			
			InitializeSignInfos(msg);
		}
		else
		{
			GameObject icon;
			// While a claim is open, the icon is child record_id, the day after the last record,
			// and the press handler is moved to it alone. Once nothing is claimable, the icon is
			// child record_id - 1, the last recorded day.
			if (msg.can_receive_normal || msg.can_receive_vip)
			{
				icon = _gridList.transform.GetChild((int)msg.record_id).gameObject;
				for (int i = 0; i < _gridList.transform.childCount; ++i)
					UIEventListener.Get(_gridList.transform.GetChild(i).gameObject).onPress -= OnPressSign;
				UIEventListener.Get(icon).onPress += OnPressSign;
			}
			else
				icon = _gridList.transform.GetChild((int)msg.record_id - 1).gameObject;

			if (msg.can_receive_normal)
			{
				icon.GetComponent<SignIcon>().SetState(1);
			}
			else if (msg.can_receive_vip)
			{
				// State 2 is shown when the day's VIP requirement exceeds the player's level, and
				// 0 otherwise.
				if (GameConfig.base_checkin_reward[(int)msg.record_id + 1].vip_level > GameData.VIP_DATA.Level)
				{
					icon.GetComponent<SignIcon>().SetState(2);
				}
				else
				{
					icon.GetComponent<SignIcon>().SetState(0);
				}
			}
			else
			{
				icon.GetComponent<SignIcon>().SetState(0);
			}

			// _msg is replaced only on this path, because the rebuild path stores it inside
			// InitializeSignInfos.
			_msg = msg;
		}
	}

	private void OnClose(GameObject button)
	{
		WindowManager.GetInstance().CloseWindow(WindowNames.SignInWin);
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
	}
}
