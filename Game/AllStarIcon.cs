/*
 * One grid cell that shows either a hero or an item and opens the matching detail window on click.
 * Which window opens depends on which SetInfo overload filled _role or _item. Awake must run
 * before either SetInfo so that the sprites and label exist.
 */
using UnityEngine;

class AllStarIcon : MonoBehaviour {
	private UISprite _heroBorder;
	private UISprite _itemBorder;
	private UISprite _icon;
	private UILabel _textName;

	private DataRole _role;
	private DataItem _item;
	private UISprite _typeBorder;
		
	private void Awake() {
		var iconMono = transform;
		_heroBorder = iconMono.Find("HeroBorder").GetComponent<UISprite>();
		_itemBorder = iconMono.Find("ItemBorder").GetComponent<UISprite>();
		_icon = iconMono.Find("Icon").GetComponent<UISprite>();
		_typeBorder = iconMono.Find("TypeBorder").GetComponent<UISprite>();
		_textName = iconMono.Find("TextName").GetComponent<UILabel>();
		UIEventListener.Get(gameObject).onClick = OnIconClick;
	}

    public void SetInfo(DataRole role) {
        _role = role;
        _heroBorder.gameObject.SetActive(true);
        _itemBorder.gameObject.SetActive(false);
        // Hero mode hides the type border, while the item overload hands that border to
        // GameUtils.SetItemBorder.
        _typeBorder.gameObject.SetActive(false);
        IconUtils.SetIcon(_icon, role.Icon, false);
        _textName.text = role.Name;
    }

    public void SetInfo(DataItem item) {
        _item = item;
        _heroBorder.gameObject.SetActive(false);
        _itemBorder.gameObject.SetActive(true);
        IconUtils.SetIcon(_icon, item.Icon, false);
        GameUtils.SetItemBorder(_typeBorder, item.Type, item.Star);
        _textName.text = item.Name;
        // ItemColors is indexed by Star - 1, so a 1-star item takes entry 0, and Star must be at
        // least 1 and within the table.
        _itemBorder.color = ColorUtils.ItemColors[item.Star - 1];
    }

    private void OnIconClick(GameObject go) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		// Both checks run independently, so a cell filled through both overloads opens both
		// windows.
		if (_role != null) {
			WindowManager.GetInstance().OpenWindow("HeroPropertyWin", _role.Category);
		}
		if (_item != null) {
			WindowManager.GetInstance().OpenWindow("AllStarEquip", _item);
		}
	}
}
