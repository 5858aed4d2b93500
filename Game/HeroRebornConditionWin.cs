/*
 * Shows what a hero needs before it can be reborn and closes when the mask is clicked. Start fills
 * the labels once, from rebirth config entries 1 and 2. A hero below 7 stars sees entry 1 with a
 * fixed purple-II phase text. A hero at 7 stars or more sees entry 2 with a fixed gold+1 phase
 * text, and if entry 2 is missing the labels keep their prefab text.
 */
using UnityEngine;
using static GameEvent;

/// <summary>
/// 重生条件窗口
/// </summary>
public class HeroRebornConditionWin : MonoBehaviour {
	private HeroRebornController _controller;

	private UILabel _needLv;
	private UISprite _needStar;
	private UILabel _needPhase;
 
	private void Awake() {
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

		GameObject m_content = transform.Find("Background/Content").gameObject;

		_needLv = m_content.transform.Find("Level").GetComponent<UILabel>();
		_needStar = m_content.transform.Find("Star/star").GetComponent<UISprite>();
		_needPhase = m_content.transform.Find("Phase").GetComponent<UILabel>();
	}
	
	private void Start() {
		this._controller = ControlerManager.GetControler("HeroRebornWin") as HeroRebornController;
		// Index 0 of each requir array is the required level and index 1 the required star count.
		int[] requir1 = GameConfig.base_hero_metempsychosis[1].requir;
		int[] requir2 = null;
		if (GameConfig.base_hero_metempsychosis.ContainsKey(2)) 
			requir2 = GameConfig.base_hero_metempsychosis[2].requir;
		if (this._controller.CurrentHero.Msg.star < 7) {
			_needLv.text = string.Format("等级：{0}级", requir1[0]);
			// The star count is appended to "Star", so a requirement of 5 selects sprite "Star5".
			_needStar.spriteName = "Star" + requir1[1];
			_needPhase.text = string.Format("进阶：紫色Ⅱ");
		}
		else {
			if (requir2 != null) {
				_needLv.text = string.Format("等级：{0}级", requir2[0]);
				_needStar.spriteName = "Star" + requir2[1];
				_needPhase.text = string.Format("进阶：金色+{0}", 1);
			}
		}
	}
	
	private void OnClose(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().CloseWindow("HeroRebornConditionWin");
	}
}
