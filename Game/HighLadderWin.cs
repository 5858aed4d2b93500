/*
 * Ranking window shared by the high ladder and fair PvP. The static SynchPvpWin.SynchPvpType
 * decides which data store is read and which query message is sent. The current ranking is shown
 * in pages of 10. Ranks are stored keyed by 1-based rank, so page p covers keys (p-1)*10+1 to
 * p*10. RequestCurrentRank either redraws a page already received or sends a query whose reply
 * callback marks the page, recomputes the page count and redraws. A rank button toggles between
 * that list and the player's own entry. The right grid shows last season's entries, padded with
 * three placeholders when there are none.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using static DataEvent;

public class HighLadderWin : MonoBehaviour {

    
    private GameObject _currentRankItem;

    private GameObject _lastRankItem;

    private UIGrid _currentRankGrid;

    private UIGrid _lastRankGrid;

    private UILabel _buttonRankText;

    private UISprite _titleIcon;

    private GameObject _pageTool;

    private List<HighLadderRankInfo> _currentRankItemList;

    private List<HighLadderLastRankInfo> _lastRankItemList;

    private HighLadderData _rankData;

    /// <summary>
    /// Pages whose reply actually filled the rank cache; a page in this list is redrawn without a
    /// new query.
    /// </summary>
    private List<uint> _requestPages;

    /// <summary>
    /// 1-based page now on screen, also the page the rank button returns to.
    /// </summary>
    private uint _currentRankPage;

    /// <summary>
    /// Page count passed to the page tool; forced to 1 while the player's own rank is shown.
    /// </summary>
    private uint _maxRankPage;
    
    /// <summary>
    /// True while the left grid shows only the player's own entry.
    /// </summary>
    private bool _isMyRank;

    private readonly uint EACH_PAGE_COUNT = 10;

	// Use this for initialization
    void Awake()
    {
        this._currentRankItem = transform.Find("PlayerItem1").gameObject;
        this._lastRankItem = transform.Find("PlayerItem2").gameObject;
        this._currentRankGrid = transform.Find("Background/Content/Left/SubPanel/GridList").GetComponent<UIGrid>();
        this._lastRankGrid = transform.Find("Background/Content/Right/SubPanel/GridList").GetComponent<UIGrid>();
        this._buttonRankText = transform.Find("Background/Content/Right/ButtonRank/Text").GetComponent<UILabel>();
        this._titleIcon = transform.Find("TitleBar/Text").GetComponent<UISprite>();
        this._pageTool = transform.Find("PageTool").gameObject;
        UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Background/Content/Right/ButtonMatching").gameObject).onClick = OnFightingMatch;
        UIEventListener.Get(transform.Find("Background/Content/Right/ButtonRank").gameObject).onClick = OnClickRank;
        UIEventListener.Get(transform.Find("Background/Content/Right/ButtonShop").gameObject).onClick = OnClickShop;
    }

    void Start()
    {
        this._requestPages = new List<uint>();
        this._currentRankPage = 1;
        this._isMyRank = false;
        this._currentRankItemList = new List<HighLadderRankInfo>();
        this._lastRankItemList = new List<HighLadderLastRankInfo>();
        this._titleIcon.name = (SynchPvpWin.SynchPvpType == (int)PvpType.HIGH_LADDER ? "HighLadderTitle" : "HighLadderTitle");
        this._rankData = SynchPvpWin.SynchPvpType == (int)PvpType.HIGH_LADDER ? GameData.MY_HIGH_LADDER_DATA : GameData.MY_FAIR_PVP_DATA;
        // Rounds up, e.g. 25 ranks give 25/10 = 2.5 and so 3 pages; 0 ranks give 0 pages.
        this._maxRankPage = (uint)Mathf.CeilToInt(this._rankData.CurrentRankMaxCount / (float)this.EACH_PAGE_COUNT);
        RequestCurrentRank(this._currentRankPage);
        // Draws whatever page 1 data is already cached; the query reply redraws again once it
        // arrives.
        UpdateCurrentRank();
        UpdateLastRank();
    }

    private void RequestCurrentRank(uint page)
    {
        // Set before the cache check so both the immediate redraw and the later callback use the
        // new page.
        this._currentRankPage = page;
        if (this._requestPages.Contains(page))
        {    
            UpdateCurrentRank();
            return;
        }
        if(SynchPvpWin.SynchPvpType == (int)PvpType.HIGH_LADDER)
        {
            cs_query_ladder_info send = new cs_query_ladder_info();
            send.page = page;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_QUERY_LADDER_INFO, send, () => OnPageCallBack(page));
        }
        else
        {
            cs_query_fair_info send = new cs_query_fair_info();
            send.page = page;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_QUERY_FAIR_INFO, send, () => OnPageCallBack(page));
        }
        // The page is recorded as fetched only once its reply has filled the cache, so a failed
        // request is sent again on the next visit.
        TipsUtils.ShowWaitWin("HighLadderWin", string.Empty);
    }

    private void OnPageCallBack(uint page)
    {
        // Uses the page's first rank as the test, e.g. page 3 counts as fetched only if key 21 is
        // present.
        if (!this._requestPages.Contains(page) && this._rankData.CurrentRankInfo.ContainsKey((page - 1) * this.EACH_PAGE_COUNT + 1))
        {
            this._requestPages.Add(page);
        }
        OnRequestCallBack();
    }

    private void OnRequestCallBack()
    {
        TipsUtils.HideWaitWin("HighLadderWin");
        // Recomputed because a reply can change CurrentRankMaxCount.
        this._maxRankPage = (uint)Mathf.CeilToInt(this._rankData.CurrentRankMaxCount / (float)this.EACH_PAGE_COUNT);
        UpdateCurrentRank();
    }

    private void UpdateCurrentRank()
    {
        List<SynchPvpRankInfo> infos = new List<SynchPvpRankInfo>();
        // Page 2 gives startIndex 11 and reads keys 11 to 20; missing keys are skipped.
        uint startIndex = (this._currentRankPage - 1) * this.EACH_PAGE_COUNT + 1;
        for (uint i = startIndex; i < startIndex + this.EACH_PAGE_COUNT; i++ )
        {
            if(this._rankData.CurrentRankInfo.ContainsKey(i))
            {
                infos.Add(this._rankData.CurrentRankInfo[i]);
            }
        }
        // An empty page leaves the previously drawn rows on screen unchanged.
        if(infos.Count > 0)
        {
            UpdateRank(infos);
        }
    }

    private void UpdateMyRank()
    {
        List<SynchPvpRankInfo> infos = new List<SynchPvpRankInfo>();
        if(this._rankData.MyRankInfo != null)
        {
            infos.Add(this._rankData.MyRankInfo);
        }
        if (infos.Count > 0)
        {
            UpdateRank(infos);
        }
    }

    private void UpdateRank(List<SynchPvpRankInfo> infos)
    {
        // Rows are rebuilt from scratch on every draw, and RemoveChildren also removes the
        // previous page tool.
        this._currentRankGrid.transform.RemoveChildren();
        this._currentRankItemList.Clear();
        int cns = infos.Count;
        for (int i = 0; i < cns; i++)
        {
            HighLadderRankInfo item = NGUITools.AddChild(this._currentRankGrid.gameObject, this._currentRankItem).AddComponent<HighLadderRankInfo>();
            this._currentRankItemList.Add(item);
            // The template may be inactive, so each clone is switched on explicitly.
            this._currentRankItemList[i].gameObject.SetActive(true);
            this._currentRankItemList[i].SetInfo(infos[i]);
            item.name =  "A_" + i;
        }
        // Added after the rows, so the grid lays it out below them. RequestCurrentRank becomes its
        // page callback, which routes every page change back through the cache check.
        GameObject pageTool = NGUITools.AddChild(this._currentRankGrid.gameObject, this._pageTool);
        PageTool tool = pageTool.AddComponent<PageTool>();
        tool.SetInfo(this._currentRankPage, this._maxRankPage, RequestCurrentRank);
        this._currentRankGrid.repositionNow = true;
    }

    private void UpdateLastRank()
    {
        Dictionary<uint, SynchPvpRankInfo> lastRankInfo = this._rankData.LastRankInfo;
        // Placeholders for ranks 1 to 3 with an empty uuid go into the dictionary owned by
        // _rankData, so they stay there for later opens of this window.
        if (lastRankInfo.Count == 0)
        {
            for (uint i = 1; i < 4; i++ )
            {
                SynchPvpRankInfo info = new SynchPvpRankInfo();
                pb_ladder_pvp_rank_info pbInfo = new pb_ladder_pvp_rank_info();
                pbInfo.rank = i;
                pbInfo.player_uuid = string.Empty;
                info.SetInfo(pbInfo);
                lastRankInfo.Add(i, info);
            }
        }
        // Lookups use keys 1 to Count, so the stored ranks must be contiguous from 1. A gap would
        // throw KeyNotFoundException.
        int cns = lastRankInfo.Count;
        for (int i = 0; i < cns; i++)
        {
            // Existing rows are reused, and new ones are cloned only when the list is shorter than
            // the data.
            if (this._lastRankItemList.Count < i + 1)
            {
                HighLadderLastRankInfo item = NGUITools.AddChild(this._lastRankGrid.gameObject, this._lastRankItem).AddComponent<HighLadderLastRankInfo>();
                this._lastRankItemList.Add(item);
            }
            this._lastRankItemList[i].gameObject.SetActive(true);
            this._lastRankItemList[i].SetInfo(lastRankInfo[(uint)(i + 1)]);
        }
        // Rows left over from a longer earlier list are hidden rather than destroyed.
        if(this._lastRankItemList.Count > cns)
        {
            for (int i = cns; i < this._lastRankItemList.Count; i++)
            {
                this._lastRankItemList[i].gameObject.SetActive(false);
            }
        }
        this._lastRankGrid.repositionNow = true;
    }

    private void OnClickRank(GameObject btn)
    {
        // Without an own rank the toggle and button text stay unchanged.
        if(this._rankData.MyRankInfo == null)
        {
            TipsUtils.ShowEventTips("您当前没有排名！", Vector3.zero, 2f);
            return;
        }
        this._isMyRank = !this._isMyRank;
        // The button text names the view a further click switches to, not the one shown.
        this._buttonRankText.text = this._isMyRank ? "本届排行" : "我的排名";
        if (this._isMyRank)
        {
            // A single page, so the page tool shows 1 of 1.
            this._maxRankPage = 1;
            UpdateMyRank();
        }
        else
        {
            this._maxRankPage = (uint)Mathf.CeilToInt(this._rankData.CurrentRankMaxCount / (float)this.EACH_PAGE_COUNT);
            // Returns to _currentRankPage, the page viewed before toggling.
            UpdateCurrentRank();
        }
    }

    private void OnFightingMatch(GameObject btn)
    {
        WindowManager.GetInstance().AddWindow("HighLadderMatchWin");
    }
    private void OnClickShop(GameObject btn)
    {
        // The shop window follows the same mode switch as the data store.
        if(SynchPvpWin.SynchPvpType == (int)PvpType.HIGH_LADDER)
        {
            WindowManager.GetInstance().AddWindow("HighLadderShopWin");
        }
        else
        {
            WindowManager.GetInstance().AddWindow("FairShopWin");
        }
    }

    private void OnClose(GameObject btn)
    {
        WindowManager.GetInstance().CloseWindow("HighLadderWin");
    }
}
