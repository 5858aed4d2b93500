/*
 * Shows one invitation task row: a fixed task icon, a description, up to two reward icons with
 * counts, and a receive button that reports the mission id to a callback. SetInfo only stores the
 * data, and Start builds the row from it. SetInfo must therefore run before the object's first
 * frame, or Start reads a null reward list; calls after Start do not redraw the row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class InvitationFriendTaskUnit : MonoBehaviour
{
    /// <summary>
    /// Number of reward slots looked up in Awake, named Icon1/Count1 and Icon2/Count2 under
    /// RewardList.
    /// </summary>
    private const int REWARD_SHOWED_NUM = 2;
    private const string ICON_NAME = "T9";
    
    #region private
    private int _missionId;
    private string _desc;
    private List<network.pb_reward_info> _rewards;
    private bool _state;
    private OnReceive _callback;

    private UISprite _icon;
    private UILabel _textTarget;
    private GameObject _receiveBtn;

    private List<UISprite> _rewardIconList;
    private List<UILabel> _rewardLabelList;
    #endregion

    private void Awake()
    {
        Transform trans = transform;
        _icon = trans.Find("HeroIcon/Icon").GetComponent<UISprite>();

        _textTarget = trans.Find("TextName").GetComponent<UILabel>();
        _receiveBtn = trans.Find("Receive").gameObject;

        _rewardIconList = new List<UISprite>();
        _rewardLabelList = new List<UILabel>();
        
        // Slot names are 1-based in the hierarchy but stored 0-based, so list index i maps to
        // Icon(i+1).
        for(int i = 1; i <= REWARD_SHOWED_NUM; i++)
        {
            _rewardIconList.Add(trans.Find("RewardList/Icon" + i).GetComponent<UISprite>());
            _rewardLabelList.Add(trans.Find("RewardList/Count" + i).GetComponent<UILabel>());
        }

        UIEventListener.Get(_receiveBtn).onClick = OnReceive;
    }

    public void SetInfo(string desc, List<network.pb_reward_info> rewards, bool state, int missionId, OnReceive callback)
    {
        _missionId = missionId;
        _desc = desc;
        _rewards = rewards;
        _state = state;
        _callback = callback;
    }

    private void Start()
    {
        IconUtils.SetIcon(_icon, ICON_NAME, false);

        _textTarget.text = _desc;

        // Clamps to the reward count: with one reward only slot 0 is filled, and rewards past the
        // second are not shown. Unfilled slots keep whatever active state the prefab gave them.
        int shownCount = REWARD_SHOWED_NUM;
        if(shownCount > _rewards.Count)
            shownCount = _rewards.Count;

        for(int i = 0; i < shownCount; i++)
        {
            SetIcon(_rewardIconList[i], _rewards[i]);
            _rewardLabelList[i].text = string.Format("×{0}", _rewards[i].num);
            _rewardIconList[i].gameObject.SetActive(true);
            _rewardLabelList[i].gameObject.SetActive(true);
        }

        // The state flag alone decides whether the receive button appears.
        _receiveBtn.SetActive(_state);
    }

    /// <summary>
    /// Maps a reward type to an icon name. Items and heroes look up their icon using reward.content
    /// as the id. Both crystal types share one icon, and any unlisted type falls back to "Default".
    /// </summary>
    private void SetIcon(UISprite sprite, network.pb_reward_info reward)
    {
        string iconName = string.Empty;

        switch (reward.type)
        {
            case (int)RewardType.Item:
                iconName = GameUtils.GetItemByID((int)reward.content).icon;
                break;
            case (int)RewardType.Hero:
                iconName = GameUtils.GetHeroByID((int)reward.content).icon;
                break;
            case (int)RewardType.Gold:
                iconName = "Gold";
                break;
            case (int)RewardType.Crystal4:
            case (int)RewardType.Crystal10:
                iconName = "Diamond";
                break;
            case (int)RewardType.HeroExp:
                iconName = "Exp";
                break;
            case (int)RewardType.Honor:
                iconName = "Honor";
                break;
            case (int)RewardType.PlayerExp:
                iconName = "PlayerExp";
                break;
            case (int)RewardType.Energy:
                iconName = "Energy";
                break;
            case (int)RewardType.Vigour:
                iconName = "Vigour";
                break;
            case (int)RewardType.Exploit:
                iconName = "Exploit";
                break;
            case (int)RewardType.SkillPoint:
                iconName = "SkillPoint";
                break;
            default:
                iconName = "Default";
                break;
        }

        IconUtils.SetIcon(sprite, iconName, false);
    }

    /// <summary>
    /// Sends only the stored mission id, and does nothing when no callback was given.
    /// </summary>
    private void OnReceive(GameObject btn)
    {
        if(_callback != null)
        {
            _callback(_missionId);
        }
    }
}
