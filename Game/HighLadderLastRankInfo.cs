/*
 * Fills one row of a rank list and lets a click on the portrait request that player's heroes.
 * Ranks 1 to 3 are shown only by their tag sprite, while higher ranks show their number. A row
 * with an empty player uuid is shown as a vacant slot and ignores clicks.
 */
using network;
using UnityEngine;

/// <summary>
/// 公平竞技场更新时间排名信息
/// </summary>
public class HighLadderLastRankInfo : MonoBehaviour
{
    private UILabel _rankText;
    private UILabel _nameText;
    private UILabel _scoreText;
    private UISprite _playerIcon;
    private UISprite _rankIcon;
    private SynchPvpRankInfo _rankInfo;

    void Awake()
    {
        _rankText = transform.Find("TextRank").GetComponent<UILabel>();
        _nameText = transform.Find("TextName").GetComponent<UILabel>();
        _scoreText = transform.Find("TextScore").GetComponent<UILabel>();
        _playerIcon = transform.Find("PlayerIcon/Icon").GetComponent<UISprite>();
        _rankIcon = transform.Find("RankTag").GetComponent<UISprite>();
        UIEventListener.Get(transform.Find("PlayerIcon").gameObject).onClick = OnCheckPlyerInfo;
    }

    public void SetInfo(SynchPvpRankInfo info)
    {
        _rankInfo = info;
        // Rank 2 shows no number and uses sprite "RankTag2"; rank 5 shows "5" with the shared
        // "RankTag4" sprite.
        _rankText.text = info.Rank > 3 ? info.Rank.ToString() : string.Empty;
        _rankIcon.spriteName = info.Rank > 3 ? "RankTag4" : "RankTag" + info.Rank;
        // A null or empty uuid marks an unfilled slot.
        if (_rankInfo.PlayerUuid != null && _rankInfo.PlayerUuid.Length > 0)
        {
            _nameText.text = info.PlayerName;
            // RankType is 1-based: type 1 reads RANK_TYPE[0]. The [521a04]…[-] markup colours only
            // the type name.
            _scoreText.text = string.Format("[521a04]{0}：[-]{1}", HighLadderRankInfo.RANK_TYPE[info.RankType - 1], info.Credits.ToString());
            _playerIcon.spriteName = info.PlayerIcon;
        }
        else
        {
            _nameText.text = "虛位以待";
            _scoreText.text = string.Empty;
            _playerIcon.spriteName = string.Empty;
        }
    }

    private void OnCheckPlyerInfo(GameObject btn)
    {
        // Vacant rows send no request.
        if (_rankInfo.PlayerUuid != null && _rankInfo.PlayerUuid.Length > 0)
            ((HighLadderController)ControlerManager.GetControler("HighLadderWin")).RequestHeroAttribute(_rankInfo.PlayerUuid);
    }
}
