/*
 * Drives one entry in the campaign list, chosen by the public Type group id. Awake caches the
 * widgets. Start calls OnUpdate, then fills in the icons, the opening-time text and up to five
 * reward icons from GameConfig. OnUpdate re-reads the status from MY_CAMPAIGN_DATA, turns the
 * enter button on or off, and redraws the countdown, so it can be called again to refresh the
 * entry. OnEnter checks level, cooldown, remaining tries and progress, then opens either the fight
 * window with a difficulty picked automatically or the difficulty window.
 */
using UnityEngine;
using System.Collections.Generic;

public class CampaignItem : MonoBehaviour
{

    private Transform _myTransform;

    private UILabel _countDown;
	private UILabel _textTime;
	private UIButton _buttonEnter;

    public int Type;

    public network.pb_campaign_status _status;
    private long _lastUpdateTime = 0;
    private int _totalTime = 0;
    
    private bool _isOpen = false;

    private List<UISprite> _rewardIcon;

	private UISprite _heroLimitBack;
	private UILabel _heroLimitText;

	/// <summary>
	/// This is indexed by weekday number, so values run from 0 to 7.
	/// </summary>
	private string[] _numStr = new string[] { "0", "1", "2", "3", "4", "5", "6", "7" };

	private void Awake()
    {
		_myTransform = transform;
		Transform tempTrans = _myTransform.Find("CountDown");
		// The CountDown label is optional; UpdateDown skips drawing when it is missing.
		if (tempTrans != null)
		{
			_countDown = tempTrans.GetComponent<UILabel>();
		}
		else
		{
			_countDown = null;
		}
		_heroLimitBack = _myTransform.Find("DescBar").GetComponent<UISprite>();
		_heroLimitText = _heroLimitBack.transform.Find("Text").GetComponent<UILabel>();
        _textTime = _myTransform.Find("TimeBar/TextTime").GetComponent<UILabel>();
		UIEventListener.Get(_myTransform.Find("Icon").gameObject).onClick = OnIcon;
        _buttonEnter = _myTransform.Find("ButtonEnter").GetComponent<UIButton>();
		UIEventListener.Get(_buttonEnter.gameObject).onClick = OnEnter;
        _rewardIcon = new List<UISprite>();
        for (int i = 1; i <= 5; i++)
        {
            _rewardIcon.Add(_myTransform.Find("RewardList/Item" + i + "/Icon").GetComponent<UISprite>());
        }
	}

    private void Start()
    {
		OnUpdate();
		_unit_of_base_campaign_group vo = GameConfig.base_campaign_group[Type];
		_myTransform.Find("Icon/Name").GetComponent<UISprite>().spriteName = vo.icon1;
		_myTransform.Find("Icon").GetComponent<UISprite>().spriteName = vo.icon2;
		_heroLimitText.text = vo.hero_cls_desc1;
		_heroLimitBack.enabled = vo.hero_cls_desc1.Length > 0;
		_totalTime = vo.times_limit;
        // Groups with cls 1 or 4 show an opening schedule. All other groups show the level limit
        // of their first difficulty.
        if (vo.cls == 1 || vo.cls == 4)
        {
            // A leading 0 in week_day selects the time-range text. Otherwise the weekdays are
            // joined, so {1, 3, 5} gives "周1、3、5".
            if (vo.week_day[0] == 0)
            {
                _textTime.text = string.Format("{0}-{1}开啟", vo.start_time, vo.end_time);
            }
            else
            {
                string weekString = "周";
                for (int i = 0; i < vo.week_day.Length; i++)
                {
                    weekString += _numStr[vo.week_day[i]];
                    if (i != vo.week_day.Length - 1)
                    {
                        weekString += "、";
                    }
                }
                _textTime.text = string.Format("{0}开啟", weekString);
            }
        }
        else
        {
            _textTime.text = string.Format("{0}级开啟", GameConfig.base_campaign[vo.dup_id_list[0]].player_level_limit);
        }
        int tempInt = 0;
        // Up to five rewards are shown, and the second loop hides the remaining slots. With 3
        // items, Item4 and Item5 are hidden.
        for (; tempInt < Mathf.Clamp(vo.rewards_in_client["item"].Length, 0 ,5); tempInt++)
        {
            IconUtils.SetIcon(_rewardIcon[tempInt], GameUtils.GetItemByID(vo.rewards_in_client["item"][tempInt]).icon);
        }
        for (; tempInt < 5; tempInt++)
        {
            _rewardIcon[tempInt].transform.parent.gameObject.SetActive(false);
        }
	}

