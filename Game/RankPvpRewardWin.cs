/*
 * Shows a PvP rank reward summary: best rank, current rank, rank gain and diamond reward.
 * UpdateRankPVPRewardInfo fills the labels after Awake has found them. Both the mask and the close
 * button remove the window.
 */
using UnityEngine;

public class RankPvpRewardWin : MonoBehaviour {

    private UILabel _rankHighest;
    private UILabel _rankNow;
    private UILabel _textDiamond;
    private UILabel _rankPromote;
    private uint rank_promote_NO;

    private RankPvpRewardController _controller;
    public RankPvpRewardController Controller { set { _controller = value; } }

    /// <summary>
    /// Rank used as the baseline when the player had no earlier rank.
    /// </summary>
    static uint RANK_END = 30000;

    void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _rankHighest = content.Find("HighestBar/Text").GetComponent<UILabel>();
        _rankNow = content.Find("RankBar/Text").GetComponent<UILabel>();
        _textDiamond = content.Find("DiamondBar/Text").GetComponent<UILabel>();
        _rankPromote = content.Find("RankBar/RankPromote").GetComponent<UILabel>();
        
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;
    }


    public void UpdateRankPVPRewardInfo(uint rankOld, uint rankNew, uint rankDiamond)
    {
        // An old rank of 0 means never ranked: the gain is measured from RANK_END but hidden. E.g.
        // a new rank of 29000 gives 1000, and 500 to 320 gives 180 shown.
        if (rankOld.Equals(0))
        {
            _rankHighest.text = "未排名";
            rank_promote_NO = RANK_END - rankNew;

            NGUITools.SetActive(_rankPromote.gameObject,false);
        }
        else
        {
            _rankHighest.text = rankOld.ToString();
            rank_promote_NO = rankOld - rankNew;

            NGUITools.SetActive(_rankPromote.gameObject, true);
        }
        _rankNow.text = rankNew.ToString();
        _rankPromote.text = rank_promote_NO.ToString();
        _textDiamond.text = rankDiamond.ToString();


    }

    void OnClose(GameObject butto)
    {
        WindowManager.GetInstance().RemoveWindow("RankPvpRewardWin");
    }
}
