/*
 * One entry in a score shop list, built from a server item record. SetInfor must be called before
 * Start, which reads the record to fill the name, icon, count and price. The buy button passes
 * this unit to the delegate, which can read Id and Cost.
 */
using UnityEngine;

public class ShopScoreUnit:MonoBehaviour
{
    private network.pb_shop_common_item_info _info;

    private UILabel _textName;
    private UISprite _itemIcon;
    private UISprite _itemIconBorder;
    private UILabel _textCount;
    private UILabel _textPrice;
    private GameObject _selection;
    private ShopScoreDelegate _buyEvent;

    void Awake()
    {
        UIEventListener.Get(transform.Find("ButtonBuy").gameObject).onClick = OnBuyClick;
        Transform itemIcon = transform.Find("ItemIcon");
        UIEventListener.Get(itemIcon.gameObject).onPress = OnButtonTips;
        _itemIconBorder = itemIcon.GetComponent<UISprite>();
        _itemIcon = itemIcon.Find("Icon").GetComponent<UISprite>();
        _textCount = itemIcon.Find("TextCount").GetComponent<UILabel>();
        _selection = itemIcon.Find("Selection").gameObject;
        _textPrice = transform.Find("PriceBar/TextPrice").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
    }

    public uint Id
    {
        get { return _info.id; }
    }

    public int Cost
    {
        get { return (int)_info.cost_num; }
    }

    void Start()
    {
        _unit_of_items _item = GameUtils.GetItemByID((int)_info.reward_info.content);
        // Star 1 maps to ColorUtils.ItemColors[0], so star must be at least 1.
        _itemIconBorder.color = ColorUtils.ItemColors[_item.star - 1];
        IconUtils.SetIcon(_itemIcon, _item.icon, false);
        _textCount.text = _info.reward_info.num.ToString();
        // When left_num is 0, the count is hidden and the Selection object is shown instead.
        _textCount.gameObject.SetActive(_info.left_num != 0);
        _selection.SetActive(_info.left_num == 0);
        _textName.text = _item.name;
        _textPrice.text = string.Format("×{0}", _info.cost_num);
    }

    public void SetInfor(network.pb_shop_common_item_info info, ShopScoreDelegate buyEvent)
    {
        _info = info;
        _buyEvent = buyEvent;
    }

    private void OnBuyClick(GameObject btn)
    {
        _buyEvent(this);
    }

    /// <summary>
    /// Pressing shows the item's tips below the icon, and releasing hides them. An empty tips
    /// string is replaced with a fixed default line.
    /// </summary>
    public void OnButtonTips(GameObject button, bool isShow)
    {
        string tipsContent = GameUtils.GetItemByID((int)_info.reward_info.content).tips;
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
