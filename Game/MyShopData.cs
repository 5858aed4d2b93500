/*
 * Keeps the client's copy of shop state up to date from server messages and tells interested code
 * when parts of it change. The constructor registers one handler per message id. Each handler
 * writes into dictionaries, per-shop item lists or state fields, and then fires the matching
 * public signal so views can refresh. The common shop messages pick their target through a numeric
 * shop_flag from 1 to 9, and the same number maps to the same shop in the full-list, single-item
 * and activation handlers. Free-use timer records drive a reminder hint that re-arms itself
 * through a Timer. A purchase goes out through SendShopBuy, and the reply handler closes the wait
 * window that SendShopBuy opened.
 */
using network;
using System.Collections.Generic;
using UnityEngine;

public class MyShopData
{
    /// <summary>
    /// The single pending reminder timer created by ActiveTimeRemindHandle; it is removed before a
    /// replacement is made so that only one is held here at a time.
    /// </summary>
    private Timer _timer;
    /// <summary>
    /// Maps goods id to the first_cost_diamond_flag from the server. Full flag lists and single
    /// updates both write through the indexer, so entries are added or overwritten but never
    /// removed.
    /// </summary>
    public Dictionary<uint, uint> FirstCostDiamondFlags;
    /// <summary>
    /// Timer records keyed by ShopItem.Id. Each server update replaces the whole record for that id
    /// rather than merging fields.
    /// </summary>
    private Dictionary<int, ShopItem> _shopTimerRecordList;
    /// <summary>
    /// Value arrays hold two entries: index 0 is today's buy count and index 1 is the limit, both
    /// taken from sc_update_shop_limit_times.
    /// </summary>
    private Dictionary<uint, uint[]> _shopBuyLimitRecord;
    private Dictionary<uint, unit_shop_items_discount> _shopDiscoutItemDic;
    private bool _openSdkey;
    public string MMShopNextRefreshTimeStr;
    public bool MMShopActiveState;
    private List<pb_shop_common_item_info> _mmShopItemList;
    public string MysteryShopNextRefreshTimeStr;
    public int MysteryShopActiveState;
    public long MysteryShopCloseTimeMilli;
    /// <summary>
    /// The _isInited flags make the first activation message for the mystery and field shops set
    /// the baseline state silently; only later changes can open a window.
    /// </summary>
    protected bool _isInitedMysteryShop;
    protected bool _isActiveMysteryShop;
    /// <summary>
    /// The per-shop lists below are replaced wholesale by OnShopUpdate with the message's own list
    /// object, so the initial empty lists only cover the time before the first full update.
    /// </summary>
    private List<pb_shop_common_item_info> _mysteryShopItemList;
    public string FieldShopNextRefreshTimeStr;
    public int FieldShopActiveState;
    public long FieldShopCloseTimeMilli;
    protected bool _isInitedFieldShop;
    protected bool _isActiveFieldShop;
    private List<pb_shop_common_item_info> _fieldShopItemList;
    public string HonorShopNextRefreshTimeStr;
    public bool HonorShopActiveState;
    private List<pb_shop_common_item_info> _honorShopItemList;
    public string InfiniteShopNextRefreshTimeStr;
    public bool InfiniteShopActiveState;
    private List<pb_shop_common_item_info> _infiniteShopItemList;
    public string ScoreShopNextRefreshTimeStr;
    public bool ScoreShopActiveState;
    private List<pb_shop_common_item_info> _scoreShopItemList;
    private int _score;
    public string FairShopNextRefreshTimeStr;
    public bool FairShopActiveState;
    private List<pb_shop_common_item_info> _fairShopItemList;
    public string HighLadderShopNextRefreshTimeStr;
    public bool HighLadderShopActiveState;
    private List<pb_shop_common_item_info> _highLadderShopItemList;
    public string GuildShopNextRefreshTimeStr;
    public bool GuildShopActiveState;
    private List<pb_shop_common_item_info> _guildShopItemList;
    private MiraculousShopInfo _miraculousShopInfo;
    /// <summary>
    /// Unlike the signals declared further down, this one has no empty default, so
    /// OnMiraculousShopInfo checks it for null before calling it.
    /// </summary>
    public DataEvent.ProtoSignal UpdateMiraculousShopInfo;

