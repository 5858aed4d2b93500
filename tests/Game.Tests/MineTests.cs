/*
 * Drives the client's mining window against the server held by GameFixture, and checks both what
 * the window shows and the server's mine state. Each test seeds the player (and, through Rival,
 * other server-side players) before entering the city. Mining and Rival edit server players
 * directly, while Shows and Client.Until poll the client until it catches up with the server's
 * replies. Reads of server players are taken under GameFixture.Server.Lock, which is also held
 * while Rival and the guild setup change them.
 */
using System.Collections.Generic;
using GameServer;
using Xunit;

[Collection("Game")]
public class MineTests
{
    const string City = "MainScene2D(Clone)/SubPanel/Background/Icon/MiningWin", Win = "MiningWin(Clone)/",
        State = "MiningStateWin(Clone)/Background/", Station = State + "Content/Station1/", Gold = "MainWin(Clone)/TopBar/GoldBar/Text",
        Squad = "CrusadeSquad(Clone)/", Tip = "TextTips(Clone)/Background/Content/TextTips", Event = "EventTips(Clone)/Tips";

    // A mine occupied `ago` seconds ago (type 1 to 3 gold, 4 to 6 skill points) guarded by one hero.
    static MineHandlers.Mine Mining(Player p, uint id, uint type, long ago, int hero = 0)
    {
        // Mines is looked up by mine id, so the mine must already exist in the player's state.
        // Occupy makes the one hero at index hero its only guard.
        MineHandlers.Mine m = p.Get<MineHandlers.State>().Mines[id];
        MineHandlers.Occupy(p, m, type, new List<string> { p.Heroes[hero].uuid });
        // Start and End both move back by ago, so the run keeps its length but appears to have
        // begun ago seconds earlier. A large enough ago, such as 4 * 3600 + 60 below, makes the
        // mine show as finished.
        m.Start -= ago;
        m.End -= ago;
        return m;
    }

    /// <summary>
    /// Makes another server-side account whose heroes are set to heroLevel, with their stats
    /// recomputed by RefreshHero, so the player's level-40 heroes can beat them.
    /// </summary>
    static Player Rival(string name, int level, int heroLevel)
    {
        lock (GameFixture.Server.Lock)
        {
            Player rival = GameFixture.Server.NewPlayer(name, "x", false);
            rival.Name = name;
            rival.IsNew = false;
            rival.Level = level;
            foreach (network.hero h in rival.Heroes)
            {
                h.lv = (uint)heroLevel;
                Player.RefreshHero(h);
            }
            // Every rival works mine 3 for gold, occupied an hour ago. This is the mine a search
            // shows at MineIcon3, and the one that gets scouted and robbed.
            Mining(rival, 3, 1, 3600);
            return rival;
        }
    }

    static void Shows(string path, string text)
    {
        // Finding the object first keeps GetComponent off a missing path. On timeout, the message
        // carries the path, the wanted text and a dump of the screen.
        Assert.True(Client.Until(() => Program.Find(path) != null && Program.Find(path).GetComponent<UILabel>().text == text), path + " is not " + text + "\n" + Client.Screen());
    }

    // A finished mine is drawn for its gold; an empty one is occupied with a guard for the
    // type chosen, and its state shows the yield an hour.
    [Fact]
    public void DrawAFinishedMineAndOccupyAnother()
    {
        string user = Client.EnterCity(p => { p.Level = 40; Mining(p, 2, 1, 4 * 3600 + 60); });
        Client.Click(City);
        Shows(Win + "MineIcon2/InfoBar/TextTime", "[ffe699]完成[-]");
        Shows(Win + "MineIcon2/InfoBar/TextReward", "8000");
        Client.Click(Win + "MineIcon2");
        Shows(Win + "MineIcon2/TextReward(Clone)", "+8000");
        // 20000 starting gold plus the 8000 drawn gives 28000, which the bar shows with a
        // thousands comma.
        Shows(Gold, "28,000");
        // Once a mine is drawn, it loses its info bar.
        Assert.False(Program.Find(Win + "MineIcon2/InfoBar") != null);
        Client.Click(Win + "MineIcon1");
        // The icon chosen in the select window sets the mine's type, and the lineup that follows
        // picks the first hero card as the guard.
        Client.Click("MiningSelectWin(Clone)/Background/Content/MineIcon2");
        Client.Click("AdjustLineup(Clone)/SpriteTop/Content/PagesPanel/Pages/Now1");
        Client.Click("AdjustLineup(Clone)/SpriteBottom/Content/ButtonMakeSure");
        Shows(Win + "MineIcon1/InfoBar/TextTime", "8[ffe699]小时[-]0[ffe699]分钟[-]");
        Client.Click(Win + "MineIcon1");
        Shows(State + "Content/InfoBar/TextPerHour", "[ffe699]生产速度：[-]金币1000[ffe699]/小时[-]");
        lock (GameFixture.Server.Lock)
        {
            Player p = GameFixture.Server.Players[user];
            // The guard list must hold exactly the first hero's uuid, which shows the lineup
            // choice reached the server.
            Assert.Equal(new List<string> { p.Heroes[0].uuid }, p.Get<MineHandlers.State>().Mines[1].Guards);
        }
        Client.Click(State + "ButtonClose");
        Client.Click(Win + "ButtonRule");
        Client.Click("MiningRuleWin(Clone)/Mask");
        Client.Click(Win + "ButtonExit");
    }

