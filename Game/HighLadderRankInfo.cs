/*
 * Shows one row of the current ladder ranking. Awake finds the row's labels and sprites by child
 * path and hooks the player icon's click. SetInfo fills them from a rank record and keeps that
 * record. A later icon click then asks the "HighLadderWin" controller for that player's hero
 * attributes by uuid, so SetInfo must run before the icon can be clicked.
 */
using UnityEngine;
using network;
using static DataEvent;

public class HighLadderRankInfo : MonoBehaviour {

    /// <summary>
    /// 排行段
    /// </summary>
    public static readonly string[] RANK_TYPE = { "青铜组", "白银组", "黄金组", "传说组" };

    private UILabel _rankText;

    private UILabel _nameText;

    private UILabel _scoreText;

    private UISprite _playerIcon;

    private UILabel _rewardText;

    private UISprite _rewardIcon;

    private SynchPvpRankInfo _rankInfo;

    void Awake()
    {
        this._rankText  = transform.Find("TextRank").GetComponent<UILabel>();
        this._nameText = transform.Find("TextName").GetComponent<UILabel>();
        this._scoreText = transform.Find("TextScore").GetComponent<UILabel>();
        this._playerIcon = transform.Find("PlayerIcon/Icon").GetComponent<UISprite>();
        this._rewardText = transform.Find("Reward/TextReward").GetComponent<UILabel>();
        this._rewardIcon = transform.Find("Reward/TextReward/Icon").GetComponent<UISprite>();
        UIEventListener.Get(transform.Find("PlayerIcon").gameObject).onClick = OnCheckPlyerInfo;
    }

    public void SetInfo(SynchPvpRankInfo info)
    {
        this._rankInfo = info;
        this._rankText.text = info.Rank.ToString();
        this._nameText.text = info.PlayerName;
        // RankType is 1-based: RankType 1 picks RANK_TYPE[0] "青铜组", and only values 1 to 4 index
        // the array. The [521a04]…[-] pair is NGUI colour markup around the group label.
        this._scoreText.text = string.Format("[521a04]{0}：[-]{1}", RANK_TYPE[info.RankType - 1], info.Credits);
        this._playerIcon.spriteName = info.PlayerIcon;
        // Only the first reward is shown. With an empty list the count reads "x 0" and the icon
        // keeps whatever sprite it already had.
        if(info.RewardList.Count > 0)
        {
            this._rewardText.text = "x " + info.RewardList[0].num;
            this._rewardIcon.spriteName = StringUtils.GetRewardIconName(info.RewardList[0]);
        }
        else
        {
            this._rewardText.text = "x 0";
        }
    }

    /// <summary>
    /// 點擊玩家Icon回調
    /// </summary>
    private void OnCheckPlyerInfo(GameObject btn)
    {
        (ControlerManager.GetControler("HighLadderWin") as HighLadderController).RequestHeroAttribute(_rankInfo.PlayerUuid);
    }

}
