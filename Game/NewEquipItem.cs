/*
 * Shows one equipment cell: a background colored by quality, an icon, a count, and a selection
 * mask. While the OnClick delegates run, the cell is published through the static current field,
 * so handlers can tell which cell fired.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewEquipItem : MonoBehaviour {

    /// <summary>
    /// Set only while OnItemClick runs. Outside a click handler it is null.
    /// </summary>
    public static NewEquipItem current;

    public List<EventDelegate> OnClick = new List<EventDelegate>();

    private DataItem _data;
    private UISprite _icon;
    private GameObject _mask;
    private UILabel _count;
    
    private UISprite _bg;


    void Awake() {
        _bg= transform.Find("Background").GetComponent<UISprite>();
        _mask = _bg.transform.Find("Mask").gameObject;
        _icon = _bg.transform.Find("Icon").GetComponent<UISprite>();
        _count = _bg.transform.Find("TextCount").GetComponent<UILabel>();
        UIEventListener.Get(gameObject).onClick = OnItemClick;
    }

    public void SetInfo(DataItem item) {
        _data = item;
        // Star indexes the color table from 1, so Star 1 maps to entry 0.
        _bg.color = ColorUtils.ItemColors[item.Star - 1];
        IconUtils.SetIcon(_icon, item.Icon);
        // Counts of 1 or less show no number.
        _count.text = item.Count > 1 ? item.Count.ToString() : string.Empty;
    }

    void OnItemClick(GameObject go) {
        current = this;
        EventDelegate.Execute(OnClick);
        current = null;
    }

    public DataItem Data {
        get { return _data; }
    }

    public bool Select {
        set { _mask.SetActive(value); }
    }
}
