using System;
using Xunit;

[Collection("Game")]
public class StageTests
{
    const string Map = "NormalBattleWin(Clone)/", Info = "FightingInfoWin(Clone)/Background/", Battle = "BattleWin(Clone)/Background/Type1/",
        Result = "BattleResultWin(Clone)/Background/", Tip = "TextTips(Clone)/Background/Content/TextTips";

    static GameServer.Player Me(string user) { return GameFixture.Server.Players[user]; }

    static string Tips() { return Client.Until(() => Program.Find(Tip) != null && Client.Label(Tip) != "", 5) ? Client.Label(Tip) : Client.Screen(); }

    // The stage map from its building in the main city (the day's sign-in, shown once a run, closed;
    // the story that a city entry at stage 3 or 8 plays, clicked through, so none is left running).
    static void OpenMap(bool story = false)
    {
        Client.Frames(0.5f);
        if (Program.Find("SignInWin(Clone)") != null) Client.Click("SignInWin(Clone)/Background/ButtonClose");
        if (story) Client.WaitFor("StoryWin(Clone)/Mask");
        Assert.True(Client.Until(() =>
        {
            if (Program.Find("StoryWin(Clone)/Mask") != null) Program.Execute("click StoryWin(Clone)/Mask");
            return Program.Find("StoryWin(Clone)") == null;
        }, 30), Client.Screen());
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/NormalBattleWin");
        Client.WaitFor(Map + "Border/ChestBar");
    }

    // The stage's info, then its lineup, then the fight: auto battle, stories clicked through,
    // until the result shows.
    public static void Fight(string infoWin)
    {
        Client.Click(infoWin + "ButtonBar/ButtonFighting");
        Lineup();
    }

    static void Lineup()
    {
        Client.Click("FightingWin(Clone)/SpriteBottom/Content/ButtonMakeSure");
        Client.WaitFor(Battle + "ButtonAuto", 30);
        Client.Click(Battle + "ButtonAuto");
        Assert.True(Client.Until(() =>
        {
            if (Program.Find("StoryWin(Clone)/Mask") != null) Program.Execute("click StoryWin(Clone)/Mask");
            return Program.Find(Result + "ButtonBar/ButtonExit") != null;
        }, 120), Client.Screen());
    }

    public static void BackToCity()
    {
        Client.Click(Result + "ButtonBar/ButtonExit");
        Assert.True(Client.Until(() => Program.Find("BattleWin(Clone)") == null && Program.Find("MainScene2D(Clone)/SubPanel/Background/Icon/NormalBattleWin") != null, 30));
        Client.Frames(1);
    }

    // A story stage from the map: its info, the lineup, a fight of heroes and monsters from
    // the tables with a skill cast by a click, through the doors of its three scenes; the result
    // shows the stars, gold and drops, which the server and the stores keep. Its exp (the energy)
    // reaches level 2, whose row's energy the level-up window and the city show.
    [Fact]
    public void NormalStageWin()
    {
        string user = Client.EnterCity(p => p.Exp = p.LevelRow.upgrade_exp - 6);
        OpenMap();
        Client.Click(Map + "Map/MapItems/Item0");
        Assert.Equal("森林入口", Client.Label(Info + "Content/TitleBar/Text"));
        Assert.Equal("6", Client.Label(Info + "Content/CostBar/TextEnergy"));
        Assert.Equal("99/99", Client.Label(Info + "Content/CostBar/TextTimes"));
        Assert.Equal("600", Client.Label(Info + "Content/RewardBar/TextGold"));
        Client.Click(Info + "ButtonBar/ButtonFighting");
        Client.Click("FightingWin(Clone)/SpriteBottom/Content/ButtonMakeSure");
        Client.WaitFor(Battle + "ButtonAuto", 30);
        Assert.Equal("", Client.Label(Battle + "Skill1/TextCD"));
        Client.Click(Battle + "ButtonAuto");
        Client.Click(Battle + "Skill1");
        Assert.True(Client.Until(() => Client.Label(Battle + "Skill1/TextCD") != "", 60), "the clicked skill was never cast");
        Assert.True(Client.Until(() =>
        {
            if (Program.Find("StoryWin(Clone)/Mask") != null) Program.Execute("click StoryWin(Clone)/Mask");
            return Program.Find(Result + "ButtonBar/ButtonExit") != null;
        }, 120), Client.Screen());
        Client.Frames(2);
        GameServer.Player p = Me(user);
        Assert.Equal(1u, p.NormalId);
        Assert.Equal("600", Client.Label(Result + "Content/Win/InfoBar/TextGold"));
        Assert.Equal("小型经验药剂", Client.Label(Result + "Content/Win/RewardList/ItemIcon1/TextName"));
        Assert.True(p.Stars[1] >= 1);
        Assert.Equal(20600ul, p.Gold);
        Assert.Equal(60 - 6 + 20, p.Energy);
        Assert.Equal(p.CountOf(100009), GameData.BAG_DATA.OtherBag.GetCountById(100009));
        Assert.Equal(1, GameData.BATTLE_DATA.NormalId);
        const string up = "LevelUpWin(Clone)/Background/Content/EnergyBar/";
        Assert.True(Client.Until(() => Program.Find(up + "OldEnergy") != null && Client.Label(up + "OldEnergy") != ""), Client.Screen());
        Assert.Equal("60", Client.Label(up + "OldEnergy"));
        Assert.Equal("74", Client.Label(up + "NewEnergy"));
        Client.Click("LevelUpWin(Clone)/Mask");
        BackToCity();
        Assert.Equal("20,600", Client.Label("MainWin(Clone)/TopBar/GoldBar/Text"));
        Assert.Contains("74/62", Client.Label("MainWin(Clone)/TopBar/EnergyBar/Text"));
    }

