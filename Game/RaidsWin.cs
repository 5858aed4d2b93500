/*
 * Reveals raid results one round at a time. Start schedules ShowOneRaid after 0.8 s when the
 * controller has rewards. Each call clones the RaidsItem template for round _raidIdx, fills its
 * gold, experience and item slots, then schedules the next round after 1.2 s or EndShowRaids after
 * 0.9 s. Update animates the scroll panel toward _heightToBottom whenever a round requests it, and
 * closing the window deactivates the pending timer.
 */
using UnityEngine;

/// <summary>
/// 扫荡信息显示窗口
/// </summary>
public class RaidsWin : MonoBehaviour {
	public RaidsController _controller;

	private const int UNIT_HEIGHT = 310;
	private const int CONTENT_HEIGHT = 480;
	private const int MAX_UNIT_ONEPAGE = 1;

	private UIGrid _gridList;
	private UIScrollView _panelScrollView;
	private bool _goingToBottom;
	private float _heightToBottom;
	
	private GameObject _raidsItem;
	private int _raidIdx;
	private Timer _newShowTimer;
	
	private void Awake() {
		UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;
		
		Transform content = transform.Find("Background/Content");
		_panelScrollView = content.Find("SubPanel").GetComponent<UIScrollView>();
		_gridList = _panelScrollView.transform.Find("GridList").GetComponent<UIGrid>();
		
		_raidsItem = transform.Find("RaidsItem").gameObject;
	}
	
	private void Start() {
		_raidIdx = 0;
		if (_raidIdx < _controller.Rewards.Count) {
			_newShowTimer = new Timer(0.8f, ShowOneRaid);
		}
	}

	private void Update() {
		if (_goingToBottom) {
			// Moves 20 units per frame and snaps to the target once within 20, so the last step
			// never overshoots.
			if (_heightToBottom < _panelScrollView.transform.localPosition.y + 20) {
				_panelScrollView.transform.localPosition = new Vector3(_panelScrollView.transform.localPosition.x, _heightToBottom,
				                      _panelScrollView.transform.localPosition.z);
				_goingToBottom = false;
			} else {
				_panelScrollView.transform.localPosition += new Vector3(0, 20);
			}
		}
	}

