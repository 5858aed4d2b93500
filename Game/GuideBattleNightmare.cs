/*
 * Builds a four-step guide that starts from the main scene's battle icon, moves to the nightmare
 * button on the normal battle window, and ends on the first map item of the nightmare window.
 */
using UnityEngine;

class GuideBattleNightmare : WindowGuide
{
    public GuideBattleNightmare()
    {
        _windowPath = new string[] { "Windows/Battle/NormalBattleWin.prefab", "Windows/Battle/NightmareBattleWin.prefab" };
        // Only when the main window is showing are the other open windows cleared; otherwise the
        // windows stay as they are.
        if (WindowManager.GetInstance()._isMain)
            WindowManager.GetInstance().ClearButMain();//清理窗口留下主界面

        AddGuide(1, "NormalBattleWin");

        AddGuide(2, new GuideData(
            "SubPanel/Background/Icon/NormalBattleWin",
            null,
            ControlerManager.GetControler("MainScene2DWin"), 
            "透过地之裂隙，神界的真实装备散落在关卡之中，被一群依附神力的怪物所守护着……", 3, 0.5f, true, true));

        AddGuide(3, new GuideData(
            "Border/ButtonNightmare",
            null,
            ControlerManager.GetControler("NormalBattleWin"), null, 3, 0.5f, true, true));

        AddGuide(4, new GuideData(
            "Map/MapItems/Item0",
            null,
            ControlerManager.GetControler("NightmareBattleWin"),
            "不同的关卡中分散着不同品质的神装，若能收集起来，定能发挥出他们真正的实力！", 3, 0.3f, true, true));

        Init();
    }
}
