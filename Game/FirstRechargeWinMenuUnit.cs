/*
 * Binds one entry of a toggle menu: Awake caches the toggle, marker sprite and label, and SetInfo,
 * which needs Awake to have run, fills them. A click selects the toggle first, then passes the
 * stored id to the callback.
 */
using UnityEngine;

public class FirstRechargeWinMenuUnit : MonoBehaviour
{
    private uint _id;
    private UIToggle _toggle;
    private UISprite _point;
    private UILabel _text;
    private MenuItemClick _callback;

    private void Awake()
    {
        _toggle = transform.GetComponent<UIToggle>();
        _point = transform.Find("Point").GetComponent<UISprite>();
        _text = transform.Find("Text").GetComponent<UILabel>();
    }

    public void SetInfo(uint id, bool showPoint, string text, MenuItemClick callback)
    {
        _id = id;
        _point.enabled = showPoint;
        _text.text = text;
        _callback = callback;
    }

    private void OnClick()
    {
        _toggle.value = true;
        _callback(_id);
    }

    public uint Id
    {
        get { return _id; }
    }
}
