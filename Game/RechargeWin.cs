/*
 * Recharge window: lists every offer in GameData.VIP_DATA.RechargeList as a RechargeItem and shows
 * the player's VIP level and progress. Clicking an offer records the current VIP exp, sets _paying
 * and starts QuotaPay. Update then polls the pay code each frame and also treats any change in VIP
 * exp as success, clearing _paying in either case. PurchaseFinish is a separate result callback:
 * it closes the wait window and, for one SDK id, shows a message parsed from the reply. The
 * privilege button in the info bar swaps the offer list for the privilege panel.
 */
using UnityEngine;

[AddComponentMenu("Scripts/Dungeon/RechargeWin")]
public class RechargeWin : MonoBehaviour {

    private RechargeController _controller;
    private UIGrid _uiGrid;
    private Transform _infoBar;
    private GameObject _vipItem;
    private Transform _vip;
    private Transform _privilege;
    private int _state;

    /// <summary>
    /// True from an offer click until Update sees a pay code above -1 or a change in VIP exp.
    /// </summary>
    private bool _paying = false;
    /// <summary>
    /// The VIP exp at the moment of paying, compared every frame to detect that the purchase was
    /// credited.
    /// </summary>
    private int _paying_vip_exp = 0;

    private string _curName;
    private float _curPrice;

