/*
 * Controls the main shop window. Init attaches ShopWin, gives it this controller and subscribes
 * six shop-data events, and Dispose unsubscribes them and raises CloseWinCallBack. Each buy result
 * is routed by tip_type to a hero-recruit, ten-recruit, treasure-box, item or text display, most
 * of them built by filling another controller and then opening its window. CurrentItem supplies
 * the id and costs these displays need, and StartTenCruit sets the discount notice shown when a
 * ten-recruit completes. The page number travels through SetParam and GetParam.
 */
using UnityEngine;
using ProtoBuf;
using network;

public class ShopController : ControllerBase
{

    public int ConfigId = 0;
    public uint PreShopItemId = 0;
    /// <summary>
    /// The shop item being bought; OnBuyResult and its helpers read its id and costs, so it must be
    /// set before a buy result arrives.
    /// </summary>
    public _unit_of_shop_items CurrentItem;
    bool _isShowDiscount = false;
    private ShopWin _mono;
    public ShopController()
    {
        _windowPath = new string[] { "Windows/ShopWin.prefab", "Effect/RecruitStar.prefab"};
    }

    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 1; }
    }

    public override bool Create()
    {
        return base.Create();
    }

    public bool RecruitFlag = true;
    public bool FirstOpen = true;

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<ShopWin>();
        _mono.Controller = this;
		GameData.SHOP_DATA.ShopBuyResultCallBack += OnBuyResult;
		GameData.SHOP_DATA.ShopBuyLimitUpdate += OnShopBuyLimitUpdate;
		GameData.SHOP_DATA.UpdateCostDiamon += UpdateDiamondCost;
		GameData.SHOP_DATA.UpdateScoreShopCallBack += OnUpdateScoreShop;
		GameData.SHOP_DATA.UpdateScoreShopItemCallBack += OnUpdateScoreShop;
		GameData.SHOP_DATA.UpdateScoreCallBack += OnUpdateScore;
    }

    void OnBuyResult(object[] msg)
    {
        network.sc_shop_buy_result ssbr = (network.sc_shop_buy_result)msg[0];
        // Set back to true on every buy result before the success check, so it is restored even
        // when the purchase failed.
        RecruitFlag = true;

        if (ssbr.result == 0)
        {
            // tip_type picks the display: 1 recruits a hero, or shows a box when that hero's class
            // is TREASURE; 2 and 5 show item tips; 3 shows the server text; 4 opens the
            // ten-recruit window directly; 6 shows a box; 7 shows the ten-recruit rewards,
            // possibly after a discount notice.
            switch (ssbr.tip_type)
            {
                case 1://招募英雄  
                    if (GameConfig.heroes[(int)ssbr.reward_info_s[0].content].cls == (uint)network.enum_hero_cls.TREASURE)
                        TreaBox(ssbr);
                    else
                        HeroCruit(ssbr);
                    break;
                case 2: //其他商品      	
                    TipsUtils.ShowItemTips(ssbr.reward_info_s, null, null);
                    break;
                case 3://提示
                    TipsUtils.ShowTextTips(StringUtils.toUtf8(ssbr.tips_msg));
                    break;
                case 4://十连抽
                    TenCruit(ssbr);
                    break;
                case 5:
                    TipsUtils.ShowItemTips(ssbr.reward_info_s, null, null);
                    break;
                case 6://宝箱
                    TreaBox(ssbr);
                    break;
                case 7: //十连抽完成
                    TenRecruitController trcon = (TenRecruitController)ControlerManager.GetControler("TenRecruitWin");
                    trcon.SetInfo(ssbr.reward_info_s, ssbr.final_reward_info_1_d, CurrentItem.id);


                    // Example: a discounted gold cost of 99 gives (99 * 4) / 5 = 79 with integer
                    // division, and diamond cost is used only when gold cost is 0; with no
                    // discount entry for the item, the notice shows a cost of 0.
                    if (_isShowDiscount)
                    {                   
                        int _cost = 0;
                        string _type = string.Empty;
                        if (GameData.SHOP_DATA.ShopDiscountItemDic.ContainsKey((uint)CurrentItem.id))
                        {
                            network.shop_items_discount_info _sidi = GameData.SHOP_DATA.ShopDiscountItemDic[(uint)CurrentItem.id].shop_items_discount_info_s[0];  
                            if (_sidi.gold_cost > 0)
                            {
                                _cost = (int)(_sidi.gold_cost * 4) / 5;
                                _type = "金币";
                            }
                            else
                            {
                                _cost = (int)(_sidi.diamond_cost * 4) / 5;
                                _type = "钻石";
                            }
                        }
                      
                        // ShowTenCruit is handed to the tip as its callback, so here the reward
                        // window is opened only through that callback.
                        TipsUtils.ShowTextTips(string.Format("前三次十连抽 8 折\n本次共扣除[ffff00]{0}[-]{1}", _cost, _type), ShowTenCruit);
                    }
                    else
                    {                        
                        ShowTenCruit();
                    }
                    break;
                // Any other tip_type is logged and nothing is shown.
                default:
                    Debug.LogError("商城购买协议返回有问题，不在六合之内");
                    return;
            }
        }
        else//错误提示
        {
            TipsUtils.ShowTextTips(StringUtils.toUtf8(ssbr.err_msg));
        }
    }

    /// <summary>
    /// The bool parameter fits the tip callback signature and is ignored; the ten-recruit window
    /// opens whatever value it holds.
    /// </summary>
    private void ShowTenCruit(bool isOK = true)
    {
        WindowManager.GetInstance().OpenWindow("TenRecruitWin", null);
    }

    void OnShopBuyLimitUpdate(object[] param)
    {
        sc_update_shop_limit_times msg = (sc_update_shop_limit_times)param[0];
        _mono.LimitTimesUpdate(msg.goods_id);
    }


    void HeroCruit(network.sc_shop_buy_result ssbr)
    {

        //弹出招募窗体
        int id = (int)ssbr.reward_info_s[0].content;


        //碎片个数
        int iCount = ssbr.final_reward_info_1_d.Count > 0 ?
           (ssbr.final_reward_info_1_d[0].pb_reward_info_s[0].type == (int)enum_reward_type.HEROS ?
           (int)ssbr.final_reward_info_1_d[0].pb_reward_info_s[0].num : -1)
           : -1;

        HeroRecruitController hrecon = (HeroRecruitController)ControlerManager.GetControler("HeroRecruit");
        hrecon.SetInfo(string.Empty, (int)ssbr.reward_info_s[0].content,
            "Role/" + GameConfig.heroes[id].asset + "/" + GameConfig.heroes[id].asset + "M.prefab", true, CurrentItem, iCount);      
        
        WindowManager.GetInstance().AddWindow("HeroRecruit");  
    }

    /// <summary>
    /// Unlike case 7, this fills the ten-recruit controller and opens its window at once, with no
    /// discount notice.
    /// </summary>
    void TenCruit(network.sc_shop_buy_result ssbr)
    {
        TenRecruitController trcon = (TenRecruitController)ControlerManager.GetControler("TenRecruitWin");
        trcon.SetInfo(ssbr.reward_info_s, ssbr.final_reward_info_1_d, CurrentItem.id);
        WindowManager.GetInstance().OpenWindow("TenRecruitWin", null);
    }

    /// <summary>
    /// Shows the first reward in the treasure-box window, together with the cost values derived
    /// from CurrentItem's gold and diamond costs.
    /// </summary>
    void TreaBox(network.sc_shop_buy_result ssbr)
    {
        //弹出宝箱购买确认窗体
        TreasureBoxController treacon = (TreasureBoxController)ControlerManager.GetControler("TreasureBoxWin");

        string[] _iconNum = StringUtils.GetCostIconAndNum(CurrentItem.gold_cost, CurrentItem.diamond_cost);

        treacon.SetInfor(ssbr.reward_info_s[0], _iconNum[1], _iconNum[0]);
        WindowManager.GetInstance().AddWindow("TreasureBoxWin");
    }


    void UpdateDiamondCost(object[] param)
    {
        _mono.UpdateDiamondCost((network.shop_item_flag)param[0]);
    }

    void OnUpdateScoreShop()
    {
        if (_mono != null)
            _mono.InitScore();
    }

    void OnUpdateScore()
    {
        if (_mono != null)
            _mono.UpdateScore();
    }

    public override void Dispose()
    {
        GameData.SHOP_DATA.ShopBuyResultCallBack -= OnBuyResult;
        GameData.SHOP_DATA.ShopBuyLimitUpdate -= OnShopBuyLimitUpdate;
        GameData.SHOP_DATA.UpdateCostDiamon -= UpdateDiamondCost;
        GameData.SHOP_DATA.UpdateScoreShopCallBack -= OnUpdateScoreShop;
        GameData.SHOP_DATA.UpdateScoreShopItemCallBack -= OnUpdateScoreShop;
        GameData.SHOP_DATA.UpdateScoreCallBack -= OnUpdateScore;
        base.Dispose();
        // CloseWinCallBack listeners are raised after the base dispose; the empty default handler
        // keeps this call valid when none are attached.
        _closeWin();
    }

    /// <summary>
    /// Reads the flag of the current item's first discount entry: any nonzero flag turns the notice
    /// on, and a missing entry turns it off.
    /// </summary>
    public void StartTenCruit()
    {
        //再次定位十连抽成功,提示八折信息
        if (GameData.SHOP_DATA.ShopDiscountItemDic.ContainsKey((uint)CurrentItem.id))
        {
            _isShowDiscount = GameData.SHOP_DATA.ShopDiscountItemDic[(uint)CurrentItem.id].shop_items_discount_info_s[0].eight_discount_flag != 0;            
        }
        else
        {
            _isShowDiscount = false;
        }        
    }

    private event GameEvent.CloseWin _closeWin = () => { };
    public event GameEvent.CloseWin CloseWinCallBack
    {
        add { _closeWin += value; }
        remove { _closeWin -= value; }
    }

    int _page = 1;

    public int Page
    {
        set { _page = value; }
        get { return _page; }
    }

    /// <summary>
    /// A null param resets the page to 1; otherwise the first element must be a boxed int.
    /// </summary>
    public override void SetParam(object[] param)
    {
        if (param != null)
            _page = (int)param[0];
        else
            _page = 1;
    }


    /// <summary>
    /// Returns the page in the same one-element shape that SetParam reads.
    /// </summary>
    public override object[] GetParam()
    {
        return new object[] {_page };
    }

}