    // The map's rule: a stage after the next one is locked until the one before is won.
    [Fact]
    public void LockedStage()
    {
        Client.EnterCity(p => p.NormalId = 1);
        OpenMap();
        Client.Click(Map + "Map/MapItems/Item3");
        Assert.Equal("请先通关上一个关卡", Tips());
        Client.Click("TextTips(Clone)/Mask");
        WindowManager.GetInstance().CloseWindow("NormalBattleWin");
    }

    // An elite stage opens once its normal boss stage is won; the win spends one of its
    // three attempts and moves the elite progress on.
    [Fact]
    public void EliteStageWin()
    {
        string user = Client.EnterCity(p =>
        {
            p.NormalId = 15; p.NormalCls = 2; p.Level = 20;
            foreach (network.hero h in p.Heroes) { h.lv = 20; GameServer.Player.RefreshHero(h); }
        });
        OpenMap();
        Client.Click(Map + "Border/ButtonElite");
        Client.Click("EliteBattleWin(Clone)/Map/MapItems/Item0");
        Assert.Equal("3/3", Client.Label(Info + "Content/CostBar/TextTimes"));
        Fight(Info);
        Client.Frames(2);
        int stars = 0;
        for (int i = 1; i <= 3; i++) if (Program.Find(Result + "TitleBar/Stars/Star" + i + "/Icon") != null) stars++;
        Assert.Equal(Me(user).Stars[10001], (uint)stars);
        Assert.Equal(10001u, Me(user).EliteId);
        Assert.Equal(2, GameData.BATTLE_DATA.GetBattleTimesById(10001));
        Assert.Equal(48, Me(user).Energy);
        BackToCity();
    }

    // A nightmare stage needs its normal boss stage won with three stars.
    [Fact]
    public void NightmareNeedsThreeStars()
    {
        Client.EnterCity(p => { p.NormalId = 3; p.Stars[3] = 2; });
        OpenMap(true);
        Client.Click(Map + "Border/ButtonNightmare");
        Client.Click("NightmareBattleWin(Clone)/Map/MapItems/Item0");
        Assert.Equal("必须先三星通关普通副本[ff0000]巨魔营地[-]", Tips());
        Client.Click("TextTips(Clone)/Mask");
        WindowManager.GetInstance().CloseWindow("NightmareBattleWin");
    }

