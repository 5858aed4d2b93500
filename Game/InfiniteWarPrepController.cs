/*
 * Controls the infinite-mode war preparation window on layer 3; Init only loads the prefab and
 * attaches InfiniteWarPrep.
 */
using UnityEngine;

public class InfiniteWarPrepController : ControllerBase
{
    public InfiniteWarPrepController()
    {
        _windowPath = new string[]{
            "Windows/Infinite/InfiniteWarPrep.prefab"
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
        _mono_object.AddComponent<InfiniteWarPrep>();
    }
}
