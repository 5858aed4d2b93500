/*
 * Shows one equipment slot on a hero. SetInfo draws the item's icon, border color and enchant
 * star, or, with no equipment, hides the icon and uses the color for id 0. It also stores a
 * callback that OnClick calls with this slot's index. TweenAlpha fades the whole widget to 0.3
 * alpha or restores it to full.
 */
using UnityEngine;

/// <summary>
/// 英雄装备item;
/// </summary>
public class HeroEquipUnit : MonoBehaviour
{
    public delegate void ClickCallBack(int num);

    /// <summary>
    /// Passed to the click callback so the owner knows which slot was clicked.
    /// </summary>
    public int index;

    private UISprite _border;
    private UISprite _icon;
    private UISprite _star;
    private UISprite _plusIcon;
    private UIWidget widget;
    private ClickCallBack _callBack;

    public int ItemId;
    private string[] _iconArr = new string[] { "Green", "Yellow", "Grey", "Yellow", "Green" };

    void Awake()
    {
        _border = gameObject.GetComponent<UISprite>();
        _icon = transform.Find("Icon").GetComponent<UISprite>();
        _star = transform.Find("Star").GetComponent<UISprite>();
        _plusIcon = transform.Find("IconPlus").GetComponent<UISprite>();
        widget = gameObject.GetComponent<UIWidget>();

        
    }

    /// <summary>
    /// Only changes alpha when needed: dimming skips a widget already below full alpha, so a partly
    /// faded one isn't forced to 0.3, and restoring writes only when alpha is below 1.
    /// </summary>
    public void TweenAlpha(bool isAlpha)
    {
        Color c = widget.color;
        if (!isAlpha)
        {
            if (c.a<1.0f)
            {
                c.a = 1.0f;
                widget.color = c;
            }
        }
        else
        {
            if ( c.a<1.0f)
                return;
            c.a = 0.3f;
            widget.color = c;
        }
    }
    /// <summary>
    /// 英雄装备槽
    /// </summary>
    internal void SetInfo(bool haveEquip, DataItem item, int enchant, ClickCallBack callBack)
    {
        _callBack = callBack;

        // The star shows only for an equipped item with enchant above zero; enchant 2 uses sprite
        // "Star2".
        if (_star != null)
            _star.gameObject.SetActive(haveEquip && enchant > 0);

        if (haveEquip)
        {
            ItemId = item.Id;
            _plusIcon.gameObject.SetActive(false);

            if (_star != null && enchant > 0)
            {
                _star.spriteName = "Star" + enchant;
            }

            _border.color = ColorUtils.GetItemColor(item.Id);
            if (!_icon.gameObject.activeInHierarchy)
            {
                _icon.gameObject.SetActive(true);
            }
            IconUtils.SetIcon(_icon, item.Icon, false);
        }
        else
        {
            _icon.gameObject.SetActive(false);
            _border.color = ColorUtils.GetItemColor(0);
        }
    }

    /// <summary>
    /// Reached through NGUI's click message. Logs and returns when SetInfo hasn't supplied a
    /// callback.
    /// </summary>
    public void OnClick()
    {
        if (_callBack == null)
        {
            Debug.Log("Null CallBack =====");
            return;
        }
        _callBack(index);
    }
}
