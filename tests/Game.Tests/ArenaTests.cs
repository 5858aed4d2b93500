/*
 * Drives the game client through the arena window and checks both its labels and the server's copy
 * of the player. Each test seeds a fresh player through Enter's callback, then clicks windows by
 * scene paths built from the constants below. Reads and writes of server objects hold
 * GameFixture.Server.Lock, through Server or an explicit lock, so they cannot interleave with
 * other code that takes that lock. Tests in the "Game" collection share one fixture, so xUnit runs
 * them one at a time.
 */
using System;
using GameServer;
using Xunit;

[Collection("Game")]
public class ArenaTests
{
    /// <summary>
    /// Foe is completed by an opponent row, 1 to 3, and a child name, as in Foe + "1/TextRank". Buy
    /// and Tip point at the confirm popup and the message popup.
    /// </summary>
    const string Win = "AsynchPvp(Clone)/Background/", Foe = Win + "SpriteBottom/PlayerList/Player", Lineup = "AdjustLineup(Clone)/SpriteBottom/Content/",
        Buy = "BuyTips(Clone)/Background/Content/", Tip = "TextTips(Clone)/Background/Content/TextTips";

    // A player past stage 5 (the arena's gate) with its guides seen, its heroes at level 30, in the arena.
    static Player Enter(Action<Player> seed = null)
    {
        // The callback hands out the server's player object, so the test can read its state after
        // the client has acted.
        Player me = null;
        CityTests.Enter(p =>
        {
            me = p;
            p.NormalId = 5;
            p.Guides.AddRange(new uint[] { 4, 5, 7 });
            p.Level = 30;
            foreach (network.hero h in p.Heroes)
            {
                h.lv = 30;
                Player.RefreshHero(h);
            }
            // The seed runs after the defaults above, so its values win: DefenceLineup's Level =
            // 12 replaces the 30.
            if (seed != null) seed(p);
        });
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/AsynchMainWin");
        // Waiting for the third row's rank means all three opponents are listed before the test
        // starts clicking.
        Client.WaitFor(Foe + "3/TextRank");
        return me;
    }

    static T Server<T>(Func<T> read) { lock (GameFixture.Server.Lock) return read(); }

    // A label once it is filled.
    static string Text(string path)
    {
        // The result of Until is not checked, so after the wait the label is read as it stands.
        Client.Until(() => Program.Find(path) != null && Client.Label(path) != "", 10);
        return Client.Label(path);
    }

    /// <summary>
    /// "[703700]排名：[-][95540e]951[-]" loses its prefix and then its closing tag, giving 951. Any
    /// other format makes uint.Parse throw.
    /// </summary>
    static uint Rank(string path) { return uint.Parse(Client.Label(path).Replace("[703700]排名：[-][95540e]", "").Replace("[-]", "")); }

    /// <summary>
    /// Challenges the top row and confirms the lineup unchanged.
    /// </summary>
    static void Fight()
    {
        Client.Click(Foe + "1/ButtonDekaron");
        Client.Click(Lineup + "ButtonMakeSure");
    }

    // Three opponents above the player; a won fight takes the opponent's place, costs a try
    // and starts the cooldown; the result shows the honour won, and a new best place past a
    // milestone (1000) pays its diamonds.
    [Fact]
    public void WinTakesThePlace()
    {
        // Rank and best are both 1001, so winning any place at 1000 or better sets a new best past
        // the milestone.
        Player me = Enter(p => { p.Get<Standing>().ArenaRank = 1001; p.Get<ArenaState>().Best = 1001; });
        Assert.Equal("1001", Client.Label(Win + "ButtonBar/TextRank"));
        Assert.Equal("5/5", Client.Label(Win + "SpriteBottom/Info/CountBar/Text"));
        uint foe = Rank(Foe + "1/TextRank");
        // A foe in 902 to 951 guarantees that crossing.
        Assert.InRange(foe, 902u, 951u);
        Fight();
        Assert.True(Client.Until(() => Program.Find("AsynchResult(Clone)") != null, 200), Client.Screen());
        // The 20 honour shown must equal the server's Honor afterwards, checked below.
        Assert.Equal("20", Text("AsynchResult(Clone)/Background/Content/RewardList/ItemIcon1/TextCount"));
        Assert.Equal(foe.ToString(), Text("RankPvpReward(Clone)/Background/Content/RankBar/Text"));
        Assert.Equal("350", Text("RankPvpReward(Clone)/Background/Content/DiamondBar/Text"));
        // The player now holds the beaten opponent's place.
        Assert.Equal(foe, Server(() => me.Get<Standing>().ArenaRank));
        Assert.Equal(20u, Server(() => me.Get<Standing>().Honor));
        Client.Click("RankPvpReward(Clone)/Background/ButtonClose");
        Client.Click("AsynchResult(Clone)/Background/ButtonBar/ButtonReturn");
        Assert.True(Client.Until(() => Program.Find(Win + "ButtonBar/TextRank") != null && Client.Label(Win + "ButtonBar/TextRank") == foe.ToString()), Client.Screen());
        // One of five tries is spent.
        Assert.Equal("4/5", Client.Label(Win + "SpriteBottom/Info/CountBar/Text"));
        // The cooldown timer has just started, so it reads 09: followed by the seconds.
        Assert.StartsWith("09:", Text(Win + "SpriteBottom/Info/TextTime"));
        // After the move, the new top row ranks above the player's new place.
        Assert.True(Rank(Foe + "1/TextRank") < foe);
    }

