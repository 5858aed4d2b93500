/*
 * Controls the expedition ranking window on layer 3. RequestRankInfo sends a query and shows a
 * wait window. OnRankUpdate hides that wait window, turns the reply into rank entries, and passes
 * them to the window together with the player's own rank.
 */
using System.Collections.Generic;

public class CrusadeRankController : ControllerBase
{
    private CrusadeRankWin _win;

    public CrusadeRankController()
    {
        _windowPath = new string[] { "Windows/Crusade/RankWin.prefab" };
    }

    public override int Layer
    {
        get { return 3; }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<CrusadeRankWin>();
        _win.Controller = this;
        // The rank reply handler is added in Init and removed in Dispose, so replies are handled
        // only while the window is open.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_EXPEDITION_RANK_UPDATE, new GameEvent.ProtoCallbackEvent(OnRankUpdate));
    }

    private void OnRankUpdate(object msg)
    {
        // This hides the wait window shown by RequestRankInfo under the same "CrusadeRank" key.
        TipsUtils.HideWaitWin("CrusadeRank");
        Dictionary<int, RankData> ranks = new Dictionary<int, RankData>();
        network.sc_expedition_rank_update update = (network.sc_expedition_rank_update)msg;
        foreach (network.pb_expedition_rank_info info in update.list)
        {
            RankData rankData = new RankData(info.rank, info.player_uuid, info.player_level, info.score, StringUtils.toUtf8(info.player_name), info.player_icon);
            // Entries are keyed by rank, and Dictionary.Add throws if one reply holds the same
            // rank twice.
            ranks.Add((int)info.rank, rankData);
        }
        if (_win != null)
        {
            _win.UpdateRankGrid(ranks);
            // The player's own rank is shown only when the reply reports a rank above 0.
            if (update.rank > 0)
            {
                _win.SetMyRank((int)update.rank, (int)update.score);
            }
        }
    }

    public void RequestRankInfo(uint levelFlag, uint dayType)
    {
        network.cs_expedition_rank_query query = new network.cs_expedition_rank_query();
        query.level_flag = levelFlag;
        query.type = dayType;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_EXPEDITION_RANK_QUERY, query);
        // The wait window is shown after sending; it closes when the rank reply arrives.
        TipsUtils.ShowWaitWin("CrusadeRank", string.Empty);
    }

    public override void Dispose()
    {
        base.Dispose();
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_EXPEDITION_RANK_UPDATE, new GameEvent.ProtoCallbackEvent(OnRankUpdate));
    }
}
