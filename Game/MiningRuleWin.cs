/*
 * A rules window that closes when its mask is tapped.
 */
using UnityEngine;

public class MiningRuleWin : MonoBehaviour {
	
	void Awake() {
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnMask;
	}
	
	protected void OnMask(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().CloseWindow("MiningRuleWin");
	}
}
