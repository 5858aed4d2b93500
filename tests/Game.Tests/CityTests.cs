using network;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class CityTests
{
    const string Top = "MainWin(Clone)/TopBar/", Icon = "MainScene2D(Clone)/SubPanel/Background/Icon/", Tip = "TextTips(Clone)/Background/Content/TextTips";

    // In the main city; the sign-in window that opens itself once a stage is cleared is closed.
    public static void Enter(System.Action<GameServer.Player> seed)
    {
        Client.EnterCity(seed);
        if (Client.Until(() => Program.Find("SignInWin(Clone)") != null, 1)) Client.Click("SignInWin(Clone)/Background/ButtonClose");
    }

    static bool Shown(string path) { return Program.Find(path) != null && Program.Find(path).activeInHierarchy; }

    static string Tips() { return Client.Until(() => Program.Find(Tip) != null, 5) ? Client.Label(Tip) : ""; }

    static void CloseTips() { Client.Click("TextTips(Clone)/Mask"); Client.Until(() => Program.Find(Tip) == null, 5); }

    // The status bar shows the player's state, the energy counts down to the next point,
    // a claimable task and an unread mail light their dots, and the buildings' titles follow the gates.
    [Fact]
    public void StatusBarBuildingsAndDots()
    {
        Client.EnterCity(p =>
        {
            p.Get<GameServer.TaskState>().Day = System.DateTime.Today; p.Get<GameServer.TaskState>().FreeDrawn = true;
            p.Level = 12; p.Vip = 3; p.Gold = 12345; p.Diamond = 678; p.Energy = 10;
            p.Missions.Add(new mission { id = 1002, state = 1, count = 5 });
            p.SendMail("公告", "欢迎", "系统", 1);
        });
        Client.Frames(0.5f);
        Assert.StartsWith("勇士", Client.Label(Top + "PlayerInfo/TextName"));
        Assert.Equal("Lv.12", Client.Label(Top + "PlayerInfo/TextLevel"));
        Assert.Equal("No3", Program.Find(Top + "PlayerInfo/VipBar/Level").GetComponent<UISprite>().spriteName);
        Assert.Equal("12,345", Client.Label(Top + "GoldBar/Text"));
        Assert.Equal("678", Client.Label(Top + "DiamondBar/Text"));
        Assert.Equal("[d4ff8f]10/" + GameConfig.player_level_upgrade[12].max_energy + "[-]", Client.Label(Top + "EnergyBar/Text"));
        Assert.True(Client.Until(() => Client.Label(Top + "EnergyBar/Time").Length > 0, 3));
        string time = Client.Label(Top + "EnergyBar/Time");
        Assert.Matches("^0[45]:[0-5][0-9]$", time);
        Assert.True(Client.Until(() => Client.Label(Top + "EnergyBar/Time") != time, 3));
        Assert.True(Shown("MainWin(Clone)/MainBar/Button1/Dot"));
        Assert.True(Shown(Icon + "MailWin/Title/Dot"));
        Assert.True(Shown(Icon + "NormalBattleWin/Title"));
        Assert.False(Shown(Icon + "AsynchMainWin/Title"));
        Assert.False(Shown(Icon + "AllRankWin/Title"));
    }

    // A building opens its window, or tells the gate that keeps it shut; a full player
    // (no VIP, full energy, no task done) shows "Max", no VIP badge and no task dot.
    [Fact]
    public void BuildingsOpenOrTellTheirGate()
    {
        Client.EnterCity();
        Client.Frames(0.5f);
        Assert.Equal("Max", Client.Label(Top + "EnergyBar/Time"));
        Assert.False(Shown(Top + "PlayerInfo/VipBar"));
        Assert.False(Shown("MainWin(Clone)/MainBar/Button1/Dot"));
        Client.Click(Icon + "AsynchMainWin");
        Assert.Equal("此功能通关[ff0000]" + GameConfig.base_tuitu[5].name + "[-]后开放", Tips());
        CloseTips();
        Client.Click(Icon + "AllRankWin");
        Assert.Equal("此功能军团等级达到[ff0000]30[-]级后开啟", Tips());
        CloseTips();
        Client.Click(Icon + "SynchPvpWin");
        Assert.Contains("敬请期待", Tips());
        CloseTips();
        Client.Click(Icon + "FurnaceWin");
        Client.Click(Icon + "FurnaceWin/SecondChoose(Clone)/1");
        Client.WaitFor("FurnaceWin(Clone)");
    }

    // The stage that opens the arena opens its building; the main bar opens its windows, the
    // last one through the handbook submenu; an activity icon opens its window.
    [Fact]
    public void OpenedFeatureAndMainBar()
    {
        Enter(p => p.NormalId = 5);
        Assert.True(Shown(Icon + "AsynchMainWin/Title"));
        Client.Click(Icon + "AsynchMainWin");
        Client.WaitFor("AsynchPvp(Clone)");
        WindowManager.GetInstance().CloseWindow("AsynchMainWin");
        Client.Click("MainWin(Clone)/MainBar/Button1");
        Client.WaitFor("TaskWin(Clone)");
        Client.Click("MainWin(Clone)/MainBar/Button7");
        Client.Click("MainWin(Clone)/AllStarBar/Button1");
        Client.WaitFor("AllStarWin(Clone)");
        WindowManager.GetInstance().CloseWindow("AllStarWin");
        Client.Click(Top + "ActivityBar/SignIn");
        Client.WaitFor("SignInWin(Clone)");
    }
}
