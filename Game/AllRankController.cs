/*
 * Shows the all-rank window and keeps it in step with rank data. Init attaches an AllRankWin and
 * subscribes to GameData.RANK_DATA.updataAllRank, and each update is routed by rank type to the
 * matching view refresh. Dispose unsubscribes before the base teardown.
 */
using System;
using ProtoBuf;

public class AllRankController : ControllerBase
{
    private AllRankWin _win;

    public AllRankController()
    {
        _windowPath = new string[] { "Windows/AllRankWin.prefab" };
        _openLevel = FeatureManager.Instance.GetFeatureOpenLevel("AllRankWin");
    }

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<AllRankWin>();
        // Subscribed only after _win is assigned, so the handler never runs against a null window,
        // and Dispose removes this same handler.
        GameData.RANK_DATA.updataAllRank += OnUpdataAllRank;
    }

    /// <summary>
    /// The flag argument is ignored, and a rank type with no case leaves the window unchanged.
    /// </summary>
    private void OnUpdataAllRank(MyAllRank.Type type, int flag)
    {
        switch (type)
        {
            case MyAllRank.Type.Power:
                _win.UpdatePowerView();
                break;
            case MyAllRank.Type.AsynchPvp:
                _win.UpdateAsynchPvpView();
                break;
            case MyAllRank.Type.Guild:
                _win.UpdateGuildView();
                break;
            case MyAllRank.Type.Crusade:
                _win.UpdateCrusadeView();
                break;
            case MyAllRank.Type.Infinite:
                _win.UpdateInfiniteView();
                break;
            case MyAllRank.Type.Mining:
                _win.UpdateMiningView();
                break;
        }
    }

    public override void Dispose()
    {
        GameData.RANK_DATA.updataAllRank -= OnUpdataAllRank;
        base.Dispose();
    }
}
