/*
 * Draws one row of reward icons in the rule window: Awake caches three icon and count pairs plus
 * an optional rank label, and SetInfo fills them from a reward entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// 远征规则项
class CrusadeRuleItem : MonoBehaviour {
    private List<UISprite> _iconList;
    private List<UILabel> _textList;
    private UILabel _textRank;

    void Awake() {
        _iconList = new List<UISprite>();
        _textList = new List<UILabel>();
        for (int i = 0; i < 3; ++i) {
            UISprite icon = transform.Find("Icon" + (i + 1)).GetComponent<UISprite>();
            _iconList.Add(icon);
            UILabel text = transform.Find("Text" + (i + 1)).GetComponent<UILabel>();
            _textList.Add(text);
        }
        Transform obj = transform.Find("TextRank");
        if (obj != null) {
            _textRank = obj.GetComponent<UILabel>();
        }

    }

    public void SetInfo(int rank, RewardEntry data) {
        for (int i = 0; i < 3; ++i) {
            // Exactly three items are read, so the entry must hold at least three.
            RewardItem[] list = data.reward_items;
            string name = list[i].item_type;
            // The sprite name is the item type with its first letter upper-cased, so gold becomes
            // Gold; plain items then take their configured icon instead.
            _iconList[i].spriteName = name[0].ToString().ToUpper() + name.Substring(1);
            _textList[i].text = string.Format("×{0}", list[i].item_count);
            if (name == "item") {
                IconUtils.SetIcon(_iconList[i], GameConfig.items[list[i].item_id].icon);
            }
        }

        // Rows without a TextRank child skip the rank text.
        if (_textRank) {
            _textRank.text = string.Format("第{0}名", rank);
        }
    }
}