	private void ShowOneRaid() {
		// Stops the chain when the controller's MonoObject is gone, so no further rounds are
		// built.
		if (_controller.MonoObject == null) {
			if (_newShowTimer != null)
				_newShowTimer._active = false;
			return;
		}
		GameObject m_raidsItem = NGUITools.AddChild(_gridList.gameObject, _raidsItem);
		GameObject m_tips = m_raidsItem.transform.Find("RewardList/Tips").gameObject;
		// Indices are padded to two digits, so names such as RaidsItem02 and RaidsItem10 compare
		// in numeric order.
		m_raidsItem.name = "RaidsItem" + (_raidIdx < 10 ? "0" + _raidIdx : _raidIdx.ToString());
		
		UILabel label = m_raidsItem.transform.Find("TitleBar/TextTitle").GetComponent<UILabel>();
		label.text = string.Format("第{0}次扫荡", StringUtils.NumberToStr(_raidIdx + 1));
        
		bool hasReward = false;
		int rIdx = 0;
		int erIdx = 0;
		foreach (network.pb_reward_info rewardInfo in _controller.Rewards[_raidIdx].info) {
			// Type 3 fills the gold line, type 7 the experience line, type 5 is skipped and every
			// other type becomes an item icon.
			if (rewardInfo.type == 3) {
				m_raidsItem.transform.Find("InfoBar/TextGold").GetComponent<UILabel>().text = string.Format("[ffeba7]金        币：[-][fff6d7]{0}[-]", rewardInfo.num);
			} else if (rewardInfo.type == 5) {
				continue;
			} else if (rewardInfo.type == 7) {
				m_raidsItem.transform.Find("InfoBar/TextPlayerExp").GetComponent<UILabel>().text = string.Format("[ffeba7]军团经验：[-][fff6d7]{0}[-]", rewardInfo.num);
			} else {
                // Items of class 601 go to the separate ExpRewardList row. Each row has four
                // slots; extra items are only logged.
                if (GameConfig.items[(int)rewardInfo.content].cls != 601) {
				    if (rIdx < 4) {
					    ++rIdx;
					    GameObject m_rInfo = m_raidsItem.transform.Find("RewardList/ItemIcon" + rIdx).gameObject;
					    m_rInfo.AddComponent<UIDragScrollView>().scrollView = _panelScrollView;
					    m_rInfo.AddComponent<RewardIcon>().SetInfo(rewardInfo);
					    hasReward = true;
				    } else {
					    Debug.LogError("RewardItem more than 4");
				    }
                } else {
                    if (erIdx < 4) {
                        ++erIdx;
                        GameObject m_rInfo = m_raidsItem.transform.Find("ExpRewardList/ItemIcon" + erIdx).gameObject;
                        m_rInfo.AddComponent<UIDragScrollView>().scrollView = _panelScrollView;
                        m_rInfo.AddComponent<RewardIcon>().SetInfo(rewardInfo);
                    } else {
                        Debug.LogError("RewardItem more than 4");
                    }
                }
			}
		}
		if (hasReward) {
			SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3");
		}
		
		// The tips object shows only when no regular item slot was filled; the ExpRewardList row
		// does not affect it.
		m_tips.SetActive(rIdx == 0);
		//隐藏没有用到的rewardItem格子
		++rIdx;
		// After the increment, slots from one past the last used up to 4 are hidden; with 2 items,
		// slots 3 and 4 are hidden.
		while (rIdx <= 4) {
			m_raidsItem.transform.Find("RewardList/ItemIcon" + rIdx).gameObject.SetActive(false);
			++rIdx;
		}
        ++erIdx;
        while (erIdx <= 4) {
            m_raidsItem.transform.Find("ExpRewardList/ItemIcon" + erIdx).gameObject.SetActive(false);
            ++erIdx;
        }
		
		_gridList.Reposition();
		// The first round never scrolls and the second always does. Later rounds scroll only if
		// the view has already reached the previous bottom, so a player who scrolled back up stays
		// put. At _raidIdx 2 that threshold is 2 × 310 − 480 = 140 and the new target is 450.
		if (_raidIdx == 1 || _raidIdx > 1 && _raidIdx * UNIT_HEIGHT - CONTENT_HEIGHT <= _panelScrollView.transform.localPosition.y) {
			_goingToBottom = true;
			_heightToBottom = (_raidIdx + 1) * UNIT_HEIGHT - CONTENT_HEIGHT;
		}
		++_raidIdx;
		if (_raidIdx < _controller.Rewards.Count) {
			_newShowTimer = new Timer(1.2f, ShowOneRaid);
		} else {
			_newShowTimer = new Timer(0.9f, EndShowRaids);
		}
	}

	private void EndShowRaids() {
		GameObject m_raidsEnd = _gridList.transform.Find("RaidsEnd").gameObject;
		m_raidsEnd.SetActive(true);
		// Named with the next index so it follows the last round in name order.
		m_raidsEnd.name = "RaidsItem" + (_raidIdx < 10 ? "0" + _raidIdx : _raidIdx.ToString());
		_gridList.Reposition();
		if (_raidIdx >= 1) {
			_goingToBottom = true;
			// The end marker's target is the round count times 310 minus 260; after 3 rounds it is
			// 670.
			_heightToBottom = _raidIdx * UNIT_HEIGHT - 260;
		}
	}
	
	private void OnClose(GameObject button) {
		if (_newShowTimer != null)
			_newShowTimer._active = false;
		WindowManager.GetInstance().CloseWindow("RaidsWin");
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
	}
}