    // Out of tries, the arena offers to buy three (50 diamonds); in the cooldown, to skip it (5).
    [Fact]
    public void TriesAndCooldownAreBought()
    {
        // All five tries are used and the cooldown runs 300 past Now, so both popups come in turn.
        Player me = Enter(p => { ArenaState st = ArenaHandlers.State(p); st.Used = 5; st.CdUntil = Player.Now + 300; });
        Assert.Equal("0/5", Client.Label(Win + "SpriteBottom/Info/CountBar/Text"));
        Client.Click(Foe + "1/ButtonDekaron");
        Assert.Equal("战斗剩余次数不足，是否花费50钻石购买3次战斗次数？（今日已购买0次）", Client.Label(Buy + "TextTips"));
        Client.Click(Buy + "ButtonOK");
        // Buying adds three tries to the zero left.
        Assert.True(Client.Until(() => Client.Label(Win + "SpriteBottom/Info/CountBar/Text") == "3/5"));
        // With tries back, the next challenge stops at the cooldown.
        Assert.True(Client.Until(() => Client.Label(Buy + "TextTips") == "竞技场CD中,是否花费5钻石进行刷新？"), Client.Screen());
        Client.Click(Buy + "ButtonOK");
        Client.WaitFor(Lineup + "ButtonMakeSure");
        // 145 is the new player's diamonds less 50 for the tries and 5 for the cooldown.
        Assert.Equal(145ul, Server(() => me.Diamond));
        Assert.Equal(0L, Server(() => me.Get<ArenaState>().CdUntil));
    }

    // An opponent who leaves the place during the fight voids it: no try is spent and the place stays.
    [Fact]
    public void OpponentGoneVoidsTheFight()
    {
        Player rival;
        // The rival is made under the lock at place 24, one above the player's 25, so he fills
        // opponent row 1.
        lock (GameFixture.Server.Lock)
        {
            rival = GameFixture.Server.NewPlayer(Client.NewUser(), "x", false);
            rival.IsNew = false;
            rival.Name = "守擂者";
            rival.Get<Standing>().ArenaRank = 24;
        }
        Player me = Enter(p => p.Get<Standing>().ArenaRank = 25);
        Assert.Equal("守擂者", Client.Label(Foe + "1/TextName"));
        Fight();
        Client.WaitFor("AsynchPvpBattleWin(Clone)");
        // The rival leaves his place only once the battle window is up, i.e. while the fight runs.
        lock (GameFixture.Server.Lock) rival.Get<Standing>().ArenaRank = 0;
        Assert.True(Client.Until(() => Program.Find(Tip) != null, 60), Client.Screen());
        Assert.Equal("对手已被其他团长征服！您的排名无变动！\n\n（本次挑战不扣除挑战次数）", Text(Tip));
        // The place and the try count are both untouched.
        Assert.Equal(25u, Server(() => me.Get<Standing>().ArenaRank));
        Assert.Equal(0, Server(() => me.Get<ArenaState>().Used));
    }

