/*
 * Shows the infinite-challenge leaderboard: the player's own record from GameData.INFINITE_DATA,
 * plus a list of rows for one of four rank brackets and one of two day types. Awake wires four tab
 * buttons, a day toggle and the mask to handlers. Start fills the player's labels, picks the
 * starting bracket from player level and sends the first rank query. Tab and toggle clicks go
 * through RequireRankData, which sends a new query only when the bracket or day type changes. The
 * rows are built by UpdateRankData from GameData.INFINITE_DATA.RankData, not by the query call.
 */
using UnityEngine;
using System.Collections.Generic;

public class InfiniteRankWin : MonoBehaviour
{
    private UILabel _lbTips;
    private UILabel _lbMyRank;
    private UILabel _lbMyLevelId;
    private UILabel _lbMyStar;
    private UIGrid _grid;
    private GameObject _gridList;
    private GameObject _rankItem;
    private Transform _myTransform;
    private UISprite _dayText;
    /// <summary>
    /// _dayType is 1 or 2 and is flipped by the toggle; _current_flag is the bracket 1 to 4,
    /// matching the tab buttons Button1 to Button4.
    /// </summary>
    private int _dayType = 1;
    private int _current_flag = 1;

    void Awake()
    {
        _myTransform = transform;
        Transform subPanel = _myTransform.Find ("Background/Content/SubPanel");
        for (int i = 0; i < 4; i++) {
            GameObject go = subPanel.Find ("ButtonBar/Button" + (i + 1)).gameObject;
            // A drag on a tab is forwarded to the UIScrollView two levels up (the ButtonBar's
            // parent), so the tab strip still scrolls when a drag starts on a button.
            go.AddComponent<UIDragScrollView> ().scrollView = go.transform.parent.parent.GetComponent<UIScrollView> ();
            UIEventListener.Get (go).onClick = OnTabClick;
        }
        _lbTips = subPanel.Find ("TipsBar/Text").GetComponent<UILabel> ();
        _lbMyRank = subPanel.Find ("RankBar/MyRank").GetComponent<UILabel> ();
        _lbMyLevelId = subPanel.Find ("RankBar/MyLevelId").GetComponent<UILabel> ();
        _lbMyStar = subPanel.Find ("RankBar/MyMedal").GetComponent<UILabel> ();
        
        _gridList = subPanel.Find ("RankList").gameObject;
        _grid = _gridList.GetComponent<UIGrid> ();
        _rankItem = transform.Find ("RankItem").gameObject;
        // The template needs InfiniteRankItem because ShowRankData looks it up with GetComponent
        // on each clone made from this object.
        if (_rankItem.GetComponent <InfiniteRankItem> () == null) {
            _rankItem.AddComponent <InfiniteRankItem> ();
        }
        UIEventListener.Get (_myTransform.Find ("Mask").gameObject).onClick = OnClose;
        
        UIEventListener.Get (transform.Find ("ButtonToggle/Icon").gameObject).onClick = OnDayToggleClick;
        _dayText = transform.Find ("ButtonToggle/Text").GetComponent <UISprite> ();
    }
    // Use this for initialization
    void Start()
    {
        _lbTips.text = "[c4aa73]每日[fff7db] 0:00 [-]点更新排行榜，并发放排行奖励[-]";
        
        //显示自己排名
        if (GameData.INFINITE_DATA.RecordRank > 0) {
            // RecordRankFlag is 1-based, while RANK_TYPE is indexed from 0: flag 2 picks
            // RANK_TYPE[1].
            _lbMyRank.text = string.Format("[fb6739]{0}：{1}[-]", InfiniteMainWin.RANK_TYPE [GameData.INFINITE_DATA.RecordRankFlag - 1], GameData.INFINITE_DATA.RecordRank.ToString());
        } else {
            _lbMyRank.text = "[ffeba7]（未进榜）[-]";
        }
        _lbMyLevelId.text = string.Format("[f2e0ab]闯关：[-][fff7db]{0}[-]", GameData.INFINITE_DATA.RecordStarChallengeId);
        _lbMyStar.text = "[fff7db]" + GameData.INFINITE_DATA.RecordStarMax.ToString() + "[-]";
        
        // Bracket by level: 61 and up gives 4, 51 to 60 gives 3, 31 to 50 gives 2, anything lower
        // gives 1; for example, level 45 gives 2.
        if (GameData.PLAYER_DATA.Level > 60) {
            _current_flag = 4;
        } else if (GameData.PLAYER_DATA.Level > 50) {
            _current_flag = 3;
        } else if (GameData.PLAYER_DATA.Level > 30) {
            _current_flag = 2;
        } else {
            _current_flag = 1;
        }
        
        RequireRankData(_current_flag, _dayType, true);
        _dayText.spriteName = "DayType" + _dayType;
    }
    
    //更新排行榜
    public void UpdateRankData()
    {
        ShowRankData(_current_flag);
    }
    
    //请求排行榜数据
    private void RequireRankData(int flag, int dayType, bool isInit = false)
    {
        // isInit bypasses the unchanged check so that Start always queries, even though its values
        // match the defaults; after that, clicking the current tab again sends nothing.
        if (!isInit && flag == _current_flag && dayType == _dayType)
            return;
        _current_flag = flag;
        _dayType = dayType;
        network.cs_challenge_rank_query req = new network.cs_challenge_rank_query();
        req.flag = (uint)flag;
        req.type = (uint)_dayType;	//1:明日排行榜 2:七日排行榜
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_RANK_QUERY, req);
    }
    
    private void OnDayToggleClick(GameObject button)
    {
        // The sprite changes before the request; since the new day type always differs from
        // _dayType, RequireRankData always sends from here.
        int dayType = (_dayType == 1) ? 2 : 1;
        _dayText.spriteName = "DayType" + dayType;
        RequireRankData(_current_flag, dayType);
    }
    
    //显示排行榜数据
    void ShowRankData(int flag)
    {
        // The flag argument is not read; the rows come only from whatever RankData holds when this
        // runs, and every call first removes the previous rows.
        _grid.transform.RemoveChildren ();
        List<network.pb_challenge_rank_info> rankData = GameData.INFINITE_DATA.RankData;
        foreach (network.pb_challenge_rank_info info in rankData) {
            GameObject item = NGUITools.AddChild (_gridList, _rankItem);
            item.GetComponent<InfiniteRankItem> ().SetInfo (info);
        }
        _grid.repositionNow = true;
    }

    void OnTabClick(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // The bracket is the last character of the button name: "Button3" gives 3.
        int flag = int.Parse(btn.name.Substring(btn.name.Length - 1, 1));
        RequireRankData(flag, _dayType);
    }

    public void OnClose(GameObject btn)
    {
        WindowManager.GetInstance().RemoveWindow("InfiniteRankWin");
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
    }
}