    void Awake()
    {
        Transform t = transform;
        _infoBar = t.Find("Background/Content/InfoBar");
        _vip = t.Find("Background/Content/Vip");
        _privilege = t.Find("Background/Content/Privilege");
        // The privilege panel gets its component here and starts hidden, so the offer list shows
        // first.
        _privilege.gameObject.AddComponent<VipPrivilegeWin>();
        _privilege.gameObject.SetActive(false);

        _uiGrid = t.Find("Background/Content/Vip/SubPanel/GridList").GetComponent<UIGrid>();
        UIEventListener.Get(t.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(t.Find("Mask").gameObject).onClick = OnClose;

        _vipItem = transform.Find("VipItem").gameObject;
    }

    void Start()
    {
        UpdateShow();
    }

    public void UpdateShow()
    {
        InitVip();
        InitPlayerVip();
    }

    private void OnClose(GameObject btn)
    {
        WindowManager.GetInstance().CloseWindow("RechargeWin");
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
    }

    private void InitVip()
    {
        // Clears the previous entries so repeated UpdateShow calls don't duplicate offers; each
        // entry is a clone of the VipItem template.
        _uiGrid.transform.RemoveChildren();
        foreach (EncryptPVR pvr in GameData.VIP_DATA.RechargeList)
        {
            GameObject item = NGUITools.AddChild(_uiGrid.gameObject, _vipItem);
            RechargeItem rechargeItem = item.AddComponent<RechargeItem>();
            rechargeItem.SetInfo(pvr);
            UIEventListener.Get(item).onClick = OnVipItemClick;
        }
        _uiGrid.repositionNow = true;

    }

    private void InitPlayerVip()
    {
        _infoBar.Find("TextLevel").GetComponent<UILabel>().text = "Vip." + GameData.VIP_DATA.Level;
        // Progress uses the upgrade exp of the current level: Exp 50 of 200 gives a slider value
        // of 0.25, the label "50/200" and 150 needed below.
        _infoBar.Find("ExpBar").GetComponent<UISlider>().value = GameData.VIP_DATA.Exp / (float)GameConfig.base_vip[GameData.VIP_DATA.Level].upgrade_exp;
        _infoBar.Find("ExpBar/TextValue").GetComponent<UILabel>().text = GameData.VIP_DATA.Exp + "/" + GameConfig.base_vip[GameData.VIP_DATA.Level].upgrade_exp;

        // At MAX_LEVEL the diamond hint is hidden and the next-level texts are blanked.
        _infoBar.Find("Diamond").gameObject.SetActive(GameData.VIP_DATA.Level < MyVIP.MAX_LEVEL);
        if (GameData.VIP_DATA.Level < MyVIP.MAX_LEVEL)
        {
            _infoBar.Find("TextNext").GetComponent<UILabel>().text = "Vip." + (GameData.VIP_DATA.Level + 1);
            _infoBar.Find("TextNeed").GetComponent<UILabel>().text = (GameConfig.base_vip[GameData.VIP_DATA.Level].upgrade_exp - GameData.VIP_DATA.Exp).ToString();
            _infoBar.Find("Label").GetComponent<UILabel>().text = "再储值                        成为";
        }
        else
        {
            _infoBar.Find("TextNext").GetComponent<UILabel>().text = string.Empty;
            _infoBar.Find("TextNeed").GetComponent<UILabel>().text = string.Empty;
            _infoBar.Find("Label").GetComponent<UILabel>().text = "您的VIP等级已经升到最高级了";
        }
        // Assigning onClick replaces any earlier handler, so calling this again adds no duplicate.
        UIEventListener.Get(_infoBar.Find("ButtonPrivilege").gameObject).onClick = CheckUpPrivilege;

    }

    private void CheckUpPrivilege(GameObject btn)
    {
        // Both panels flip, and the button text is chosen from the Vip panel's state after the
        // flip.
        _vip.gameObject.SetActive(!_vip.gameObject.activeInHierarchy);
        _privilege.gameObject.SetActive(!_privilege.gameObject.activeInHierarchy);
        btn.transform.Find("Button/Text").GetComponent<UILabel>().text = _vip.gameObject.activeInHierarchy ? "特权" : "储值";
    }

    private void OnVipItemClick(GameObject btn)
    {
        EncryptPVR pvr = btn.GetComponent<RechargeItem>().Pvr;
        // The monthly ticket offer is refused while more than 3 days remain, and no payment
        // starts.
        if (pvr.id == 1 && GameData.MISSION_DATA.MonthlyTicketDays > 3)
        {
            TipsUtils.ShowEventTips(string.Format("月票剩余{0}次", GameData.MISSION_DATA.MonthlyTicketDays), new Vector3(0, -15, 0), 2);
            return;
        }

        Debug.Log("OnVipItemClick___ " + pvr.pid);
        _paying = true;
        _paying_vip_exp = GameData.VIP_DATA.Exp;


        // The price is truncated to int for the SDK call. It goes into the argument array along
        // with player, server and VIP details, and the offer's pid comes last.
        int price = (int)pvr.price;
        EngineManager.GetInstance().QuotaPay(new string[]{GameData.PLAYER_DATA.PlayerId,GameData.PLAYER_DATA.Name,GameData.PLAYER_DATA.Level.ToString(),GameData.PLAYER_DATA.Diamond.ToString(),
                    GameData.PLAYER_DATA.ServerId.ToString(),GameData.PLAYER_DATA.ServerName,"无工会",GameData.VIP_DATA.Level.ToString(),price.ToString(),pvr.name,"1",pvr.desc,pvr.pid});
    }

    void Update()
    {
        if (_paying){
            int code = EngineManager.GetInstance().GetPayCode();
            // -1 means no result yet. Codes 0, 1 and 2 each show a tip, and any other non-negative
            // code ends polling without a message.
            if (code > -1)
            {
                if (code == 0)
                {
                    TipsUtils.ShowTextTips("支付完成，请稍候", null, "关闭");
                }
                else if (code == 1)
                {
                    TipsUtils.ShowTextTips("支付成功", null, "关闭");
                }
                else if (code == 2)
                {
                    TipsUtils.ShowTextTips("支付失败", null, "关闭");
                }
                _paying = false;
            }

            if (_paying_vip_exp != GameData.VIP_DATA.Exp)
            {
                TipsUtils.HideWaitWin("QuotaPay");
                TipsUtils.ShowTextTips("支付成功", null, "关闭");
                _paying = false;
            }


        }


    }

    //“取消订单” 为用户取消交易，需要给用户明确交易已经终止友好提示语。不能提示“订单已超时等失败信息。
    public void PurchaseFinish(string msg)
    {
        TipsUtils.HideWaitWin("QuotaPay");
        if (EngineManager.GetInstance().GetSDKId() != 100001)
    {
        return;
    }
        if (string.Empty.Equals(msg) == false)
        {
            string method = msg.Split('_')[0];
            // For "direct_abc", method is "direct" and info is "abc".
            string info = msg.Substring((method + "_").Length);
            if ("indirect".Equals(method))
            {
                TipsUtils.ShowTextTips("交易已取消", null, "关闭");
            }
            else if ("direct".Equals(method))
            {
                TipsUtils.ShowTextTips(info, null, "关闭");
            }
        }
    }
}
