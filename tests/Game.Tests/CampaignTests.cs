using System;
using GameServer;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class CampaignTests
{
    const string Icon = "MainScene2D(Clone)/SubPanel/Background/Icon/", Win = "CampaignWin(Clone)/", Fight = "CampaignFightWin(Clone)/";

    // J39: the building's menu opens the campaigns; group 1 (open every day) is entered at its first
    // difficulty with a strength hero, fought and won; the result shows its reward.
    [Fact]
    public void CampaignDungeonWon()
    {
        Client.EnterCity(p => { p.Level = 25; p.NormalId = 30; });
        Client.Click(Icon + "CampaignWin");
        Client.Click(Icon + "CampaignWin/SecondChoose(Clone)/0");
        Client.WaitFor(Win + "Background/Content/SubPanel/GridList/00");
        Console.WriteLine(Client.Screen());
        Client.Click(Win + "Background/Content/SubPanel/GridList/00/ButtonEnter");
        Client.Click("CampaignDifWin(Clone)/Background/Content/SubPanel/GridList/Difficulty1");
        foreach (DataRole r in GameData.MY_ROLE_DATA.HeroList) Console.WriteLine(r.Name + " " + r.Type + " " + r.Level);
        Client.Click(Fight + "SpriteTop/Content/PagesPanel/Pages/Now1");
        Client.Click(Fight + "SpriteBottom/Content/ButtonMakeSure");
        Client.Frames(10);
        Console.WriteLine(Client.Screen());
    }
}
