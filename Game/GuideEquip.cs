/*
 * Walks the player through putting on two pieces of equipment. It goes from the main bar to the
 * hero page, into hero info, and on to the equip window, waiting for the server's equip reply
 * after each piece. It then closes both hero windows and leads to the battle map's second entry.
 * Dispose adds a highlight on the battle icon once teardown is done.
 */
using UnityEngine;

class GuideEquip : WindowGuide
{
    public GuideEquip()
    {
        // Preloads the hero, hero info and equip windows; step 1 still names NormalBattleWin.
        _windowPath = new string[] { "Windows/HeroWin.prefab", "Windows/HeroInfoWin.prefab", "Windows/EquipWin.prefab" };
        if (WindowManager.GetInstance()._isMain)
            WindowManager.GetInstance().ClearButMain();//清理窗口留下主界面

        AddGuide(1, "NormalBattleWin");

        AddGuide(2, new GuideData(
            "MainBar/Button4",
            null,
            ControlerManager.GetControler("MainWin"), null, 1, 0.5f, true, true));

        AddGuide(3, new GuideData(
            "Background/Content/PagesPanel/Pages/Now1",
            null,
            ControlerManager.GetControler("HeroWin"),
            "这里显示了绿色[00ff00] + [-]号就表示有装备可以穿啦！",
            2, 0.5f, true, true));

        // Steps 4 and 7 point at equip slots 1 and 2. In each case the next step presses the
        // button in EquipWin.
        AddGuide(4, new GuideData(
            "SpriteRight/Background/Equips/Equip1", null,
            ControlerManager.GetControler("HeroInfoWin"), null, 1, 0.5f, true, true));

        AddGuide(5, new GuideData(
            "Equipment/ButtonBar/ButtonCtrl",
            null,
            ControlerManager.GetControler("EquipWin"), null, 1, 0.3f, true, true));

        // Steps 6 and 9 each wait for the equip reply from the server, so the next slot is shown
        // only after the previous item is worn.
        AddGuide(6, ProtoNameIds.SC_USE_EQUIP_ITEM_REPLY);

        AddGuide(7, new GuideData(
            "SpriteRight/Background/Equips/Equip2", null,
            ControlerManager.GetControler("HeroInfoWin"), null, 1, 0.5f, true, true));

        AddGuide(8, new GuideData(
            "Equipment/ButtonBar/ButtonCtrl",
            null,
            ControlerManager.GetControler("EquipWin"), null, 1, 0.3f, true, true));

        AddGuide(9, ProtoNameIds.SC_USE_EQUIP_ITEM_REPLY);

        AddGuide(10, new GuideData(
            null, null,
            ControlerManager.GetControler("HeroInfoWin"),
            "装备位置上不同的 + 号代表的意义也是不同的",
            2, 0.5f, true, true));


        // Steps 11 and 12 close hero info and then the hero window, so step 13 finds the main
        // scene's battle icon.
        AddGuide(11, new GuideData(
            "SpriteRight/ButtonClose", 
            null,
            ControlerManager.GetControler("HeroInfoWin"),
            "接下来可要自己去探索哟！",
            2, 0.5f, true, true));

        AddGuide(12, new GuideData(
            "Background/ButtonPanel/ButtonClose", 
            null,
            ControlerManager.GetControler("HeroWin"),
            "现在，让我们继续去战斗吧！",
            1, 0.5f, true, true));

        AddGuide(13, new GuideData(
            "SubPanel/Background/Icon/NormalBattleWin",
            null,
            ControlerManager.GetControler("MainScene2DWin"), null, 3, 0.5f, true, true));

        // Item1 is the second map entry, where GuideBattleTuitu pointed at Item0.
        AddGuide(14, new GuideData(
            "Map/MapItems/Item1",
            null,
            ControlerManager.GetControler("NormalBattleWin"), null, 3, 0.3f, true, true));

        // Init runs before the hero window is set to page 1. Step 3 points at Now1 in that
        // window's pages.
        Init();
        (ControlerManager.GetControler("HeroWin") as HeroControler).NowPage = 1;
    }

    public override void Dispose(bool destroyWin = true)
    {
        base.Dispose(destroyWin);

        // After teardown, an effect highlights the battle icon on the main scene so the player
        // returns to battle.
        new ActiveFeatureEffect("SubPanel/Background/Icon/NormalBattleWin", ControlerManager.GetControler("MainScene2DWin"), ActiveFeatureEffectType.SCENE3D, "SubPanel/Background/Icon/NormalBattleWin");

    }

    /// <summary>
    /// Only forwards to the base, so no progress is sent when a step is left.
    /// </summary>
    protected override void ClearPreGuide()
    {
        base.ClearPreGuide();
    }
}
