/*
 * Runs the shop window's four tabs. Awake caches widgets and wires buttons; Start builds the
 * tavern cards, the sorted sundries list and the score list, selects the tab stored in
 * ShopController.Page and starts a periodic timer that refreshes tavern countdowns. Clicks check
 * cost with GameUtils.CheckCondition and send protobuf purchase requests through SocketClient.
 * Public methods such as LimitTimesUpdate, UpdateDiamondCost, InitScore and UpdateScore let
 * outside code push server results into the open window. Free-draw state comes from
 * GameData.SHOP_DATA.GetItemTimerList, keyed by shop item id, and prices from
 * GameConfig.shop_items.
 */
using System.Collections.Generic;
using ProtoBuf;
using network;
using UnityEngine;

public class ShopWin : MonoBehaviour
{
    private ShopController _controller;

    private UIInput _welfareCdKeyText;

    private GameObject _tavernGold;
    private GameObject _tavernDiamond;
    private GameObject _tavernEquip;

    private UIGrid _sundriesGrid;

    private UIGrid _welfareGrid;
    private UIGrid _scoreGrid;

    private GameObject _sundriesUnit;
    private GameObject _scoreUnit;

    private List<UIToggle> _tabs;

    private ShopTavernUinit _stuGold;
    private ShopTavernUinit _stuDiamond;
    private ShopTavernUinit _stuEquip;

    private List<UIEventListener> _btnEvents;

    /// <summary>
    /// Sundries rows keyed by shop item id, filled once by InitSundries; LimitTimesUpdate looks
    /// rows up here.
    /// </summary>
    private Dictionary<int, ShopSundriesUnit> _sundriesDic;

    private UISprite _textTitle;

    private UILabel _textScore;
    private UILabel _textRefreshTime;

    /// <summary>
    /// Created in Start and switched off in OnDestroy.
    /// </summary>
    private PeriodicTimer _timer;

