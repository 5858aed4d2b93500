/*
 * Win screen after an infinite-challenge round. It reads the star total, level count, time,
 * rewards and success flag from the main controller, and tells the player how many more levels
 * lead to the next extra reward and attribute boost. Continue removes the window and asks the
 * controller to enter the next battle. Exit closes the squad window, then shows the success window
 * if the run succeeded and otherwise returns to the main scene. Pending extra rewards are cleared
 * once displayed.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using network;
using static GameEvent;

public class InfiniteWinning : MonoBehaviour
{
	private GameObject _btnNext;
	private GameObject _btnBack;
    private UILabel _lbExtraRewardTip;
    private UILabel _lbExtraBuffTip;
	private UILabel _lbStar;
	private UILabel _lbTime;
    private GameObject _gradeStar;
    private UISprite _titleText;

    private List<RewardIcon> _rewardList;
    private Transform rewardList;

    private int _level_id;
	private bool _success = false;

	private InfiniteMainController mainController;

	void Awake()
	{
		Transform bg = transform.Find("Background");
        _btnBack = bg.Find("ButtonBar/ButtonExit").gameObject;
        _btnNext = bg.Find("ButtonBar/ButtonGoOn").gameObject;

		Transform content = bg.Find("Content");
        _lbExtraRewardTip = content.Find("InfoBar/ExtraRewardTip").GetComponent<UILabel>();
        _lbExtraBuffTip = content.Find("InfoBar/ExtraBuffTip").GetComponent<UILabel>();
		_lbStar = content.Find("TextGet").GetComponent<UILabel>();
		_lbTime = content.Find("TextTime").GetComponent<UILabel>();
        _gradeStar = content.Find("Stars").gameObject;
        _titleText = content.Find("TitleBar/Text").GetComponent<UISprite>();

        _rewardList = new List<RewardIcon>();
        rewardList = content.Find("RewardList");
        for (int i = 0; i < 5; ++i)
        {
            RewardIcon icon = rewardList.Find("ItemIcon" + (i + 1)).gameObject.AddComponent<RewardIcon>();
			_rewardList.Add(icon);
        }
		UIEventListener.Get(_btnNext).onClick = OnNext;
		UIEventListener.Get(_btnBack).onClick = OnBack;
    }

	void Start () 
	{
		mainController = (InfiniteMainController)ControlerManager.GetControler("InfiniteMainWin");
		_level_id = GameData.INFINITE_DATA.LevelId;
		// A level id of 0 falls back to MaxLevel.
		if (_level_id == 0) _level_id = GameData.INFINITE_DATA.MaxLevel;

        int rewardNotice = 0;
        int attrbuffNotice = 0;
        bool attrbuffFound = false;
        // Scans later levels for the first with an extra-reward tip and the first with an extra
        // buff. From level 4, a reward tip at level 5 gives 1 and a buff at level 7 gives 2, one
        // less than the gap. The reward distance is at least 1, so 0 doubles as not found; the
        // buff distance can be 0, which is why it needs a separate flag.
        for (int i = _level_id + 1; i <= GameData.INFINITE_DATA.MaxLevel; ++i)
        {
            if (GameConfig.base_challenge.ContainsKey(i))
            {
                if ((GameConfig.base_challenge[i].reward_extra_tip == 1) && (rewardNotice == 0))
                {
                    rewardNotice = i - _level_id;
                }
                if (GameConfig.base_challenge[i].extra_buff.Length > 0 && !attrbuffFound)
                {
                    attrbuffNotice = i - _level_id - 1;
                    attrbuffFound = true;
                }
            }
        }
        // With fewer than 3 levels left, the buff tip is hidden and the reward tip moves to x = 0.
        if (GameData.INFINITE_DATA.MaxLevel - _level_id < 3)
        {
            _lbExtraBuffTip.enabled = false;
            _lbExtraRewardTip.transform.localPosition = new Vector3(0.0f, _lbExtraRewardTip.transform.localPosition.y);
        }
        _lbExtraBuffTip.text = string.Format("[f2e0ab]再打[ffffff] {0} [-]关可加强属性[-]", attrbuffNotice);
        // At the last level there is no reward tip.
        if (GameData.INFINITE_DATA.MaxLevel == _level_id)
        {
            _lbExtraRewardTip.enabled = false;
        }
        _lbExtraRewardTip.text = string.Format("[f2e0ab]再打[ffffff] {0} [-]关可获得额外奖励[-]", rewardNotice);

		// Shows stars per level times level count using integer division, e.g. 7 stars over 3
		// levels shows 2×3 and a two-star grade.
		_lbStar.text = string.Format("{0}×{1}", mainController.GetStar()/mainController.GetLevel(), mainController.GetLevel());
		_lbTime.text = mainController.GetTime().ToTimeFormatMMSS();
		GameUtils.SetStarLevel(_gradeStar, mainController.GetStar()/mainController.GetLevel());

		_success = mainController.IsSuccess();

        // A finished run has no next level, so continue is hidden, exit is centred and the tips
        // bar is hidden.
        if (_success)
        {
            _btnNext.SetActive(false);
            Vector3 pos = _btnBack.transform.position;
            pos.x = 0;
            _btnBack.transform.position = pos;
            transform.Find("Background/Content/InfoBar").gameObject.SetActive(false);
        }

        if (GameConfig.base_challenge.ContainsKey(_level_id))
        {
            // Levels flagged for an extra reward get a different title sprite.
            if (GameConfig.base_challenge[_level_id].reward_extra_tip > 0)
            {
                _titleText.spriteName = "TextFiveWin";
            }
        }

        List<pb_reward_info> rewards = mainController.GetRewards();
        // At most five reward icons are used; unused ones are hidden. The row shifts by -50 per
        // extra shown icon, e.g. three rewards place it at x = -100.
        int shownCount = Mathf.Min(rewards.Count, 5);
        for (int i = 0; i < shownCount; ++i)
        {
			_rewardList[i].SetInfo(rewards[i]);
        }

        rewardList.localPosition = new Vector3(-50 * (shownCount - 1), -140.0f, 0.0f);
        for (int i = shownCount; i < 5; ++i)
        {
            _rewardList[i].gameObject.SetActive(false);
        }
        rewardList.localPosition = new Vector3(-50 * (shownCount - 1), -121.0f, 0.0f);

        GameData.INFINITE_DATA.ClearExtraReward();
	}

	private void OnNext(GameObject btn)
	{
		WindowManager.GetInstance().RemoveWindow("InfiniteWinning");
		mainController.CheckEnterBattle();
	}

	private void OnBack(GameObject btn)
	{
		WindowManager.GetInstance().RemoveWindow("InfiniteWinning");
        // The squad window is closed on exit whichever path follows.
        WindowManager.GetInstance().CloseWindow("CrusadeSquadWin");
		if (_success)
		{
			WindowManager.GetInstance().AddWindow("InfiniteSuccess", null);
		}
		else
		{
            MyScene.GetInstance().SetScene(new MainScene(MainSceneType.SMELTING));
        }
	}
}
