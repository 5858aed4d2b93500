/*
 * Shows one bag item as a clickable icon. Awake caches the child widgets and routes clicks to the
 * UnitEvent passed to SetInfo, which fills the icon, star colour, new sign, count and type border
 * from a DataItem. The write-only properties let a list change the count, new sign or selection
 * flag without calling SetInfo again.
 */
using UnityEngine;

public class ItemUnit : MonoBehaviour {

    UnitEvent _unitEvent;
    UISprite _iconForeBackground;
    UILabel _iconCount;
    UISprite _iconIcon;
    GameObject _iconSign;
    GameObject _selectedFlag;
    DataItem _data;
    GameObject _canCompound;
    UISprite _typeBorder;

    void Awake() {
        _iconForeBackground = this.transform.GetComponent<UISprite>();
        _iconIcon = this.transform.Find("ItemIcon").GetComponent<UISprite>();
        _iconCount = this.transform.Find("ItemCount").GetComponent<UILabel>();
        _iconSign = this.transform.Find("ItemSign").gameObject;
        _selectedFlag = this.transform.Find("Selected").gameObject;

        _canCompound = this.transform.Find("CanCompound").gameObject;
        UIEventListener.Get(this.transform.gameObject).onClick = OnItemClick;
        _typeBorder = this.transform.Find("TypeBorder").GetComponent<UISprite>();
        _typeBorder.gameObject.SetActive(false);
    }

    /// <summary>
    /// Every enable hides the new sign and count until SetInfo or the setters show them again.
    /// </summary>
    void OnEnable() {
        _iconSign.SetActive(false);
        _iconCount.gameObject.SetActive(false);
    }

    public void SetInfo(DataItem item, UnitEvent uEvent) {
        _data = item;
        IconUtils.SetIcon(_iconIcon, item.Icon, false);

		// The compound sign shows only when the stack count is zero.
		_canCompound.SetActive(item.Count == 0);

        _unitEvent = uEvent;
        // ItemColors is indexed by Star-1, so a 1-star item uses the first colour.
        _iconForeBackground.color = ColorUtils.ItemColors[this.Data.Star - 1];
        if (GameData.BAG_DATA.NewUUid.Contains(item.UUId)) {
            _iconSign.gameObject.SetActive(true);
        }  else {
            _iconSign.gameObject.SetActive(false);
        }
        // The count shows only above 1, so single items carry no number.
        if (item.Count > 1) {
            _iconCount.text = item.Count.ToString();
            _iconCount.gameObject.SetActive(true);
        } else {
            _iconCount.gameObject.SetActive(false);
        }
        GameUtils.SetItemBorder(_typeBorder,item.Type, item.Star);
    }

    /// <summary>
    /// Hands this unit to the handler given in SetInfo, so SetInfo must run before the first click.
    /// </summary>
    void OnItemClick(GameObject btn) {
        _unitEvent(this);
    }

    public DataItem Data { get { return _data; } }

    public uint ItemCount {
        set {
            _iconCount.gameObject.SetActive(value > 1);
            _iconCount.text = value.ToString();
        }
    }

    public bool IsNew {
        set {
            _iconSign.SetActive(value);
        }
    }

    public bool Selected {
        set {
            _selectedFlag.SetActive(value);
        }
    }
 }
