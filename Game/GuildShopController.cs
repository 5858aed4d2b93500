/*
 * Backs the guild shop window on layer 4. Both the whole-shop and single-item update events rerun
 * the view's InitInfo, and Dispose unsubscribes them before the base teardown.
 */
using UnityEngine;
using static GameEvent;

public class GuildShopController : ControllerBase
{

    private GuildShopWin _mono;

    public GuildShopController ()
    {
        _windowPath = new string[]{"Windows/Guild/GuildShopWin.prefab"};
    }

    public override int Layer {
        get {
            return 4;
        }
    }

    protected override void Init ()
    {
        base.Init ();
        _mono = _mono_object.AddComponent<GuildShopWin>();
        GameData.SHOP_DATA.UpdateGuildShopCallBack += UpdateInfo;
        GameData.SHOP_DATA.UpdateGuildShopItemCallBack += UpdateInfo;
    }

    /// <summary>
    /// Unity's bool conversion is false for a missing or destroyed component, so events that arrive
    /// after teardown do nothing.
    /// </summary>
    private void UpdateInfo () 
    {
        if (_mono) {
            _mono.InitInfo ();
        }
    }

    public override void Dispose ()
    {
        GameData.SHOP_DATA.UpdateGuildShopCallBack -= UpdateInfo;
        GameData.SHOP_DATA.UpdateGuildShopItemCallBack -= UpdateInfo;
        base.Dispose ();
    }
}
