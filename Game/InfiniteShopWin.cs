/*
 * Shows the infinite-challenge medal shop: one MMItem per entry of
 * GameData.SHOP_DATA.InfiniteShopItemList, along with the medal balance and the next refresh time.
 * InitInfo rebuilds everything and is public, so it can run again after the shop data changes;
 * Update_medal changes only the balance. Items are named by 1-based position so that OnItemClick
 * can find them in _itemList. Clicks on sold-out items are ignored, and any other click opens
 * ItemBuyInfoWin with the item and its cost.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class InfiniteShopWin : MonoBehaviour
{
    private InfiniteShopController _controller;
    private UIGrid _gridList;
    private UILabel _textMedal;
    private GameObject _Button;
    private UILabel _timeLabel;
    
    private List<MMItem> _itemList;
    private GameObject _shopItem;
    
    private int _medal;
    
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
    
    public void InitInfo()
    {
        // Grid children and _itemList are cleared together so that the names Item1 to ItemN keep
        // matching list positions.
        _gridList.transform.RemoveChildren();
        _itemList.Clear();
        _medal = (int)GameData.INFINITE_DATA.Medal;
        _textMedal.text = _medal.ToString();
        int count = GameData.SHOP_DATA.InfiniteShopItemList.Count;
        for (int i = 0; i < count ; i++) {
            network.pb_shop_common_item_info itemInfo = GameData.SHOP_DATA.InfiniteShopItemList[i];
            MMItem icon = NGUITools.AddChild(_gridList.gameObject, _shopItem).AddComponent<MMItem>();
            icon.SetInfo(itemInfo);
            // An entry with left_num 0 is marked sold, and OnItemClick ignores it.
            icon.Sell = itemInfo.left_num == 0;
            icon.Hot(itemInfo.is_hot);
            // The name is 1-based: the third entry is "Item3", which OnItemClick maps back to
            // _itemList[2].
            icon.gameObject.name = "Item" + (i + 1);
            UIEventListener.Get(icon.gameObject).onClick = OnItemClick;
            _itemList.Add(icon);
        }
        _gridList.repositionNow = true;
        _timeLabel.text = GameData.SHOP_DATA.InfiniteShopNextRefreshTimeStr;
    }

    public void Update_medal(int medal)
    {
        _medal = medal;
        _textMedal.text = _medal.ToString();
    }

    public int GetMedal()
    {
        return _medal;
    }
    
	void OnClose(GameObject button)
	{
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().RemoveWindow("InfiniteShopWin");
	}

    //获得控制器
    public InfiniteShopController Controller
    {
        set { _controller = value; }
        get { return _controller; }
    }

    private void OnUpdateItem(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        TipsUtils.ShowBuyTips(VIPType.InfiniteShopWin, //VIP扣除钻石类型
            "是否花费||cost||进行刷新?\n(今日已刷新||times||次)",
            0,  //商城对应货币类型  0：购买
            null,
            1 //钻石
        );
    }
    
    private void OnItemClick(GameObject button)
    {
        // Substring(4) drops "Item" and leaves the 1-based position.
        int index = Convert.ToInt32(button.name.Substring(4));
        if (_itemList[index - 1].Sell) return;

        //通过道具ID创建道具实例
        DataItem dataItem = new DataItem((int)_itemList[index - 1].Data.reward_info.content);
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");

        //设置要购买的道具为当前点击的道具
        dataItem.Count = _itemList[index - 1].Data.reward_info.num;
        string infoType = "Exploit";
        // cost_num is passed to the buy window as the price.
        int cost = (int)_itemList[index - 1].Data.cost_num;
        WindowManager.GetInstance().OpenWindow("ItemBuyInfoWin", 6, (int)_itemList[index - 1].Data.id, dataItem, infoType, cost);
    }
}
