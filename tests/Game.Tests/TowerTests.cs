using System;
using GameServer;
using Xunit;

[Collection("Game")]
public class TowerTests
{
    const string Main = "InfiniteMainWin(Clone)/Panel/", Select = "SelectTips(Clone)/Background/Content/", Buy = "BuyTips(Clone)/Background/Content/",
        Tip = "TextTips(Clone)/Background/Content/TextTips", Level = "InfiniteDifficultySelect(Clone)/Background/Content/",
        Squad = "CrusadeSquad(Clone)/SpriteBottom/Content/", Won = "InfiniteWinning(Clone)/Background/", Auto = "BattleWin(Clone)/Background/Type1/ButtonAuto";

    static T Server<T>(string user, Func<Player, T> read) { lock (GameFixture.Server.Lock) return read(GameFixture.Server.Players[user]); }

    // A player of level 25 (the tower opens at 20) in its main window; tower seeds its tower.
    static string Open(Action<Player, TowerState> tower = null, Action<Player> seed = null)
    {
        string user = Client.EnterCity(p =>
        {
            p.Level = 25;
            if (seed != null) seed(p);
            if (tower != null) tower(p, TowerHandlers.State(p));
        });
        if (Client.Until(() => Program.Find("SignInWin(Clone)") != null, 1)) Client.Click("SignInWin(Clone)/Background/ButtonClose");
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/InfiniteMainWin");
        Client.WaitFor(Main + "TimesBar/TextTimes");
        return user;
    }

    // A fight of the next floor at a difficulty from the difficulty window: the squad, then
    // auto battle until the floor is won or lost. Out of a battle the squad is the tower's own
    // window (InfiniteFightingWin), in one the squad window stacked on the fight.
    static void Fight(int difficulty = 1)
    {
        Client.Click(Level + "Difficulty" + difficulty + "/Flag");
        Client.WaitFor(Squad + "ButtonMakeSure");
        Assert.Equal(MyScene.GetInstance().NowBattleScene == null, ControlerManager.GetControler("InfiniteFightingWin").IsOpened());
        Client.Click(Squad + "ButtonMakeSure");
        Client.WaitFor(Auto, 30);
        Client.Click(Auto);
        Assert.True(Client.Until(() => Program.Find(Won + "ButtonBar/ButtonExit") != null || Program.Find("InfiniteFailure(Clone)") != null, 120), Client.Screen());
        Client.Frames(0.5f);
    }

    static string Tips(string path = Tip) { return Client.Tips(path); }

    // The day's tries spent, VIP 10 buys its one more a day at times_challenge's price, and
    // the run then goes on to the choice of difficulty.
    [Fact]
    public void BuyATryWhenNoneIsLeft()
    {
        string user = Open((p, t) => t.Times = 0, p => { p.Vip = 10; p.Diamond = 1000; });
        Assert.Equal("0", Client.Label(Main + "TimesBar/TextTimes"));
        Client.Click(Main + "ButtonStart");
        int price = GameConfig.times_challenge[1].price;
        Assert.Equal("战斗剩余次数不足，是否花费" + price + "钻石购买" + GameConfig.times_challenge[1].num + "次战斗次数？（今日已购买0次）", Client.Label(Buy + "TextTips"));
        Client.Click(Buy + "ButtonOK");
        Assert.Equal("[f2e0ab]累计通关：[-][ffffff]0[-]", Client.Label(Level + "InfoBar/Level"));
        Assert.Equal("1", Client.Label(Main + "TimesBar/TextTimes"));
        Assert.Equal(1000ul - (ulong)price, Server(user, p => p.Diamond));
        Client.Click("InfiniteDifficultySelect(Clone)/Mask");
        Client.Click(Main + "TimesBar/ButtonBuy");
        Assert.Equal("战歌峡谷购买次数不足，是否升级VIP购买更多次数？", Client.Label(Buy + "TextTips"));
        Client.Click(Buy + "ButtonCancel");
    }

