/*
 * Shows the infinite-mode rank window on layer 2. While open, each INFINITE_DATA.RankUpdate is
 * passed to the window's UpdateRankData. The subscription is added in Init and removed in Dispose.
 */
using UnityEngine;

public class InfiniteRankController : ControllerBase
{
    InfiniteRankWin _mono;

    public InfiniteRankController()
    {
        _windowPath = new string[] {
            "Windows/Infinite/InfiniteRankWin.prefab"
        };
    }

    public override int Layer
    {
        get
        {
            return 2;
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<InfiniteRankWin>();
        GameData.INFINITE_DATA.RankUpdate += DataUpdate;
    }

    public override void Dispose()
    {
        base.Dispose();
        GameData.INFINITE_DATA.RankUpdate -= DataUpdate;
    }

    void DataUpdate()
    {
        // Skips the refresh when the window object is gone.
        if (_mono_object == null)
            return;
        _mono.UpdateRankData();
    }
}
