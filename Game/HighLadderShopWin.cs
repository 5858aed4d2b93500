/*
 * Ladder shop window. Awake caches the grid, the currency label and a template item, and hooks the
 * refresh, close and mask clicks. Start calls InitInfo, which rebuilds the grid from
 * GameData.SHOP_DATA.HighLadderShopItemList by cloning the template once per entry. Each clone is
 * named "Item" plus its 1-based position, and OnItemClick parses that name back into an index into
 * _itemList, so naming and list order must stay in step. The shown currency balance lives in
 * hercocredit, seeded from the ladder data and replaceable through Updatehercocredit.
 */
using UnityEngine;
using System.Collections.Generic;

public class HighLadderShopWin : MonoBehaviour {

    private HighLadderShopController _controller;

    private UIGrid _gridList;

    private UILabel _textMedal;

    private List<MMItem> _itemList;

    private GameObject _shopItem;

    private GameObject _Button;
    private UILabel _timeLabel;
    /// <summary>
    /// Balance shown in _textMedal. Set by InitInfo and Updatehercocredit, and read back through
    /// GetMedal.
    /// </summary>
    private int hercocredit;

	// Use this for initialization
    void Awake()
    {
        _gridList = transform.Find("Background/Content/SubPanel/GridList").GetComponent<UIGrid>();
        _textMedal = transform.Find("Background/ButtonBar/TextMedal").GetComponent<UILabel>();
        _Button = transform.Find("Background/ButtonBar/ButtonRefresh").gameObject;
        _timeLabel = transform.Find("Background/ButtonBar/TextTime").GetComponent<UILabel>();
        UIEventListener.Get(_Button).onClick = OnUpdateItem;
        UIEventListener.Get(transform.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        _itemList = new List<MMItem>();
        // Template row that stays in the hierarchy and is cloned for every shop entry.
        _shopItem = transform.Find("Background/Content/Item").gameObject;
    }

    void Start()
    {
        InitInfo();
    }

    /// <summary>
    /// 刷新信息
    /// </summary>
    public void InitInfo()
    {
        // Clears both the grid children and _itemList so the indexes parsed from names restart at
        // 1.
        _gridList.transform.RemoveChildren();
        _itemList.Clear();
        hercocredit = GameData.MY_HIGH_LADDER_DATA.HerocreditPoint;
        _textMedal.text = hercocredit.ToString();
        int cns = GameData.SHOP_DATA.HighLadderShopItemList.Count;
        for (int i = 0; i < cns; i++)
        {
            network.pb_shop_common_item_info info = GameData.SHOP_DATA.HighLadderShopItemList[i];
            MMItem item = NGUITools.AddChild(_gridList.gameObject, _shopItem).AddComponent<MMItem>();
            item.SetInfo(info);
            // An entry with left_num 0 is marked sold, and OnItemClick ignores clicks on it.
            item.Sell = info.left_num == 0;
            item.Hot(info.is_hot);
            // Encodes the 1-based position, e.g. the third entry becomes "Item3".
            item.name = "Item" + (i + 1);
            UIEventListener.Get(item.gameObject).onClick = OnItemClick;
            _itemList.Add(item);
        }
        // Asks the grid to lay out the new children on its next update instead of immediately.
        _gridList.repositionNow = true;
        //time
        _timeLabel.text = GameData.SHOP_DATA.HighLadderShopNextRefreshTimeStr;
    }
    public void Updatehercocredit(int medal)
    {
        hercocredit = medal;
        _textMedal.text = hercocredit.ToString();
    }
    public int GetMedal()
    {
        return hercocredit;
    }

    //关闭按钮
    private void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().RemoveWindow("HighLadderShopWin");
    }

    /// <summary>
    /// Gets or sets the controller.
    /// </summary>
    /// <value>The controller.</value>
    public HighLadderShopController Controller
    {
        get
        {
            return _controller;
        }
        set
        {
            _controller = value;
        }
    }

    /// <summary>
    /// 刷新商品
    /// </summary>
    private void OnUpdateItem(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // Only shows the buy prompt for VIPType.HighLadderShop. The ||cost|| and ||times|| markers
        // are left in the text, and this method itself neither charges nor refreshes anything.
        TipsUtils.ShowBuyTips(VIPType.HighLadderShop, "是否花费||cost||进行刷新?\n(今日已刷新||times||次)");
    }

    /// <summary>
    /// 点击事件
    /// </summary>
    private void OnItemClick(GameObject button)
    {
        // Substring(4) drops the "Item" prefix, so "Item3" gives 3 and maps to _itemList[2]. A
        // name not in that form would make Convert throw.
        int index = System.Convert.ToInt32(button.name.Substring(4));
        if (_itemList[index - 1].Sell)
        {
            return;
        }
        // The reward content is cast to int and used as the item id, with the reward count set
        // from num.
        DataItem itemEquip = new DataItem((int)_itemList[index - 1].Data.reward_info.content);
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");
        itemEquip.Count = _itemList[index - 1].Data.reward_info.num;
        string buyType = "HighLadderHercocredit";
        int cost = (int)_itemList[index - 1].Data.cost_num;
        // Arguments travel as a positional object array: 9, the shop entry id, the item, the buy
        // type string and the cost.
        WindowManager.GetInstance().OpenWindow("ItemBuyInfoWin", new object[] { 9, (int)_itemList[index - 1].Data.id, itemEquip, buyType, cost });

    }
}