    // Without VIP 10 no try is sold: the buy button stays hidden and the offer says so.
    [Fact]
    public void NoTryIsSoldBelowVipTen()
    {
        Open((p, t) => t.Times = 0);
        Assert.Null(Program.Find(Main + "TimesBar/ButtonBuy"));
        Client.Click(Main + "ButtonStart");
        Assert.Equal("战歌峡谷购买次数不足，是否成为VIP购买更多次数？", Client.Label(Buy + "TextTips"));
        Client.Click(Buy + "ButtonCancel");
        Client.Click(Main + "TimesBar/ButtonReset");
        Assert.Equal("战歌峡谷每日只开放1次，团长大人请明日再来！", Tips());
    }

    // A reset ends the run on the server; the result shows the floors and stars it made and
    // the stars kept for the next run's first buff.
    [Fact]
    public void ResetEndsTheRun()
    {
        string user = Open((p, t) => { t.Times = 0; t.SaveState = 1; t.Floor = 3; t.StarTotal = 12; t.Star = 9; });
        Client.Click(Main + "TimesBar/ButtonReset");
        Assert.Equal("确定要重置吗？重置后将重新开始", Client.Label(Select + "TextTips"));
        Client.Click(Select + "ButtonOK");
        const string result = "InfiniteResult(Clone)/Background/Content/";
        Assert.Equal("[ffeba7]共计闯关[fff7dd]3[-]场[-]", Client.Label(result + "Level"));
        Assert.True(Client.Until(() => Client.Label(result + "TextGet") == "12" && Client.Label(result + "TextLast") == "9"));
        Assert.Equal(0u, Server(user, p => p.Get<TowerState>().SaveState));
        Assert.Equal(0u, Server(user, p => p.Get<TowerState>().Floor));
        Client.Click("InfiniteResult(Clone)/Background/ButtonBar/ButtonReturn");
        Client.Click(Main + "TimesBar/ButtonReset");
        Assert.Equal("战歌峡谷每日只开放1次，团长大人请明日再来！", Tips());
    }

    // The stars left from the last run become a first buff of two thirds of them.
    [Fact]
    public void StarsLeftBecomeTheFirstBuff()
    {
        string user = Open((p, t) => t.Star = 10);
        Client.Click(Main + "TimesBar/ButtonReset");
        Assert.Equal("战斗还没开始，不需要重置", Tips());
        Client.Click(Main + "ButtonStart");
        const string prep = "InfiniteWarPrep(Clone)/Background/Content/";
        Assert.Equal("[ffeba7]您上次获得战场的剩余勋章为：[-][fff8df]10[-]", Client.Label(prep + "MedalBar/Text"));
        Assert.Equal("[ffeba7]可为任意属性加成 [-][fff8df]6%[-]", Client.Label(prep + "AdditionBar/Text"));
        Client.Click(prep + "ButtonBar/Icon2");
        Client.WaitFor(Level + "Difficulty1/Flag");
        Assert.Equal(6u, Server(user, p => p.Get<TowerState>().Streng.att));
        Assert.Equal(0u, Server(user, p => p.Get<TowerState>().Star));
    }

    // Before a floor with buffs (every third) a run buys one for three stars a percent; a
    // buff it can't pay for is refused with the window's own tip.
    [Fact]
    public void FloorBuffCostsThreeStarsAPercent()
    {
        string user = Open((p, t) => { t.SaveState = 1; t.Floor = 3; t.StarTotal = 20; t.Star = 20; });
        Client.Click(Main + "ButtonStart");
        const string add = "InfinitePropertyAdd(Clone)/Background/Content/";
        Assert.Equal("+10%", Client.Label(add + "Icon3/Flag/TextAddition"));
        Assert.Equal("×30", Client.Label(add + "Icon3/Flag/TextNeed"));
        Client.Click(add + "Icon3/Flag");
        Assert.Equal("剩余得星不足，请选择其他加成效果", Client.Label("EventTips(Clone)/Tips"));
        Client.Click(add + "Icon2/Flag");
        Assert.Equal("5", Client.Label(Level + "InfoBar/Star1"));
        Assert.Equal("[f2e0ab]再打[ffffff] 0 [-]关可加强属性[-]", Client.Label(Level + "InfoBar/ExtraBuffTip"));
        TowerState st = Server(user, p => p.Get<TowerState>());
        Assert.Equal(5u, st.Streng.hp + st.Streng.att + st.Streng.arm + st.Streng.ma + st.Streng.md);
        Assert.True(st.Strengthened);
    }

