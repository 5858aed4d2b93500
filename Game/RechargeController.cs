/*
 * Shows RechargeWin and subscribes one refresh handler to both the VIP level change and the
 * recharge list update events. Dispose removes both subscriptions before the base disposal.
 */
using network;

public class RechargeController : ControllerBase
{
    RechargeWin _mono;
    public RechargeController()
    {
        _windowPath = new string[]//必须指出
        {
            "Windows/Vip/RechargeWin.prefab",
        };
    }

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

     protected override void Init()
    {
        base.Init();
        GameData.VIP_DATA.VipChanged += CallBackUpdate;
        GameData.VIP_DATA.RechargeListUpdated += CallBackUpdate;
        _mono = _mono_object.AddComponent<RechargeWin>();
    }
    public override void Dispose()
    {
        GameData.VIP_DATA.VipChanged -= CallBackUpdate;
        GameData.VIP_DATA.RechargeListUpdated -= CallBackUpdate;
        base.Dispose();
    }

    void CallBackUpdate()
    {
        // The subscriptions are made before _mono is assigned, so an event raised in between finds
        // it null and is ignored.
        if (_mono != null)
            _mono.UpdateShow();
    }
}
