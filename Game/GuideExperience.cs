/*
 * Seven-step guide for experience potions. It claims a mail attachment, adds a step tied to the
 * mail-draw reply, dismisses the item tips, opens the hero list, picks a hero, presses the
 * add-experience button and shows a closing hint. A static _hasGuide flag is shared by every
 * instance. It is reset to false when a guide is built, set to true by CheckGuide once the role
 * owns three or more heroes, and read by HasGuide.
 */
using UnityEngine;

class GuideExperience : WindowGuide
{
    private static bool _hasGuide = false;

    public GuideExperience()
    {
        _windowPath = new string[] { "Windows/HeroWin.prefab", "Windows/HeroInfoWin.prefab" };

        AddGuide(1, new GuideData(
            "Background/ButtonBar/ButtonReceive",
            null,
            ControlerManager.GetControler("MailInforWin"), 
            null, 1, 0.5f, true, true));

        AddGuide(2, ProtoNameIds.SC_MAIL_DRAW_REPLY);

        AddGuide(3, new GuideData(
            "Mask",
            null,
            ControlerManager.GetControler("ItemTipsWin"), 
            null, 1, 0.5f, true, true));

        AddGuide(4, new GuideData(
            "MainBar/Button4",
            null,
            ControlerManager.GetControler("MainWin"),
            "经验丹可以快速给英雄增加经验哦", 2, 0.0f, true, true));

        AddGuide(5, new GuideData(
            "Background/Content/Pages/Now3",
            null,
            ControlerManager.GetControler("HeroWin"),
            "选择一个英雄快速增加经验吧",
            5, 0.3f, true, true));

        AddGuide(6, new GuideData(
            "SpriteRight/Background/InfoBar/Exp/ButtonAddExp",
            null,
            ControlerManager.GetControler("HeroInfoWin"), 
            null, 1, 0.5f, true, true));

        AddGuide(7, new GuideData(null,
            null,
            ControlerManager.GetControler("HeroInfoWin"), 
            "直接点击经验药水就可以给英雄增加经验了",
            5, 0.5f, true, true));

        Init();
        // The reset comes after Init and drops any earlier CheckGuide result until CheckGuide runs
        // again. The hero window is also put on page 1.
        _hasGuide = false;
        (ControlerManager.GetControler("HeroWin") as HeroControler).NowPage = 1;
    }

    protected override void PlayGuide()
    {
        // Before step 4, every window except the main one is cleared. This closes the mail and
        // item tips windows from steps 1 to 3 before the main bar button is pointed at.
        if (_current_step == 4)
            WindowManager.GetInstance().ClearButMain();
        base.PlayGuide();
    }

    //是否过经验引导
    public static bool HasGuide()
    {
        return _hasGuide;
    }

    //检查过经验引导
    public static void CheckGuide()
    {
        //如果已经有了3个英雄，则完成过经验引导
        if (GameData.MY_ROLE_DATA.HeroList.Count >= 3)
            _hasGuide = true;
    }
}
