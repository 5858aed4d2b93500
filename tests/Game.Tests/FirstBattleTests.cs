using System.Linq;
using Xunit;

[Collection("Game")]
public class FirstBattleTests
{
    const string Battle = "BattleWin(Clone)/Background/";

    // Plays as a user does: reads on through stories and guide tips, taps what a tip points at
    // (the skill icon), otherwise attacks, until the main city shows.
    static void Play()
    {
        Assert.True(Client.Until(() =>
        {
            string tip = Program.Find("GuideWin(Clone)/GuideTips") != null ? Client.Label("GuideWin(Clone)/GuideTips") : null;
            string[] taps = { "StoryWin(Clone)/Mask", tip == null ? null : tip.Contains("技能图标") ? Battle + "Type2/Skill3" : "GuideWin(Clone)/MaskUp",
                "BattleResultWin(Clone)/Background/ButtonBar/ButtonExit", Battle + "Type2/ButtonNormal" };
            foreach (string tap in taps)
            {
                if (tap == null || Program.Find(tap) == null) continue;
                Program.Execute("click " + tap);
                break;
            }
            Client.Frames(0.2f);
            return Program.Find("MainWin(Clone)") != null;
        }, 120), Client.Screen());
    }

    // A new player's first battle, from the opening story through both scenes and the guide to
    // the result; the stories and guides are recorded on the server, the player is no longer new,
    // and the main city starts the recruit guide.
    [Fact]
    public void FirstBattleToTheCity()
    {
        Client.FirstBattle(() =>
        {
            string user = Client.NewUser();
            lock (GameFixture.Server.Lock) GameFixture.Server.NewPlayer(user, "secret", false);
            Client.Login(user, "secret");
            Assert.Equal("神牛", Client.Label("StoryWin(Clone)/Background/RoleLeft/NameBar/Label"));
            Play();
            GameServer.Player p = GameFixture.Server.Players[user];
            Assert.False(p.IsNew);
            Assert.Equal(3u, p.Plot);
            Assert.True(Client.Until(() => p.Guides.Contains(1)));
            Assert.Equal("酒馆有很多英雄哦！出发前先去看看吧！", Client.Label("GuideWin(Clone)/TipsLeft/Text"));
            // The recruit guide: the first gold recruit opens a treasure box, then a free diamond recruit.
            const string Tavern = "ShopWin(Clone)/Background/Content/Tavern/SubPanel/", One = "TenAndOneRecuit(Clone)/Background/Content/One/ButtonRecruit";
            int boxes = p.Heroes.Count(h => h.cls == (uint)network.enum_hero_cls.TREASURE);
            Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/ShopWin");
            Client.Click(Tavern + "TavernGold/ButtonRecruit");
            Client.Click(One);
            Client.Click("TreasureBox(Clone)/Content/ButtonClose");
            Client.Click(Tavern + "TavernDiamond/ButtonRecruit");
            Client.Click(One);
            Client.Click("HeroRecruit(Clone)/EffectBg/ButtonConfirm");
            Client.Click("ShopWin(Clone)/Background/TitleBar/ButtonClose");
            Assert.Equal(boxes + 1, p.Heroes.Count(h => h.cls == (uint)network.enum_hero_cls.TREASURE));
        });
    }

    // A new player who leaves the first battle before its end is still new: the next login starts
    // it again with the same two tutorial heroes. Left while its story stops it, the game clock
    // still runs in the city afterwards.
    [Fact]
    public void LeftBattleStartsAgain()
    {
        Client.FirstBattle(() =>
        {
            string user = Client.NewUser();
            lock (GameFixture.Server.Lock) GameFixture.Server.NewPlayer(user, "secret", false);
            Client.Login(user, "secret");
            Client.WaitFor("StoryWin(Clone)/Mask", 40);
            Client.Login(user, "secret");
            Client.WaitFor("StoryWin(Clone)/Mask", 40);
            Assert.True(GameFixture.Server.Players[user].IsNew);
            Assert.Equal(2, MyScene.GetInstance().NowBattleScene.PlayerList.Count);
            Assert.Equal(GameConfig.heroes[GameServer.FirstBattleHandlers.Heroes[0]].asset, MyScene.GetInstance().NowBattleScene.PlayerRole.NowModelName);
        });
        float time = Time.time;
        Client.Frames(0.5f);
        Assert.True(Time.time > time);
    }

    // The guides a player has started are kept on the server: a veteran whose recruit guide was
    // recorded does not get it again at the next login.
    [Fact]
    public void RecordedGuideIsNotRepeated()
    {
        string user = Client.EnterCity();
        Assert.True(Client.Until(() => GameFixture.Server.Players[user].Guides.Contains(1)));
        Client.Login(user, "secret");
        Client.WaitFor("MainWin(Clone)", 30);
        Client.Frames(1);
        Assert.Null(Program.Find("GuideWin(Clone)/TipsLeft/Text"));
    }
}