    /// <summary>
    /// The controller is taken here because Start reads its Page. Every Find uses a fixed path into
    /// the window prefab, and a missing node makes the following call throw.
    /// </summary>
    private void Awake()
    {
        _controller = (ShopController)ControlerManager.GetControler("ShopWin");

        var tavernGtf = transform.Find("Background/Content/Tavern");
        var sundriesTf = transform.Find("Background/Content/Sundries");
        var welfareTf = transform.Find("Background/Content/Welfare");
        var scoreTf = transform.Find("Background/Content/Score");


        _tavernGold = tavernGtf.Find("SubPanel/TavernGold").gameObject;
        _tavernDiamond = tavernGtf.Find("SubPanel/TavernDiamond").gameObject;
        _tavernEquip = tavernGtf.Find("SubPanel/TavernEquip").gameObject;


        _sundriesGrid = sundriesTf.Find("SubPanel/GridList").GetComponent<UIGrid>();

        _scoreGrid = scoreTf.Find("SubPanel/GridList").GetComponent<UIGrid>();


        _tabs = new List<UIToggle>();
        _btnEvents = new List<UIEventListener>();

        // Buttons are named Button1 to Button4, so _tabs[0] belongs to page 1; OnMenuClick parses
        // the page number from that name.
        for (int i = 1; i < 5; ++i)
        {
            var tav = transform.Find("Background/ButtonBar/Button" + i);
            UIEventListener.Get(tav.gameObject).onClick = OnMenuClick;
            _btnEvents.Add(tav.GetComponent<UIEventListener>());
            _tabs.Add(tav.GetComponent<UIToggle>());
        }



        _textTitle = transform.Find("Background/TitleBar/Text").GetComponent<UISprite>();
        UIEventListener.Get(transform.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;


        _sundriesUnit = transform.Find("SundriesUnit").gameObject;

        _scoreUnit = transform.Find("ScoreUnit").gameObject;

        _textScore = scoreTf.Find("TextScore").GetComponent<UILabel>();
        _textRefreshTime = scoreTf.Find("TextRefreshTime").GetComponent<UILabel>();
        UIEventListener.Get(scoreTf.Find("ButtonRefresh").gameObject).onClick = OnRefreshScoreShop;

        UIEventListener.Get(welfareTf.Find("ButtonMakeSure").gameObject).onClick = OnWelfareMakeSureClick;

        _welfareCdKeyText = welfareTf.Find("CdKeyBar").GetComponent<UIInput>();

        // The fourth tab, the code-redeem page, is hidden unless SHOP_DATA.IsOpenSdKey is set.
        transform.Find("Background/ButtonBar/Button4").gameObject.SetActive(GameData.SHOP_DATA.IsOpenSdKey);
    }

    void Start()
    {
        InitTavern();
        InitSundries();

        InitScore();

        // Page must be 1 to 4; 0 or anything larger indexes outside _tabs and throws.
        _tabs[_controller.Page - 1].value = true;

        // Ticks TimerUpdate so the tavern time labels keep changing while the window is open.
        _timer = new PeriodicTimer(0, TimerUpdate, 1);
    }

    private void OnDestroy()
    {
        // The timer is null if Start never ran, hence the check before turning its _active flag
        // off.
        if (_timer != null)
        {
            _timer._active = false;
        }
    }

    private void OnMenuClick(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // "Button" is six letters, so Substring(6) leaves the digit: Button3 gives page 3. Only
        // pages 1 to 4 change the title sprite.
        _controller.Page = int.Parse(btn.name.Substring(6));
        switch (_controller.Page)
        {
            case 1:
                _textTitle.spriteName = "TavernTitle";
                break;
            case 2:
                _textTitle.spriteName = "SundriesTitle";
                break;
            case 3:
                _textTitle.spriteName = "ScoreTitle";
                break;
            case 4:
                _textTitle.spriteName = "WelfareTitle";
                break;
            default:
                break;
        }
    }

    private void OnClose(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow("ShopWin");
    }

    /// <summary>
    /// The goods id must belong to the sundries page; any other id throws KeyNotFoundException from
    /// the dictionary lookup.
    /// </summary>
    public void LimitTimesUpdate(uint goods_id)
    {
        _sundriesDic[(int)goods_id].UpdateCount();
    }

    /// <summary>
    /// 初始化小酒馆
    /// </summary>
    private void InitTavern()
    {
        // Tavern goods are read by position: index 0 fills the gold card, 1 the diamond card, 2
        // the equipment card. Only the gold card passes true, which hides its tips bar.
        _stuGold = _tavernGold.AddComponent<ShopTavernUinit>();
        _unit_of_shop_items goldItem = GameConfig.shop_items[GameConfig.shop_pages[1].goods[0]];
        _stuGold.SetInfor(goldItem, OnRecuitClick, true);

        // Mode 2 and mode 3 items get their first countdown or free-use text here; TimerUpdate
        // keeps it current afterwards. Other modes leave the time label as the prefab built it.
        if (goldItem.mode == 2)
        {
            _stuGold.SetTimeText(GetM2TimeText(goldItem));
        }
        else if (goldItem.mode == 3)
        {
            _stuGold.SetTimeText(GetM3TimeText(goldItem));
        }


        _stuDiamond = _tavernDiamond.AddComponent<ShopTavernUinit>();
        _unit_of_shop_items diamondItem = GameConfig.shop_items[GameConfig.shop_pages[1].goods[1]];
        _stuDiamond.SetInfor(diamondItem, OnRecuitClick);

        if (diamondItem.mode == 2)
        {
            _stuDiamond.SetTimeText(GetM2TimeText(diamondItem));
        }
        else if (diamondItem.mode == 3)
        {
            _stuDiamond.SetTimeText(GetM3TimeText(diamondItem));
        }



        _stuEquip = _tavernEquip.AddComponent<ShopTavernUinit>();
        _unit_of_shop_items equipItem = GameConfig.shop_items[GameConfig.shop_pages[1].goods[2]];
        _stuEquip.SetInfor(equipItem, OnRecuitClick);

        if (equipItem.mode == 2)
        {
            _stuEquip.SetTimeText(GetM2TimeText(equipItem));
        }
        else if (equipItem.mode == 3)
        {
            _stuEquip.SetTimeText(GetM3TimeText(equipItem));
        }
    }

    public void InitSundries()
    {
        _sundriesDic = new Dictionary<int, ShopSundriesUnit>();
        // This is the config's own array, so sorting it reorders GameConfig.shop_pages[2].goods
        // itself.
        int[] arr = GameConfig.shop_pages[2].goods;
        SundriesSort(arr);

        for (int i = 0, j = arr.Length; i < j; ++i)
        {
            GameObject go = NGUITools.AddChild(_sundriesGrid.gameObject, _sundriesUnit);
            ShopSundriesUnit ssu = go.AddComponent<ShopSundriesUnit>();
            ssu.SetInfor(arr[i], OnItemClick);
            // Dictionary.Add throws if two rows report the same ID.
            _sundriesDic.Add(ssu.ID, ssu);
        }

        // Asks the NGUI grid to lay out the new children on its next update.
        _sundriesGrid.repositionNow = true;
    }

    public void InitScore()
    {
        // Old rows are removed first so this can run again after the score shop refreshes.
        _scoreGrid.transform.RemoveChildren();

        foreach (network.pb_shop_common_item_info item in GameData.SHOP_DATA.ScoreShopItemList)
        {
            NGUITools.AddChild(_scoreGrid.gameObject, _scoreUnit).AddComponent<ShopScoreUnit>().SetInfor(item,
                OnScoreItemClick);
        }

        _scoreGrid.repositionNow = true;
        // The refresh time string comes ready-made from SHOP_DATA; only the suffix is added here.
        _textRefreshTime.text = string.Format("{0}刷新", GameData.SHOP_DATA.ScoreShopNextRefreshTimeStr);
        UpdateScore();
    }


    /// <summary>
    /// Stores the clicked item on the shop controller and passes the card's Index to the
    /// HeroRecruit controller as Type before branching.
    /// </summary>
    private void OnRecuitClick(ShopTavernUinit stu)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        _controller.PreShopItemId = (uint)stu.Data.id;

        _controller.CurrentItem = stu.Data;

        ((HeroRecruitController)ControlerManager.GetControler("HeroRecruit")).Type = stu.Index;

        // Index 1000 buys one draw with a discount-buy request. When CheckFreeTimes says the draw
        // is free, no cost check is made. Otherwise the cost is the larger of gold_cost and
        // diamond_cost, in gold if gold_cost is positive: gold 0 and diamond 280 checks 280
        // diamonds. Any other index opens the ShowManyRecruit window with the item data.
        if (stu.Index == 1000)
        {
            if (CheckFreeTimes(stu.Data))
            {
                cs_shop_discount_buy_request shopRequest = new cs_shop_discount_buy_request();
                shopRequest.buy_count = 1;
                shopRequest.id = (uint)stu.Data.id;

                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST, shopRequest);
            }
            else if (GameUtils.CheckCondition(Mathf.Max(stu.Data.gold_cost, stu.Data.diamond_cost),
                         stu.Data.gold_cost > 0 ? GameUtils.GOLD : GameUtils.DIAMOND, true))
            {
                cs_shop_discount_buy_request shopRequest = new cs_shop_discount_buy_request();
                shopRequest.buy_count = 1;
                shopRequest.id = (uint)stu.Data.id;

                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST, shopRequest);
            }
        }
        else
        {
            WindowManager.GetInstance().OpenWindow("ShowManyRecruit", stu.Data);
        }
    }

    /// <summary>
    /// Returns true when the timer for the item's mode has run out. Any other mode never counts as
    /// free. Like the text helpers, a mode 2 or 3 item with no timer entry counts as free.
    /// </summary>
    private bool CheckFreeTimes(_unit_of_shop_items item)
    {
        if (!GameData.SHOP_DATA.GetItemTimerList.ContainsKey(item.id))
        {
            return item.mode == 2 || item.mode == 3;
        }

        ShopItem ts = GameData.SHOP_DATA.GetItemTimerList[item.id];
        if (item.mode == 2)
        {
            return ts.NextUseTime <= 0;
        }

        if (item.mode == 3)
        {
            return ts.BalanceTimeM3 <= 0;
        }

        return false;
    }

    /// <summary>
    /// A running NextUseTime shows as an HH:MM:SS countdown. Otherwise the label shows the timer's
    /// Times over mode2_free_times, so Times 3 with five free uses gives 3/5. With no timer entry
    /// both numbers are mode2_free_times, as in 5/5.
    /// </summary>
    private string GetM2TimeText(_unit_of_shop_items uosi)
    {
        string result;

        if (GameData.SHOP_DATA.GetItemTimerList.ContainsKey(uosi.id))
        {
            if (GameData.SHOP_DATA.GetItemTimerList[uosi.id].NextUseTime > 0)
            {
                result = GameData.SHOP_DATA.GetItemTimerList[uosi.id].NextUseTime.ToTimeFormatHHMMSS();
            }
            else
            {
                // The bracketed codes are NGUI colour tags closed by [-], so the words are
                // coloured and the numbers keep the label's own colour.
                result = string.Format("[311507]今日免费[-]{0}/{1}[311507]次[-]", GameData.SHOP_DATA.GetItemTimerList[uosi.id].Times
                    , GameConfig.shop_items[uosi.id].mode2_free_times);
            }
        }
        else
        {
            result = string.Format("[311507]今日免费[-]{0}/{1}[311507]次[-]", GameConfig.shop_items[uosi.id].mode2_free_times
                , GameConfig.shop_items[uosi.id].mode2_free_times);
        }

        return result;
    }

    /// <summary>
    /// Mode 3 allows one free use. A positive BalanceTimeM3 shows as a countdown; otherwise, or
    /// with no timer entry, the label shows the one-free-use text.
    /// </summary>
    private string GetM3TimeText(_unit_of_shop_items uosi)
    {
        string result;

        if (GameData.SHOP_DATA.GetItemTimerList.ContainsKey(uosi.id))
        {
            if (GameData.SHOP_DATA.GetItemTimerList[uosi.id].BalanceTimeM3 > 0)
            {
                result = GameData.SHOP_DATA.GetItemTimerList[uosi.id].BalanceTimeM3.ToTimeFormatHHMMSS();
            }
            else
            {
                result = "[311507]今日免费[-]1[311507]次[-]";
            }
        }
        else
        {
            result = "[311507]今日免费[-]1[311507]次[-]";
        }

        return result;
    }



    /// <summary>
    /// Runs once per timer tick and repeats the same steps for the gold, diamond and equipment
    /// cards, reading the latest timer entry each time. A card whose item has no timer entry, or
    /// whose mode is neither 2 nor 3, keeps its previous label.
    /// </summary>
    public void TimerUpdate()
    {
        if (_stuGold != null)
        {
            if (GameData.SHOP_DATA.GetItemTimerList.ContainsKey(_stuGold.Data.id))
            {
                ShopItem ts = GameData.SHOP_DATA.GetItemTimerList[_stuGold.Data.id];
                if (_stuGold.Data.mode == 2)
                {
                    if (ts.NextUseTime > 0)
                    {
                        _stuGold.SetTimeText(ts.NextUseTime.ToTimeFormatHHMMSS());
                    }
                    else if (ts.Id == 3)
                    {
                        _stuGold.SetTimeText(_stuGold.Data.mode3_free_cd.ToTimeFormatHHMMSS());
                    }
                    else
                    {
                        _stuGold.SetTimeText(string.Format("[311507]今日免费[-]{0}/{1}[311507]次[-]", ts.Times,
                            GameConfig.shop_items[_stuGold.Data.id].mode2_free_times));
                    }
                }
                else if (_stuGold.Data.mode == 3)
                {
                    if (ts.BalanceTimeM3 > 0)
                    {
                        _stuGold.SetTimeText(ts.BalanceTimeM3.ToTimeFormatHHMMSS());
                    }
                    else
                    {
                        _stuGold.SetTimeText("[311507]今日免费[-]1[311507]次[-]");
                    }
                }
            }
        }

        if (_stuDiamond != null)
        {
            if (GameData.SHOP_DATA.GetItemTimerList.ContainsKey(_stuDiamond.Data.id))
            {
                ShopItem ts = GameData.SHOP_DATA.GetItemTimerList[_stuDiamond.Data.id];
                if (_stuDiamond.Data.mode == 2)
                {
                    if (ts.NextUseTime > 0)
                    {
                        _stuDiamond.SetTimeText(ts.NextUseTime.ToTimeFormatHHMMSS());
                    }
                    else if (ts.Id == 3)
                    {
                        _stuDiamond.SetTimeText(_stuDiamond.Data.mode3_free_cd.ToTimeFormatHHMMSS());
                    }
                    else
                    {
                        _stuDiamond.SetTimeText(string.Format("[311507]今日免费[-]{0}/{1}[311507]次[-]", ts.Times,
                            GameConfig.shop_items[_stuDiamond.Data.id].mode2_free_times));
                    }
                }
                else if (_stuDiamond.Data.mode == 3)
                {
                    if (ts.BalanceTimeM3 > 0)
                    {
                        _stuDiamond.SetTimeText(ts.BalanceTimeM3.ToTimeFormatHHMMSS());
                    }
                    else
                    {
                        _stuDiamond.SetTimeText("[311507]今日免费[-]1[311507]次[-]");
                    }
                }
            }
        }

        if (_stuEquip != null)
        {
            if (GameData.SHOP_DATA.GetItemTimerList.ContainsKey(_stuEquip.Data.id))
            {
                ShopItem ts = GameData.SHOP_DATA.GetItemTimerList[_stuEquip.Data.id];
                if (_stuEquip.Data.mode == 2)
                {
                    if (ts.NextUseTime > 0)
                    {
                        _stuEquip.SetTimeText(ts.NextUseTime.ToTimeFormatHHMMSS());
                    }
                    else if (ts.Id == 3)
                    {
                        _stuEquip.SetTimeText(_stuEquip.Data.mode3_free_cd.ToTimeFormatHHMMSS());
                    }
                    else
                    {
                        _stuEquip.SetTimeText(string.Format("[311507]今日免费[-]{0}/{1}[311507]次[-]", ts.Times,
                            GameConfig.shop_items[_stuEquip.Data.id].mode2_free_times));
                    }
                }
                else if (_stuEquip.Data.mode == 3)
                {
                    if (ts.BalanceTimeM3 > 0)
                    {
                        _stuEquip.SetTimeText(ts.BalanceTimeM3.ToTimeFormatHHMMSS());
                    }
                    else
                    {
                        _stuEquip.SetTimeText("[311507]今日免费[-]1[311507]次[-]");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sends the server flag to the first tavern card whose item id equals goods_id; if no card
    /// matches, nothing changes.
    /// </summary>
    public void UpdateDiamondCost(shop_item_flag flag)
    {
        if (_stuGold != null && _stuGold.Data.id == flag.goods_id)
        {
            _stuGold.UpdateFlagState(flag);
        }
        else if (_stuDiamond != null && _stuDiamond.Data.id == flag.goods_id)
        {
            _stuDiamond.UpdateFlagState(flag);
        }
        else if (_stuEquip != null && _stuEquip.Data.id == flag.goods_id)
        {
            _stuEquip.UpdateFlagState(flag);
        }
    }

    /// <summary>
    /// Buys the row's chosen count. diamond_cost is used when positive, otherwise gold_cost, and
    /// the total is cost times Count: 20 diamonds times 3 checks 60 diamonds.
    /// </summary>
    private void OnItemClick(ShopSundriesUnit ssu)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");

        _unit_of_shop_items uosi = GameConfig.shop_items[ssu.ID];
        DataItem _item = new DataItem(uosi.rewards.reward_items[0].item_id);
        int costType = 0;
        int costAmount = 0;
        if (GameConfig.shop_items[ssu.ID].diamond_cost > 0)
        {
            costType = GameUtils.DIAMOND;
            costAmount = GameConfig.shop_items[ssu.ID].diamond_cost;
        }
        else
        {
            costType = GameUtils.GOLD;
            costAmount = GameConfig.shop_items[ssu.ID].gold_cost;
        }

        if (GameUtils.CheckCondition(costAmount * ssu.Count, costType, true))
        {
            cs_shop_buy shopBuy = new cs_shop_buy();
            shopBuy.id = (uint)ssu.ID;
            shopBuy.count = (uint)ssu.Count;

            // The BuyItem wait window opens before sending; HideWaitWin goes to SendProtoMsg as
            // the callback that closes it again.
            TipsUtils.ShowWaitWin("BuyItem");
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_BUY, shopBuy, HideWaitWin);
        }
    }

    void HideWaitWin()
    {
        TipsUtils.HideWaitWin("BuyItem");
    }

    //冒泡排序算法
    private void SundriesSort(int[] arr)
    {
        // Bubble sort into ascending order in place: j passes of j - 1 comparisons. An empty or
        // one-element array is left as it is.
        for (int i = 0, j = arr.Length; i < j; ++i)
        {
            for (int q = 0; q < j - 1; ++q)
            {
                if (arr[q] > arr[q + 1])
                {
                    // Swaps without a temporary by adding and subtracting. For 3 then 1, arr[q +
                    // 1] becomes 4, arr[q] becomes 4 - 3 = 1, then arr[q + 1] becomes 4 - 1 = 3.
                    arr[q + 1] = arr[q + 1] + arr[q];
                    arr[q] = arr[q + 1] - arr[q];
                    arr[q + 1] = arr[q + 1] - arr[q];
                }
            }
        }
    }

    //领取福利兑换建
    private void OnWelfareMakeSureClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");

        cs_common_cdkey cdk = new cs_common_cdkey();
        // The typed code is sent as bytes from TextUtils.GetBytes; the input is cleared right
        // after sending, whatever the server answers.
        cdk.cdkey = TextUtils.GetBytes(_welfareCdKeyText.value);

        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_COMMON_CDKEY, cdk);

        _welfareCdKeyText.value = string.Empty;
    }

    private void OnScoreItemClick(ShopScoreUnit shopUnit)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        // Checks the unit's Cost against the SCORE currency before sending. The wait window is
        // opened after the send and keyed by the message name.
        if (GameUtils.CheckCondition(shopUnit.Cost, GameUtils.SCORE, true))
        {
            cs_shop_common_item_buy bigShopBuy = new cs_shop_common_item_buy();
            bigShopBuy.shop_flag = 6;
            bigShopBuy.id = shopUnit.Id;

            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_COMMON_ITEM_BUY, bigShopBuy);
            TipsUtils.ShowWaitWin("cs_shop_common_item_buy");
        }
    }

    //刷新积分商店
    private void OnRefreshScoreShop(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        // No request is sent here. The prompt template carries ||cost|| and ||times|| placeholders
        // and is passed to ShowBuyTips with the ScoreShop VIP type and 0.
        TipsUtils.ShowBuyTips(VIPType.ScoreShop, "是否花费||cost||进行刷新?\n(今日已刷新||times||次)", 0);
    }

    public void UpdateScore()
    {
        // Shows the current score from SHOP_DATA after a multiplication sign. InitScore calls
        // this, and outside code can call it again after the score changes.
        _textScore.text = string.Format("×{0}", GameData.SHOP_DATA.GetScore());
    }

    /// <summary>
    /// Exposes the controller fetched in Awake; setting it replaces the one every handler in this
    /// window uses.
    /// </summary>
    public ShopController Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
}
