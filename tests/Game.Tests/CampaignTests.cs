using System;
using GameServer;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class CampaignTests
{
    const string Icon = "MainScene2D(Clone)/SubPanel/Background/Icon/", Win = "CampaignWin(Clone)/", Fight = "CampaignFightWin(Clone)/",
        Item = Win + "Background/Content/SubPanel/GridList/00/", Result = "CampaignResultWin(Clone)/Background/";

    static string Text(string path) { GameObject go = Program.Find(path); return go == null ? "" : go.GetComponent<UILabel>().text ?? ""; }

    // The building's menu opens the campaigns; group 1 (open every day) is entered at its first
    // difficulty with its strength heroes, fought and won: the result shows the draw and the
    // exp, the group has a try less and cools down, and the energy is paid.
    [Fact]
    public void CampaignDungeonWon()
    {
        GameServer.Player me = null;
        int energy = 0;
        Client.EnterCity(p =>
        {
            me = p;
            p.Get<SignInState>().Last = DateTime.Today;
            p.Level = 25;
            p.NormalId = 30;
            foreach (network.hero h in p.Heroes) { h.lv = 20; GameServer.Player.RefreshHero(h); }
            energy = p.Energy;
        });
        Client.Click(Icon + "CampaignWin");
        Client.Click(Icon + "CampaignWin/SecondChoose(Clone)/0");
        Assert.Equal("可进入(3/3)", Client.Label(Item + "CountDown"));
        Client.Click(Item + "ButtonEnter");
        Client.Click("CampaignDifWin(Clone)/Background/Content/SubPanel/GridList/Difficulty1");
        // Every strength hero listed goes in, up to the team's three (so no "team not full" prompt).
        Client.WaitFor(Fight + "SpriteTop/Content/PagesPanel/Pages/Now1");
        for (int i = 1; i <= 3 && Program.Find(Fight + "SpriteTop/Content/PagesPanel/Pages/Now" + i) != null; i++)
            Client.Click(Fight + "SpriteTop/Content/PagesPanel/Pages/Now" + i);
        Client.Click(Fight + "SpriteBottom/Content/ButtonMakeSure");
        Assert.True(Client.Until(() => Text(Result + "Content/TextExp") == "[ffeba7]军团经验：[-][fff7dd]12[-]", 240), Client.Screen());
        Assert.True(Program.Find(Result + "Content/RewardList/ItemIcon1") != null, Client.Screen());
        lock (GameFixture.Server.Lock)
        {
            Assert.Equal(2, GameConfig.base_campaign_group[1].times_limit - (int)CampaignHandlers.State(me).Used[1]);
            Assert.Equal(energy - GameConfig.base_campaign_group[1].requires["energy"], me.Energy);
        }
        Client.Click(Result + "ButtonBar/ButtonReward");
        Client.WaitFor(Item + "CountDown", 30);
        Assert.True(Client.Until(() => Text(Item + "CountDown").StartsWith("[ff0000]") && Text(Item + "CountDown").EndsWith("(2/3)[-]")), Client.Screen());
        Client.Click(Item + "ButtonEnter");
        Assert.Equal("副本正在冷却中，请稍等。", Client.Label("TextTips(Clone)/Background/Content/TextTips"));
        Client.Click("TextTips(Clone)/Mask");
        Client.Click(Win + "Background/TitleBar/ButtonClose");
        Client.Until(() => Program.Find("BattleChangeWin(Clone)") == null, 10);
    }

    // The campaign data coming again (as the server sends it after a fight) leaves each window's
    // list where it stood: category 1's first item, and category 2's sub-panel and its clip (the
    // window a task or the new-equipment window opens; no group of it is in the tables).
    [Fact]
    public void CampaignUpdateKeepsList()
    {
        GameServer.Player me = null;
        Client.EnterCity(p => { me = p; p.Get<SignInState>().Last = DateTime.Today; p.Level = 25; p.NormalId = 30; });
        Client.Click(Icon + "CampaignWin");
        Client.Click(Icon + "CampaignWin/SecondChoose(Clone)/0");
        Vector3 item = Client.WaitFor(Item + "CountDown").transform.parent.localPosition;
        lock (GameFixture.Server.Lock) CampaignHandlers.SendStatus(me);
        Client.Frames(1);
        Assert.Equal(item, Client.WaitFor(Item + "CountDown").transform.parent.localPosition);
        Client.Click(Win + "Background/TitleBar/ButtonClose");
        WindowManager.GetInstance().OpenWindow("CampaignWin", 2);
        UIPanel panel = Client.WaitFor(Win + "Background/Content/SubPanel").GetComponent<UIPanel>();
        Client.Frames(0.5f);
        Vector3 at = panel.transform.localPosition;
        Vector4 clip = panel.baseClipRegion;
        lock (GameFixture.Server.Lock) CampaignHandlers.SendStatus(me);
        Client.Frames(1);
        Assert.Equal(at, panel.transform.localPosition);
        Assert.Equal(clip, panel.baseClipRegion);
        Client.Click(Win + "Background/TitleBar/ButtonClose");
        Client.Until(() => Program.Find("BattleChangeWin(Clone)") == null, 10);
    }
}
