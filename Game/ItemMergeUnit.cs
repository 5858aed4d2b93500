using UnityEngine;

/// <summary>
/// Fills one compound material row with the item's icon, its name, and a frame tinted by star,
/// where star 1 uses colour index 0.
/// </summary>
public class ItemMergeUnit : MonoBehaviour
{
    private UISprite _itemIcon;
    private UILabel _itemLbl;
    private UISprite _itemQua;

    private void Awake()
    {
        _itemIcon = transform.Find("ItemIcon/Icon").GetComponent<UISprite>();
        _itemLbl = transform.Find("TextName").GetComponent<UILabel>();
        _itemQua = transform.Find("ItemIcon").GetComponent<UISprite>();
    }

    public void SetInfor(DataItem item)
    {
        IconUtils.SetIcon(_itemIcon, item.Icon);
        _itemQua.color = ColorUtils.ItemColors[item.Star - 1];
        _itemLbl.text = item.Name;
    }
}
