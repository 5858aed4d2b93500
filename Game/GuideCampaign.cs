/*
 * Four-step guide into the campaign window. If the main window is up, other windows are cleared
 * first. The guide then points at the campaign icon in the main scene, then at an entry under that
 * icon, and finally shows a message on the campaign window.
 */
using UnityEngine;

class GuideCampaign : WindowGuide
{
    public GuideCampaign()
    {
        _windowPath = new string[] { "Windows/Campaign/CampaignWin.prefab" };
        if (WindowManager.GetInstance()._isMain)
            WindowManager.GetInstance().ClearButMain();//清理窗口留下主界面

        AddGuide(1, "CampaignWin");

        AddGuide(2, new GuideData(
            "SubPanel/Background/Icon/CampaignWin",
            null,
            ControlerManager.GetControler("MainScene2DWin"),
            "副本玩法已开啟，快去看看吧", 3, 0.3f, true, true));

        // The target here sits under an instantiated object (Unity names copies "(Clone)"), so the
        // path resolves only after that copy has been created under the icon.
        AddGuide(3, new GuideData(
            "SubPanel/Background/Icon/CampaignWin/SecondChoose(Clone)/0",
            null,
            ControlerManager.GetControler("MainScene2DWin"), null, 3, 0.0f, true, true));

        AddGuide(4, new GuideData(
            null,
            null,
            ControlerManager.GetControler("CampaignWin"),
            "每日开啟的副本都会不同，战斗方式也是不一样的哟！", 5, 0.3f, true, true));

        Init();
    }
}
