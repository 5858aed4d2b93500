/*
 * Shows the infinite shop window on layer 3. It calls the window's InitInfo whenever any of three
 * data events fires: the offline async update, the shop update or the shop item update.
 */
using UnityEngine;

public class InfiniteShopController : ControllerBase
{
    private InfiniteShopWin _mono;

    public InfiniteShopController()
    {
        _windowPath = new string[] {
            "Windows/Infinite/InfiniteShopWin.prefab"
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
        _mono = _mono_object.AddComponent<InfiniteShopWin>();
        GameData.OFFLINE_DATA.AsynchUpdateCallBack += UpdateMedal;
        GameData.SHOP_DATA.UpdateInfiniteShopCallBack += UpdateMedal;
        GameData.SHOP_DATA.UpdateInfiniteShopItemCallBack += UpdateMedal;
    }

    void UpdateMedal()
    {
        // A Unity object converts to false once destroyed, so late events do nothing.
        if (_mono)
        {
            _mono.InitInfo();
        }
    }

    public override void Dispose()
    {
        // All three subscriptions from Init are removed before the base cleanup.
        GameData.OFFLINE_DATA.AsynchUpdateCallBack -= UpdateMedal;
        GameData.SHOP_DATA.UpdateInfiniteShopCallBack -= UpdateMedal;
        GameData.SHOP_DATA.UpdateInfiniteShopItemCallBack -= UpdateMedal;
        base.Dispose();
    }
}
