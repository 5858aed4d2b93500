/// <summary>
/// Runs the honor shop window. Init attaches HonorShopWin and subscribes one refresh handler to the
/// async arena update and to two shop callbacks. The handler re-runs InitInfo while the window
/// exists, and Dispose removes all three subscriptions.
/// </summary>
public class HonorShopController : ControllerBase
{
    private HonorShopWin _mono;

    public HonorShopController()
    {
        _windowPath = new string[] { "Windows/AsynchPvp/HonorShopWin.prefab" };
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
        _mono = _mono_object.AddComponent<HonorShopWin>();
        _mono.Controller = this;
        GameData.OFFLINE_DATA.AsynchUpdateCallBack += UpdateHonor;
        GameData.SHOP_DATA.UpdateHonorShopCallBack += UpdateHonor;
        GameData.SHOP_DATA.UpdateHonorShopItemCallBack += UpdateHonor;
    }

    private void UpdateHonor()
    {
        // Unity's bool conversion is false once the component is destroyed, so late callbacks do
        // nothing.
        if (_mono)
        {
            _mono.InitInfo();
        }
    }

    public override void Dispose()
    {
        GameData.OFFLINE_DATA.AsynchUpdateCallBack -= UpdateHonor;
        GameData.SHOP_DATA.UpdateHonorShopCallBack -= UpdateHonor;
        GameData.SHOP_DATA.UpdateHonorShopItemCallBack -= UpdateHonor;
        base.Dispose();
    }
}
