using UnityEngine;

/// <summary>
/// Fills one item source row with an icon sprite and the source's name.
/// </summary>
public class ItemOutputUnit : MonoBehaviour
{
    private UISprite _itemIcon;
    private UILabel _itemLbl;

    private void Awake()
    {
        _itemIcon = transform.Find("MapIcon/Icon").GetComponent<UISprite>();
        _itemLbl = transform.Find("TextName").GetComponent<UILabel>();
    }

    public void SetInfor(string icon, string name)
    {
        IconUtils.SetIcon(_itemIcon, icon);
        _itemLbl.text = name;
    }
}
