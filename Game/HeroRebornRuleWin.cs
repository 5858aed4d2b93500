/*
 * Shows the rebirth rules, using the prefab label's text as a format string. Its {0} becomes the
 * first requirement of rebirth config entry 1, or a fixed fallback if that entry is missing; the
 * mask closes the window.
 */
using UnityEngine;
using static GameEvent;

/// <summary>
/// 重生规则窗口
/// </summary>
public class HeroRebornRuleWin : MonoBehaviour {
	
	private void Awake() {
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
	}
	
	private void Start() {
		UILabel label = transform.Find("Background/Content/Text").GetComponent<UILabel>();
		int vipLevel = 71;
		if (GameConfig.base_hero_metempsychosis.ContainsKey(1))
			vipLevel = GameConfig.base_hero_metempsychosis[1].requir[0];
		label.text = string.Format(label.text, vipLevel);
	}
	
	private void OnClose(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().CloseWindow("HeroRebornRuleWin");
	}
}
