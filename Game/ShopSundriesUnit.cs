/*
 * One entry in a general shop list, built from a shop_items config id. SetInfor must be called
 * before Start, which fills the widgets from config and sets the count bar from the player's buy
 * limits. UpdateCount repeats the limit step when called. The buy button passes this unit to the
 * delegate, which can read ID and the chosen Count.
 */
using UnityEngine;
using GameConfigManager = GameConfig;

public class ShopSundriesUnit : MonoBehaviour
{
    private int _id;

    private UILabel _textName;
    private UISprite _itemIcon;
    private UISprite _itemIconBorder;
    private UILabel _textCount;
    private UISprite _iconPrice;
    private UILabel _textPrice;
    private GameObject _hotTag;
    private UILabel _textDesc;
    private CountBar _countBar;
    private ShopSundriesDelegate _buyEvent; 

    public int ID
    {
        get { return _id; }
    }

    /// <summary>
    /// The amount currently chosen on the count bar, set to 1 at the end of Start.
    /// </summary>
    public int Count { get { return _countBar._nowCount; } }



    void Awake()
    {
        UIEventListener.Get(transform.Find("ButtonBuy").gameObject).onClick = OnBuyClick;
        _countBar = transform.Find("CountBar").gameObject.AddComponent<CountBar>();
        Transform itemIcon = transform.Find("ItemIcon");
        UIEventListener.Get(itemIcon.gameObject).onPress = OnButtonTips;
        _itemIconBorder = itemIcon.GetComponent<UISprite>();
        _itemIcon = itemIcon.Find("Icon").GetComponent<UISprite>();
        _textCount = itemIcon.Find("TextCount").GetComponent<UILabel>();
        _iconPrice = transform.Find("PriceBar/PriceIcon").GetComponent<UISprite>();
        _textPrice = transform.Find("PriceBar/TextPrice").GetComponent<UILabel>();
        _hotTag = transform.Find("TagHot").gameObject;
        _textDesc = transform.Find("TextDesc").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
    }

    void Start()
    {
        _unit_of_shop_items shopItem = GameConfigManager.shop_items[_id];
        _itemIconBorder.color = ColorUtils.ItemColors[shopItem.star - 1];

        IconUtils.SetIcon(_itemIcon, shopItem.icon, false);
        if (shopItem.hot_mark > 0)
        {
            _hotTag.SetActive(true);
        }

        if (GameData.SHOP_DATA.ShopBuyLimitList.ContainsKey(((uint)shopItem.id)))
        {
            // The remaining amount is entry 1 minus entry 0, e.g. {3, 5} gives 2. Both entries are
            // uint, so the subtraction is unsigned.
            uint nowCount = GameData.SHOP_DATA.ShopBuyLimitList[(uint)shopItem.id][1] -
                            GameData.SHOP_DATA.ShopBuyLimitList[(uint)shopItem.id][0];
            _countBar.SetInfo((int)nowCount, false);
            _textCount.text = nowCount.ToString();
        }
        else
        {
            _textCount.text = string.Empty;
            // Items with no limit entry get 99 on the bar and a blank count label.
            _countBar.SetInfo(99, false);
        }

        _textName.text = shopItem.name;
        _textDesc.text = shopItem.desc;
        // The diamond price is used when both prices are set. With neither set, the price icon and
        // text keep the prefab's values.
        if (shopItem.diamond_cost > 0)
        {
            _iconPrice.spriteName = "Diamond";
            _textPrice.text = string.Format("×{0}", shopItem.diamond_cost);
        }
        else if (shopItem.gold_cost > 0)
        {
            _iconPrice.spriteName = "Gold";
            _textPrice.text = string.Format("×{0}", shopItem.gold_cost);
        }
        // Set after SetInfo, so the chosen amount starts at 1.
        _countBar._nowCount = 1;
    }

    public void SetInfor(int id, ShopSundriesDelegate buyEvent)
    {
        _id = id;
        _buyEvent = buyEvent;
    }

    /// <summary>
    /// Unlike Start, this indexes ShopBuyLimitList directly, so the item must already have a limit
    /// entry or KeyNotFoundException is thrown.
    /// </summary>
    public void UpdateCount()
    {
        _unit_of_shop_items shopItem = GameConfigManager.shop_items[_id];
        uint nowCount = GameData.SHOP_DATA.ShopBuyLimitList[(uint)shopItem.id][1] -
                            GameData.SHOP_DATA.ShopBuyLimitList[(uint)shopItem.id][0];
        _countBar.SetInfo((int)nowCount, false);
        _textCount.text = nowCount.ToString();

        // Keeps the chosen amount within the bar's maximum, e.g. 4 chosen with a maximum of 2
        // becomes 2.
        if (_countBar._nowCount > _countBar._maxCount )
        {
            _countBar._nowCount = _countBar._maxCount;
        }
        _textCount.text = nowCount.ToString();
    }

    private void OnBuyClick(GameObject btn)
    {
        _buyEvent(this);
    }

    public void OnButtonTips(GameObject button, bool isShow)
    {
        string tipsContent;
        _unit_of_shop_items shopItem = GameConfigManager.shop_items[_id];
        // Tips come from the shop entry's first reward item, so reward_items must not be empty.
        _unit_of_items item = GameUtils.GetItemByID(shopItem.rewards.reward_items[0].item_id);
        tipsContent = item.tips;
        if (isShow)
        {
            if (tipsContent == string.Empty)
            {
                tipsContent = "这是一个神奇的道具";
            }
            TipsUtils.ShowEventTips(tipsContent,
                                    new Vector3(0, -15, 0), 0);
        }
        else
        {
            TipsUtils.HideEventTips();
        }
    }
}
