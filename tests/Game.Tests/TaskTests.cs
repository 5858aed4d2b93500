using System;
using GameServer;
using Xunit;

[Collection("Game")]
public class TaskTests
{
    const string Task = "TaskWin(Clone)/Background/Content/SubPanel/GridList/";
    const string Daily = "DailyWin(Clone)/Background/Content/";

    static Player Of(string user) { return GameFixture.Server.Players[user]; }

    static T Read<T>(Func<T> read) { lock (GameFixture.Server.Lock) return read(); }

    static string Tip(string win)
    {
        string text = Client.Label(win + "(Clone)/Background/Content/TextTips");
        Client.Click(win + "(Clone)/Mask");
        Assert.True(Client.Until(() => Program.Find(win + "(Clone)") == null, 5));
        return text;
    }

    // The main-line missions show their progress; a won first stage completes 1001, whose
    // reward is drawn and which then leaves the list.
    [Fact]
    public void MainLineMissionDrawn()
    {
        string user = Client.EnterCity(p => p.NormalId = 1);
        Client.Click("MainWin(Clone)/MainBar/Button1");
        Assert.Equal("初入森林", Client.Label(Task + "TaskItem00/unAchievement/name"));
        Assert.Equal("1/5", Client.Label(Task + "TaskItem01/unAchievement/txtLimit"));
        Client.Click(Task + "TaskItem00/btnRecieve");
        Assert.Equal("恭喜你获得了", Tip("ItemTips"));
        Assert.Equal(22000ul, Read(() => Of(user).Gold));
        Assert.True(Client.Until(() => Read(() => Of(user).Missions.Count) == 3));
        Client.Frames(0.5f);
        Assert.DoesNotContain("初入森林", Client.Screen());
        Client.Click("TaskWin(Clone)/Background/ButtonClose");
    }

    // A level-up while playing completes the player_level mission at once.
    [Fact]
    public void LevelUpCompletesMission()
    {
        string user = Client.EnterCity();
        Client.Click("MainWin(Clone)/MainBar/Button1");
        lock (GameFixture.Server.Lock)
        {
            Player p = Of(user);
            for (int l = 1; l < 5; l++) p.AddExp(GameConfig.player_level_upgrade[l].upgrade_exp);
        }
        Assert.True(Client.Until(() => Program.Find(Task + "TaskItem02/btnRecieve") != null));
        Assert.Equal("初露锋芒", Client.Label(Task + "TaskItem02/unAchievement/name"));
        Client.Click("TaskWin(Clone)/Background/ButtonClose");
    }

    // The daily free energy is drawn once; three sweeps of a normal stage complete a daily
    // mission, drawn for its reward; the feat reward is not due till the day's other mission (an
    // energy purchase) is drawn too, and then gives a stone for each; the monthly card, unbought,
    // leads to recharging.
    [Fact]
    public void DailyRewardsAndMonthlyCard()
    {
        // The mystery shop already open, so the sweeps open no window over the missions.
        string user = Client.EnterCity(p => { p.NormalId = 1; p.Stars[1] = 3; p.AddItem(500012, 3); p.Get<SignInState>().Last = DateTime.Today; ShopHandlers.State(p).OpenUntil[2] = Player.Now + 3600; });
        Client.Click("MainWin(Clone)/MainBar/Button2");
        Assert.Equal("免费体力", Client.Label(Daily + "SubPanel/GridList/TaskItem00/unAchievement/name"));
        Client.Click(Daily + "SubPanel/GridList/TaskItem00/unTag");
        Assert.Equal("恭喜你获得了", Tip("ItemTips"));
        Assert.Equal(120, Read(() => Of(user).Energy));
        Assert.Equal("0/3", Client.Label(Daily + "SubPanel/GridList/TaskItem01/unAchievement/txtLimit"));
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TUITU_SWEEP, new network.cs_tuitu_sweep { tuitu_id = 1, times = 3 });
        Assert.True(Client.Until(() => Program.Find(Daily + "SubPanel/GridList/TaskItem01/btnRecieve") != null));
        int potions = Read(() => Of(user).CountOf(100009));
        Client.Click(Daily + "SubPanel/GridList/TaskItem01/btnRecieve");
        Assert.Equal("恭喜你获得了", Tip("ItemTips"));
        Assert.Equal(potions + 2, Read(() => Of(user).CountOf(100009)));
        Client.Click(Daily + "ButtonReceive");
        Assert.Equal("未到领奖时间！", Tip("TextTips"));
        Client.Click(Daily + "SubPanel/GridList/TaskItem02/btnGoto");
        Client.Click("BuyTips(Clone)/Background/Content/ButtonOK");
        Client.Click(Daily + "SubPanel/GridList/TaskItem01/btnRecieve");
        Assert.Equal("恭喜你获得了", Tip("ItemTips"));
        Assert.Equal("[fff9d5]可领取强化石数量：[-][a6e542]2[-]", Client.Label(Daily + "TextCount"));
        int stones = Read(() => Of(user).CountOf(500014));
        Client.Click(Daily + "ButtonReceive");
        Assert.Equal("恭喜你获得了", Tip("ItemTips"));
        Assert.Equal(stones + 2, Read(() => Of(user).CountOf(500014)));
        Assert.Equal("未购买", Client.Label(Daily + "SubPanel/GridList/TaskItem02/TextMonCDesc"));
        Client.Click(Daily + "SubPanel/GridList/TaskItem02/btnGoto");
        Client.WaitFor("RechargeWin(Clone)");
        Client.Click("RechargeWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // A mission's go-to button opens the window its condition names (TaskPath); energy bought
    // there counts for the buy_energy mission.
    [Fact]
    public void GotoLeadsToTheCondition()
    {
        string user = Client.EnterCity();
        Client.Click("MainWin(Clone)/MainBar/Button2");
        Client.Click(Daily + "SubPanel/GridList/TaskItem01/btnGoto");
        Client.WaitFor("NormalBattleWin(Clone)");
        Client.Click("NormalBattleWin(Clone)/Border/ButtonClose");
        Client.Click("MainWin(Clone)/MainBar/Button2");
        Client.Click(Daily + "SubPanel/GridList/TaskItem02/btnGoto");
        Client.Click("BuyTips(Clone)/Background/Content/ButtonOK");
        Assert.True(Client.Until(() => Program.Find(Daily + "SubPanel/GridList/TaskItem01/btnRecieve") != null));
        Assert.Equal(1ul, Read(() => Of(user).Missions.Find(x => x.id == 2002).state));
        Client.Click("DailyWin(Clone)/Background/ButtonClose");
    }

    // A mission not yet done is not drawn, and drawn daily missions come back the next day.
    [Fact]
    public void UnfinishedRefusedAndDailyReset()
    {
        string user = Client.EnterCity(p =>
        {
            TaskState m = p.Get<TaskState>();
            m.Day = DateTime.Today.AddDays(-1);
            m.Drawn.Add(2001);
            m.Drawn.Add(1001);
        });
        Assert.True(Client.Until(() => Read(() => Of(user).Missions.Exists(x => x.id == 2001))));
        Assert.False(Read(() => Of(user).Missions.Exists(x => x.id == 1001)));
        Client.Click("MainWin(Clone)/MainBar/Button1");
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_MISSION_REQUEST, new network.cs_draw_mission_request { id = 1002 });
        Client.Frames(0.5f);
        Assert.Equal("任务尚未完成", Tip("TextTips"));
        Assert.Null(Program.Find("ItemTips(Clone)"));
        Assert.Equal(200ul, Read(() => Of(user).Diamond));
        Client.Click("TaskWin(Clone)/Background/ButtonClose");
    }
}
