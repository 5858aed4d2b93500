/*
 * Shows the result screen after an asynchronous battle. Awake finds the title sprites, the trophy
 * icon and three reward slots, and wires the return button. Start then reads the controller's
 * Result and RewardList to pick sprites, fill the slots and play a sound. Controller must be set
 * before Start runs, because Start reads it directly. Result is a 1-based index into four parallel
 * arrays, so it must be between 1 and 4.
 */
using UnityEngine;
using System.Collections.Generic;

public class AsynchResultWin : MonoBehaviour {

	// 属性
	private AsynchResultController _controller;
	public AsynchResultController Controller {
		get { return _controller; }
		set { _controller = value; }
	}

	// 字典
	private string[] _titleBarArr = new string[]{"LineWin","LineLose","LineLose","LineLose"};
	private string[] _titlePatternArr = new string[]{"PatternWin","PatternLose","PatternLose","PatternLose"};
	private string[] _titleTextArr = new string[]{"FightingWin","FightingLose","FightingDraw","FightingDraw"};
	private string[] _trophyIconArr = new string[]{"TrophyWin","TrophyLose","TrophyLose","TrophyLose"};

	// 组件
	private UISprite _titleBar;			// 标题外框
	private UISprite _titlePattern;		// 标题布纹
	private UISprite _titleText;		// 标题文字
	private UISprite _trophyIcon;		// 奖杯图标
	private List<RewardIcon> _rewardList;	// 奖励列表
	private Transform rewardList;

	void Awake() {

		Transform contentBar = transform.Find("Background/Content");
		Transform titleBar = contentBar.Find("TitleBar");
		_titleBar = titleBar.GetComponent<UISprite>();
		_titlePattern = titleBar.Find("Pattern").GetComponent<UISprite>();
		_titleText = titleBar.Find("Text").GetComponent<UISprite>();
		_trophyIcon = contentBar.Find("TrophyIcon/Icon").GetComponent<UISprite>();
		_rewardList = new List<RewardIcon>();
		rewardList = contentBar.Find("RewardList");
		// Three child slots, ItemIcon1 to ItemIcon3, must exist, and a RewardIcon component is
		// added to each one at runtime.
		for(int i=0;i<3;i++) {
			RewardIcon icon = rewardList.Find("ItemIcon"+(i+1)).gameObject.AddComponent<RewardIcon>();
			_rewardList.Add(icon);
		}

		// 按钮
		UIEventListener.Get( transform.Find("Background/ButtonBar/ButtonReturn").gameObject ).onClick = OnReturn;
	}

	void Start() {
		_titleBar.spriteName = _titleBarArr[_controller.Result -1];
		_titlePattern.spriteName = _titlePatternArr[_controller.Result -1];
		_titleText.spriteName = _titleTextArr[_controller.Result -1];
		_trophyIcon.spriteName = _trophyIconArr[_controller.Result -1];

		// Each reward fills the slot at the same index, so RewardList is expected to hold at most
		// three entries.
		for(int i=0;i<_controller.RewardList.Count;i++) {
			_rewardList[i].SetInfo(_controller.RewardList[i]);
		}
		// Shifts the row left by 50 units for each reward after the first: one reward gives x 0,
		// three give x -100.
		rewardList.localPosition = new Vector3(-50*(_controller.RewardList.Count-1),-144.0f,0.0f);
		// Hides every slot past the reward count, so with one reward the second and third slots
		// are hidden.
		for(int i=_controller.RewardList.Count;i<3;i++) {
			_rewardList[i].gameObject.SetActive(false);
		}

		if(_controller.Result == 1) {
			SoundManager.GetInstance().PlaySound("CSSound/battle-win.mp3",false);
		}
		else {
			SoundManager.GetInstance().PlaySound("CSSound/battle-lose.mp3",false);
		}
		// Result 4 also tells the player that the opponent was taken by someone else, so their
		// rank is unchanged and the challenge is not counted.
		if(_controller.Result == 4) {
			TipsUtils.ShowTextTips("对手已被其他团长征服！您的排名无变动！\n\n（本次挑战不扣除挑战次数）",null,"关闭");
		}

	}

	/// <summary>
	/// Disposes the controller before exiting to the main view; the guide check runs only when
	/// NowBattleScene is a PvpBattleScene.
	/// </summary>
	void OnReturn(GameObject btn) {
		ControlerManager.GetControler("AsynchResultWin").Dispose();
		MyScene.GetInstance().NowBattleScene.ExitToMain(false);
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		// 钩子
		if(MyScene.GetInstance().NowBattleScene is PvpBattleScene) {
			GuideManager.Instance.CheckGuide("AsynchMainWin2");
		}	
	}

}
