/*
 * Controls the shop window that serves a regular shop and two activatable shops, chosen by the
 * Type string passed in through SetParam. Init subscribes to SHOP_DATA change events, sending
 * content and state changes to a full page refresh and time changes to a timer refresh. Dispose
 * removes the same ten subscriptions. ShopType reports whether the chosen shop is in its permanent
 * or limited-time state, and the two activation methods check the diamond cost and then send an
 * activation request.
 */
using UnityEngine;
using network;
using static GameEvent;
public class MMShopController : ControllerBase
{
    private MMShopWin _mono;
    /// <summary>
    /// Starts empty, so ShopType logs an error and returns 0 until SetParam supplies a shop type.
    /// </summary>
    private string _type = string.Empty;
    public MMShopController()
    {
        _windowPath = new string[]{"Windows/MMShopWin.prefab"};        
    }

    public override int Layer
    {
        get
        {
            return 2;
        }
    }

    protected override void Init()
    {   
        base.Init();
        _mono = _mono_object.AddComponent<MMShopWin>();
        // Listeners are attached after _mono is created so the handlers have a window to refresh.
        AddEventListener();
    }
    private void AddEventListener()
    {
        GameData.SHOP_DATA.UpdateMMShopCallBack += OnUpdateShop;
        GameData.SHOP_DATA.UpdateMMShopItemCallBack += OnUpdateShop;
        GameData.SHOP_DATA.UpdateMysteryShopCallBack += OnUpdateShop;
        GameData.SHOP_DATA.UpdateMysteryShopItemCallBack += OnUpdateShop;
        GameData.SHOP_DATA.UpdateMysteryShopStateCallBack += OnUpdateShop;
        GameData.SHOP_DATA.UpdateMysteryShopTimeCallBack += OnUpdateTime;
        GameData.SHOP_DATA.UpdateFieldShopCallBack += OnUpdateShop;
        GameData.SHOP_DATA.UpdateFieldShopItemCallBack += OnUpdateShop;
        GameData.SHOP_DATA.UpdateFieldShopStateCallBack += OnUpdateShop;
        GameData.SHOP_DATA.UpdateFieldShopTimeCallBack += OnUpdateTime;
    }

    public override void Dispose()
    {
        GameData.SHOP_DATA.UpdateMMShopCallBack -= OnUpdateShop;
        GameData.SHOP_DATA.UpdateMMShopItemCallBack -= OnUpdateShop;
        GameData.SHOP_DATA.UpdateMysteryShopCallBack -= OnUpdateShop;
        GameData.SHOP_DATA.UpdateMysteryShopItemCallBack -= OnUpdateShop;
        GameData.SHOP_DATA.UpdateMysteryShopStateCallBack -= OnUpdateShop;
        GameData.SHOP_DATA.UpdateMysteryShopTimeCallBack -= OnUpdateTime;
        GameData.SHOP_DATA.UpdateFieldShopCallBack -= OnUpdateShop;
        GameData.SHOP_DATA.UpdateFieldShopItemCallBack -= OnUpdateShop;
        GameData.SHOP_DATA.UpdateFieldShopStateCallBack -= OnUpdateShop;
        GameData.SHOP_DATA.UpdateFieldShopTimeCallBack -= OnUpdateTime;
        base.Dispose();
    }

    /// <summary>
    /// 更新界面显示
    /// </summary>
    public void OnUpdateShop()
    {        
        // Unity's overloaded bool test on the component is false before Init creates it and after
        // it is destroyed, so events in those states are ignored.
        if (_mono)
            _mono.UpdatePagesAndInfo();
    }
    /// <summary>
    /// 更新神秘商人时间
    /// </summary>
    protected void OnUpdateTime()
    {
        if (_mono)
            _mono.UpdateTime();
    }

    public string Type
    {
        get { return _type; }
        set { this._type = value; }
    }
    
    /// <summary>
    /// 读取类型0--永久，1--限时
    /// </summary>
    public int ShopType
    {
        // Active state 2 gives 1 (limited time) and state 1 gives 0 (permanent). Any other state
        // or shop type logs an error and still returns 0, the same as permanent. For example, Type
        // "FieldShop" with FieldShopActiveState 2 yields 1.
        get {
            if (Type == "MysteryShop")
            {
                if (GameData.SHOP_DATA.MysteryShopActiveState == 2)
                {
                    //限时商店
                    return 1;
                }
                else if (GameData.SHOP_DATA.MysteryShopActiveState == 1)
                {
                    //永久商店
                    return 0;
                }
                else
                {
                    Debug.LogError("非法进入神秘商店！");
                    return 0;
                }
            }
            else if (Type == "FieldShop")
            {
                if (GameData.SHOP_DATA.FieldShopActiveState == 2)
                {
                    //限时商店
                    return 1;
                }
                else if (GameData.SHOP_DATA.FieldShopActiveState == 1)
                {
                    //永久商店
                    return 0;
                }
                else
                {
                    Debug.LogError("非法进入野外商店！");
                    return 0;
                }
            }
            else
            {
                Debug.LogError("没有必要的获取！");
                return 0;
            }
        }
    }

    public void OnBuyMysteryShopActivation(bool isOK)
    {
        if (isOK)
        {
            // This activation costs 200 diamonds, against 500 in OnBuyFieldShopActivation. Nothing
            // is sent when CheckCondition returns false or when the dialog was declined (isOK
            // false).
            if (GameUtils.CheckCondition(200, GameUtils.DIAMOND, true))
            {
                cs_shop_common_activation msg = new cs_shop_common_activation();
                // shop_flag is 2 in this method and 3 in OnBuyFieldShopActivation. The same
                // message type and proto id serve both.
                msg.shop_flag = 2u;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_COMMON_ACTIVATION, msg);
                // No completion callback is passed to SendProtoMsg, so this method never hides the
                // wait window itself.
                TipsUtils.ShowWaitWin("cs_shop_common_activation", string.Empty);
            }
        }
    }

    public void OnBuyFieldShopActivation(bool isOK)
    {
        if (isOK)
        {
            if (GameUtils.CheckCondition(500, GameUtils.DIAMOND, true))
            {
                cs_shop_common_activation msg = new cs_shop_common_activation();
                msg.shop_flag = 3u;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_COMMON_ACTIVATION, msg);
                TipsUtils.ShowWaitWin("cs_shop_common_activation", string.Empty);
            }
        }
    }

    public override object[] GetParam()
    {
        return new object[] { _type };
    }

    public override void SetParam(object[] param)
    {
        // A null or empty param array leaves the previous type in place, and a non-string first
        // element becomes null through the as cast.
        if (param != null && param.Length > 0)
        {
            _type = param[0] as string;
        }
    }
}
