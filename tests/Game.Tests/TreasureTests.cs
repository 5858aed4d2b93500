using System;
using GameServer;
using Xunit;

[Collection("Game")]
public class TreasureTests
{
    const string Win = "TreasureWin(Clone)/", Book = Win + "SpriteRight/Background/SkillBook/", List = "TreasurePlayerList(Clone)/",
        Contrast = "AttackContrastWin(Clone)/", Tip = "TextTips(Clone)/Background/Content/TextTips";

    static T Server<T>(Func<T> read) { lock (GameFixture.Server.Lock) return read(); }

    // Another player (level-1 heroes) who holds a fragment.
    static Player Holder(string name, int fragment, long shieldUntil = 0)
    {
        lock (GameFixture.Server.Lock)
        {
            Player holder = GameFixture.Server.NewPlayer(Client.NewUser(), "x", false);
            holder.IsNew = false;
            holder.Name = name;
            holder.AddItem(fragment, 1);
            holder.Get<TreasureState>().ProtectUntil = shieldUntil;
            return holder;
        }
    }

    // A player past stage 99 (the robbing's gate) with level-30 heroes, in the treasure window.
    static Player Enter(int vip, params int[] fragments)
    {
        Player me = null;
        CityTests.Enter(p =>
        {
            me = p;
            p.NormalId = 99;
            p.Guides.AddRange(new uint[] { 4, 5, 7 });
            p.Level = 30;
            p.Vip = vip;
            foreach (network.hero h in p.Heroes)
            {
                h.lv = 30;
                Player.RefreshHero(h);
            }
            foreach (int f in fragments) p.AddItem(f, 1);
        });
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/TreasureWin");
        Client.WaitFor(Book + "TextCount");
        return me;
    }

    static void Rob(int fragment)
    {
        Client.Click(Book + "Fragment" + (fragment - 5000));
        Client.Click(Win + "InfoPanel/Background/ButtonCtrl");
        Client.WaitFor(List + "Map/Player1/TextName");
    }

    // A VIP 3 robber skips the fight, which the stronger lineup wins, and takes the fragment
    // from its holder (who is told by mail); with all four fragments the book is compounded.
    [Fact]
    public void RobAndCompound()
    {
        Player holder = Holder("残页主人", 5001);
        Player me = Enter(3, 5002, 5003, 5004);
        Assert.Null(Program.Find(Book + "Fragment1/TextCount"));
        Assert.Equal("1", Client.Label(Book + "Fragment2/TextCount"));
        Rob(5001);
        Assert.Equal("残页主人", Client.Label(List + "Map/Player1/TextName"));
        Assert.Equal("[ffdc51]高概率[-]", Client.Label(List + "Map/Player1/TextRate"));
        Client.Click(List + "Map/Player1/ButtonCtrl");
        Client.WaitFor(Contrast + "Background/Content/OwnPanel/Item3/TextHurt");
        Assert.Equal(1, Server(() => me.CountOf(5001)));
        Assert.Equal(0, Server(() => holder.CountOf(5001)));
        Assert.Contains(Server(() => holder.SystemMails), m => Player.Bytes("夺宝战报").AsSpan().SequenceEqual(m.common.title));
        Assert.Equal(18, Server(() => me.Vigour));
        Client.Click(Contrast + "Background/ButtonClose");
        Client.Click(List + "Border/ButtonClose");
        Assert.Equal("1", Client.Label(Book + "Fragment1/TextCount"));
        Client.Click(Win + "SpriteRight/ButtonBar/ButtonCompound");
        Assert.True(Client.Until(() => Server(() => me.CountOf(0)) == 1), Client.Screen());
        Assert.Equal(0, Server(() => me.CountOf(5002)));
        Assert.True(Client.Until(() => Client.Label(Book + "TextCount") == "1"), Client.Screen());
        // Only the open treasure window takes the reply (no label of a closed one left loose).
        Assert.DoesNotContain("\nCountBar/", "\n" + Client.Screen());
    }

    // Without VIP 3 the rob is fought (the client's battle; its kills decide it), its result shown
    // in the battle, and its close leads back to the city with the list (not the result again).
    [Fact]
    public void RobIsFoughtBelowVip3()
    {
        Player holder = Holder("残页守卫", 5002);
        Player me = Enter(0);
        Rob(5002);
        Assert.Equal("残页守卫", Client.Label(List + "Map/Player1/TextName"));
        Assert.Null(Program.Find(Tip));
        Client.Click(List + "Map/Player1/ButtonCtrl");
        Client.WaitFor("AsynchPvpBattleWin(Clone)");
        Assert.True(Client.Until(() => Program.Find(Contrast + "Background/ButtonClose") != null, 60), Client.Screen());
        Assert.Equal(1, Server(() => me.CountOf(5002)));
        Assert.Equal(0, Server(() => holder.CountOf(5002)));
        Client.Click(Contrast + "Background/ButtonClose");
        Assert.True(Client.Until(() => Program.Find("MainWin(Clone)") != null && Program.Find(List + "Border/ButtonClose") != null, 30), Client.Screen());
        Assert.Null(Program.Find(Contrast + "Background"));
    }

    // A shielded holder is not listed; the shield is bought for five hours; without every
    // fragment the book is not compounded.
    [Fact]
    public void ShieldAndMissingFragments()
    {
        Holder("护盾主人", 5003, Player.Now + 3600);
        Player me = Enter(0);
        Rob(5003);
        Assert.StartsWith("挑战者", Client.Label(List + "Map/Player1/TextName"));
        Client.Click(List + "Border/ButtonClose");
        Client.Click(Win + "SpriteRight/Background/ButtonAvoidWar");
        Assert.Equal("是否花费50钻石购买5小时夺宝护盾", Client.Label("BuyTips(Clone)/Background/Content/TextTips"));
        Client.Click("BuyTips(Clone)/Background/Content/ButtonOK");
        Assert.True(Client.Until(() => Client.Label(Win + "SpriteRight/Background/TextTime").StartsWith("[fff4d1]护盾时间 [-][a6e542]04:59:")), Client.Screen());
        Assert.Equal(150ul, Server(() => me.Diamond));
        Assert.True(Server(() => TreasureHandlers.Protected(me)));
        Client.Click(Win + "SpriteRight/ButtonBar/ButtonCompound");
        Assert.Equal("碎片不足哦，亲", Client.Label(Tip));
    }
}
