/*
 * Shows the fair-arena shop, whose goods are bought with the fair-arena currency. InitInfo
 * rebuilds the goods grid from GameData.SHOP_DATA.FairShopItemList and shows the balance from
 * GameData.MY_FAIR_PVP_DATA along with the next refresh time. Each cell is named after its list
 * position, and OnItemClick reads that name back to find the item, then opens ItemBuyInfoWin.
 * Other code can push a new balance with Updatehercocredit and read it back with GetMedal.
 */
using network;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 公平竞技场商店界面
/// </summary>
public class FairShopWin : MonoBehaviour
{
    private FairShopController _controller;
    private UIGrid _gridList;
    private UILabel _textMedal;
    private GameObject _Button;
    private UILabel _timeLabel;
    /// <summary>
    /// Same order as the grid cells, so cell "ItemN" is element N-1.
    /// </summary>
    private List<MMItem> _itemList;                 // 商店信息
    private GameObject _shopItem;                   // 商店地图的预设
    /// <summary>
    /// Cached balance; the label always shows this value.
    /// </summary>
    private int _hercocredit;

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
        _shopItem = transform.Find("Background/Content/Item").gameObject;
    }

    void Start()
    {
        InitInfo();
    }

    /// <summary>
    /// 请求服务器
    /// </summary>
    public void InitInfo()
    {
        // Clears the old cells and the list together, so InitInfo can run again without leaving
        // duplicates or shifted indexes.
        _gridList.transform.RemoveChildren();
        _itemList.Clear();

        _hercocredit = GameData.MY_FAIR_PVP_DATA.HerocreditPoint;
        _textMedal.text = _hercocredit.ToString();
        int count = GameData.SHOP_DATA.FairShopItemList.Count;

        for (int i = 0; i < count; i++)
        {
            pb_shop_common_item_info item = GameData.SHOP_DATA.FairShopItemList[i];
            MMItem mmitem = NGUITools.AddChild(_gridList.gameObject, _shopItem).AddComponent<MMItem>();
            mmitem.SetInfo(item);

            // A remaining count of 0 marks the item as sold out, and OnItemClick ignores clicks on
            // sold-out items.
            mmitem.Sell = item.left_num == 0;
            mmitem.Hot(item.is_hot);
            // The 1-based name is what OnItemClick parses back: i = 2 gives "Item3".
            mmitem.gameObject.name = "Item" + (i + 1);

            UIEventListener.Get(mmitem.gameObject).onClick = OnItemClick;
            _itemList.Add(mmitem);
        }

        _gridList.repositionNow = true;
        _timeLabel.text = GameData.SHOP_DATA.FairShopNextRefreshTimeStr;
    }

    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="medal">荣誉数量</param>
    public void Updatehercocredit(int medal)
    {
        _hercocredit = medal;
        _textMedal.text = _hercocredit.ToString();
    }

    // 获取玩家荣誉数量
    public int GetMedal()
    {
        return _hercocredit;
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="button"></param>
    private void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().RemoveWindow("FairShopWin");
    }

    public FairShopController Controller
    {
        get
        {
            return this._controller;
        }
        set
        {
            this._controller = value;
        }
    }

    /// <summary>
    /// 刷新
    /// </summary>
    private void OnUpdateItem(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // The prompt text holds ||cost|| and ||times|| markers rather than actual values.
        TipsUtils.ShowBuyTips(VIPType.FairShop, "是否花费||cost||进行刷新?\n(今日已刷新||times||次)", 0, null, 1);
    }

    /// <summary>
    /// 购买
    /// </summary>
    /// <param name="button"></param>
    private void OnItemClick(GameObject button)
    {
        // Drops the four-letter "Item" prefix: "Item3" gives 3, which maps to _itemList[2].
        // Renaming the cells breaks this lookup.
        int index = Convert.ToInt32(button.name.Substring(4));

        if (_itemList[index - 1].Sell)
        {
            return;
        }

        DataItem item = new DataItem((int)_itemList[index - 1].Data.reward_info.content);
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
        // The purchase quantity comes from the shop entry's reward, not from the item's defaults.
        item.Count = _itemList[index - 1].Data.reward_info.num;

        string source = "FairHercocredit";
        int cost = (int)_itemList[index - 1].Data.cost_num;
        // The argument array is positional: the constant 8, the shop entry id, the prepared
        // DataItem, the currency tag and the cost.
        WindowManager.GetInstance().OpenWindow("ItemBuyInfoWin", new object[] { 8, (int)_itemList[index - 1].Data.id, item, source, cost });
    }
}
