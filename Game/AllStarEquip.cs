/*
 * Shows one item's detail panel (name, icon, attribute lines and description) for the item held by
 * a controller. The controller must be assigned through Controller before Start, because Start
 * reads it, while Awake only caches child widgets and wires clicks. The info button either slides
 * the panel left and opens a SourcePanel beside it, or shows a text tip when the item has no
 * source. The SourcePanel's close callback slides the panel back, and the mask closes the window.
 */
using UnityEngine;

public class AllStarEquip : MonoBehaviour {
	private AllStarEquipController _controller;
	
	private UILabel _textName;
	private ItemIcon _itemIcon;
	private UILabel _textProperty;
	private UILabel _textDesc;
	private UILabel _ctrlText;
	// source方式显示时需要的参数
	private GameObject _source;
	
	private void Awake() {
		var equip = transform.Find("Equipment/Content");
		_textName = equip.Find("TextName").GetComponent<UILabel>();
		_itemIcon = equip.Find("ItemIcon").gameObject.AddComponent<ItemIcon>();
		_textProperty = equip.Find("AttributeBar/TextAttribute").GetComponent<UILabel>();
		_textDesc = equip.Find("TextDesc").GetComponent<UILabel>();
		_ctrlText = transform.Find("Equipment/ButtonBar/ButtonInfo/Button/Text")
			.GetComponent<UILabel>();
		_source = transform.Find("Source").gameObject;
		UIEventListener.Get(transform.Find("Equipment/ButtonBar/ButtonInfo").gameObject)
			.onClick = OnButtonInfoClick;
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
	}
	
	private void Start() {
		_textName.text = _controller.Item.Name;
		_itemIcon.SetInfo(_controller.Item);
		// Each attribute string is appended with a trailing newline, so attributes "A" and "B"
		// give "A\nB\n" after whatever text the label already held.
		foreach (var str in _controller.Item.AttributesList) {
			_textProperty.text += str + "\n";
		}
		// For type 211 the description replaces the attribute text and the lower description label
		// is emptied.
		if (_controller.Item.Type == 211) {
			_textProperty.text = _controller.Item.Desc;
			_textDesc.text = string.Empty;
		} else {
			_textDesc.text = _controller.Item.Desc;
		}
		// The button caption reads "compound formula" when the item can be compounded and "ways to
		// obtain" otherwise.
		_ctrlText.text = ItemUtils.CanCompound(_controller.Item.Id) ? "合成公式" : "获取途径";
	}
	
	private void ShowSource() {
		// The -273 offset must stay paired with the 0 in HideSource so the panel returns to its
		// original place.
		transform.Find("Equipment").localPosition = new Vector3(-273, 16, 0);
		_source.SetActive(true);
		var panel = _source.GetComponent<SourcePanel>();
		if (panel == null) {
			panel = _source.AddComponent<SourcePanel>();
		}
		// An existing SourcePanel is reused rather than added twice, and HideSource is handed to
		// it as its close callback.
		panel.SetItem(_controller.Item, HideSource);
	}
	
	private void HideSource() {
		transform.Find("Equipment").localPosition = new Vector3(0, 16, 0);
		_source.SetActive(false);
	}
	
	private void OnButtonInfoClick(GameObject go) {
		// The source panel only opens for items listed in GameConfig.items_in_scenes or items of
		// type 211.
		if (GameConfig.items_in_scenes.ContainsKey(_controller.Item.Id)
			|| _controller.Item.Type == 211) {
			ShowSource();
		} else {
			TipsUtils.ShowTextTips(string.Format("ID为{0}的物品暂无产出", _controller.Item.Id),
				null, "关闭");
		}
	}
	
	private void OnClose(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().CloseWindow("AllStarEquip");
	}
	
	public AllStarEquipController Controller {
		set { _controller = value; }
	}
}
