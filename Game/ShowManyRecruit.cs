/*
 * Shows the single and ten-pull recruit options for one shop item and sends the purchase request
 * for whichever is tapped. Awake reads the item from the ShowManyRecruit controller and builds one
 * ShopTavernUinit per option. For the single option it also starts a one-second PeriodicTimer that
 * refreshes the free-count or countdown text from GameData.SHOP_DATA. A click sets the HeroRecruit
 * controller's Type, checks free use or currency, sends CS_SHOP_DISCOUNT_BUY_REQUEST and closes
 * the window, and OnDestroy stops the timer.
 */
using UnityEngine;
using network;

public class ShowManyRecruit : MonoBehaviour 
{
	private GameObject _recruitOne;
	private GameObject _recruitTen;

	private ShopTavernUinit _stuOne;
	private ShopTavernUinit _stuTen;

	private _unit_of_shop_items _cruitItem;

	private GameObject _btnClose;
	private GameObject _mask;

	private PeriodicTimer _timer;

	void Awake()
	{
		_recruitOne = transform.Find("Background/Content/One").gameObject;
		_recruitTen = transform.Find("Background/Content/Ten").gameObject;

		_btnClose = transform.Find("ButtonClose").gameObject;
		_mask = transform.Find("Mask").gameObject;

		UIEventListener.Get(_btnClose).onClick = CloseClick;
		UIEventListener.Get(_mask).onClick = CloseClick;

		// The controller must already hold CruitItem when this window wakes, because both option
		// setups below read it.
		_cruitItem = (ControlerManager.GetControler("ShowManyRecruit") as TenAndOneController).CruitItem;

		SetOneAttributes();
		SetTenAttributes();
	}

	void OnDestroy()
	{
		// Deactivating the timer stops it from calling SetMode2Times or SetMode3Times, which write
		// to _stuOne, after this component is gone.
		if(_timer != null)
			_timer._active = false;
	}

	private void SetOneAttributes()
	{
		_stuOne = _recruitOne.AddComponent<ShopTavernUinit>();
		_stuOne.SetInfor(_cruitItem, OnOneRecruitClick, true);

		// Config mode 2 selects the NextUseTime countdown text, and every other mode uses the
		// BalanceTimeM3 text, refreshed every 1f.
		bool isMode2 = GameConfig.shop_items[_cruitItem.id].mode == 2 ? true : false;
		if(isMode2)
			_timer = new PeriodicTimer(0, SetMode2Times, 1f);
		else
			_timer = new PeriodicTimer(0, SetMode3Times, 1f);
	}

	private void SetTenAttributes()
	{
		_stuTen = _recruitTen.AddComponent<ShopTavernUinit>();
		// The ten-pull option shows the first discount entry of this item, and OnTenRecruitClick
		// prices the purchase from that same entry.
		_stuTen.SetInfor(GameData.SHOP_DATA.ShopDiscountItemDic[(uint)_cruitItem.id].shop_items_discount_info_s[0], OnTenRecruitClick);
	}

	private void SetMode2Times()
	{
		string str;
		// With no timer entry the item shows its full free allowance, e.g. 3/3 when
		// mode2_free_times is 3. With an entry, a positive NextUseTime shows as HH:MM:SS and
		// otherwise the stored Times is shown.
		if (GameData.SHOP_DATA.GetItemTimerList.ContainsKey(_cruitItem.id))
		{
			if (GameData.SHOP_DATA.GetItemTimerList[_cruitItem.id].NextUseTime > 0)
			{
				str = GameData.SHOP_DATA.GetItemTimerList[_cruitItem.id].NextUseTime.ToTimeFormatHHMMSS();
			}
			else
			{
				str = string.Format("[311507]今日免费[-]{0}/{1}[311507]次[-]", GameData.SHOP_DATA.GetItemTimerList[_cruitItem.id].Times, GameConfig.shop_items[_cruitItem.id].mode2_free_times);
			}
		}
		else
			str = string.Format("[311507]今日免费[-]{0}/{1}[311507]次[-]", GameConfig.shop_items[_cruitItem.id].mode2_free_times, GameConfig.shop_items[_cruitItem.id].mode2_free_times);

		_stuOne.SetTimeText(str);
	}

