/*
 * Carries an async arena battle result to its window. The outcome code, new rank and reward list
 * arrive through SetInfo or SetParam, and AsynchResultWin reads them back through the read-only
 * properties once Init gives it this controller.
 */
using ProtoBuf;
using System.Collections.Generic;
using network;

/// <summary>
/// 异步竞技场-Win结果控制器类
/// </summary>
public class AsynchResultController : ControllerBase
{
    private AsynchResultWin _mono;
    private uint _result;
    private int _newRank;
    private List<pb_reward_info> _rewardList;

    public AsynchResultController()
    {
        _windowPath = new string[] { "Windows/AsynchPvp/AsynchResult.prefab" };
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    public override bool Create()
    {
        return base.Create();
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<AsynchResultWin>();
        _mono.Controller = this;
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public uint Result
    {
        get
        {
            return _result;
        }
    }

    public int NewRank
    {
        get
        {
            return _newRank;
        }
    }

    public List<pb_reward_info> RewardList
    {
        get
        {
            return _rewardList;
        }
    }

    /// <summary>
    /// A plain setter; values stored here before Init are already in the fields when the window
    /// reads them.
    /// </summary>
    public void SetInfo(uint result, int newRank, List<pb_reward_info>rewardList)
    {
        _result = result;
        _newRank = newRank;
        _rewardList = rewardList;
    }

    public override void SetParam(object[] param)
    {
        // Needs at least three entries, in the order result, rank, rewards; a shorter or null
        // array leaves the earlier values as they were. The unboxing casts throw unless those
        // entries are exactly uint and int.
        if (param != null && param.Length > 2)
        {
            _result = (uint)param[0];
            _newRank = (int)param[1];
            _rewardList = param[2] as List<pb_reward_info>;
        }
    }
}
