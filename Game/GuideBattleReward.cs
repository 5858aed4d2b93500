/*
 * Builds a four-step chapter reward guide. It points at the first star chest, adds a step tied to
 * the chapter-rewards reply, taps the item tips mask, and ends with a message about full stars.
 */
using UnityEngine;

class GuideBattleReward : WindowGuide
{
    public GuideBattleReward()
    {
        AddGuide(1, new GuideData(
            "Border/ChestBar/Chest1",
            null,
            ControlerManager.GetControler("NormalBattleWin"),
            "关卡总星级评分达到7星，可以领取评分奖励了哟！", 6, 0.2f, true, true));

        AddGuide(2, ProtoNameIds.SC_DRAW_CHAPTER_REWARDS_REPLY);

        AddGuide(3, new GuideData(
            "Mask",
            null,
            ControlerManager.GetControler("ItemTipsWin"), 
            null, 6, 0.5f, true, true));

        AddGuide(4, new GuideData(null,
            null,
            ControlerManager.GetControler("NormalBattleWin"),
            "满星（21星）通关本章可以获得英雄魂石哟！", 2, 0.5f, true, true));

        Init();
    }
}
