/*
 * Shows the growth-fund window. Awake wires eight item slots and the title-bar buttons, and Start
 * fills them from GameData.VIP_DATA through UpdateGrowUpInfos. One title-bar button serves as both
 * buy and claim, depending on GrowUpStatus: status 1 sends a purchase after VIP level and diamond
 * checks, and any other status claims the first claimable entry. Clicking an item claims only that
 * item's entry. Each request goes out through SocketClient and opens a wait window keyed "GrowUp".
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class GrowUpWin : MonoBehaviour {

	private UILabel _buyText;
	private GameObject _buyBtn;
	private List<GrowUpItem> _itemList;

	/// <summary>
	/// Diamond price checked locally before a purchase request is sent; the request message itself
	/// carries no amount.
	/// </summary>
	private int _buyCost = 800;

	private void Awake()
	{
		Transform content = transform.Find("Background");		
		Transform titleBar = content.Find("TitleBar");
        _buyBtn = titleBar.Find("ButtonBuy").gameObject;
        _buyText = titleBar.Find("ButtonBuy/Text").GetComponent<UILabel>();

        UIEventListener.Get(_buyBtn).onClick = OnBuy;

		_itemList = new List<GrowUpItem>();
        Transform itemUIGrid = content.Find("Content/SubPanel/UIGrid");
        // Slots are found by the names Item1 to Item8, so the prefab must contain all eight;
        // UpdateGrowUpInfos later requires the data list to have the same count.
        for (int i = 1; i <= 8; i++)
        {
            GameObject item = itemUIGrid.Find("Item" + i).gameObject;			
			GrowUpItem gItem = item.AddComponent<GrowUpItem>();
			// OnItemClick takes no argument and reads GrowUpItem.current to learn which slot
			// fired.
			EventDelegate.Add(gItem.onClick, OnItemClick);
			_itemList.Add(gItem);
        }

        UIEventListener.Get(titleBar.Find("ButtonClose").gameObject).onClick = OnClose;
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
	}

	private void Start() {
		UpdateGrowUpInfos();
	}

	/// <summary>
	/// 刷新成长基金信息
	/// </summary>
	public void UpdateGrowUpInfos() {
		
		if(GameData.VIP_DATA.GrowUpStatus == 1) {
            _buyText.text = "立即购买";
        }
        else {
            _buyText.text = "领取返利";
        }
		// The button is visible only for status 1 (buy) or 2 (claim); any other status hides it,
		// although its label was still set above.
		_buyBtn.SetActive(GameData.VIP_DATA.GrowUpStatus == 1 || GameData.VIP_DATA.GrowUpStatus == 2);

		if(GameData.VIP_DATA.GrowUpInfoList == null) {
			return;
		}

		int allItemCount = _itemList.Count;
		int dataCount = GameData.VIP_DATA.GrowUpInfoList.Count;
		// A count mismatch aborts the whole refresh instead of filling part of the list, so the
		// items keep whatever they showed before.
		if(allItemCount != dataCount) {
			Debug.LogError("成长基金数量异常，应为" + allItemCount + "个，当前" + dataCount + "个");
			return;
		} 
		
		for(int i = 0; i < _itemList.Count; i ++) {
			// Items get 1-based indices, and OnItemClick matches this Index against level_id.
			_itemList[i].SetInfo(i + 1, GameData.VIP_DATA.GrowUpInfoList[i]);
		}
	}

	private void OnBuy(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        if(GameData.VIP_DATA.GrowUpStatus == 1) {
			// The VIP gate runs before the diamond check, so an ineligible player never reaches
			// the diamond prompt.
			if(GameData.VIP_DATA.Level < 1) {
				TipsUtils.ShowTextTips("购买成长计划需要VIP等级1以上", null, "关闭");
				return;
			}
			
			if(!GameUtils.CheckCondition(_buyCost, GameUtils.DIAMOND, true)) {
				return;
			}			
            network.cs_growth_plan_buy cs = new network.cs_growth_plan_buy();
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GROWTH_PLAN_BUY, cs);
			TipsUtils.ShowWaitWin("GrowUp", string.Empty);
		}
		else {
			if(GameData.VIP_DATA.GrowUpInfoList == null) {
				return;
			}
			
			foreach(pb_growth_plan_list growUpInfo in GameData.VIP_DATA.GrowUpInfoList) {
				// An entry is claimable when flag is 1 and its required player level is at or
				// below the current level; only the first such entry in list order is requested
				// per click.
				if(growUpInfo.flag == 1 && growUpInfo.player_level <= GameData.PLAYER_DATA.Level) {
					RequestReward(growUpInfo.level_id);
					break;
				}
			}
		}
    }

	private void OnItemClick() {
		int levelId = GrowUpItem.current.Index;
		foreach(pb_growth_plan_list growUpInfo in GameData.VIP_DATA.GrowUpInfoList) {
				if(growUpInfo.level_id == levelId && growUpInfo.flag == 1 && growUpInfo.player_level <= GameData.PLAYER_DATA.Level) {
					RequestReward(growUpInfo.level_id);
					break;
				}
			}
	}

	/// <summary>
	/// Sends the claim for a single level_id and opens the same "GrowUp" wait window as the
	/// purchase path.
	/// </summary>
	private void RequestReward(uint level) {
		cs_draw_growth_plan_reward cs = new cs_draw_growth_plan_reward();
		cs.level_id = level;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_GROWTH_PLAN_REWARD, cs);
		TipsUtils.ShowWaitWin("GrowUp", string.Empty);
	}

    private void OnClose(GameObject button)
    {
        WindowManager.GetInstance().CloseWindow("GrowUpWin");
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
    }
}
