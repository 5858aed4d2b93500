/*
 * Opens the item-use consume window on layer 3, loading it together with an effect prefab and a
 * level-up unit prefab, and attaches ItemUseConsume to the loaded object.
 */
using UnityEngine;

/// <summary>
/// 消息，道具使用控制器
/// </summary>

public class ItemConsumeController : ControllerBase
{
    public ItemConsumeController()
    {
        _windowPath = new string[] { "Windows/ItemBag/ConsumeWin.prefab","Effect/4005.prefab", "Windows/Unit/LevelUpUnit.prefab" };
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
        _mono_object.AddComponent<ItemUseConsume>();
    }
}
