using GameServer;
using Xunit;

[Collection("Game")]
public class RankTests
{
    const string Win = "AllRankWin(Clone)/", Grid = Win + "Background/Content/SubPanel";

    // A player whose records top every board (the server holds the players of other tests too).
    static Player Rival(string name, int level)
    {
        Player rival;
        lock (GameFixture.Server.Lock)
        {
            rival = GameFixture.Server.NewPlayer(name, "x", false);
            rival.Name = name;
            rival.Level = level;
            rival.Heroes[0].fighting = 9000000;
            Standing st = rival.Get<Standing>();
            st.ArenaRank = 1;
            st.MiningTimes = 100000;
            st.ExpeditionBest = 900000;
            st.TowerId = 90000;
            st.TowerStars = 3;
            GameServer.Guild g = new GameServer.Guild { Id = 777, Name = "榜首公会", MasterName = name };
            for (int i = 0; i < 40; i++) g.Members.Add(rival.Uuid + "_" + i);
            GameFixture.Server.Guilds.Add(g);
        }
        return rival;
    }

    // The leaderboard building opens the boards; each tab ranks the players the server holds
    // (the arena ladder with plain opponents below), and a row shows that player's lineup.
    [Fact]
    public void BoardsRankThePlayersHeld()
    {
        Player rival = Rival("榜首", 30);
        Client.EnterCity(p => p.Level = 30);
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/AllRankWin");
        Assert.Equal("榜首", Client.Label(Grid + "0/UIGrid/Power01/TextName"));
        Assert.Equal("战力：" + RankHandlers.Power(rival), Client.Label(Grid + "0/UIGrid/Power01/TextPower"));
        Client.Click(Win + "ButtonPanel/Button1");
        Assert.Equal("榜首", Client.Label(Grid + "1/UIGrid/AsynchPvp01/TextName"));
        Assert.Equal("挑战者2", Client.Label(Grid + "1/UIGrid/AsynchPvp02/TextName"));
        Client.Click(Win + "ButtonPanel/Button2");
        Assert.Equal("榜首公会", Client.Label(Grid + "2/UIGrid/Guild01/TextName"));
        Assert.Equal("[521a04]成员：[-]40[930c09]/50[-]", Client.Label(Grid + "2/UIGrid/Guild01/TextMember"));
        Client.Click(Win + "ButtonPanel/Button3");
        Assert.Equal("远征：900000米", Client.Label(Grid + "3/UIGrid/Crusade01/TextDistance"));
        Client.Click(Win + "ButtonPanel/Button4");
        Assert.Equal("闯关：90000", Client.Label(Grid + "4/UIGrid/Infinite01/TextLevelId"));
        Client.Click(Win + "ButtonPanel/Button5");
        Assert.Equal("榜首", Client.Label(Grid + "5/UIGrid/Mining01/TextName"));
        Client.Click(Grid + "1/UIGrid/AsynchPvp02/ButtonView");
        Assert.Equal("挑战者2", Client.Label("LineupTips(Clone)/Background/TextName"));
        Assert.Equal("2", Client.Label("LineupTips(Clone)/Background/TextRank"));
    }

    // The expedition and tower boards rank a player only in the bracket of its level; the
    // level-30 rival is not on the level-60 boards, where a level-60 record leads.
    [Fact]
    public void BracketsKeepLevelsApart()
    {
        Rival("三十级", 30);
        Player high = Rival("六十级", 60);
        lock (GameFixture.Server.Lock) high.Get<Standing>().ExpeditionBest = 5;
        Client.EnterCity(p => p.Level = 30);
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/AllRankWin");
        Client.Click(Win + "ButtonPanel/Button3");
        Client.WaitFor(Grid + "3/UIGrid/Crusade01");
        Client.Click(Grid + "3/ButtonBar/Button2");
        Assert.Equal("六十级", Client.Label(Grid + "3/UIGrid/Crusade01/TextName"));
        Assert.Null(Program.Find(Grid + "3/UIGrid/Crusade02"));
        Client.Click(Win + "ButtonPanel/Button4");
        Client.WaitFor(Grid + "4/UIGrid/Infinite01");
        Client.Click(Grid + "4/ButtonBar/Button3");
        Assert.Equal("六十级", Client.Label(Grid + "4/UIGrid/Infinite01/TextName"));
    }
}