    // The defence lineup takes a 4th hero from level 10; the opponents' lineups are their defence.
    [Fact]
    public void DefenceLineup()
    {
        // Level 12 unlocks the fourth slot, and the added hero gives a fourth hero to fill it.
        Player me = Enter(p => { p.Level = 12; p.AddHero(GameConfig.hero_category[69].target_hero_id); });
        Client.Click(Win + "ButtonLineup");
        Assert.NotNull(Program.Find(Lineup + "RoleList/HeroIcon4"));
        // At level 12, slot 4 is open and slot 5 stays locked.
        Assert.Null(Program.Find(Lineup + "IconLock4"));
        Assert.NotNull(Program.Find(Lineup + "IconLock5"));
        Client.Click("AdjustLineup(Clone)/SpriteTop/Content/PagesPanel/Pages/Now4");
        Client.Click(Lineup + "ButtonMakeSure");
        // The server's defence lineup grows to four once the confirm is handled.
        Assert.True(Client.Until(() => Server(() => ArenaHandlers.Defence(me).Count) == 4));
        Assert.True(Client.Until(() => Program.Find(Win + "RoleList/HeroIcon4/Level") != null));
        Client.Click(Foe + "2/HeroIcon");
        // The popup opened from the hero icon must name the opponent of row 2.
        Assert.Equal(Client.Label(Foe + "2/TextName"), Client.Label("LineupTips(Clone)/Background/TextName"));
    }

    // The rank list shows thirty places (players held, plain opponents elsewhere); the rules tell
    // the player's band; the honour shop sells for honour and refuses when short.
    [Fact]
    public void RanksRulesAndHonourShop()
    {
        Player me = Enter(p => { p.Get<Standing>().ArenaRank = 15; p.Get<Standing>().Honor = 1000; });
        Client.Click(Win + "ButtonBar/ButtonRule");
        // Place 15 falls in the 11 to 20 band.
        Assert.Equal("保持当前排名（11至20名），可领奖励为：", Client.Label("RuleWin(Clone)/Background/Content/SubPanel/RankTips"));
        Assert.Equal("×450", Client.Label("RuleWin(Clone)/Background/Content/SubPanel/RankItem/Text2"));
        Client.Click("RuleWin(Clone)/Mask");
        Client.Click(Win + "ButtonBar/ButtonRank");
        Client.WaitFor("RankWin(Clone)/Background/Content/SubPanel/RankList/RankItem(Clone)/TextName");
        Assert.Equal(30, Program.Find("RankWin(Clone)/Background/Content/SubPanel/RankList").transform.childCount);
        Client.Click("RankWin(Clone)/Mask");
        Client.Click(Win + "ButtonBar/ButtonReward");
        const string shop = "HonorShopWin(Clone)/Background/", item = "ItemBuyInfo(Clone)/Background/ButtonBar/ButtonBuy";
        Assert.Equal("1000", Client.Label(shop + "ButtonBar/TextHonor"));
        // The price is read from the server's shop 4, whose first entry is shown as Item1.
        int price = Server(() => (int)me.Get<ShopState>().Shops[4][0].cost_num);
        Client.Click(shop + "Content/SubPanel/GridList/Item1");
        Client.Click(item);
        Assert.True(Client.Until(() => Client.Label(shop + "ButtonBar/TextHonor") == (1000 - price).ToString()), Client.Screen());
        // Buying once empties that entry's stock.
        Assert.Equal(0u, Server(() => me.Get<ShopState>().Shops[4][0].left_num));
        lock (GameFixture.Server.Lock)
        {
            me.Get<Standing>().Honor = 10;
            // SendUpdate pushes the lowered honour to the client, which the next wait checks.
            ArenaHandlers.SendUpdate(me);
        }
        Assert.True(Client.Until(() => Client.Label(shop + "ButtonBar/TextHonor") == "10"));
        Client.Click(shop + "Content/SubPanel/GridList/Item2");
        Client.Click(item);
        Assert.Equal("声望值不足", Text(Tip));
    }

    // The day's place earns its reward when the day changes (the player's first login of the day).
    [Fact]
    public void DailyPlaceReward()
    {
        Player me = null;
        // This test skips the arena entry because the reward is paid at login. Day is Player.Now
        // divided by 86400, one less than today's, so this login starts a new day and pays place
        // 3's reward.
        CityTests.Enter(p => { me = p; p.Get<Standing>().ArenaRank = 3; p.Get<ArenaState>().Day = Player.Now / 86400 - 1; });
        Assert.Equal(330ul, Server(() => me.Diamond));
        Assert.Equal(850u, Server(() => me.Get<Standing>().Honor));
        Assert.Equal(55000ul, Server(() => me.Gold));
    }
}