	private void SetMode3Times()
	{
		string str;
		// Mode 3 shows a countdown while BalanceTimeM3 is positive, and a fixed 1/1 free count
		// otherwise, including when the item has no timer entry.
		if (GameData.SHOP_DATA.GetItemTimerList.ContainsKey(_cruitItem.id))
		{
			if (GameData.SHOP_DATA.GetItemTimerList[_cruitItem.id].BalanceTimeM3 > 0)
			{
				str = GameData.SHOP_DATA.GetItemTimerList[_cruitItem.id].BalanceTimeM3.ToTimeFormatHHMMSS();
			}
			else
			{
				str = string.Format("[311507]今日免费[-]{0}/{1}[311507]次[-]", 1, 1);
			}
		}
		else
			str = string.Format("[311507]今日免费[-]{0}/{1}[311507]次[-]", 1, 1);

		_stuOne.SetTimeText(str);
	}

	private void OnOneRecruitClick(ShopTavernUinit stu)
	{
		((HeroRecruitController)ControlerManager.GetControler(WindowNames.HeroRecruit)).Type = 3;
		// A free use sends the request with no wait window. Otherwise the cost check runs on the
		// larger of gold_cost and diamond_cost, charged in gold when gold_cost is positive and in
		// diamond otherwise. If neither passes, nothing is sent and the window stays open.
		if (CheckFreeTimes(stu.Data))
		{
			cs_shop_discount_buy_request msg = new cs_shop_discount_buy_request();
			msg.buy_count = 1;
			msg.id = (uint)_cruitItem.id;
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST, msg);		
			OnClose();
		}
		else if (GameUtils.CheckCondition(Mathf.Max(_cruitItem.gold_cost, _cruitItem.diamond_cost), (_cruitItem.gold_cost > 0 ? GameUtils.GOLD : GameUtils.DIAMOND),true))
		{
			cs_shop_discount_buy_request msg = new cs_shop_discount_buy_request();
			msg.buy_count = 1;
			msg.id = (uint)_cruitItem.id;
			TipsUtils.ShowWaitWin(WindowNames.Recruit);
			// HideWaitWin goes with the send so the wait window shown just before can be removed.
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST, msg,HideWaitWin);
			OnClose();
		}
	}

	private bool CheckFreeTimes(_unit_of_shop_items item)
	{
		// An item id with no timer entry counts as free, matching what the window shows.
		if (!GameData.SHOP_DATA.GetItemTimerList.ContainsKey(item.id))
			return item.mode == 2 || item.mode == 3;
		ShopItem data = GameData.SHOP_DATA.GetItemTimerList[item.id];
		if (item.mode == 2)     //mode2 随机几秒免费
		{
			return data.NextUseTime <= 0;
		}
		else if (item.mode == 3)  //mode3 每天免费几次
		{
			return data.BalanceTimeM3 <= 0;
		}
		// Modes other than 2 and 3 never count as free, so they always go through the cost check.
		return false;
	}

	private void OnTenRecruitClick(ShopTavernUinit stu)
	{
		((HeroRecruitController)ControlerManager.GetControler(WindowNames.HeroRecruit)).Type = 4;
		shop_items_discount_info data = GameData.SHOP_DATA.ShopDiscountItemDic[(uint)_cruitItem.id].shop_items_discount_info_s[0];
		int tenCost = 0;
		int tenType = GameUtils.GOLD;
		// Eight-discount pricing keeps four fifths with integer division, so 1000 becomes 800 and
		// 999 becomes 799.
		if (data.gold_cost > 0)
		{
			tenCost = (int)data.gold_cost;
			tenType = GameUtils.GOLD;
			if (data.eight_discount_flag != 0)
				tenCost = tenCost * 4 / 5;
		}
		else
		{
			tenCost = (int)data.diamond_cost;
			tenType = GameUtils.DIAMOND;
			if (data.eight_discount_flag != 0)
				tenCost = tenCost * 4 / 5;
		}
		// StartTenCruit is called on the shop controller before the ten-count request is sent, and
		// only when the cost check passes.
		if (GameUtils.CheckCondition(tenCost, tenType, true))
		{
			((ShopController)ControlerManager.GetControler("ShopWin")).StartTenCruit();

			cs_shop_discount_buy_request msg = new cs_shop_discount_buy_request();
			msg.buy_count = 10;
			msg.id = (uint)_cruitItem.id;
			TipsUtils.ShowWaitWin(WindowNames.Recruit);
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST, msg,HideWaitWin);
			OnClose();
		}
	}

	protected void HideWaitWin()
	{
		TipsUtils.HideWaitWin(WindowNames.Recruit);
	}

	private void CloseClick(GameObject btn)
	{
		OnClose();
	}

	private void OnClose()
	{
		// Each close path plays the close sound and closes this window by name: the button, the
		// mask, or a sent purchase.
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().CloseWindow(WindowNames.ShowManyRecruit);
	}
}