    // A player of level 40 with a save of floor 10 starts a new run from it for 50 diamonds.
    [Fact]
    public void ASaveStartsARunFromItsFloor()
    {
        string user = Open((p, t) => t.Archives[10] = new network.pb_challenge_archive { challenge_id = 10, stars = 60, streng = new network.pb_challenge_strengthen { hp = 7 } },
            p => p.Level = 40);
        Client.Click(Main + "ButtonStart");
        const string save = "InfiniteSaveWin(Clone)/Background/";
        Assert.Equal("[ffeba7]第10关[-]", Client.Label(save + "Content/LoadPanel/LoadList/0/TextLevel"));
        Assert.Equal("[fff7dd]60/90[-]", Client.Label(save + "Content/LoadPanel/LoadList/0/TextProgress"));
        Client.Click(save + "Content/LoadPanel/LoadList/0/ButtonLoad");
        Client.Click(save + "ButtonBar/ButtonOK");
        Assert.Equal("是否花费50钻石读取存档？", Client.Label(Select + "TextTips"));
        Client.Click(Select + "ButtonOK");
        Assert.Equal("[f2e0ab]累计通关：[-][ffffff]10[-]", Client.Label(Level + "InfoBar/Level"));
        Assert.Equal(150ul, Server(user, p => p.Diamond));
        Assert.Equal(0u, Server(user, p => p.Get<TowerState>().Times));
        Assert.Equal(7u, Server(user, p => p.Get<TowerState>().Streng.hp));
    }

    // The board of the player's level bracket lists the furthest runs of today, and the main
    // window tells the player's own place.
    [Fact]
    public void TheBoardRanksTodaysRuns()
    {
        lock (GameFixture.Server.Lock)
        {
            Player rival = GameFixture.Server.NewPlayer(Client.NewUser(), "secret", false);
            rival.Level = 28;
            Standing s = rival.Get<Standing>().Today();
            s.TowerTodayId = s.TowerId = 40;
            s.TowerTodayStars = s.TowerStars = 300;
        }
        Open(seed: p => { Standing s = p.Get<Standing>().Today(); s.TowerTodayId = s.TowerId = 39; s.TowerTodayStars = s.TowerStars = 350; });
        Assert.Equal("友善：2", Client.Label(Main + "RankFlag/TextRank"));
        Client.Click(Main + "RankFlag/ButtonRank");
        const string board = "InfiniteRankWin(Clone)/Background/Content/SubPanel/";
        Assert.Equal("[fb6739]友善：2[-]", Client.Label(board + "RankBar/MyRank"));
        Assert.True(Client.Until(() => Program.Find(board + "RankList/RankItem(Clone)/TextLevelId") != null));
        Assert.Equal("闯关：40", Client.Label(board + "RankList/RankItem(Clone)/TextLevelId"));
        Assert.Equal("300", Client.Label(board + "RankList/RankItem(Clone)/TextMedal"));
        Client.Click("InfiniteRankWin(Clone)/Mask");
    }

