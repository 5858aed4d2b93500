/*
 * Shows one item icon with its type border in the melding view, hiding both when the icon name is
 * empty.
 */
using UnityEngine;

/// <summary>
/// 神装熔炼中的图标
/// </summary>
public class MiraculousCompoundIcon : MonoBehaviour
{
    private UISprite _iconSprite;
    private UISprite _typeBorder;

    private string _icon;
    private int _type;
    private int _star;

    void Awake()
    {
        _iconSprite = transform.Find("Icon").GetComponent<UISprite>();
        _typeBorder = transform.Find("TypeBorder").GetComponent<UISprite>();
        _typeBorder.gameObject.SetActive(false);
    }


    void Start()
    {
        // Reapplies values stored by a SetInfo call made before the sprites were looked up.
        SetInfo(_icon, _type, _star);
    }


    /// <summary>
    /// 设置内容
    /// </summary>
    /// <param name="icon"></param>
    /// <param name="type"></param>
    /// <param name="star"></param>
    public void SetInfo(string icon, int type, int star)
    {
        _icon = icon;
        _type = type;
        _star = star;
        // Before Awake the sprites are null, so values are only stored and Start applies them
        // later.
        if (_iconSprite != null && _typeBorder != null)
        {
            _iconSprite.gameObject.SetActive(icon != string.Empty);
            _typeBorder.gameObject.SetActive(icon != string.Empty);
            // An empty icon hides both sprites and skips loading any image or border.
            if (icon == string.Empty)
            {
                return;
            }
            IconUtils.SetIcon(_iconSprite, icon, false);
            GameUtils.SetItemBorder(_typeBorder, type, star);
        }
    }
}
