/*
 * Controls the infinite-mode property-add window on layer 3; Init only loads the prefab and
 * attaches InfinitePropertyAdd.
 */
using UnityEngine;

public class InfinitePropertyAddController : ControllerBase
{
    public InfinitePropertyAddController() {
        _windowPath = new string[]{
            "Windows/Infinite/InfinitePropertyAdd.prefab"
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
        _mono_object.AddComponent<InfinitePropertyAdd>();
    }
}
