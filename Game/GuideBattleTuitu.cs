/*
 * Leads the player from the main scene to the battle map's first entry, on to the fighting info
 * window, and into the fighting window, where a hero on the second page is chosen and confirmed.
 * Every step is registered in order in the constructor before Init.
 */
using UnityEngine;

class GuideBattleTuitu : WindowGuide
{
    public GuideBattleTuitu()
    {
        // Preloads the three windows this walk-through opens, in the order they are used: battle
        // map, fighting info, hero select.
        _windowPath = new string[] { "Windows/Battle/NormalBattleWin.prefab", "Windows/FightingInfoWin.prefab", "Windows/FightingWin.prefab" };
        if (WindowManager.GetInstance()._isMain)
            WindowManager.GetInstance().ClearButMain();//清理窗口留下主界面

        AddGuide(1, "NormalBattleWin");

        AddGuide(2, new GuideData(
            "SubPanel/Background/Icon/NormalBattleWin",
            null,
            ControlerManager.GetControler("MainScene2DWin"), null, 3, 0.5f, true, true));

        AddGuide(3, new GuideData(
            "Map/MapItems/Item0",
            null,
            ControlerManager.GetControler("NormalBattleWin"), null, 3, 0.3f, true, true));

        AddGuide(4, new GuideData(
            "Background/ButtonBar/ButtonFighting",
            null,
            ControlerManager.GetControler("FightingInfoWin"), null, 3, 0.3f, true, true));

        // Step 5 points at the second page of the fighting window's hero list. Leaving it triggers
        // the progress save in ClearPreGuide.
        AddGuide(5, new GuideData(
            "SpriteTop/Content/PagesPanel/Pages/Now2",
            null,
            ControlerManager.GetControler("FightingWin"),
            "哇哦！似乎拿到了一个更强力的英雄，让我们来出战他吧！",
            2, 0.3f, true, true));

        AddGuide(6, new GuideData(
            "SpriteBottom/Content/ButtonMakeSure",
            null,
            ControlerManager.GetControler("FightingWin"),
            "准备就绪，继续战斗吧！", 4, 0, true, true));

        Init();
    }

    /// <summary>
    /// Runs as a step is left. When that step is 5, progress code 10 is sent to the server before
    /// the base clears the step.
    /// </summary>
    protected override void ClearPreGuide()
    {
        //保存
        if (_current_step == 5)
            SocketClient.GetInstance().SendCommenProcess(10);
        base.ClearPreGuide();
    }
}