    // The tower's shop sells for exploit (the tower's medals); without enough the buy window
    // says so.
    [Fact]
    public void TheShopSellsForExploit()
    {
        string user = Open((p, t) => t.Exploit = 1000);
        Client.Click(Main + "ButtonShop");
        const string shop = "InfiniteShopWin(Clone)/Background/";
        Assert.Equal("1000", Client.Label(shop + "ButtonBar/TextMedal"));
        network.pb_shop_common_item_info good = Server(user, p => ShopHandlers.State(p).Shops[TowerHandlers.ShopFlag][0]);
        Client.Click(shop + "Content/SubPanel/GridList/Item1");
        Client.Click("ItemBuyInfo(Clone)/Background/ButtonBar/ButtonBuy");
        Assert.True(Client.Until(() => Client.Label(shop + "ButtonBar/TextMedal") == (1000 - good.cost_num).ToString()));
        Assert.Equal(1, Server(user, p => p.CountOf((int)good.reward_info.content)));
    }

    // Floor after floor: the first from the tower's own squad window, the second at the second
    // difficulty from the squad window stacked on the fight; each win shows its stars by the time
    // taken (times the difficulty), its gold, exploit and mob, and the server keeps the run, the
    // best and the board's record.
    [Fact]
    public void ClimbFloorAfterFloor()
    {
        string user = Open();
        Client.Click(Main + "ButtonStart");
        Assert.Equal("[f2e0ab]再打[ffffff] 5 [-]关可获得额外奖励[-]", Client.Label(Level + "InfoBar/ExtraRewardTip"));
        Fight();
        uint star = Server(user, p => p.Get<TowerState>().Star);
        Assert.Equal(star + "×1", Client.Label(Won + "Content/TextGet"));
        Assert.Equal(TowerHandlers.Stars(1, 1, (uint)((InfiniteMainController)ControlerManager.GetControler("InfiniteMainWin")).GetTime()), star);
        Assert.Equal("金币", Client.Label(Won + "Content/RewardList/ItemIcon1/TextName"));
        Assert.Equal("1000", Client.Label(Won + "Content/RewardList/ItemIcon1/TextCount"));
        Assert.Equal(star.ToString(), Client.Label(Won + "Content/RewardList/ItemIcon2/TextCount"));
        Assert.Equal(star, Server(user, p => p.Get<TowerState>().Exploit));
        Client.Click(Won + "ButtonBar/ButtonGoOn");
        Assert.Equal("[f2e0ab]累计通关：[-][ffffff]1[-]", Client.Label(Level + "InfoBar/Level"));
        Fight(2);
        Assert.Equal((Server(user, p => p.Get<TowerState>().Star) - star) / 2 + "×2", Client.Label(Won + "Content/TextGet"));
        Assert.Equal("2000", Client.Label(Won + "Content/RewardList/ItemIcon1/TextCount"));
        Client.Click(Won + "ButtonBar/ButtonExit");
        Assert.True(Client.Until(() => Program.Find(Main + "InfoBar/MaxLevel") != null && Client.Label(Main + "InfoBar/MaxLevel") == "2", 30), Client.Screen());
        Assert.Matches("^友善：[1-9][0-9]*$", Client.Label(Main + "RankFlag/TextRank"));
        Assert.Equal("0", Client.Label(Main + "TimesBar/TextTimes"));
        Assert.Equal(2u, Server(user, p => p.Get<Standing>().TowerTodayId));
        Assert.Equal(1u, Server(user, p => p.Get<TowerState>().SaveState));
    }

    // A lost fight kills its heroes and keeps the run: the failure window, then no one left to send.
    [Fact]
    public void ALostFightKillsItsHeroes()
    {
        string user = Open(seed: p => { foreach (network.hero h in p.Heroes) h.hp = 30; });
        Client.Click(Main + "ButtonStart");
        Fight();
        Client.Click("InfiniteFailure(Clone)/Background/ButtonBar/ButtonReturn");
        Client.WaitFor(Main + "ButtonStart", 30);
        Assert.Equal(3, Server(user, p => p.Get<TowerState>().Failed.Count));
        Assert.Equal(0u, Server(user, p => p.Get<TowerState>().Floor));
        Client.Click(Main + "ButtonStart");
        Client.Click(Level + "Difficulty1/Flag");
        Client.Click(Squad + "ButtonMakeSure");
        Assert.Equal("至少要有一个英雄出战", Tips());
    }

