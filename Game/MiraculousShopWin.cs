/*
 * Shows a timed shop offer as a popup. Awake finds the labels and hooks up the mask and buy
 * buttons. Start fills the labels from GameData.SHOP_DATA.MiraculousShopInfo and places a hero
 * model over its UI anchor. Update then counts the remaining seconds down about once per real-time
 * second, and the window closes itself when the count reaches zero. Buying sends one purchase
 * request and then blocks further requests from the same window.
 */
using UnityEngine;

public class MiraculousShopWin : MonoBehaviour
{
    private MiraculousShopController _controller;
    private UISprite _heroIcon;
    private UILabel _textDesc;
    private UILabel _textInfo;
    private UILabel _textCost1;
    private UILabel _textCost2;
    private UILabel _textTime;
    private GameObject _heroModel;
    private GameObject _mox;
    private HeroModelShow _heroModelShow;
    /// <summary>
    /// 剩余时间
    /// </summary>
    private int _leftTime;

    /// <summary>
    /// Set once a purchase request has gone out. No shown code clears it, so after the first
    /// request, later buy clicks in this window do nothing.
    /// </summary>
    private bool _isSend;
    /// <summary>
    /// Real time of the last countdown tick, compared against Time.realtimeSinceStartup in Update.
    /// </summary>
    private float _nowTime;

    private void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _heroIcon = content.Find("HeroIcon/Icon").GetComponent<UISprite>();
        _textDesc = content.Find("HeroIcon/TextDesc").GetComponent<UILabel>();
        _textInfo = content.Find("InfoPanel/Text").GetComponent<UILabel>();
        _textCost1 = content.Find("CostBar1/Text").GetComponent<UILabel>();
        _textCost2 = content.Find("CostBar2/Text").GetComponent<UILabel>();
        _textTime = content.Find("ButtonBar/TextTime").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(content.Find("ButtonBar/ButtonBuy").gameObject).onClick = OnBuy;
        _heroModel = content.Find("RewardIcon/Role").gameObject;
        _mox = _heroModel.transform.Find("Mox").gameObject;
    }

    void OnBuy(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (_isSend)
            return;

        // A request is sent only when the check on CostNum against GameUtils.DIAMOND passes. If it
        // fails, _isSend stays false, so the player can try again.
        if (GameUtils.CheckCondition(GameData.SHOP_DATA.MiraculousShopInfo.CostNum, GameUtils.DIAMOND))
        {
            network.cs_miraculous_shop_buy proto = new network.cs_miraculous_shop_buy();
            proto.shop_id = (uint)GameData.SHOP_DATA.MiraculousShopInfo.ShopId;
            proto.buy_num = 1;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MIRACULOUS_SHOP_BUY, proto);
            _isSend = true;
        }
    }

    
    void Start()
    {
        UpdateInfo();
        // The anchor is drawn by the UI camera but the model is rendered by the model camera. Its
        // world position is therefore converted to a screen point with the UI camera and back to a
        // world point with the model camera. Z is then set to zero so the model stays on that
        // plane.
        Vector3 pos = FirstSceneController._uiModelCamera.ScreenToWorldPoint(FirstSceneController._uiCamera.WorldToScreenPoint(_mox.transform.parent.position));
        pos.z = 0;
        _heroModel.transform.position = pos;
        _heroModelShow = _heroModel.AddComponent<HeroModelShow>();
        _heroModelShow.SetInfo("A106-1", _mox.transform, GetType().Name, false);
    }

    void Update() 
    {
        // Realtime is not affected by Time.timeScale, so the countdown keeps running while the
        // game is paused or slowed.
        if (Time.realtimeSinceStartup - 1 >= _nowTime)
        {
            _nowTime = Time.realtimeSinceStartup;
            _leftTime--;
            UpdateTime(_leftTime);            
        }
    }

    /// <summary>
    /// 更新界面信息
    /// </summary>
    public void UpdateInfo()
    {
        MiraculousShopInfo data = GameData.SHOP_DATA.MiraculousShopInfo;
        // When ShopId is not positive, the icon and text labels keep whatever they already showed.
        // The countdown is still reset from data.LeftTime, so a LeftTime of zero closes the
        // window.
        if (data.ShopId > 0)
        {
            IconUtils.SetIcon(_heroIcon, GameConfig.miraculous_shop[data.ShopId].icon);
            _textDesc.text = GameConfig.miraculous_shop[data.ShopId].desc_hero;
            _textInfo.text = data.Desc;
            _textCost1.text = data.CostOriginal.ToString();
            _textCost2.text = data.CostNum.ToString();
        }
        _leftTime = data.LeftTime;
        UpdateTime(_leftTime);
    }

    void UpdateTime(int leftTime)
    {
        // A count of zero or below closes the window at once, without the close sound that OnClose
        // plays.
        if (leftTime <= 0)
        {
            WindowManager.GetInstance().CloseWindow(GetType().Name);
            return;
        }
        // The time is split into hours, minutes and seconds without zero padding. For example,
        // 3725 gives 3725/3600 = 1, (3725%3600)/60 = 2 and 3725%60 = 5, shown as 1:2:5.
        int hour = leftTime / 3600;
        int minute = leftTime % 3600 / 60;
        int second = leftTime % 60;
        _textTime.text = string.Format("离开时间：[9d0202]{0}:{1}:{2}[-]", hour, minute, second);
        if (leftTime == 0)
        {
            OnClose(null);
        }

    }

    public void OnClose(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow(GetType().Name);
    }

	public MiraculousShopController Controller
	{
	    set { _controller = value; }
	}
}
