/*
 * Shows the offline PvP ranking rules: the reward for the player's current rank, and the full
 * reward table from GameConfig.base_offline_pvp_rank_reward in a grid. AsynchRuleItem fills one
 * row from a config entry with three reward icons and counts, plus the rank or rank range when a
 * TextRank label exists. Start reads GameData.OFFLINE_DATA.Rank and finds the matching entry
 * through GetRankRange and GetRankIndex. It then clones the RewardItem template into the grid once
 * per config entry. Clicking the mask closes the window.
 */
using UnityEngine;
using System.Collections.Generic;

// 奖励项
class AsynchRuleItem : MonoBehaviour {

	// 组件
	private List<UISprite> _iconList;
	private List<UILabel> _textList;
	private UILabel _textRank;

	/// <summary>
	/// Children Icon1 to Icon3 and Text1 to Text3 must exist; TextRank is optional, and rows
	/// without it show no rank text.
	/// </summary>
	void Awake() {
		_iconList = new List<UISprite>();
		_textList = new List<UILabel>();
		for(int i=0;i<3;i++) {
			UISprite sprite = transform.Find("Icon"+(i+1)).GetComponent<UISprite>();
			_iconList.Add(sprite);
			UILabel label = transform.Find("Text"+(i+1)).GetComponent<UILabel>();
			_textList.Add(label);
		}
		Transform rankText = transform.Find("TextRank");
		if(rankText != null) {
			_textRank = rankText.GetComponent<UILabel>();
		}
	}

	// 设置信息 -------------------------------------------------------
	public void SetInfo(_unit_of_base_offline_pvp_rank_reward data) {
		// Each config entry must hold at least three reward items, and only the first three are
		// shown.
		for(int i=0;i<3;i++) {
			RewardItem[] list = data.reward_content.reward_items;
			string itemType = list[i].item_type;
			// The sprite name is item_type with its first letter upper-cased, so "gold" becomes
			// "Gold".
			_iconList[i].spriteName = itemType[0].ToString().ToUpper()+ itemType.Substring(1);
			_textList[i].text = string.Format("×{0}",list[i].item_count);
		}
		if(_textRank) {
			string rank = string.Empty;
			// A rank_range with fewer than two elements means a single rank, taken from data.rank;
			// otherwise its first two elements give a range such as "4-10".
			if(data.rank_range.Length < 2) {
				rank = data.rank.ToString();
			}
			else {
				rank = data.rank_range[0]+"-"+data.rank_range[1];
			}
			_textRank.text = string.Format("第{0}名",rank);
		}
	}
}

public class AsynchRuleWin : MonoBehaviour {

	// 组件
	private UILabel _rankTips;
	private AsynchRuleItem _rankItem;
	private GameObject _rewardItem;
	private UIGrid _rewardList;

	void Awake() {
		Transform subPanel = transform.Find("Background/Content/SubPanel");
		_rankTips = subPanel.Find("RankTips").GetComponent<UILabel>();
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
		_rankItem = subPanel.Find("RankItem").gameObject.AddComponent<AsynchRuleItem>();
		_rewardList = subPanel.Find("RewardList").GetComponent<UIGrid>();
		_rewardItem = transform.Find("RewardItem").gameObject;
	}

	void Start() {
		// 右侧列表
		int rank = (int)GameData.OFFLINE_DATA.Rank;
		// A rank of zero or below means unranked; the item is hidden but still filled from the
		// entry that GetRankIndex returns.
		_rankItem.gameObject.SetActive(rank > 0);
		if(rank <= 0)  {
			_rankTips.text = "亲，您未能进入排名，继续努力！";
		}
		else {
			_rankTips.text = string.Format("保持当前排名（{0}），可领奖励为：",GetRankRange(rank));
		}
		// GetRankIndex returns a dictionary key, and for a range it is the range's upper bound, so
		// this lookup needs range entries keyed by that bound.
		_rankItem.SetInfo(GameConfig.base_offline_pvp_rank_reward[GetRankIndex(rank)]);

		// 排名列表
		foreach(KeyValuePair<object,_unit_of_base_offline_pvp_rank_reward>  entry in GameConfig.base_offline_pvp_rank_reward) {
			AsynchRuleItem item = NGUITools.AddChild(_rewardList.gameObject,_rewardItem).AddComponent<AsynchRuleItem>();
			item.SetInfo(entry.Value);
		}
		// Lays out the newly added rows on the grid's next update.
		_rewardList.repositionNow = true;
	}

	// 获得排名范围
	private string GetRankRange(int rank) {
		foreach(KeyValuePair<object,_unit_of_base_offline_pvp_rank_reward>  entry in GameConfig.base_offline_pvp_rank_reward) {
			if(rank == (int)entry.Key) {
				_unit_of_base_offline_pvp_rank_reward data = entry.Value;
				if(data.rank_range.Length < 2) {
					return entry.Key+"名";
				}
			}
			if(entry.Value.rank_range.Length > 1) {
				if(rank >= entry.Value.rank_range[0] && rank <= entry.Value.rank_range[1]) {
					return entry.Value.rank_range[0]+"至"+entry.Value.rank_range[1]+"名";
				}
			}
		}
		return string.Empty;
	}

	// 获取排名索引值
	private int GetRankIndex(int rank) {
		foreach(KeyValuePair<object,_unit_of_base_offline_pvp_rank_reward>  entry in GameConfig.base_offline_pvp_rank_reward) {
			if(rank == (int)entry.Key) {
				_unit_of_base_offline_pvp_rank_reward data = entry.Value;
				if(data.rank_range.Length < 2) {
					return (int)entry.Key;
				}
			}
			if(entry.Value.rank_range.Length > 1) {
				if(rank >= entry.Value.rank_range[0] && rank <= entry.Value.rank_range[1]) {
					return entry.Value.rank_range[1];
				}
			}
		}
		return 30000;
	}

	// 关闭按钮点击事件
	private void OnClose(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().RemoveWindow("AsynchRuleWin");
	}
}