    // The chapter's battlefield stage: both sides' towers, barracks and bases on the map,
    // creeps on the lanes and kills that raise the team's soul chests; left from the pause menu,
    // it spends nothing and moves nothing on.
    [Fact]
    public void BattlefieldStage()
    {
        string user = Client.EnterCity(p => p.NormalId = 13);
        OpenMap();
        Client.Click(Map + "Map/MapItems/Item13");
        Assert.Equal("林间战场", Client.Label(Info + "Content/TitleBar/Text"));
        Client.Click(Info + "ButtonBar/ButtonFighting");
        Client.Click("FightingWin(Clone)/SpriteBottom/Content/ButtonMakeSure");
        const string moba = "MobaBattleWin(Clone)/";
        Client.WaitFor(moba + "Map/EnemyHeadquarter(Clone)", 30);
        foreach (string unit in new[] { "AllyTower", "AllyCamp", "AllyHeadquarter", "EnemyTower", "EnemyCamp" }) Client.WaitFor(moba + "Map/" + unit + "(Clone)");
        Assert.Equal("0", Client.Label(moba + "ScoreBar/EnemyScore"));
        Client.Click("BattleWin(Clone)/Background/Type2/ButtonAuto");
        Assert.True(Client.Until(() => Client.Label("BattleWin(Clone)/InfoBar/ChestBar/Text") != "0", 60), Client.Screen());
        Client.Click("BattleWin(Clone)/Background/ButtonExit");
        Client.Click("BattlePauseWin(Clone)/Background/Content/ButtonExit");
        Assert.True(Client.Until(() => Program.Find("BattleWin(Clone)") == null && Program.Find("MainScene2D(Clone)/SubPanel/Background/Icon/NormalBattleWin") != null, 30));
        Client.Frames(1);
        Assert.Equal(13u, Me(user).NormalId);
        Assert.Equal(60, Me(user).Energy);
        Assert.Equal(0, Me(user).Get<GameServer.StageState>().Battle);
    }

    // The battlefield ends when a base falls: a strong lineup on auto takes the enemy's
    // towers and base; the result shows the stage's gold and drops (no stars: not a boss stage),
    // and the server keeps the stars, the progress and the energy spent.
    [Fact]
    public void BattlefieldWin()
    {
        string user = Client.EnterCity(p =>
        {
            p.NormalId = 13; p.Level = 80;
            foreach (network.hero h in p.Heroes) { h.lv = 80; GameServer.Player.RefreshHero(h); }
        });
        OpenMap();
        Client.Click(Map + "Map/MapItems/Item13");
        Client.Click(Info + "ButtonBar/ButtonFighting");
        Client.Click("FightingWin(Clone)/SpriteBottom/Content/ButtonMakeSure");
        Client.WaitFor("MobaBattleWin(Clone)/Map/EnemyHeadquarter(Clone)", 30);
        Client.Click("BattleWin(Clone)/Background/Type2/ButtonAuto");
        Assert.True(Client.Until(() => Program.Find(Result + "ButtonBar/ButtonExit") != null, 50), Client.Screen());
        Client.Frames(2);
        GameServer.Player p = Me(user);
        Assert.Equal("1380", Client.Label(Result + "Content/Win/InfoBar/TextGold"));
        Assert.Equal("小型经验药剂", Client.Label(Result + "Content/Win/RewardList/ItemIcon1/TextName"));
        Assert.True(p.Stars[14] >= 1);
        Assert.Equal(14u, p.NormalId);
        Assert.Equal(54, p.Energy);
        Assert.Equal(21380ul, p.Gold);
        BackToCity();
    }

