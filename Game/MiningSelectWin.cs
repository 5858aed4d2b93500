/*
 * Lets the player pick an occupy type for a mine. MineIcon1 to MineIcon3 give types 1 to 3, and
 * SkullIcon1 to SkullIcon3 give types 4 to 6. The window closes and passes the chosen type to
 * Controller.SelectCallback.
 */
using UnityEngine;

public class MiningSelectWin : MonoBehaviour {
	
	public MiningSelectController Controller;
	
	void Awake() {
		GameObject element;
		for (int tmp = 1; tmp < 4; ++tmp) {
			element = transform.Find("Background/Content/MineIcon" + tmp).gameObject;
			UIEventListener.Get(element).onClick = OnClickSelect;
			element = transform.Find("Background/Content/SkullIcon" + tmp).gameObject;
			UIEventListener.Get(element).onClick = OnClickSelect;
		}
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnExit;
	}
	
	protected void OnClickSelect(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		
		int type;
		if (btn.name.StartsWith("Mine")) {
			// The text after the fixed prefix is the number. "MineIcon" is 8 characters long, so
			// MineIcon2 gives 2. "SkullIcon" is 9 characters long, so SkullIcon2 gives 2 + 3 = 5.
			type = int.Parse(btn.name.Substring(8));
		} else {
			type = int.Parse(btn.name.Substring(9)) + 3;
		}
		
		// The window closes before the callback runs, because the callback can open
		// MiningSelectWin again.
		WindowManager.GetInstance().CloseWindow("MiningSelectWin");
		Controller.SelectCallback(type);
	}
	
	protected void OnExit(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().CloseWindow("MiningSelectWin");
	}
}
