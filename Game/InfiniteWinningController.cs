/*
 * Controls the infinite-mode winning window on layer 3; Init only loads the prefab and attaches
 * InfiniteWinning.
 */
using UnityEngine;

public class InfiniteWinningController : ControllerBase
{
    public InfiniteWinningController() {
        _windowPath = new string[]{
            "Windows/Infinite/InfiniteWinning.prefab"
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
        _mono_object.AddComponent<InfiniteWinning>();
    }
}
