/*
 * Opens the async arena rank-reward window on layer 3 and attaches AsynchRankWin to the loaded
 * object; it keeps no state of its own.
 */
using ProtoBuf;

/// <summary>
/// 异步竞技场-排名奖励控制器类
/// </summary>
public class AsynchRankController : ControllerBase
{
    private AsynchRankWin _win;

    public AsynchRankController()
    {
        _windowPath = new string[] { "Windows/AsynchPvp/RankWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<AsynchRankWin>();
    }
}