    static void CloseTips()
    {
        Client.Click("TextTips(Clone)/Mask");
        // Waiting until the tip is gone keeps the next Shows(Tip) from matching the old one.
        Client.Until(() => Program.Find(Tip) == null, 5);
    }

    // A search finds a player mining; a scouted guard shows its heroes, the plunder is a
    // battle whose win takes part of the yield, and the robbed player reads it in the records.
    [Fact]
    public void RobAMineInBattle()
    {
        Player rival = Rival("邻居", 40, 1);
        string user = Client.EnterCity(p =>
        {
            p.Level = 40;
            foreach (network.hero h in p.Heroes)
            {
                h.lv = 40;
                Player.RefreshHero(h);
            }
        });
        Client.Click(City);
        Client.Click(Win + "ButtonSearch");
        // Both the search reply and the label update arrive later, so this polls until MineIcon3
        // is marked as robbable.
        Assert.True(Client.Until(() => Program.Find(Win + "MineIcon3/InfoBar/TextReward") != null && Client.Label(Win + "MineIcon3/InfoBar/TextReward").EndsWith("（可掠夺）")), Client.Screen());
        Client.Click(Win + "MineIcon3");
        Client.Click(State + "Content/Station1");
        Client.Click(Station + "MenuBar/ButtonPlunder");
        for (int i = 1; i <= 3; i++) Client.Click(Squad + "SpriteTop/Content/PagesPanel/Pages/Now" + i);
        Client.Click(Squad + "SpriteBottom/Content/ButtonMakeSure");
        // A whole battle plays out before the result window, hence the long wait.
        Client.WaitFor("AsynchResult(Clone)/Background/ButtonBar/ButtonReturn", 120);
        float robbed;
        lock (GameFixture.Server.Lock)
        {
            robbed = rival.Get<MineHandlers.State>().Mines[3].Robbed;
            Assert.True(robbed >= 1200, "robbed " + robbed);
            // For example, with robbed 1300 the player ends on 20000 - 200 (the day's first
            // search) + 1300 = 21100. The plunder also counts once in MiningTimes.
            Assert.Equal(20000 - 200 + (ulong)robbed, GameFixture.Server.Players[user].Gold);
            Assert.Equal(1u, GameFixture.Server.Players[user].Get<Standing>().MiningTimes);
        }
        Shows("AsynchResult(Clone)/Background/Content/RewardList/ItemIcon1/TextCount", robbed.ToString());
        Client.Click("AsynchResult(Clone)/Background/ButtonBar/ButtonReturn");
        Client.Click(Win + "MineIcon3");
        Client.Click(State + "Content/Station1");
        // A second visit to the same station is refused, since this opponent is already beaten.
        Shows(Tip, "你已经战胜了此处的对手");
        CloseTips();
        // Logging in as the rival switches the client to that account, so its records can be read.
        Client.Login("邻居", "x");
        Client.WaitFor("MainWin(Clone)", 30);
        Client.Click(City);
        Client.Click(Win + "ButtonRecord");
        string record = "MiningRecordWin(Clone)/Background/Content/SubPanel/GridList/record001/";
        Shows(record + "Icon1/Count1", robbed.ToString());
        Assert.Contains("偷袭了你的超级金矿场", Client.Label(record + "TextDesc"));
    }

    // A mine opens at its mine_open_up level; a second skill academy is refused while one runs.
    [Fact]
    public void MinesOpenByLevelAndOneSkillAcademyAtATime()
    {
        // Level 36 is below mine 3's opening level of 40. Mine 1 already runs type 4, which is a
        // skill-point mine.
        Client.EnterCity(p => { p.Level = 36; Mining(p, 1, 4, 60); });
        Client.Click(City);
        Client.Click(Win + "MineIcon3");
        Shows(Tip, "本矿区需要达到40级开啟");
        CloseTips();
        Client.Click(Win + "MineIcon2");
        Client.Click("MiningSelectWin(Clone)/Background/Content/SkullIcon1");
        // SkullIcon1 on a second mine is refused because mine 1 already runs a skill academy.
        Shows(Tip, "只能开啟一个技能点学院");
        CloseTips();
        Client.WaitFor("MiningSelectWin(Clone)/Mask");
        Client.Click("MiningSelectWin(Clone)/Mask");
    }

