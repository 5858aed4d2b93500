/*
 * Window for buying gold with diamonds, where each purchase may crit for extra gold. The count bar
 * picks how many purchases to make, and OnCountBarUpdate prices them. OnBuy checks VIP times and
 * diamonds, then sends the request. Each UpdateShow refreshes the remaining count and replays the
 * controller's exchange list into the left-hand grid one row at a time. Controller must be set
 * before Start, because that coroutine reads _controller.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GoldCritWin : MonoBehaviour
{

    private GoldCritController _controller;

    private Animation _animation;

    private UILabel _textCount;
    private UILabel _textDiamond;
    private UILabel _textGold;
    private CountBar countBar;

    private GameObject _exchangeItem1;
    private GameObject _exchangeItem2;
    private GameObject _itemObject;
    private GameObject _subPanel;

    /// <summary>
    /// These persist between refreshes: _nowPoint is the next row's y, _nowIndex the running row
    /// index, and _nowHight the total height of rows added.
    /// </summary>
    private int _nowPoint;
    private int _nowIndex;
    private int _nowHight;

    private int _allDiamond;
    private int _nowCount;
    private bool _isShowed;
    /// <summary>
    /// True while result rows are still being added; OnBuy waits for it to clear.
    /// </summary>
    private bool _isPlaying;

    void Awake()
    {
        _animation = transform.GetComponent<Animation>();


        UIEventListener.Get(transform.Find("SpriteRight/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        Transform tempTransform = transform.Find("SpriteRight/Content");
        UIEventListener.Get(tempTransform.Find("ButtonBar/ButtonBuy").gameObject).onClick = OnBuy;

        _textCount = tempTransform.Find("TextCount").GetComponent<UILabel>();
        _textDiamond = tempTransform.Find("PriceBar/TextDiamond").GetComponent<UILabel>();
        _textGold = tempTransform.Find("PriceBar/TextGold").GetComponent<UILabel>();

        countBar = tempTransform.Find("CountBar").gameObject.AddComponent<CountBar>();
        EventDelegate.Add(countBar.onUpdate, OnCountBarUpdate);

        _exchangeItem1 = transform.Find("ExchangeItem1").gameObject;
        _exchangeItem2 = transform.Find("ExchangeItem2").gameObject;
        _subPanel = transform.Find("SpriteLeft/Content/SubPanel").gameObject;
        _itemObject = _subPanel.transform.Find("GridList").gameObject;
    }

    // Use this for initialization
    void Start()
    {
        UpdateShow();
    }

    public void UpdateShow()
    {
        int maxCount = GameData.VIP_DATA.MaxTimesAt(VIPType.Gold);
        int useCount = GameData.VIP_DATA.UsedTimesAt(VIPType.Gold);

        _textCount.text = string.Format("[dcbc84]今日可用：[-]{0}[ffa200]/{1}[-]", maxCount - useCount, maxCount);
        // The bar's range is the number of purchases left today.
        countBar.SetInfo(maxCount - useCount, true);

        StartCoroutine(OnExchangeInfoUpdate());
    }

    void OnCountBarUpdate()
    {
        int useCount = GameData.VIP_DATA.UsedTimesAt(VIPType.Gold);

        _allDiamond = 0;
        int allGold = 0;
        _nowCount = CountBar.current._nowCount;
        // Each purchase is priced by its own ordinal for today. For example, with 2 already used
        // and 3 chosen, keys 3, 4 and 5 are summed; any missing key falls back to the -1 entry.
        for (int i = useCount; i < useCount + _nowCount; i++)
        {
            int temp = GameConfig.times_gold.ContainsKey(i + 1) ? i + 1 : -1;
            _allDiamond += GameConfig.times_gold[temp].price;
            allGold += GameConfig.times_gold[temp].num;
        }

        _textDiamond.text = _allDiamond.ToString();
        _textGold.text = allGold.ToString();
    }

    void OnBuy(GameObject button)
    {
        bool isEnough = GameData.VIP_DATA.HasEnoughVipTimes(VIPType.Gold, 1);
        if (!isEnough)
        {
            // When purchases run out below the top VIP level, the player is offered the recharge
            // window; at the top level only a tip is shown.
            if (GameData.VIP_DATA.Level < MyVIP.MAX_LEVEL)
            {
                string tip = GameData.VIP_DATA.Level > 1 ? "升级" : "成为";
                TipsUtils.ShowSelectTips(string.Format("金币购买次数不足，是否{0}VIP购买更多次数？", tip), OnSelectBack, "确定", "取消");
            }
            else if (GameData.VIP_DATA.Level == MyVIP.MAX_LEVEL)
            {
                TipsUtils.ShowTextTips("购买次数已用完，新的VIP等级暂未开啟！");
                return;
            }
            return;
        }

        if (_isPlaying)
        {
            return;
        }

        // Needs diamonds for all the purchases chosen on the bar, not just one.
        if (GameUtils.CheckCondition(_allDiamond, GameUtils.DIAMOND, true))
        {
            GameData.PLAYER_DATA.SendQuickBuy(9, (uint)_nowCount, 0);

            // The GoldCrit animation plays only on the first successful purchase in this window.
            if (!_isShowed)
            {
                _animation.Play("GoldCrit");
                _isShowed = true;
            }
        }
    }

    void OnSelectBack(bool isTrue)
    {
        if (isTrue)
        {
            WindowManager.GetInstance().OpenWindow("RechargeWin");
        }
    }

    public IEnumerator OnExchangeInfoUpdate()
    {
        _isPlaying = true;
        for (int i = 0; i < _controller.ExchangeList.Count; i++)
        {
            _nowIndex++;

            network.pb_quick_buy_gold info = _controller.ExchangeList[i];

            // Crit rows use the first template and are 90 high, while other rows use the second
            // template and are 64 high; each row is placed below the last.
            GameObject go = NGUITools.AddChild(_itemObject, info.crit_times > 1 ? _exchangeItem1 : _exchangeItem2);
            go.transform.localPosition = new Vector3(0, _nowPoint, 0);
            go.AddComponent<GoldCritExchangeItem>().SetInfo(info, _nowIndex);
            _nowPoint -= (info.crit_times > 1 ? 90 : 64);
            _nowHight += (info.crit_times > 1 ? 90 : 64);

            if (info.crit_times > 1)
            {
                SoundManager.GetInstance().PlaySound("CSSound/coins.mp3");
            }

            // Once rows exceed the 364 visible height, the panel slides up; for example, six plain
            // rows give a height of 384 and a target y of 178.
            if (_nowHight > 364)
            {
                TweenPosition.Begin(_subPanel, 0.3f, new Vector3(0, _nowHight - 364 + 158));
            }

            // Waits half a second between rows, but not after the last one.
            if (i < _controller.ExchangeList.Count - 1)
            {
                yield return new WaitForSeconds(0.5f);
            }
        }
        _isPlaying = false;
    }

    void OnClose(GameObject button)
    {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow("GoldCritWin");
    }

    #region 属性
    public GoldCritController Controller
    {
        set
        {
            _controller = value;
        }
    }
    #endregion
}
