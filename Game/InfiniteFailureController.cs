/*
 * Shows the infinite-mode failure window on layer 3. If an overtime value was given, it replaces
 * the default text with a timeout message.
 */
using UnityEngine;

public class InfiniteFailureController : ControllerBase
{
    /// <summary>
    /// Overtime in seconds, shown in whole minutes. For example 600 shows 10, and 90 shows 1
    /// because of integer division. A value of zero or less leaves the default text.
    /// </summary>
    private int _overTime;

    public InfiniteFailureController() {
        _windowPath = new string[]{
            "Windows/Infinite/InfiniteFailure.prefab"
        };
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
        InfiniteFailure win = _mono_object.AddComponent<InfiniteFailure>();
        if (_overTime > 0)
        {
            win.SetFailText(string.Format("战歌峡谷战斗超时\n单场战斗超过{0}分钟，当前出战英雄作战斗死亡处理", _overTime/60));
        }
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        // Needs a non-null array with a boxed int at index 0.
        // InfiniteMainController.CheckBattleResult passes it this way.
        _overTime = (int)param[0];
    }

    public override object[] GetParam()
    {
        return new object[] { _overTime };
    }
}
