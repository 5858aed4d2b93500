/*
 * Walks the player from claiming the second chapter-star chest to the hero page: the chest click,
 * the server's chapter reward reply, the item tips mask, closing the battle window, the main bar
 * button, and then an entry on the hero window's first page. Steps are registered in the
 * constructor, Init runs, and then the hero window is set to page 1.
 */
using UnityEngine;

class GuideBattleReward2 : WindowGuide
{
    public GuideBattleReward2()
    {
        // Same flow as GuideBattleReward, but with Chest2 and extra steps that lead on to the hero
        // page.
        AddGuide(1, new GuideData(
            "Border/ChestBar/Chest2",
            null,
            ControlerManager.GetControler("NormalBattleWin"),
            null, 6, 0.2f, true, true));

        AddGuide(2, ProtoNameIds.SC_DRAW_CHAPTER_REWARDS_REPLY);

        AddGuide(3, new GuideData(
            "Mask",
            null,
            ControlerManager.GetControler("ItemTipsWin"),
            null, 6, 0.5f, true, true));

        AddGuide(4, new GuideData(
            "Border/ButtonClose",
            null,
            ControlerManager.GetControler("NormalBattleWin"),
            null, 6, 0.2f, true, true));

        AddGuide(5, new GuideData(
            "MainBar/Button4", 
            null,
            ControlerManager.GetControler("MainWin"),
            "有足够的英雄魂石可以生成英雄了哟！", 1, 0.5f, true, true));

        AddGuide(6, new GuideData(
            "Background/Content/Pages/Now1",
            null,
            ControlerManager.GetControler("HeroWin"),
            null, 2, 0.5f, true, true));

        

        Init();
        (ControlerManager.GetControler("HeroWin") as HeroControler).NowPage = 1;
    }

    /// <summary>
    /// After base.PlayGuide shows a step, a missing target returns at once. Otherwise, at step 3
    /// (the tips mask) the guide disposes itself when the bag holds fewer than 10 of item 800036,
    /// so steps 4 to 6 run only when there are enough.
    /// </summary>
    protected override void PlayGuide()
    {
        base.PlayGuide();
        //容错，找不到时返回
        if (_guideCtrl.MonoObject == null)
            return;

        //有足够（10个）英雄魂石才可以生成英雄
        if (_current_step == 3 && GameData.BAG_DATA.OtherBag.GetCountById(800036) < 10)
            Dispose();
    }
}
