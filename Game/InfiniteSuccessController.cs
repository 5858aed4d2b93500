/*
 * Shows the infinite-mode success window on layer 3. On Init it resets run tracking: it clears
 * hero records and hero HP, and sets isFirstBlood back to true.
 */
using UnityEngine;

public class InfiniteSuccessController : ControllerBase
{
    public InfiniteSuccessController()
    {
        _windowPath = new string[]{
            "Windows/Infinite/InfiniteSuccess.prefab"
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
        _mono_object.AddComponent<InfiniteSuccess>();
        GameData.INFINITE_DATA.HeroRecord.Clear();
        GameData.INFINITE_DATA.HeroHps.Clear();
        GameData.INFINITE_DATA.isFirstBlood = true;
    }
}
