/// <summary>
/// Opens the fair-PvP shop window and refreshes it through FairShopWin.InitInfo whenever offline
/// data or either fair-shop callback fires; Init subscribes all three events and Dispose
/// unsubscribes them before the base dispose.
/// </summary>
public class FairShopController : ControllerBase
{
    private FairShopWin _mono;

    public FairShopController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/FairShopWin.prefab" };
    }

    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 3; }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<FairShopWin>();
        GameData.OFFLINE_DATA.AsynchUpdateCallBack += UpdateMedal;
        GameData.SHOP_DATA.UpdateFairShopCallBack += UpdateMedal;
        GameData.SHOP_DATA.UpdateFairShopItemCallBack += UpdateMedal;
    }

    void UpdateMedal()
    {
        // An event can fire before Init has attached the window, or after the Unity object is
        // destroyed; the Unity boolean check skips the refresh in both cases.
        if (_mono)
        {
            _mono.InitInfo();
        }
    }

    public override void Dispose()
    {
        GameData.OFFLINE_DATA.AsynchUpdateCallBack -= UpdateMedal;
        GameData.SHOP_DATA.UpdateFairShopCallBack -= UpdateMedal;
        GameData.SHOP_DATA.UpdateFairShopItemCallBack -= UpdateMedal;
        base.Dispose();
    }
}
