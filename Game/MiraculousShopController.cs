/*
 * Shows the miraculous shop window on layer 4. It refreshes the window on UpdateMiraculousShopInfo
 * and handles the buy-result reply. Both subscriptions are made in Init and removed in Dispose.
 */
using UnityEngine;
using static GameEvent;
using NetWork;
using network;
using static GameConfig;

public class MiraculousShopController : ControllerBase
{
    MiraculousShopWin _win = null;

    public MiraculousShopController()
    {
        _windowPath = new string[]{
            "Windows/Hero/MiraculousShopWin.prefab"
        };
    }

    public override int Layer
    {
        get
        {
            return 4;
        }
    }

    protected override void Init()
    {
        base.Init();

        _win = _mono_object.AddComponent<MiraculousShopWin>();
        _win.Controller = this;

        GameData.SHOP_DATA.UpdateMiraculousShopInfo += UpdateMiraculousShopInfo;
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MIRACULOUS_SHOP_BUY_RESULT, miraculous_shop_buy_result);
    }

    private void miraculous_shop_buy_result(object msg)
    {
        // The reply is cast with "as" and used without a check, so it must be a buy-result
        // message.
        sc_miraculous_shop_buy_result revc = msg as network.sc_miraculous_shop_buy_result;
        int result = (int)revc.result;

        // Only result 0 shows the rewards tip; other codes show nothing.
        if (result == 0)
        {
            TipsUtils.ShowItemTips(revc.rewards, null, null, "恭喜你获得了");
        }
    }

    private void UpdateMiraculousShopInfo()
    {
        // Skips events that arrive before Init has made the window.
        if (_win == null)
            return;
        _win.UpdateInfo();
    }

    public override void Dispose()
    {
        GameData.SHOP_DATA.UpdateMiraculousShopInfo -= UpdateMiraculousShopInfo;
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MIRACULOUS_SHOP_BUY_RESULT, miraculous_shop_buy_result);
        base.Dispose();
    }
}