    // A stage won with three stars is swept from its info: the mystery shop a sweep triggers
    // opens first, then a reward list a sweep; energy and a free sweep spent; with too little
    // energy the code's energy tip shows instead.
    [Fact]
    public void Sweep()
    {
        string user = Client.EnterCity(p => { p.NormalId = 3; p.Stars[3] = 3; p.Vip = 1; });
        OpenMap(true);
        Client.Click(Map + "Map/MapItems/Item2");
        Assert.Equal("免费扫荡20/20次", Client.Label(Info + "Content/TextBatch"));
        Client.Click(Info + "ButtonBar/ButtonBatch");
        Assert.Contains("神秘商店将于", Client.Label("MMShopWin(Clone)/Background/ButtonBar/ShopText"));
        Client.Click("MMShopWin(Clone)/Background/TitleBar/ButtonClose");
        Assert.Equal("第一次扫荡", Client.Label("RaidsWin(Clone)/Background/Content/SubPanel/GridList/RaidsItem00/TitleBar/TextTitle"));
        Assert.Contains("720", Client.Label("RaidsWin(Clone)/Background/Content/SubPanel/GridList/RaidsItem00/InfoBar/TextGold"));
        Assert.Equal(54, Me(user).Energy);
        Client.Click("RaidsWin(Clone)/Background/ButtonClose");
        lock (GameFixture.Server.Lock) { Me(user).Energy = 3; Me(user).SendEnergy(); }
        Client.Click(Map + "Map/MapItems/Item2");
        Assert.Equal("免费扫荡19/20次", Client.Label(Info + "Content/TextBatch"));
        Client.Click(Info + "ButtonBar/ButtonBatch");
        Assert.StartsWith("你没有足够的体力", Client.Label("BuyTips(Clone)/Background/Content/TextTips"));
        Client.Click("BuyTips(Clone)/Background/Content/ButtonCancel");
        WindowManager.GetInstance().CloseWindow("FightingInfoWin");
        WindowManager.GetInstance().CloseWindow("NormalBattleWin");
    }

    // A story stage's own purchases, at the times_* prices: with no attempts left a normal
    // stage sells one, which is fought and won; an elite stage sells three, priced by that stage's
    // own count (the second at the next row, the count shown); a ten-sweep short of sweeps buys
    // the rest and runs; short of diamonds the client offers the recharge and nothing is bought.
    [Fact]
    public void BuyAttemptsAndSweeps()
    {
        const string buy = "BuyTips(Clone)/Background/Content/", elite = "EliteBattleWin(Clone)/Map/MapItems/Item0", raids = "RaidsWin(Clone)/Background/";
        string user = Client.EnterCity(p =>
        {
            p.Level = 25; p.Vip = 5; p.Diamond = 1000; p.Energy = 500; p.NormalId = 15; p.NormalCls = 2; p.EliteId = 10001;
            p.Stars[3] = 3; p.Stars[5] = 3; p.Stars[10001] = 3;
            foreach (network.hero h in p.Heroes) { h.lv = 25; GameServer.Player.RefreshHero(h); }
            GameServer.StageState st = p.Get<GameServer.StageState>();
            st.Times[3] = 10; st.Times[10001] = 3; st.SweepsUsed = 55;
        });
        OpenMap();
        Client.Click(Map + "Border/ToggleLeft");
        Client.Click(Map + "Map/MapItems/Item2");
        Assert.Equal("0/10", Client.Label(Info + "Content/CostBar/TextTimes"));
        Client.Click(Info + "ButtonBar/ButtonFighting");
        Assert.Equal("战斗剩余次数不足，是否花费5钻石购买1次战斗次数？\n（今日已购买0次）", Client.Label(buy + "TextTips"));
        Client.Click(buy + "ButtonOK");
        Lineup();
        Assert.Equal(995ul, Me(user).Diamond);
        Client.WaitFor(Result + "Content/Win/InfoBar/TextGold");
        Assert.Equal(0, GameServer.StageHandlers.TimesLeft(Me(user), 3));
        BackToCity();
        Assert.Equal("995", Client.Label("MainWin(Clone)/TopBar/DiamondBar/Text"));

        OpenMap();
        Client.Click(Map + "Border/ButtonElite");
        Client.Click(elite);
        Client.Click(Info + "ButtonBar/ButtonFighting");
        Assert.Equal("战斗剩余次数不足，是否花费20钻石购买3次战斗次数？\n（今日已购买0次）", Client.Label(buy + "TextTips"));
        Client.Click(buy + "ButtonOK");
        Client.WaitFor("FightingWin(Clone)/SpriteBottom/Content/ButtonMakeSure");
        Assert.Equal(3, GameData.BATTLE_DATA.GetBattleTimesById(10001));
        Assert.Equal(975ul, Me(user).Diamond);
        WindowManager.GetInstance().CloseWindow("FightingWin");
        WindowManager.GetInstance().CloseWindow("FightingInfoWin");
        // The three bought attempts swept (five free sweeps left), then the stage's next purchase.
        Client.Click(elite);
        Client.Click(Info + "ButtonBar/ButtonBatchTen");
        Client.Click("MMShopWin(Clone)/Background/TitleBar/ButtonClose");
        Client.WaitFor(raids + "Content/SubPanel/GridList/RaidsItem02");
        Client.Click(raids + "ButtonClose");
        Client.Click(elite);
        Assert.Equal("0/3", Client.Label(Info + "Content/CostBar/TextTimes"));
        Client.Click(Info + "ButtonBar/ButtonFighting");
        Assert.Equal("战斗剩余次数不足，是否花费40钻石购买3次战斗次数？\n（今日已购买1次）", Client.Label(buy + "TextTips"));
        lock (GameFixture.Server.Lock) { Me(user).Diamond = 30; Me(user).SendBaseInfo(); }
        Client.Frames(1);
        Client.Click(buy + "ButtonOK");
        Assert.Equal("钻石不足,是否前往储值？", Client.Label("SelectTips(Clone)/Background/Content/TextTips"));
        Client.Click("SelectTips(Clone)/Background/Content/ButtonCancel");
        Assert.Equal(30ul, Me(user).Diamond);
        Assert.Equal(0, GameServer.StageHandlers.TimesLeft(Me(user), 10001));
        WindowManager.GetInstance().CloseWindow("FightingInfoWin");
        WindowManager.GetInstance().CloseWindow("EliteBattleWin");

        // Ten sweeps of a boss stage with two free sweeps and no tickets: eight bought, ten run.
        OpenMap();
        Client.Click(Map + "Border/ToggleLeft");
        Client.Click(Map + "Map/MapItems/Item4");
        Assert.Equal("免费扫荡2/60次", Client.Label(Info + "Content/TextBatch"));
        Client.Click(Info + "ButtonBar/ButtonBatchTen");
        Assert.Equal("你没有足够的扫荡次数,是否花费8钻石购买8次？", Client.Label(buy + "TextTips"));
        Client.Click(buy + "ButtonOK");
        Client.WaitFor(raids + "Content/SubPanel/GridList/RaidsItem09");
        Assert.Equal(22ul, Me(user).Diamond);
        Assert.Equal(0, GameServer.StageHandlers.TimesLeft(Me(user), 5));
        Client.Click(raids + "ButtonClose");
        WindowManager.GetInstance().CloseWindow("NormalBattleWin");
    }

