/*
 * Opens the item sell window on layer 3 and attaches ItemSellWin in Init; it keeps no other state.
 */
using UnityEngine;

/// <summary>
/// 道具出售的Controller
/// </summary>
public class ItemSellController : ControllerBase
{
    public ItemSellController()
    {
        _windowPath = new string[] { "Windows/ItemBag/SellItems.prefab",};
    }

    public override int Layer { get { return 3; } }
    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<ItemSellWin>();
    }
}
