/*
 * Previews a hero's rebirth: five stats before and after, side by side, plus the item cost and
 * buttons that open the confirmation and rule windows. Controller must be assigned before Start,
 * which gathers the ten stat labels, reads the cost and calls SetInfo. The before column comes
 * from the hero's current config row. The after column comes from the next row plus per-class
 * bonuses from the matching rebirth config entry.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

/// <summary>
/// 转生窗口
/// </summary>
public class HeroRebornWin : MonoBehaviour {
	public HeroRebornController Controller;

	private List<UILabel> _propersList;
	private Transform _content;
	private RewardIcon _itemIcon;

	private void Awake() {

		UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;

		_content = transform.Find("Background/Content").transform;
		UIEventListener.Get(_content.Find("ButtonBar/ButtonBeReborn").gameObject).onClick = ConfirmReborn;
		UIEventListener.Get(_content.Find("ButtonBar/ButtonRule").gameObject).onClick = ShowRule;

		_itemIcon = _content.Find("ItemIcon").gameObject.AddComponent<RewardIcon>();
	}

	private void Start() {
		this._propersList = new List<UILabel>();
		// Labels 0-4 come from Pro1-Pro5 under TextBefore and labels 5-9 from Pro6-Pro10 under
		// TextAfter, matching the hp, att, arm, ma, md order SetInfo writes.
		for (int i = 1; i < 11; ++i) {
			if (i < 6)
				this._propersList.Add(this._content.Find("InfoPanel/TextBefore/Pro" + i + "/Label").GetComponent<UILabel>());
			else
				this._propersList.Add(this._content.Find("InfoPanel/TextAfter/Pro" + i + "/Label").GetComponent<UILabel>());
		}
        // Star 6 selects rebirth config entry 1 and star 12 selects entry 2; any other star falls
        // back to entry 0.
        int star = this.Controller.CurrentHero.Star == 6 ? 1 : (this.Controller.CurrentHero.Star == 12 ? 2 : 0/*这里防止playerData为空的时候出错，但是理论上是不可能为空的*/);
        string itemtype = GameConfig.base_hero_metempsychosis[star].cost_type[0];
        int[] itemnum = GameConfig.base_hero_metempsychosis[star].cost_param[0];
        // Only the first cost type and its first parameter pair are shown.
        _itemIcon.SetInfo(itemtype, itemnum[0], itemnum[1], 0, true);
		SetInfo();
	}

	public void SetInfo() {
        int star = this.Controller.CurrentHero.Star == 6 ? 1 : (this.Controller.CurrentHero.Star == 12 ? 2 : 0/*这里防止playerData为空的时候出错，但是理论上是不可能为空的*/);
		_unit_of_heroes oldHeroInfo = GameConfig.heroes[this.Controller.CurrentHero.Id];
        // The reborn row id is category times 100 plus star plus 1, so a category 12 hero at star
        // 6 previews row 1207.
        int heroId = this.Controller.CurrentHero.Category * 100 + this.Controller.CurrentHero.Star + 1;
        _unit_of_heroes newHeroInfo = GameConfig.heroes[heroId];
        // The hero's class indexes the per-class bonus arrays of the rebirth entry.
        int cls = (int)this.Controller.CurrentHero.Msg.cls;
        
		SetProperty(_propersList[0], oldHeroInfo.hp, oldHeroInfo.hp_grow);
		SetProperty(_propersList[1], oldHeroInfo.att, oldHeroInfo.att_grow);
		SetProperty(_propersList[2], oldHeroInfo.arm, oldHeroInfo.arm_grow);
		SetProperty(_propersList[3], oldHeroInfo.ma, oldHeroInfo.ma_grow);
		SetProperty(_propersList[4], oldHeroInfo.md, oldHeroInfo.md_grow);
        SetProperty(_propersList[5], newHeroInfo.hp + GameConfig.base_hero_metempsychosis[star].add_hp[cls], newHeroInfo.hp_grow);
        SetProperty(_propersList[6], newHeroInfo.att + GameConfig.base_hero_metempsychosis[star].add_att[cls], newHeroInfo.att_grow);
        SetProperty(_propersList[7], newHeroInfo.arm + GameConfig.base_hero_metempsychosis[star].add_arm[cls], newHeroInfo.arm_grow);
        SetProperty(_propersList[8], newHeroInfo.ma + GameConfig.base_hero_metempsychosis[star].add_ma[cls], newHeroInfo.ma_grow);
        SetProperty(_propersList[9], newHeroInfo.md + GameConfig.base_hero_metempsychosis[star].add_md[cls], newHeroInfo.md_grow);
	}

	private void SetProperty(UILabel label, float num, float add) {
		// Growth is appended in orange parentheses only when nonzero. Values print with one
		// decimal, so 1234.56 shows as 1234.6.
		if (add != 0) {
			label.text = string.Format("[-][f6c94f]{0:F1}", num) + "[-] [ef720c](" + string.Format("{0:F1}", add) + ")[-]";
		} else {
			label.text = string.Format("[-][f6c94f]{0:F1}", num);
		}
	}

	private void ConfirmReborn(GameObject go) {
		WindowManager.GetInstance().OpenWindow("HeroRebornTipsWin");
	}

	private void ShowRule(GameObject go) {
		WindowManager.GetInstance().OpenWindow("HeroRebornRuleWin");
	}

	private void OnClose(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().CloseWindow(this.GetType().Name);
	}
}