    // A chapter's star chest opens when its boss stages' stars reach it (the guide to it
    // followed); the reward is kept and shown, and the chest can't be drawn twice.
    [Fact]
    public void ChapterChest()
    {
        string user = Client.EnterCity(p =>
        {
            p.NormalId = 9;
            foreach (uint id in new uint[] { 3, 5, 7 }) p.Stars[id] = 3;
            p.Chests[1007] = 1;
        });
        OpenMap();
        Assert.Equal("×7", Client.Label(Map + "Border/ChestBar/Tips1/Count"));
        // The chest's guide shows unless another guide holds the city (a level's guide does).
        bool guide = Client.Until(() => Client.Screen().Contains("关卡总星级评分达到7星"), 3);
        Client.Click(Map + "Border/ChestBar/Chest1");
        Assert.True(Client.Until(() => Program.Find("ItemTips(Clone)") != null, 10), Client.Screen());
        Assert.Equal(2u, Me(user).Chests[1007]);
        Assert.Equal(40000ul, Me(user).Gold);
        if (guide) Client.Frames(1);
        Client.Click("ItemTips(Clone)/Mask");
        Assert.True(Client.Until(() => Program.Find("ItemTips(Clone)") == null, 10));
        if (guide)
        {
            Assert.True(Client.Until(() => Client.Screen().Contains("满星（21星）通关本章可以获得英雄魂石哟！"), 10), Client.Screen());
            Client.Click("GuideWin(Clone)/MaskUp");
            Assert.True(Client.Until(() => !Client.Screen().Contains("满星（21星）"), 5));
        }
        Client.Click(Map + "Border/ChestBar/Chest1");
        Assert.True(Client.Until(() => Program.Find("ItemTips(Clone)/Background/Content/TextTips") != null, 10), Client.Screen());
        Assert.Equal("已领取", Client.Label("ItemTips(Clone)/Background/Content/TextTips"));
        Client.Click("ItemTips(Clone)/Mask");
        WindowManager.GetInstance().CloseWindow("NormalBattleWin");
    }
}
