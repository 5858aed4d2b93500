/*
 * Shows the expedition result after a battle. Awake takes the reward controller registered under
 * this window's name and caches the title, the two distance labels and five reward icons. Start
 * fills them from the controller's score, best score and reward list. Returning disposes the
 * controller and leaves the expedition battle scene.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 远征奖励界面
/// </summary>
public class CrusadeRewardWin : MonoBehaviour {
    private CrusadeRewardController _controller;
    private bool _isExit;
	private GameObject _btnRet;
	private Transform _reward;
	private UISprite _title;
	private UILabel _lblHistory;
	private UILabel _lblBest;
	private List<RewardIcon> _items;

    void Awake() {
        _controller = (CrusadeRewardController)ControlerManager.GetControler("CrusadeRewardWin");
		_btnRet = transform.Find("Background/ButtonBar/ButtonReturn").gameObject;
		Transform con = transform.Find("Background/Content");
		_title = con.Find("TitleBar/Text").GetComponent<UISprite>();
		_lblHistory = con.Find("HistoryBar/Text").GetComponent<UILabel>();
		_lblBest = con.Find("NowTimeBar/Text").GetComponent<UILabel>();
		_reward = con.Find("RewardList");
		_items = new List<RewardIcon>();
		for(int i = 0; i < 5; ++i) {
			RewardIcon item = _reward.Find("ItemIcon" + (i + 1)).gameObject.AddComponent<RewardIcon>();
			_items.Add(item);
		}
		UIEventListener.Get(_btnRet).onClick = CloseClick;
    }
	
	void Start() {   
        // A score of exactly 10000 selects the second title sprite; every other score uses the
        // first.
        if (_controller.Score != 10000) {
		    _title.spriteName = "CrusadeResult1";
        } else {
            _title.spriteName = "CrusadeResult2";
        }
		_lblHistory.text = string.Format("[ffeba7]历史最远:[-]{0}米", _controller.BestScore);
		_lblBest.text = string.Format("[ffeba7]本次最远:[-]{0}米", _controller.Score);
		int count = Mathf.Min(_controller.Rewards.Count, 5);
		for(int i = 0; i < count; ++i) {
			_items[i].SetInfo(_controller.Rewards[i]);
		}
		for(int i = count; i < 5; ++i) {
			_items[i].gameObject.SetActive(false);
		}
		// Shifts the row left by 50 units for each icon after the first to keep it centered: three
		// rewards give x = -100, and one gives 0.
		_reward.localPosition = new Vector3(-50 * (count - 1), -79f, 0);
	}

    private void CloseClick(GameObject btn) {
        // The flag makes every click after the first do nothing once the exit has started.
        if (!_isExit) {
            _isExit = true;
            SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
            _controller.Dispose();
            if (MyScene.GetInstance().NowBattleScene is ExpeditionBattleScene) {
                MyScene.GetInstance().NowBattleScene.ExitToMain(false);
            }
        }
	}
}
