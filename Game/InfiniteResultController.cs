/*
 * Shows the infinite-mode result window on layer 3. A recorded level is its only parameter and
 * comes back through GetParam.
 */
using UnityEngine;

public class InfiniteResultController : ControllerBase
{
    int _record_level;

    public InfiniteResultController() {
        _windowPath = new string[]{
            "Windows/Infinite/InfiniteResult.prefab"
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
        _mono_object.AddComponent<InfiniteResult>();
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        // Index 0 must hold a boxed int.
        _record_level = (int)param[0];
    }

    public override object[] GetParam()
    {
        return new object[] { _record_level };
    }
}
