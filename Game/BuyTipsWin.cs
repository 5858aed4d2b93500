/*
 * Shows a purchase confirmation dialog for a limited-use item, picked by Controller.BuyId, and
 * turns the player's answer into a quick-buy request or a callback. Start checks remaining VIP buy
 * counts to choose one of three modes stored in _shopping. In VIP-upsell mode it writes a prompt
 * text. In shop mode it prices the purchase from a per-purchase cost table and fills placeholders
 * in Controller.Tips. onButtonClick then acts on that mode and the prices computed in Start, so
 * Start must run before any click. The window is removed only when a button's press tween
 * finishes.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuyTipsWin : MonoBehaviour
{
    public BuyTipsController Controller;

	private UILabel _textTips;
	private GameObject _buttonOk;
	private GameObject _buttonCancel;
	/// <summary>
	/// Diamond price of the whole purchase; 0 means no diamond charge, and with _cost1 also 0 the
	/// OK button sends nothing.
	/// </summary>
	private int _cost;
    /// <summary>
    /// Gold price, set only for VIPType.BuyKey; when positive it replaces the diamond price in the
    /// tip text.
    /// </summary>
    private int _cost1;
	private enum Shopping
	{
		RECHARGE,//vip购买
	    SHOP,//商店购买
		DONOTHING
	}
	/// <summary>
	/// Decided once in Start and read on every click; RECHARGE opens the recharge window, DONOTHING
	/// just closes, SHOP sends the purchase.
	/// </summary>
	private Shopping _shopping;
    
	void Awake()
	{
		
		Transform content = transform.Find("Background/Content");
		_textTips = content.Find ("TextTips").GetComponent<UILabel>();
		
		_buttonOk = content.Find ("ButtonOK").gameObject;
		_buttonCancel = content.Find ("ButtonCancel").gameObject;
        UIEventListener.Get(_buttonOk).onClick = onButtonClick;
        UIEventListener.Get(_buttonCancel).onClick = onButtonClick;

        // Both buttons share one close handler, so the window stays up until whichever button was
        // pressed finishes its tween.
        EventDelegate.Add(_buttonOk.GetComponent<UIPlayTween>().onFinished, onTweenFinished);
        EventDelegate.Add(_buttonCancel.GetComponent<UIPlayTween>().onFinished, onTweenFinished);
	}
    
    void Start ()
	{
		bool isEnough = false;
		isEnough = GameData.VIP_DATA.HasEnoughVipTimes(Controller.BuyId, Controller.BuyTimes);
		if(!isEnough)
		{
			if(GameData.VIP_DATA.Level < MyVIP.MAX_LEVEL)
			{
				// keyRed selects the verb in the prompt: players above VIP level 1 are asked to
				// upgrade, others to become VIP.
				string keyRed = GameData.VIP_DATA.Level > 1 ? "升级" : "成为";
				switch(Controller.BuyId)
				{
				case VIPType.Energy:
					_textTips.text = string.Format("体力购买次数不足，是否{0}VIP购买更多次数？",keyRed);
					break;
				case VIPType.Gold:
					_textTips.text = string.Format("金币购买次数不足，是否{0}VIP购买更多次数？",keyRed);
					break;
				case VIPType.Vigour:
					_textTips.text = string.Format("精力购买次数不足，是否{0}VIP购买更多次数？",keyRed);
					break;
				case VIPType.LevelBattleElite:
					_textTips.text = string.Format("精英副本购买次数不足，是否{0}VIP购买更多次数？",keyRed);
					break;
				case VIPType.LevelBattleNightmare:
					_textTips.text = string.Format("噩梦副本购买次数不足，是否{0}VIP购买更多次数？",keyRed);
					break;
				case VIPType.PvpBattleTimes:
					_textTips.text = string.Format("竞技场购买次数不足，是否{0}VIP购买更多次数？",keyRed);
					break;
				case VIPType.InfiniteBattle:
					_textTips.text = string.Format("战歌峡谷购买次数不足，是否{0}VIP购买更多次数？",keyRed);
					break;
				case VIPType.Batch:
					_textTips.text = string.Format("扫荡购买次数不足，是否{0}VIP购买更多次数？",keyRed);
					break;
				case VIPType.BuySkills:
					_textTips.text = string.Format("技能点购买次数不足，是否{0}VIP购买更多次数？",keyRed);
					break;
				case VIPType.MMShop:
					_textTips.text = string.Format("中立商店购买次数不足，是否{0}VIP购买更多次数",keyRed);
					break;
				case VIPType.MysteryShop:
					_textTips.text = string.Format("神秘商店购买次数不足，是否{0}VIP购买更多次数",keyRed);
					break;
				case VIPType.FieldShop:
					_textTips.text = string.Format("野外商店购买次数不足，是否{0}VIP购买更多次数",keyRed);
					break;
				case VIPType.HonorShopWin:
					_textTips.text = string.Format("声望商店购买次数不足，是否{0}VIP购买更多次数",keyRed);
					break;
				case VIPType.InfiniteShopWin:
					_textTips.text = string.Format("功勋商店购买次数不足，是否{0}VIP购买更多次数",keyRed);
					break;
				case VIPType.ScoreShop:
					_textTips.text = string.Format("运值商店购买次数不足，是否{0}VIP购买更多次数",keyRed);
					break;
				case VIPType.FairShop:
					_textTips.text = string.Format("公平竞技商店购买次数不足，是否{0}VIP购买更多次数",keyRed);
					break;
				case VIPType.HighLadderShop:
					_textTips.text = string.Format("天梯商店购买次数不足，是否{0}VIP购买更多次数",keyRed);
					break;
				case VIPType.GuildShop:
					_textTips.text = string.Format("公会商店购买次数不足，是否{0}VIP购买更多次数",keyRed);
					break;
				default:
					_textTips.text = string.Format("购买次数不足,是否{0}VIP购买更多次数？",keyRed);
					break;
				}
				_shopping = Shopping.RECHARGE;
			}
			else if(GameData.VIP_DATA.Level == MyVIP.MAX_LEVEL)
			{
				_textTips.text = "购买次数已用完，新的VIP等级暂未开啟！";
				_shopping = Shopping.DONOTHING;
			}
		}
		else
		{
			_shopping = Shopping.SHOP;
            // listCount uses sentinels: -2 means not yet looked up, so the shared pricing block
            // calls GetTimes; -1 means past the end of the table, so the row keyed -1 is used as
            // the fallback price.
            int listCount = -2;
            int numberValue = 0;
            Dictionary<object, times_unit> expendList = null;
            switch (Controller.BuyId)
			{
			case VIPType.Rename:
				// Rename has a fixed price and no table, so expendList stays null and the shared
				// pricing block is skipped.
				_cost = 100;
                    break;
			case VIPType.LevelBattleNormal:
                    expendList = GameConfig.times_tuitu;
                    break;
			case VIPType.LevelBattleElite:
                    // Elite stages count uses per stage (Controller.Extra) rather than per BuyId,
                    // so the index is set here and GetTimes is not called.
                    listCount = GameData.VIP_DATA.UsedEliteTimesAt(Controller.Extra) + 1;
                    numberValue = 0;
                    if (!GameConfig.times_tuitu_elite.ContainsKey(listCount))
                        listCount = -1;
                    expendList = GameConfig.times_tuitu_elite;
                    break;
			case VIPType.LevelBattleNightmare:
                    expendList = GameConfig.times_tuitu_nightmare;
                    break;
			case VIPType.InfiniteBattle:
                    expendList = GameConfig.times_challenge;
                    break;
			case VIPType.PvpBattleTimes:
                expendList = GameConfig.times_offline_pvp;
                break;
			case VIPType.Energy:
                expendList = GameConfig.times_energy;
                break;
			case VIPType.Gold:
                expendList = GameConfig.times_gold;
                break;
			case VIPType.Vigour:
                expendList = GameConfig.times_vigour;
                break;
			case VIPType.Batch:
				expendList = GameConfig.times_tuitu_sweep;
                break;
			case VIPType.PvpBattleCd:
				_cost = 5;
                	// The cooldown reset is always priced and sent as a single purchase, whatever
                	// count the caller asked for.
                	Controller.BuyTimes = 1;
                break;
			case VIPType.TBC:
                expendList = GameConfig.times_expedition;
                break;
			case VIPType.BuyKey:
                // Every "item" entry of the requirement row sets both prices, second column as
                // gold, so when several entries match the last one wins; e.g. param2 {20, 0} with
                // BuyTimes 3 gives _cost 60 and _cost1 0.
                _unit_of_item_require_param itemRequire = GameConfig.item_require_param[Controller.Extra];
                for (int j = 0; j < itemRequire.type.Length; j++)
                {
                    if(itemRequire.type[j] != "item")
                    {
                        continue;
                    }
                    _cost = itemRequire.param2[j][0] * Controller.BuyTimes;
                    _cost1 = itemRequire.param2[j][1] * Controller.BuyTimes;
                }
                if(_cost1 > 0)
                {
                    // Pointing the diamond placeholder at the gold one makes the tip show the gold
                    // price when the key costs gold.
                    Controller.Tips = Controller.Tips.Replace("||cost||","||cost1||");
                }
			break;
			 case VIPType.SnatchShield:
                expendList = GameConfig.times_offline_rob_protect;
                break;
			case VIPType.BuySkills:
                // Index of the next skill-point purchase; the price read here is recomputed by the
                // shared pricing block, since expendList is also set.
                listCount = GetTimes(GameConfig.times_skill_point);
                expendList = GameConfig.times_skill_point;
                _cost = GameConfig.times_skill_point[listCount].price;
                numberValue = GameConfig.times_skill_point[listCount].num;
				break;
			case VIPType.MMShop:
				expendList = GameConfig.times_shop_zhongli;
				break;
			case VIPType.MysteryShop:
				expendList = GameConfig.times_shop_shenmi;
				break;
			case VIPType.FieldShop:
				expendList = GameConfig.times_shop_yewai;
				break;
			case VIPType.HonorShopWin:
				expendList = GameConfig.times_shop_shengwang;
				break;
			case VIPType.InfiniteShopWin:
				expendList = GameConfig.times_shop_gongxun;
                break;
			case VIPType.ScoreShop:
				expendList = GameConfig.times_shop_yunzhi;
				break;
			case VIPType.FairShop:
                // No table for these shops, so price and amount stay 0 and the OK button ends in
                // the callback branch.
                break;
			case VIPType.HighLadderShop:
                break;
			case VIPType.GuildShop:
                expendList = GameConfig.times_shop_guild;
				break;			
            default:
				break;
			}
			if(expendList != null)
            {
                // Only entries still at -2 need a lookup; Elite and BuySkills arrive here with
                // their index already chosen.
                if(listCount == -2)
                    listCount = GetTimes(expendList);
                _cost = 0;numberValue = 0;
                if (listCount == -1)
                {
                    // Past the table's end every purchase costs the fallback row; e.g. row -1 at
                    // price 50 with BuyTimes 3 gives _cost 150.
                    _cost = expendList[-1].price * Controller.BuyTimes;
                    numberValue = expendList[-1].num * Controller.BuyTimes;
                }
                else
                {
                    // Buying several times prices each step at its own index; e.g. 2 used before
                    // and BuyTimes 2 sums rows 3 and 4, and any missing row falls back to row -1.
                    for (int j = 0; j < Controller.BuyTimes; ++j)
                    {
                        if (expendList.ContainsKey(listCount + j))
                        {
                            _cost += expendList[listCount + j].price;
                            numberValue += expendList[listCount + j].num;
                        }
                        else
                        {
                            _cost += expendList[-1].price;
                            numberValue += expendList[-1].num;
                        }
                    }
                }
            }
            // Placeholders are replaced in place on the controller's string, so the diamond, gold,
            // amount and used-count values all end up in the shown text.
            Controller.Tips = Controller.Tips.Replace("||cost||",_cost.ToString()+"钻石");
            Controller.Tips = Controller.Tips.Replace("||cost1||",_cost1.ToString()+ "金币");
            Controller.Tips = Controller.Tips.Replace("||num||",numberValue.ToString());
            if (Controller.BuyId != VIPType.LevelBattleElite)
            {
                Controller.Tips = Controller.Tips.Replace("||times||", GameData.VIP_DATA.UsedTimesAt(Controller.BuyId).ToString());
            }
            else
            {
                Controller.Tips = Controller.Tips.Replace("||times||", GameData.VIP_DATA.UsedEliteTimesAt(Controller.Extra).ToString());
            }
            _textTips.text = Controller.Tips;
        }
	}
	/// <summary>
	/// Returns the 1-based index of the next purchase (used count + 1; e.g. 2 used gives 3), or -1
	/// when the table has no row for it. The table is keyed by object, so the boxed int matches
	/// only int keys.
	/// </summary>
	int GetTimes(Dictionary<object, times_unit>itemBox)
    {
        int numbers = GameData.VIP_DATA.UsedTimesAt(Controller.BuyId) + 1;
        if (!itemBox.ContainsKey(numbers))
        {
            return -1;
        }
        return numbers;
    }
	/// <summary>
	/// Every path except a successful shop purchase reports false to TipsCallBack and clears it so
	/// it fires at most once; the purchase path leaves the callback in place.
	/// </summary>
	void onButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (button.name == "ButtonOK")
        {
            if (_shopping == Shopping.RECHARGE)
            {
                WindowManager.GetInstance().OpenWindow("RechargeWin");
                if (Controller.TipsCallBack != null)
                {
                    Controller.TipsCallBack(false);
                }
                Controller.TipsCallBack = null;
            }
            else if (_shopping == Shopping.DONOTHING)
            {
                if (Controller.TipsCallBack != null)
                {
                    Controller.TipsCallBack(false);
                }
                Controller.TipsCallBack = null;
            }
            else
            {
                // Diamond price is tried first; CheckCondition must pass for the request to be
                // sent, otherwise control falls to the gold check and then to the failure
                // callback.
                if (_cost > 0 && GameUtils.CheckCondition(_cost, (int)SysNoticeManager.ERROR_CODE.ERROR_INGOT_SHORTAGE, true))
                {
                    GameData.PLAYER_DATA.SendQuickBuy((uint)Controller.BuyId, (uint)Controller.BuyTimes, (uint)Controller.Extra);
                }
                else if (_cost1 > 0 && GameUtils.CheckCondition(_cost1, (int)SysNoticeManager.ERROR_CODE.ERROR_GOLD_SHORTAGE, true))
                {
                    GameData.PLAYER_DATA.SendQuickBuy((uint)Controller.BuyId, (uint)Controller.BuyTimes, (uint)Controller.Extra);
                }
                else
                {
                    if (Controller.TipsCallBack != null)
                    {
                        Controller.TipsCallBack(false);
                    }
                    Controller.TipsCallBack = null;
                }
            }
        }
        else
        {
            // Cancel also clears the controller's stack of opened windows before reporting false.
            Controller.ClearOpenStack();
            if (Controller.TipsCallBack != null)
            {
                Controller.TipsCallBack(false);
            }
            Controller.TipsCallBack = null;
        }
    }
	
	void onTweenFinished()
    {
        WindowManager.GetInstance().RemoveWindow("BuyTipsWin");
    }
}