    // A run's buffs raise its fighters' attributes; the fifth floor's boss gives the floor's
    // pack and the five floors' stars in exploit.
    [Fact]
    public void BuffsAndTheFifthFloor()
    {
        string user = Open((p, t) => { t.SaveState = 1; t.Floor = 4; t.Strengthened = true; t.StarTotal = t.FiveStars = 20; t.Streng.att = 50; });
        Client.Click(Main + "ButtonStart");
        Client.Click(Level + "Difficulty1/Flag");
        Client.Click(Squad + "ButtonMakeSure");
        Client.WaitFor(Auto, 30);
        PlayerRole fighter = MyScene.GetInstance().NowBattleScene.PlayerRole;
        Assert.InRange(fighter.Attack.Value, GameData.MY_ROLE_DATA.GetRoleByUuid(fighter.UUID).Attack * 1.5f - 1, GameData.MY_ROLE_DATA.GetRoleByUuid(fighter.UUID).Attack * 1.5f);
        Client.Click(Auto);
        Assert.True(Client.Until(() => Program.Find(Won + "ButtonBar/ButtonExit") != null, 120), Client.Screen());
        Client.Frames(0.5f);
        Assert.Equal("战歌第5关礼包", Client.Label(Won + "Content/RewardList/ItemIcon4/TextName"));
        uint five = 20 + Server(user, p => p.Get<TowerState>().Star);
        Assert.Equal(five.ToString(), Client.Label(Won + "Content/RewardList/ItemIcon5/TextCount"));
        Assert.Equal(1, Server(user, p => p.CountOf(300101)));
        Client.Click(Won + "ButtonBar/ButtonExit");
        Client.WaitFor(Main + "ButtonStart", 30);
    }

    // From the eleventh floor of a run a friend's best hero may be summoned into the fight; the
    // twelfth is won with it.
    [Fact]
    public void AFriendJoinsTheFight()
    {
        Player friend;
        lock (GameFixture.Server.Lock) friend = GameFixture.Server.NewPlayer(Client.NewUser(), "secret", false);
        string user = Open((p, t) => { t.SaveState = 1; t.Floor = 11; p.Get<FriendHandlers.FriendState>().Friends.Add(friend.Id); friend.Get<FriendHandlers.FriendState>().Friends.Add(p.Id); });
        Client.Click(Main + "ButtonStart");
        Client.Click(Level + "Difficulty1/Flag");
        Client.Click(Squad + "ButtonMakeSure");
        Client.WaitFor(Auto, 30);
        Assert.True(Client.Until(() => Client.Label("InfiniteTimeBar(Clone)/InviteFriends/TextTimes") == "1", 5));
        Client.Click("InfiniteTimeBar(Clone)/InviteFriends");
        const string win = "FriendWin(Clone)/Background/";
        Client.Click(win + "Content/SubPanel/GridList/FriendAddItem(Clone)/ButtonAdd");
        Client.Click(win + "ButtonBar/ButtonAdd");
        Assert.True(Client.Until(() => Program.Find("Player6") != null, 10), Client.Screen());
        Assert.Equal("0", Client.Label("InfiniteTimeBar(Clone)/InviteFriends/TextTimes"));
        Assert.Equal(friend.Uuid, Server(user, p => p.Get<TowerState>().Invited[0]));
        Client.Click(Auto);
        Assert.True(Client.Until(() => Program.Find(Won + "ButtonBar/ButtonExit") != null, 120), Client.Screen());
        Assert.Equal(12u, Server(user, p => p.Get<TowerState>().Floor));
        Client.Click(Won + "ButtonBar/ButtonExit");
        Client.WaitFor(Main + "ButtonStart", 30);
    }
}
