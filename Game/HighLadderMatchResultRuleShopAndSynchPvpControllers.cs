/*
 * Controllers for the synchronous PvP windows: the matching wait screen, the result popup, the
 * rules, the shop and the main PvP screen. The match controller sends a match request as soon as
 * its window initialises, listens for both ladder and fair replies, and removes those listeners in
 * Dispose. The result controller buffers values that are set before its window exists and applies
 * them in Init. The shop refreshes its window on three data events and detaches from them in
 * Dispose.
 */
using UnityEngine;
using static GameEvent;
using network;

public class HighLadderMatchController : ControllerBase
{
    private HighLadderMatchWin _mono;

    public HighLadderMatchController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/HighLadderWaitWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return (int)WindowLayer.PopOuts;
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<HighLadderMatchWin>();

        // A type of 1 asks for a ladder match; any other value asks for a fair match, each with
        // flag 0.
        if (SynchPvpWin.SynchPvpType == 1)
        {
            cs_ladder_fighting_match cs = new cs_ladder_fighting_match();
            cs.flag = 0;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_LADDER_FIGHTING_MATCH, cs);
        }
        else
        {
            cs_fair_fighting_match cs = new cs_fair_fighting_match();
            cs.flag = 0;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FAIR_FIGHTING_MATCH, cs);
        }

        // Both reply handlers are registered whichever request was sent.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_LADDER_FIGHTING_MATCH, OnMathCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FAIR_FIGHTING_MATCH, OnFairPvpMathCallBack);
    }

    /// <summary>
    /// The enemy id and name are stored on every reply; only a result of 1 moves the window into
    /// its matched state.
    /// </summary>
    void OnMathCallBack(object proto)
    {
        sc_ladder_fighting_match msg = proto as sc_ladder_fighting_match;
        SyncPvpData.Instance.EnemyUuId = msg.player_uuid;
        SyncPvpData.Instance.EnemyPlayerName = msg.player_name;

        if (msg.result == 1)
            _mono.MatchSuccess();
    }

    /// <summary>
    /// Same handling as the ladder reply, for the fair match message.
    /// </summary>
    void OnFairPvpMathCallBack(object proto)
    {
        sc_fair_fighting_match msg = proto as sc_fair_fighting_match;
        SyncPvpData.Instance.EnemyUuId = msg.player_uuid;
        SyncPvpData.Instance.EnemyPlayerName = msg.player_name;

        if (msg.result == 1)
            _mono.MatchSuccess();
    }

    public override void Dispose()
    {
        base.Dispose();
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_LADDER_FIGHTING_MATCH, OnMathCallBack);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_FAIR_FIGHTING_MATCH, OnFairPvpMathCallBack);
    }
}

public class HighLadderResultController : ControllerBase
{
    HighLadderResultWin _mono = null;
    int _result = 0;
    int _score = 0;
    int _honor = 0;

    public HighLadderResultController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/HighLadderResult.prefab" };
    }

    public override int Layer
    {
        get
        {
            return (int)WindowLayer.PopOuts;
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<HighLadderResultWin>();

        _mono.SetResult(_result, _score, _honor);
    }

    /// <summary>
    /// Once the window exists, values go straight to it and the fields are left unchanged; before
    /// that, they are kept and applied in Init.
    /// </summary>
    public void SetResult(int result, int score, int honor)
    {
        if (_mono != null)
        {
            _mono.SetResult(result, score, honor);
        }
        else
        {
            _result = result;
            _score = score;
            _honor = honor;
        }
    }
}

public class HighLadderRuleController : ControllerBase
{
    public HighLadderRuleController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/HighLadderRuleWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return (int)WindowLayer.Mains;
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<HighLadderRuleWin>();
    }
}

public class HighLadderShopController : ControllerBase
{
    HighLadderShopWin _mono = null;
    public HighLadderShopController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/HighLadderShopWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return (int)WindowLayer.PopOuts;
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<HighLadderShopWin>();

        GameData.OFFLINE_DATA.AsynchUpdateCallBack += UpdateMedal;
        GameData.SHOP_DATA.UpdateHighLadderShopCallBack += UpdateMedal;
        GameData.SHOP_DATA.UpdateHighLadderShopItemCallBack += UpdateMedal;
    }

    void UpdateMedal()
    {
        // Unity's object test is false for a destroyed component as well as for null, so an event
        // that arrives after the window is gone does nothing.
        if (_mono)
        {
            _mono.InitInfo();
        }
    }

    public override void Dispose()
    {
        // Detaches before base.Dispose, mirroring the three subscriptions made in Init.
        GameData.OFFLINE_DATA.AsynchUpdateCallBack -= UpdateMedal;
        GameData.SHOP_DATA.UpdateHighLadderShopCallBack -= UpdateMedal;
        GameData.SHOP_DATA.UpdateHighLadderShopItemCallBack -= UpdateMedal;

        base.Dispose();
    }
}

public class SynchPvpController : ControllerBase
{
    public SynchPvpController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/SynchPvpWin.prefab" };
        // Gating values for the "SynchPvp" feature are read once, when the controller is built.
        _openBattleId = FeatureManager.Instance.GetFeatureOpenBattleId("SynchPvp");
        _openLevel = FeatureManager.Instance.GetFeatureOpenLevel("SynchPvp");
    }

    public override int Layer
    {
        get
        {
            return (int)WindowLayer.Mains ;
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<SynchPvpWin>();
    }
}