    // Each search of the day costs 200 gold more and needs the gold; a guard is scouted once for
    // 1000 gold; a plunder needs mine energy.
    [Fact]
    public void SearchesCostMoreAndRobbingNeedsEnergy()
    {
        Rival("矿霸", 40, 1);
        // 1700 gold covers only some of the rising search costs and the scouting fee, and energy 4
        // is too little for a plunder.
        Client.EnterCity(p => { p.Level = 40; p.Gold = 1700; p.Get<MineHandlers.State>().Energy = 4; });
        Client.Click(City);
        Client.Click(Win + "ButtonSearch");
        Shows(Win + "ButtonSearch/TextGold", "400");
        // The first search costs 200 (1700 to 1500), and the button then shows the next price of
        // 400.
        Shows(Gold, "1,500");
        Client.Click(Win + "MineIcon3");
        Client.Click(State + "Content/Station1");
        Client.Click(Station + "MenuBar/ButtonView");
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
        Shows("LineupTips(Clone)/Background/TextName", "矿霸");
        // The first scouting of a guard asks for confirmation and costs 1000, taking 1500 down to
        // 500.
        Shows(Gold, "500");
        Client.Click("LineupTips(Clone)/Mask");
        Client.Click(Station + "MenuBar/ButtonView");
        Shows("LineupTips(Clone)/Background/TextName", "矿霸");
        // Scouting the same guard again skips the confirmation and leaves the gold at 500.
        Assert.Null(Program.Find("SelectTips(Clone)"));
        Client.Click("LineupTips(Clone)/Mask");
        Client.Click(Station + "MenuBar/ButtonPlunder");
        Client.Click(Squad + "SpriteTop/Content/PagesPanel/Pages/Now1");
        Client.Click(Squad + "SpriteBottom/Content/ButtonMakeSure");
        Shows(Tip, "矿战体力不足");
        CloseTips();
        Client.Click(State + "ButtonClose");
        Client.Click(Win + "ButtonSearch");
        // The second search costs 400, taking 500 down to 100.
        Shows(Gold, "100");
        Client.Frames(2);
        Client.Click(Win + "ButtonSearch");
        // The third search would cost 600, which is more than the 100 left, so it is refused and
        // the gold is unchanged.
        Shows(Event, "金币不足");
        Shows(Gold, "100");
    }

    // MiningInviteWin: once the guild's members are known (the guild window), the own mine's other
    // stations are invite slots that list the other members.
    [Fact]
    public void InviteSlotsListTheGuildsMembers()
    {
        Player mate = Rival("矿友", 40, 1);
        GameServer.Guild g = new GameServer.Guild { Id = 9901, Name = "矿工会", MasterName = "矿友" };
        lock (GameFixture.Server.Lock)
        {
            // The guild and its first member are set on the server under the lock. The player
            // joins it during the EnterCity seed.
            g.Members.Add(mate.Uuid);
            g.Jobs[mate.Uuid] = 1;
            mate.GuildId = 9901;
            GameFixture.Server.Guilds.Add(g);
        }
        Client.EnterCity(p =>
        {
            p.Level = 40;
            p.GuildId = 9901;
            g.Members.Add(p.Uuid);
            g.Jobs[p.Uuid] = 3;
            Mining(p, 1, 1, 60);
        });
        Client.Click(City);
        Client.Click(Win + "MineIcon1");
        // Until the client knows the guild's members, its own mine shows no second station.
        Assert.Null(Program.Find(State + "Content/Station2"));
        Client.Click(State + "ButtonClose");
        Client.Click(Win + "ButtonExit");
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/GuildWin");
        // Opening the guild window is what fills MY_GUILD.MemberList, which the invite slots rely
        // on.
        Assert.True(Client.Until(() => GameData.MY_GUILD.MemberList != null));
        Client.Click("GuildMainWin(Clone)/Background/TitleBar/ButtonClose");
        Client.Click(City);
        Client.Click(Win + "MineIcon1");
        Client.Click(State + "Content/Station2");
        Shows("MiningInviteWin(Clone)/Background/Content/SuPanel/GridList/FriendItem(Clone)/PlayerIcon/TextName", "矿友");
        Client.Click("MiningInviteWin(Clone)/Background/ButtonClose");
    }
}
