/*
 * Shows one recharge offer in the scroll list. Awake caches the labels and makes the icon drag the
 * UIScrollView two levels up. SetInfo fills the labels from an offer and keeps the offer in Pvr,
 * where RechargeWin's click handler reads it back.
 */
using UnityEngine;

[AddComponentMenu("Scripts/Dungeon/RechargeItem")]
public class RechargeItem : MonoBehaviour {

    private Transform _item;
    private UISprite _itemIcon;
    private UILabel _itemCount;
    private UILabel _itemDiamond;
    private UILabel _itemPrice;
    private UILabel _itemTips;

    public EncryptPVR Pvr;

    void Awake()
    {
        _item = transform.Find("ItemIcon");
        _item.gameObject.AddComponent<UIDragScrollView>().scrollView = transform.parent.parent.GetComponent<UIScrollView>();
        _itemIcon = _item.Find("Icon").GetComponent<UISprite>();
        _itemCount = _item.Find("TextCount").GetComponent<UILabel>();
        _itemDiamond = transform.Find("TextDiamond").GetComponent<UILabel>();
        _itemPrice = transform.Find("TextPrice").GetComponent<UILabel>();

        _itemTips = transform.Find("TipsBar/Text").GetComponent<UILabel>();
    }

    public void SetInfo(EncryptPVR pvr)
    {
        Pvr = pvr;

        IconUtils.SetIcon(_itemIcon, pvr.icon, false);
        _itemCount.text = string.Empty;
        _itemDiamond.text = pvr.name;
        _itemPrice.text = string.Format("{0}元", pvr.price.ToString());
		
		// The stored price is divided by 100 for display, so a price of 499 shows as "$4.99".
		float price = pvr.price / 100f;
		_itemPrice.text = "$"+price;
        // Offer id 1 shows the remaining monthly ticket count, with a different message at 3 or
        // fewer; every other offer shows its own description.
        if (pvr.id == 1)
        {
            if (GameData.MISSION_DATA.MonthlyTicketDays <= 3)
            {
                _itemTips.text = string.Format("月票剩余{0}次，是否续费", GameData.MISSION_DATA.MonthlyTicketDays);
            }
            else
            {
                _itemTips.text = string.Format("月票剩余{0}次", GameData.MISSION_DATA.MonthlyTicketDays);
            }

        }
        else
        {
            _itemTips.text = pvr.desc;
        }
    }
}
