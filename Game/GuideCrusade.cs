/*
 * Five-step crusade guide. After clearing the non-main windows when the main window shows, it
 * registers a step keyed to CrusadeMainWin, then two story messages on the main window. Next it
 * points at the crusade icon in the main scene, and ends with a message on the expedition battle
 * window about changing heroes.
 */
using UnityEngine;

/// <summary>
/// 远征引导
/// </summary>
class GuideCrusade : WindowGuide
{
    public GuideCrusade()
    {
        _windowPath = new string[] { "Windows/Crusade/BurningCrusade.prefab", "Windows/Crusade/ExpeditionBattleWin.prefab" };
        if (WindowManager.GetInstance()._isMain)
            WindowManager.GetInstance().ClearButMain();//清理窗口留下主界面

        AddGuide(1, "CrusadeMainWin");

        AddGuide(2, new GuideData(
            null,
            null,
            ControlerManager.GetControler("MainWin"), "从前，有一名英雄，他参加了远征！", 2, 0.0f, true, true));

        AddGuide(3, new GuideData(
            null,
            null,
            ControlerManager.GetControler("MainWin"),
            "后来，他成为了刀塔史上最强的骑士团长。", 2, 0.3f, true, true));

        AddGuide(4, new GuideData(
            "SubPanel/Background/Icon/CrusadeMainWin",
            null,
            ControlerManager.GetControler("MainScene2DWin"), 
            "让我们开始远征吧！！", 3, 0.3f, true, true));

        AddGuide(5, new GuideData(
            null,
            null,
            ControlerManager.GetControler("ExpeditionBattleWin"),
            "点击屏幕下方的出战英雄头像可更换出战英雄", 0, 0.3f, true, true));

        // _alwaysMaskIndex is given the last step number, 5, instead of a value above every step
        // like the 100 the battle guides use.
        _alwaysMaskIndex = 5;

        Init();
    }
}
