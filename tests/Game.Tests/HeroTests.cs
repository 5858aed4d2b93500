using System;
using Xunit;
using GameServer;
using network;

[Collection("Game")]
public class HeroTests
{
    const string Info = "HeroInfoWin(Clone)/";

    static void OpenHero(int n)
    {
        Client.Click("MainWin(Clone)/MainBar/Button4");
        Client.WaitFor("HeroWin(Clone)");
        Client.Frames(0.5f);
        Client.Click("HeroWin(Clone)/Background/Content/PagesPanel/Pages/Now" + n);
        Client.WaitFor("HeroInfoWin(Clone)");
        Client.Frames(0.5f);
    }

    static void Dump(string tag) { Console.WriteLine("=====" + tag + "\n" + Client.Screen()); }

    [Fact]
    public void J09()
    {
        Client.EnterCity(p => { p.AddItem(800069, 10); p.AddItem(800003, 20); });
        Client.Click("MainWin(Clone)/MainBar/Button4");
        Client.WaitFor("HeroWin(Clone)");
        Client.Frames(0.5f);
        Dump("1");
        Client.Click("HeroWin(Clone)/Background/Content/PagesPanel/Pages/Now1");
        Client.Frames(6);
        Dump("2");
        Client.Click("ReincarnationResultWin(Clone)/ButtonReturn");
        Client.Frames(1);
        Dump("3");
        Client.Click("HeroWin(Clone)/Background/Content/PagesPanel/Pages/Now1");
        Client.WaitFor("HeroInfoWin(Clone)");
        Client.Frames(0.5f);
        Client.Click(Info + "SpriteRight/Background/ButtonUpgradeStar");
        Client.Frames(6);
        Dump("4");
    }

    [Fact]
    public void J11()
    {
        Client.EnterCity(p => { p.NormalId = 1; for (int i = 0; i < 4; i++) p.Heroes.Add(p.NewHero(26501)); });
        OpenHero(1);
        Client.Click(Info + "SpriteRight/ButtonBar/ButtonStrengthen");
        Client.WaitFor("StrengthenWin(Clone)");
        Client.Frames(0.5f);
        Dump("1");
        for (int i = 1; i <= 4; i++) Client.Click("StrengthenWin(Clone)/SpriteRight/Background/PagesPanel/Pages/Now" + i);
        Dump("2");
        Client.Click("StrengthenWin(Clone)/SpriteLeft/ButtonBar/ButtonStrengthen");
        Client.Frames(4);
        Dump("3");
    }

    [Fact]
    public void J13()
    {
        Client.EnterCity(p =>
        {
            hero h = p.Heroes[0];
            h.id = 306; h.star = 6; h.lv = 65; h.phase = 8;
            Player.RefreshHero(h);
            for (int i = 0; i < 6; i++) h.items.Add(new pb_hero_item { id = 13, pos = (uint)i + 1 });
            p.AddItem(500013, 1);
        });
        OpenHero(1);
        Client.Click(Info + "SpriteRight/Background/ButtonTalent");
        Client.Frames(1);
        Dump("1");
        Client.Click("HeroRebornWin(Clone)/Background/Content/ButtonBar/ButtonRule");
        Client.Frames(1);
        Dump("2");
        Client.Click("HeroRebornRuleWin(Clone)/Mask");
        Client.Click("HeroRebornWin(Clone)/Background/Content/ButtonBar/ButtonBeReborn");
        Client.Frames(1);
        Client.Click("HeroRebornTipsWin(Clone)/Background/Content/ButtonBar/ButtonConfirm");
        Client.Frames(6);
        Dump("3");
        Client.Click("ReincarnationResultWin(Clone)/Mask");
        Client.Frames(1);
        Dump("4");
    }

    [Fact]
    public void J14()
    {
        Client.EnterCity(p =>
        {
            hero h = p.Heroes[0];
            h.id = 306; h.star = 6;
            Player.RefreshHero(h);
            p.AddItem(700001, 1);
        });
        OpenHero(1);
        Client.Click(Info + "SpriteRight/Background/ButtonTalent");
        Client.WaitFor("TalentWin(Clone)");
        Client.Frames(1);
        Dump("1");
        Client.Click("TalentWin(Clone)/Background/Content/Buff/Content/SubPanel/TalentList/SkillItem(Clone)");
        Client.Click("TalentWin(Clone)/Background/Content/ButtonMakeSure");
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
        Client.Frames(1);
        Dump("2");
        Client.Click("TalentWin(Clone)/Background/Content/TalentSkill");
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
        Client.Frames(1);
        Dump("3");
    }
}
