/*
 * Builds a grid of icons from the controller's DataList. Clicking an icon returns that equipment
 * through the controller's CallBack and closes the window, while the mask closes it without a
 * choice. Controller must be set before Start builds the grid.
 */
using UnityEngine;

public class SelectMiraculousWin : MonoBehaviour {
	private SelectMiraculousController _controller;
	private UIGrid _uiGrid;
	private GameObject _equipIcon;
	private void Awake() {
		Transform _backgroundTrans = transform.Find("Background");
		_uiGrid = _backgroundTrans.Find("Content/SubPanel/Panel").GetComponent<UIGrid>();
		_equipIcon = transform.Find("EquipIcon").gameObject;
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

	}
	private void Start() {
		UpdateShow();
	}
	private void UpdateShow() {

		// Removes old icons so a rebuild doesn't duplicate them.
		_uiGrid.transform.RemoveChildren();
		
		foreach (MiraculousEquip equip in _controller.DataList) {
			GameObject itemObj = NGUITools.AddChild(_uiGrid.gameObject, _equipIcon);
			MiraculousIcon tMiraculousIcon = itemObj.AddComponent<MiraculousIcon>();
			tMiraculousIcon.SetInfo(equip);
			EventDelegate.Add(tMiraculousIcon.onClick, OnIconClick);
		}
		_uiGrid.repositionNow = true;
	}
	
	private void OnIconClick(){
		// MiraculousIcon.current is the icon whose click is being handled; the callback runs
		// before the window closes.
		_controller.CallBack(MiraculousIcon.current.Equip);
		WindowManager.GetInstance().CloseWindow(GetType().Name);
	}
	
	private void OnClose(GameObject go) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

		WindowManager.GetInstance().CloseWindow(GetType().Name);
	}
	public SelectMiraculousController Controller {
		set { _controller = value; }
	}

}