    public void OnUpdate()
    {
        _status = GameData.MY_CAMPAIGN_DATA.GetCampaignForId(Type);
		// Only status 1 counts as open, and the enter button follows it.
		_isOpen = _status.status == 1;
		_buttonEnter.isEnabled = _isOpen;
        UpdateDown();
    }

    public int GetRestTime()
    {
        return GameData.MY_CAMPAIGN_DATA.GetCapaignLeftTime(Type);
    }

    private void UpdateDown()
    {
		if (_countDown != null)
		{
			if (_isOpen)
			{
				int time = GetRestTime();
                // Used-up tries are shown first. Next, no cooldown left shows "enterable" with
                // remaining/total tries; otherwise the red countdown in mm:ss is shown with the
                // same counts.
                if (_status.times == 0)
                {
                    _countDown.text = "[ff0000]次数已用完[-]";
                }
				else if (time <= 0)
				{
					_countDown.text = string.Format("可进入({0}/{1})", _status.times, _totalTime);
				}
				else
				{
					_countDown.text = "[ff0000]" + time.ToTimeFormatMMSS() + "(" + _status.times + "/" + _totalTime + ")[-]";
				}
			}
			else
			{
				_countDown.text = "[ff0000]未开啟[-]";
			}
		}
    }

	private void OnIcon(GameObject button)
    {
        CampaignController cc = (CampaignController)ControlerManager.GetControler("CampaignWin");
        cc.ShowTips(Type);
	}

	private void OnEnter(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		// The level gate uses the first difficulty's limit.
		int playerLimit = GameConfig.base_campaign[GameConfig.base_campaign_group[Type].dup_id_list[0]].player_level_limit;
		if (GameData.PLAYER_DATA.Level < playerLimit)
        {
			TipsUtils.ShowTextTips(string.Format("军团等级达到[ff0000]{0}[-]开啟", playerLimit), null, "关闭");
			return;
		}
		if (GetRestTime() > 0)
        {
			TipsUtils.ShowTextTips("副本正在冷却中，请稍等。", null, "关闭");
			return;
		}
        if (_status.times == 0)
        {
            TipsUtils.ShowTextTips("副本次数已用完。", null, "关闭");
			return;
        }
		int normalId = GameConfig.base_campaign_group[Type].requires["pass_tuitu_id"];
        // The player must have cleared at least the tuitu id that the group requires.
        if (GameData.BATTLE_DATA.NormalId < normalId)
        {
            TipsUtils.ShowTextTips(string.Format("此功能通关[ff0000]{0}[-]后开放", GameConfig.base_tuitu[normalId].name), null, "关闭");
			return;
		}
		// Without difficulty selection, energy is checked here and a difficulty is picked
		// automatically. Otherwise the difficulty window opens with the list controller's
		// WantItem.
		if (!GameConfig.base_campaign_group[Type].need_diff)
        {
            if (GameData.PLAYER_DATA.Energy < GameConfig.base_campaign_group[Type].requires["energy"])
            {
                TipsUtils.ShowTextTips("体力不足，无法进入副本。", null, "关闭");
                return;
            }
            int diff = AotuSelecteDiff(Type);
            WindowManager.GetInstance().OpenWindow("CampaignFightWin", Type, diff);
            return;
        }

        WindowManager.GetInstance().OpenWindow("CampaignDifWin", Type,
            ((CampaignController)ControlerManager.GetControler("CampaignWin")).WantItem);
	}

    /// <summary>
    /// Scans from the last difficulty down and returns the 1-based index of the highest one the
    /// player's level allows. With limits {10, 20, 30} and level 25 it returns 2. OnEnter has
    /// already checked the first limit, so from there the result is at least 1.
    /// </summary>
    private int AotuSelecteDiff(int type)
    {
        for (int i = GameConfig.base_campaign_group[type].dup_id_list.Length; i > 0; i--)
        {
            int dupId = GameConfig.base_campaign_group[type].dup_id_list[i - 1];
            if (GameData.PLAYER_DATA.Level >= GameConfig.base_campaign[dupId].player_level_limit)
            {
                return i;
            }
        }
        return 0;
    }
}