    public MyShopData()
    {
        _shopTimerRecordList = new Dictionary<int, ShopItem>();
        _shopBuyLimitRecord = new Dictionary<uint, uint[]>();
        _shopDiscoutItemDic = new Dictionary<uint, unit_shop_items_discount>();

        _mmShopItemList = new List<pb_shop_common_item_info>();
        _mysteryShopItemList = new List<pb_shop_common_item_info>();
        _fieldShopItemList = new List<pb_shop_common_item_info>();
        _honorShopItemList = new List<pb_shop_common_item_info>();
        _infiniteShopItemList = new List<pb_shop_common_item_info>();
        _scoreShopItemList = new List<pb_shop_common_item_info>();
        _fairShopItemList = new List<pb_shop_common_item_info>();
        _highLadderShopItemList = new List<pb_shop_common_item_info>();

        _isInitedMysteryShop = false;
        _isInitedFieldShop = false;

        FirstCostDiamondFlags = new Dictionary<uint, uint>();

        // Handlers are bound to message ids here, so every later state change in this class comes
        // in through these callbacks rather than through direct calls.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_SHOPITEMS_CONTROL, OnShopItemTimerUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHOP_BUY_RESULT, ShopBuyResult);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_SHOP_LIMIT_TIMES, UpdateLimitTimes);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHOP_ITEMS_DISCOUNT, ShopItemDiscout);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHOP_ITEM_FLAG, ShopItemFlagCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_SHOP_ITEM_FLAG, UpdateShopItemFlag);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_CDKEY, CdKeyFeedback);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_SHOP_ITEMS_DISCOUNT, UpdateShopItemDiscountFlag);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHOP_COMMON_UPDATE, OnShopUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_FLAG_UPDATE, OnShopActivationFlagUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHOP_COMMON_ITEM_UPDATE, OnShopItemUpdate);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHOP_COMMON_ITEM_BUY_BACK, OnShopItemBuyBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHOP_COMMON_ACTIVATION_BACK, OnShopActivationBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OPEN_CDKEY_REQUEST, OnOpenSdkey);

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MIRACULOUS_SHOP_INFO, OnMiraculousShopInfo);
    }

    public Dictionary<int, ShopItem> GetItemTimerList { get { return _shopTimerRecordList; } }
    public Dictionary<uint, uint[]> ShopBuyLimitList { get { return _shopBuyLimitRecord; } }
    public Dictionary<uint, unit_shop_items_discount> ShopDiscountItemDic { get { return _shopDiscoutItemDic; } }

    public List<pb_shop_common_item_info> MMShopItemList { get { return _mmShopItemList; } }
    public List<pb_shop_common_item_info> MysteryShopItemList { get { return _mysteryShopItemList; } }
    public List<pb_shop_common_item_info> FieldShopItemList { get { return _fieldShopItemList; } }
    public List<pb_shop_common_item_info> HonorShopItemList { get { return _honorShopItemList; } }
    public List<pb_shop_common_item_info> InfiniteShopItemList { get { return _infiniteShopItemList; } }
    public List<pb_shop_common_item_info> ScoreShopItemList { get { return _scoreShopItemList; } }

    public void SetScore(uint score)
    {
        // The unchecked cast wraps values above int.MaxValue; for example, 3000000000 becomes
        // -1294967296.
        _score = (int)score;
    }
    public int GetScore()
    {
        return _score;
    }
    public List<pb_shop_common_item_info> FairShopItemList { get { return _fairShopItemList; } }
    public List<pb_shop_common_item_info> HighLadderShopItemList { get { return _highLadderShopItemList; } }
    /// <summary>
    /// _guildShopItemList is not created in the constructor, so it stays null until the first full
    /// guild update (shop_flag 9). Until then this getter hands out a new empty list on each call,
    /// and anything added to that list is not kept.
    /// </summary>
    public List<pb_shop_common_item_info> GuildShopItemList 
    {
        get 
        {
            return _guildShopItemList == null ? new List<pb_shop_common_item_info>() : _guildShopItemList; 
        } 
    }
    
    public bool IsActiveMysteryShop { get { return _isActiveMysteryShop; } set { _isActiveMysteryShop = value; } }
    public bool IsActiveFieldShop { get { return _isActiveFieldShop; } set { _isActiveFieldShop = value; } }

    public bool IsOpenSdKey { get { return _openSdkey; } }

    /// <summary>
    /// Builds a fresh ShopItem from the message, works out when it can next be used, stores it by
    /// id and then re-evaluates the reminder hint. The message is cast once per field; a message of
    /// another type would turn each cast into null.
    /// </summary>
    private void OnShopItemTimerUpdate(object msg)
    {
        ShopItem item = new ShopItem((int)(msg as sc_update_shopitems_control).id);
        item.Times = (int)(msg as sc_update_shopitems_control).mod2_free_times;
        item.CDTime = (int)(msg as sc_update_shopitems_control).mod2_free_time_cd;
        item.BalanceTimeM2 = (int)(msg as sc_update_shopitems_control).mod2_free_time_balance;
        item.BalanceTimeM3 = (int)(msg as sc_update_shopitems_control).mod3_free_time_balance;
        // With free uses left, the wait is the cooldown; for example, Times=2 and CDTime=300 gives
        // NextUseTime=300.
        if (item.Times > 0)
        {
            item.NextUseTime = item.CDTime;
        }
        else
        {
            // With Times at 0 the wait becomes the mode-2 balance; for example, CDTime=300 and
            // BalanceTimeM2=120 gives NextUseTime=120. A negative Times, which the int cast of a
            // large uint can produce, takes the balance only when CDTime exceeds it; otherwise
            // NextUseTime keeps whatever value the ShopItem constructor gave it.
            if (item.CDTime > item.BalanceTimeM2 || item.Times == 0)
            {
                item.NextUseTime = item.BalanceTimeM2;
            }
        }

        if (!_shopTimerRecordList.ContainsKey(item.Id))
        {
            _shopTimerRecordList.Add(item.Id, item);
        }
        else
        {
            _shopTimerRecordList[item.Id] = item;
        }
        ActiveTimeRemindHandle();
    }

    /// <summary>
    /// Scans every timer record to decide whether to light the "ShopWin" hint, and schedules itself
    /// to run again at the soonest positive wait. As soon as a record has both NextUseTime and
    /// BalanceTimeM3 at zero or below, the hint is turned on and the scan stops. Otherwise
    /// nextTimeInterval ends up as the minimum positive NextUseTime or BalanceTimeM3 across all
    /// records. For example, records (50, 0) and (0, 30) give no reminder and an interval of 30. An
    /// empty dictionary turns the hint off and arms no timer.
    /// </summary>
    private void ActiveTimeRemindHandle()
    {
        int nextTimeInterval = 0;
        bool isRemind = false;
        foreach (ShopItem item in _shopTimerRecordList.Values)
        {
            if (item.NextUseTime <= 0 && item.BalanceTimeM3 <= 0)
            {
                isRemind = true;
                break;
            }
            
            // The two checks below seed nextTimeInterval from the first positive value, because a
            // starting value of 0 would otherwise win every Mathf.Min.
            if (nextTimeInterval == 0 && item.NextUseTime > 0)
            {
                nextTimeInterval = item.NextUseTime;
            }
            if (nextTimeInterval == 0 && item.BalanceTimeM3 > 0)
            {
                nextTimeInterval = item.BalanceTimeM3;
            }
            if (item.NextUseTime > 0)
            {
                nextTimeInterval = Mathf.Min(nextTimeInterval, item.NextUseTime);
            }
            if (item.BalanceTimeM3 > 0)
            {
                nextTimeInterval = Mathf.Min(nextTimeInterval, item.BalanceTimeM3);
            }
        }

        GameUtils.GameHintFunc("ShopWin", isRemind);
        // A new timer is armed only when no reminder is due and some wait is positive. The
        // previous timer is removed first so that two timers never both call back into this
        // method.
        if (!isRemind && nextTimeInterval > 0)
        {
            if (_timer != null)
            {
                TimerManager.GetInstance().RemoveTimer(_timer);
            }
            _timer = new Timer(nextTimeInterval, ActiveTimeRemindHandle);
        }
    }

    /// <summary>
    /// The signals start as empty lambdas so handlers can call them without a null check;
    /// subscribers are expected to add to them rather than replace them.
    /// </summary>
    public DataEvent.ProtoSignalWithParams ShopBuyResultCallBack = (a) => { };
    public DataEvent.ProtoSignalWithParams ShopBuyLimitUpdate = (a) => { };
    public DataEvent.ProtoSignal ShopDiscoutCallBack = () => { };
    public DataEvent.ProtoSignalWithParams UpdateCostDiamon = (a) => { };
    public DataEvent.ProtoSignalWithParams ShopItemBuyCallBack = (a) => { };
    public DataEvent.ProtoSignal UpdateMMShopCallBack = () => { };
    public DataEvent.ProtoSignal UpdateMMShopItemCallBack = () => { };
    public DataEvent.ProtoSignal UpdateMMShopStateCallBack = () => { };
    public DataEvent.ProtoSignal UpdateMysteryShopCallBack = () => { };
    public DataEvent.ProtoSignal UpdateMysteryShopItemCallBack = () => { };
    public DataEvent.ProtoSignal UpdateMysteryShopStateCallBack = () => { };
    public DataEvent.ProtoSignal UpdateMysteryShopTimeCallBack = () => { };
    public DataEvent.ProtoSignal UpdateFieldShopCallBack = () => { };
    public DataEvent.ProtoSignal UpdateFieldShopItemCallBack = () => { };
    public DataEvent.ProtoSignal UpdateFieldShopStateCallBack = () => { };
    public DataEvent.ProtoSignal UpdateFieldShopTimeCallBack = () => { };
    public DataEvent.ProtoSignal UpdateHonorShopCallBack = () => { };
    public DataEvent.ProtoSignal UpdateHonorShopItemCallBack = () => { };
    public DataEvent.ProtoSignal UpdateHonorShopStateCallBack = () => { };
    public DataEvent.ProtoSignal UpdateInfiniteShopCallBack = () => { };
    public DataEvent.ProtoSignal UpdateInfiniteShopItemCallBack = () => { };
    public DataEvent.ProtoSignal UpdateInfiniteShopStateCallBack = () => { };
    public DataEvent.ProtoSignal UpdateScoreShopCallBack = () => { };
    public DataEvent.ProtoSignal UpdateScoreShopItemCallBack = () => { };
    public DataEvent.ProtoSignal UpdateScoreShopStateCallBack = () => { };
    public DataEvent.ProtoSignal UpdateScoreCallBack = () => { };
    public DataEvent.ProtoSignal UpdateFairShopCallBack = () => { };
    public DataEvent.ProtoSignal UpdateFairShopItemCallBack = () => { };
    public DataEvent.ProtoSignal UpdateFairShopStateCallBack = () => { };
    public DataEvent.ProtoSignal UpdateHighLadderShopCallBack = () => { };
    public DataEvent.ProtoSignal UpdateHighLadderShopItemCallBack = () => { };
    public DataEvent.ProtoSignal UpdateHighLadderShopStateCallBack = () => { };
    public DataEvent.ProtoSignal UpdateGuildShopCallBack = () => { };
    public DataEvent.ProtoSignal UpdateGuildShopItemCallBack = () => { };
    public DataEvent.ProtoSignal UpdateGuildShopStateCallBack = () => { };

    /// <summary>
    /// Opens a wait window under the key "cs_shop_buy". ShopBuyResult hides it with the same key,
    /// so the two strings must stay identical or the window will not close.
    /// </summary>
    public void SendShopBuy(int id)
    {
        TipsUtils.ShowWaitWin("cs_shop_buy");
        cs_shop_buy csd = new cs_shop_buy();
        csd.id = (uint)id;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_BUY, csd);
    }

    /// <summary>
    /// Subscribers are notified before the error tip is shown and the wait window is closed. For
    /// this message a nonzero result means failure, which is the opposite of the convention in
    /// OnShopItemBuyBack and OnShopActivationBack.
    /// </summary>
    private void ShopBuyResult(object msg)
    {
        if (ShopBuyResultCallBack != null)
        {
            ShopBuyResultCallBack(msg);
        }

        sc_shop_buy_result resultMsg = msg as sc_shop_buy_result;
        if (resultMsg.result != 0)
        {
            TipsUtils.ShowTextTips(TextUtils.GetString(resultMsg.err_msg));
        }
        TipsUtils.HideWaitWin("cs_shop_buy");
    }

    /// <summary>
    /// Creates or replaces the two-entry array for the goods id; for example, today_buy_count 3 and
    /// limit_times 5 store {3, 5}. It then passes the raw message to ShopBuyLimitUpdate.
    /// </summary>
    private void UpdateLimitTimes(object msg)
    {
        sc_update_shop_limit_times resultMsg = (sc_update_shop_limit_times)msg;

        if (_shopBuyLimitRecord.ContainsKey(resultMsg.goods_id))
        {
            _shopBuyLimitRecord[resultMsg.goods_id] = new uint[] { resultMsg.today_buy_count, resultMsg.limit_times };
        }
        else
        {
            _shopBuyLimitRecord.Add(resultMsg.goods_id, new uint[] { resultMsg.today_buy_count, resultMsg.limit_times });
        }

        ShopBuyLimitUpdate(resultMsg);
    }

    /// <summary>
    /// Adds or replaces discount entries by goods id from the batch. Ids that are missing from the
    /// batch keep their old entries, and no signal is fired.
    /// </summary>
    private void ShopItemDiscout(object msg)
    {
        sc_shop_items_discount resultMsg = (sc_shop_items_discount)msg;

        foreach (unit_shop_items_discount item in resultMsg.unit_shop_items_discount_s)
        {
            if (_shopDiscoutItemDic.ContainsKey(item.goods_id))
            {
                _shopDiscoutItemDic[item.goods_id] = item;
            }
            else
            {
                _shopDiscoutItemDic.Add(item.goods_id, item);
            }
        }
    }

    /// <summary>
    /// Merges the full flag list into FirstCostDiamondFlags. Goods absent from the list keep any
    /// flag stored earlier, and no signal is fired, unlike the single-item update below.
    /// </summary>
    private void ShopItemFlagCallBack(object msg)
    {
        sc_shop_item_flag resultMsg = (sc_shop_item_flag)msg;
        List<shop_item_flag> itemFlags = resultMsg.flag_s;
        int flagCount = itemFlags.Count;
        for (int i = 0; i < flagCount; i++)
        {
            FirstCostDiamondFlags[itemFlags[i].goods_id] = itemFlags[i].first_cost_diamond_flag;
        }
    }

    /// <summary>
    /// Stores one goods flag and then passes the shop_item_flag itself, not the whole message, to
    /// UpdateCostDiamon.
    /// </summary>
    private void UpdateShopItemFlag(object msg)
    {
        sc_update_shop_item_flag resultMsg = (sc_update_shop_item_flag)msg;
        shop_item_flag itemFlag = resultMsg.flag;
        FirstCostDiamondFlags[itemFlag.goods_id] = itemFlag.first_cost_diamond_flag;

        UpdateCostDiamon(itemFlag);
    }

    /// <summary>
    /// Only goods that already have a discount entry are updated; an id that was never received
    /// through ShopItemDiscout is ignored. Only element 0 of shop_items_discount_info_s is compared
    /// and copied, and it is written into the stored object in place. Both the stored and the
    /// incoming info lists must therefore have at least one element. No signal is fired.
    /// </summary>
    private void UpdateShopItemDiscountFlag(object msg)
    {
        sc_update_shop_items_discount resultMsg = (sc_update_shop_items_discount)msg;
        if (_shopDiscoutItemDic.ContainsKey(resultMsg.unit.goods_id))
        {
            uint oldFlag = _shopDiscoutItemDic[resultMsg.unit.goods_id].shop_items_discount_info_s[0].eight_discount_flag;
            uint flag = resultMsg.unit.shop_items_discount_info_s[0].eight_discount_flag;
            if (oldFlag != flag)
            {
                _shopDiscoutItemDic[resultMsg.unit.goods_id].shop_items_discount_info_s[0].eight_discount_flag = 
                resultMsg.unit.shop_items_discount_info_s[0].eight_discount_flag;
            }
        }
    }

    /// <summary>
    /// Result 0 shows the reward items. Results 1, 2 and 3 each show their own fixed text tip, and
    /// any other value shows a generic failure tip.
    /// </summary>
    private void CdKeyFeedback(object msg)
    {
        sc_common_cdkey cdkeyMsg = msg as sc_common_cdkey;
        switch (cdkeyMsg.result)
        {
            case 0:
                TipsUtils.ShowItemTips(cdkeyMsg.rewards);
                break;
            case 1:
                TipsUtils.ShowTextTips("请输入正确的CD-KEY！");
                break;
            case 2:
                TipsUtils.ShowTextTips("CD-KEY已被使用");
                break;
            case 3:
                TipsUtils.ShowTextTips("已领取过此礼包");
                break;
            default:
                TipsUtils.ShowTextTips("领取失败");
                break;
        }
    }

	private void OnOpenSdkey(object msg)
	{
        // Any nonzero open_flag counts as open; IsOpenSdKey exposes the value.
        _openSdkey = ((msg as sc_open_cdkey_request).open_flag == 0) ? false : true;
	}

    /// <summary>
    /// Replaces a shop's whole item list and refresh-time string, then fires that shop's
    /// full-update signal. The mapping is 1 MM, 2 mystery, 3 field, 4 honor, 5 infinite, 6 score, 7
    /// fair, 8 high ladder and 9 guild. The list getters return the stored object, so a caller
    /// still holding a list from before this update keeps the old one. An unknown flag is only
    /// logged, and no list changes.
    /// </summary>
    private void OnShopUpdate(object msg)
    {
        sc_shop_common_update shopMsg = (sc_shop_common_update)(msg);
        switch ((int)shopMsg.shop_flag)
        {
            case 1:
                _mmShopItemList = shopMsg.item_list;
                MMShopNextRefreshTimeStr = shopMsg.next_refresh_time;
                UpdateMMShopCallBack();
                break;
            case 2:
                _mysteryShopItemList = shopMsg.item_list;
                MysteryShopNextRefreshTimeStr = shopMsg.next_refresh_time;
                UpdateMysteryShopCallBack();
                break;
            case 3:
                _fieldShopItemList = shopMsg.item_list;
                FieldShopNextRefreshTimeStr = shopMsg.next_refresh_time;
                UpdateFieldShopCallBack();
                break;
            case 4:
                _honorShopItemList = shopMsg.item_list;
                HonorShopNextRefreshTimeStr = shopMsg.next_refresh_time;
                UpdateHonorShopCallBack();
                break;
            case 5:
                _infiniteShopItemList = shopMsg.item_list;
                InfiniteShopNextRefreshTimeStr = shopMsg.next_refresh_time;
                UpdateInfiniteShopCallBack();
                break;
            case 6:
                _scoreShopItemList = shopMsg.item_list;
                ScoreShopNextRefreshTimeStr = shopMsg.next_refresh_time;
                UpdateScoreShopCallBack();
                break;
            case 7:
                _fairShopItemList = shopMsg.item_list;
                FairShopNextRefreshTimeStr = shopMsg.next_refresh_time;
                UpdateFairShopCallBack();
                break;
            case 8:
                _highLadderShopItemList = shopMsg.item_list;
                HighLadderShopNextRefreshTimeStr = shopMsg.next_refresh_time;
                UpdateHighLadderShopCallBack();
                break;
            case 9:
                _guildShopItemList = shopMsg.item_list;
                GuildShopNextRefreshTimeStr = shopMsg.next_refresh_time;
                UpdateGuildShopCallBack();
                break;
            default:
                Debug.LogError("shop flag error: " + shopMsg.shop_flag);
                break;
        }
    }

    /// <summary>
    /// Patches one item into the list selected by shop_flag, using the same 1 to 9 mapping as
    /// OnShopUpdate, and fires the item signal whether or not a match was found.
    /// </summary>
    private void OnShopItemUpdate(object msg)
    {
        var shopMsg = (sc_shop_common_item_update)msg;
        var item = shopMsg.item;
        switch ((int)shopMsg.shop_flag)
        {
            case 1:
                UpdateShopItem(item, _mmShopItemList);
                UpdateMMShopItemCallBack();
                break;
            case 2:
                UpdateShopItem(item, _mysteryShopItemList);
                UpdateMysteryShopItemCallBack();
                break;
            case 3:
                UpdateShopItem(item, _fieldShopItemList);
                UpdateFieldShopItemCallBack();
                break;
            case 4:
                UpdateShopItem(item, _honorShopItemList);
                UpdateHonorShopItemCallBack();
                break;
            case 5:
                UpdateShopItem(item, _infiniteShopItemList);
                UpdateInfiniteShopItemCallBack();
                break;
            case 6:
                UpdateShopItem(item, _scoreShopItemList);
                UpdateScoreShopItemCallBack();
                break;
            case 7:
                UpdateShopItem(item, _fairShopItemList);
                UpdateFairShopItemCallBack();
                break;
            case 8:
                UpdateShopItem(item, _highLadderShopItemList);
                UpdateHighLadderShopItemCallBack();
                break;
            case 9:
                // This goes through the getter rather than the field. Before any full guild update
                // it patches a temporary empty list, so nothing is kept, but the signal still
                // fires.
                UpdateShopItem(item, GuildShopItemList);
                UpdateGuildShopItemCallBack();
                break;
            default:
                Debug.LogError("shop flag error: " + shopMsg.shop_flag);
                break;
        }
    }

    /// <summary>
    /// Replaces every entry whose id matches, in place. An item not already in the list is not
    /// added, and an empty list is left unchanged.
    /// </summary>
    private void UpdateShopItem(pb_shop_common_item_info item, List<pb_shop_common_item_info> itemList)
    {
        for (int i = 0; i < itemList.Count; i++)
        {
            if (itemList[i].id == item.id)
            {
                itemList[i] = item;
            }
        }
    }

    /// <summary>
    /// Applies an activation flag to the shop chosen by shop_flag. Most shops store a bool and fire
    /// their state signal. The mystery (2) and field (3) shops keep the raw int, a close time and a
    /// countdown Timer, and they can open the "MMShopWin" window when they switch on.
    /// </summary>
    private void OnShopActivationFlagUpdate(object msg)
    {
        sc_shop_common_activation_flag_update shopMsg = (sc_shop_common_activation_flag_update)(msg);
        switch ((int)shopMsg.shop_flag)
        {
            case 1:
                MMShopActiveState = (shopMsg.activation_flag == 0) ? false : true;

                UpdateMMShopStateCallBack();
                break;
            case 2:
                // The first message only records the flag and the close time and starts the
                // countdown timer. No window opens, even if the shop is already active.
                if (!_isInitedMysteryShop)
                {
                    MysteryShopActiveState = (int)shopMsg.activation_flag;
                    // The close time is the current real time in milliseconds plus the countdown
                    // times 1000. For example, a countdown of 60 gives realTimeMilli + 60000.
                    MysteryShopCloseTimeMilli = Time.realTimeMilli + shopMsg.activation_count_down * 1000;
                    new Timer(shopMsg.activation_count_down, OnMysteryShopTimer);

                    _isActiveMysteryShop = false;
                    _isInitedMysteryShop = true;
                }
                else
                {
                    // A message with the same flag as the stored one does nothing, so its
                    // countdown does not refresh the close time or start a timer. On a change from
                    // 0, for example 0 to 1, the window opens with "MysteryShop" and the state
                    // signal is not fired. Any other change fires only the state signal.
                    if (MysteryShopActiveState != shopMsg.activation_flag)
                    {
                        if (MysteryShopActiveState == 0)
                        {
                            _isActiveMysteryShop = true;
                        }

                        MysteryShopActiveState = (int)shopMsg.activation_flag;
                        MysteryShopCloseTimeMilli = Time.realTimeMilli + shopMsg.activation_count_down * 1000;
                        new Timer(shopMsg.activation_count_down, OnMysteryShopTimer);

                        if (_isActiveMysteryShop)
                        {
                            WindowManager.GetInstance().OpenWindow("MMShopWin", new object[] { "MysteryShop" });
                            _isActiveMysteryShop = false;
                        }
                        else
                        {
                            UpdateMysteryShopStateCallBack();
                        }
                    }
                }
                
                break;
            case 3:
                // Mirrors the mystery-shop branch, with the field-shop fields, the timer callback
                // and the "FieldShop" window argument.
                if (!_isInitedFieldShop)
                {
                    FieldShopActiveState = (int)shopMsg.activation_flag;
                    FieldShopCloseTimeMilli = Time.realTimeMilli + shopMsg.activation_count_down * 1000;
                    new Timer(shopMsg.activation_count_down, OnFieldShopTimer);

                    _isActiveFieldShop = false;
                    _isInitedFieldShop = true;
                }
                else
                {
                    if (FieldShopActiveState != shopMsg.activation_flag)
                    {
                        if (FieldShopActiveState == 0)
                        {
                            _isActiveFieldShop = true;
                        }

                        FieldShopActiveState = (int)shopMsg.activation_flag;
                        FieldShopCloseTimeMilli = Time.realTimeMilli + shopMsg.activation_count_down * 1000;
                        new Timer(shopMsg.activation_count_down, OnFieldShopTimer);

                        if (_isActiveFieldShop)
                        {
                            WindowManager.GetInstance().OpenWindow("MMShopWin", new object[] { "FieldShop" });
                            _isActiveFieldShop = false;
                        }
                        else
                        {
                            UpdateFieldShopStateCallBack();
                        }
                    }
                }
                
                break;
            case 4:
                HonorShopActiveState = (shopMsg.activation_flag == 0) ? false : true;
                
                UpdateHonorShopStateCallBack();
                break;
            case 5:
                InfiniteShopActiveState = (shopMsg.activation_flag == 0) ? false : true;

                UpdateInfiniteShopStateCallBack();
                break;
            case 6:
                ScoreShopActiveState = (shopMsg.activation_flag == 0) ? false : true;

                UpdateScoreShopStateCallBack();
                break;
            case 7:
                FairShopActiveState = (shopMsg.activation_flag == 0) ? false : true;
                
                UpdateFairShopStateCallBack();
                break;
            case 8:
                HighLadderShopActiveState = (shopMsg.activation_flag == 0) ? false : true;

                UpdateHighLadderShopStateCallBack();
                break;
            case 9:
                GuildShopActiveState = (shopMsg.activation_flag == 0) ? false : true;

                UpdateGuildShopStateCallBack();
                break;
            default:
                Debug.LogError("shop flag error: " + shopMsg.shop_flag);
                break;
        }
    }

    /// <summary>
    /// Shows one congratulation tip based on the two active flags. The field shop takes precedence,
    /// and the mystery tip appears only when the field flag is false.
    /// </summary>
    private void OnShowActiveText()
    {
        if (_isActiveMysteryShop && !_isActiveFieldShop)
        {
            TipsUtils.ShowTextTips("恭喜您，触发了神秘商店！");
        }
        else if (_isActiveFieldShop)
        {
            TipsUtils.ShowTextTips("恭喜您，触发了野外商店！");
        }
    }

    /// <summary>
    /// Countdown callbacks only fire the state signal; they do not reset MysteryShopActiveState or
    /// FieldShopActiveState, so listeners must compare the close time with the current time
    /// themselves.
    /// </summary>
    private void OnMysteryShopTimer()
    {
        UpdateMysteryShopStateCallBack();
    }

    private void OnFieldShopTimer()
    {
        UpdateFieldShopStateCallBack();
    }

    /// <summary>
    /// Closes the wait window under the key "cs_shop_common_item_buy". For this message a result of
    /// 0 means failure and shows the server's error text; any other value plays the pickup sound
    /// and shows the reward items.
    /// </summary>
    private void OnShopItemBuyBack(object msg)
    {
        TipsUtils.HideWaitWin("cs_shop_common_item_buy");
        var shopMsg = (sc_shop_common_item_buy_back)(msg);
        if (shopMsg.result == 0)
        {
            TipsUtils.ShowTextTips(TextUtils.GetString(shopMsg.err_msg));
            return;
        }
        SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3",false);
        TipsUtils.ShowItemTips(shopMsg.reward_list);
    }

    /// <summary>
    /// Closes the activation wait window. Here too a result of 0 means failure and shows the error
    /// text; success needs no extra handling, so the method ends.
    /// </summary>
    private void OnShopActivationBack(object msg)
    {
        TipsUtils.HideWaitWin("cs_shop_common_activation");
        var shopMsg = (sc_shop_common_activation_back)(msg);
        if (shopMsg.result == 0)
        {
            TipsUtils.ShowTextTips(TextUtils.GetString(shopMsg.err_msg));
            return;
        }
    }

    /// <summary>
    /// Each message replaces the whole info object rather than updating it, and then the optional
    /// signal fires. The property below returns null until the first message arrives.
    /// </summary>
    private void OnMiraculousShopInfo(object proto)
    {
        _miraculousShopInfo = new MiraculousShopInfo(proto as sc_miraculous_shop_info);
        if (UpdateMiraculousShopInfo != null)
        {
            UpdateMiraculousShopInfo();
        }
    }

    public MiraculousShopInfo MiraculousShopInfo
    {
        get { return _miraculousShopInfo; }
    }
}
