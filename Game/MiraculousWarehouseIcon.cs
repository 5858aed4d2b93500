/*
 * Shows one equipment entry in the warehouse list. Awake finds the child sprites under
 * "Background" and hooks the click. UpdateEquip, or SetInfo, fills in the icon, colour, strengthen
 * star and star border from the equipment. UpdateTag then shows the sign only for an unused item
 * that is stronger than the given minimum. Clicking opens the info window for the held equipment.
 */
using UnityEngine;

public class MiraculousWarehouseIcon : MonoBehaviour {
	private MiraculousEquip _equip;
	private UISprite _iconIcon;
	private UISprite _border;
	private GameObject _iconSign;
	private UILabel _textState;
	private UISprite _star;
	private Type _type;
	private enum Type {
		UnUsed,
		Myself,
		Other
	}
	private UISprite _typeBorder;
	
	private void Awake() {
		Transform _iconBtn = transform.Find("Background");
		UIEventListener.Get(_iconBtn.gameObject).onClick = OnEquipClick;
		_iconIcon = _iconBtn.Find("ItemIcon").GetComponent<UISprite>();
		_border = _iconBtn.GetComponent<UISprite>();
		_iconSign = _iconBtn.Find("ItemSign").gameObject;
		_textState = _iconBtn.Find("TextState").GetComponent<UILabel>();
		_star = _iconBtn.Find("Star").GetComponent<UISprite>();

		_typeBorder = _iconBtn.Find("TypeBorder").GetComponent<UISprite>();

	}
	public void SetInfo(MiraculousEquip equip,int minPower) {
		UpdateEquip(equip,minPower);
	}
	private void OnEquipClick(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");
		WindowManager.GetInstance().OpenWindow("MiraculousInfoWin", new object[]{_equip,0});
		
	}
	
	public void UpdateEquip (MiraculousEquip equip,int minPower) {	
		_equip = equip;
		// Any non-empty EquipedUuid counts as used, which shows "已用"; Myself is never assigned in
		// this class.
		_type = _equip.EquipedUuid.Length > 0 ?  Type.Other :Type.UnUsed;
		IconUtils.SetIcon(_iconIcon, equip.Icon);
		_border.color = ColorUtils.GetItemColor(equip.Id);
		
		_textState.text = _type == Type.Other ? "已用" : string.Empty;

		_star.gameObject.SetActive(equip.Strengthen > 0);
		// The sprite name is set even when Strengthen is 0, but the star is hidden in that case.
		_star.spriteName = "Star"+equip.Strengthen;
		
		_typeBorder.spriteName = "MiraculousBorder" + equip.Star;

		UpdateTag(minPower);
	}
	public void UpdateTag(int minPower) {
		// The comparison is strict: an unused item with Fighting 120 against minPower 100 shows
		// the sign, and one with 100 does not. This reads _equip and _type, so UpdateEquip must
		// have run first.
		_iconSign.SetActive(_type == Type.UnUsed && _equip.Fighting > minPower);
	}
	public MiraculousEquip Equip {
		get {return _equip;	}
	}
}
