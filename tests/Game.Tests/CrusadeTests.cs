using System;
using GameServer;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class CrusadeTests
{
    const string Icon = "MainScene2D(Clone)/SubPanel/Background/Icon/", Main = "BurningCrusade(Clone)/", Squad = "CrusadeSquad(Clone)/",
        Hud = "ExpeditionBattleWin(Clone)/", Friend = "FriendWin(Clone)/Background/", Reward = "CrusadeReward(Clone)/Background/";

    static int Range() { GameObject l = Program.Find(Hud + "InfoBar/RangeNum"); return l == null ? 0 : int.Parse(l.GetComponent<UILabel>().text); }

    static GameServer.Player friend;

    // A player of the guard level (25) whose heroes are at the expedition's hero level, with a friend.
    static GameServer.Player Enter(Action<GameServer.Player> seed = null)
    {
        GameServer.Player me = null;
        lock (GameFixture.Server.Lock)
        {
            friend = GameFixture.Server.NewPlayer(Client.NewUser(), "secret", false);
            friend.Level = 30;
        }
        Client.EnterCity(p =>
        {
            me = p;
            p.Level = 25;
            foreach (network.hero h in p.Heroes) { h.lv = 20; GameServer.Player.RefreshHero(h); }
            p.Get<FriendHandlers.FriendState>().Friends.Add(friend.Id);
            friend.Get<FriendHandlers.FriendState>().Friends.Add(p.Id);
            if (seed != null) seed(p);
        });
        return me;
    }

    // The building opens the expedition; a squad of three goes out, walks some way, asks a
    // friend's hero to join, leaves; the reward window tells the distance and the gold.
    [Fact]
    public void ExpeditionWithAFriendsHero()
    {
        GameServer.Player me = Enter();
        Client.Click(Icon + "CrusadeMainWin");
        Assert.Equal("卫兵", Client.Label(Main + "Panel/TypeBar/TextType"));
        Assert.Equal("1", Client.Label(Main + "Panel/TimesBar/TextTimes"));
        Client.Click(Main + "Panel/ButtonStart/Button");
        for (int i = 1; i <= 3; i++) Client.Click(Squad + "SpriteTop/Content/PagesPanel/Pages/Now" + i);
        Client.Click(Squad + "SpriteBottom/Content/ButtonMakeSure");
        Assert.True(Client.Until(() => Range() > 20, 60), Client.Screen());
        Client.Click(Hud + "Background/InviteFriends");
        Client.Click(Friend + "Content/SubPanel/GridList/FriendAddItem(Clone)/ButtonAdd");
        Assert.Equal("取消", Client.Label(Friend + "Content/SubPanel/GridList/FriendAddItem(Clone)/ButtonAdd/Button/Text"));
        Client.Click(Friend + "ButtonBar/ButtonAdd");
        Assert.True(Client.Until(() => GameData.EXPEDITION_DATA.Invited.Contains(friend.Uuid) && Client.Label(Hud + "Background/InviteFriends/TextCD").Length > 0));
        Assert.True(Client.Until(() => Range() > 100, 60), Client.Screen());
        Client.Click(Hud + "Background/ButtonExit");
        Client.Click("BattlePauseWin(Clone)/Background/Content/ButtonExit");
        string far = Client.Label(Reward + "Content/NowTimeBar/Text");
        int metres = int.Parse(far.Substring(far.IndexOf("[-]") + 3).TrimEnd('米'));
        Assert.InRange(metres, 100, 199);
        Assert.Equal("[ffeba7]历史最远:[-]" + metres + "米", Client.Label(Reward + "Content/HistoryBar/Text"));
        Assert.Equal((384000 * metres / 6000).ToString(), Client.Label(Reward + "Content/RewardList/ItemIcon1/TextCount"));
        // The reward shows while the city loads; the city brings the expedition's window back.
        Assert.True(Client.Until(() => MyScene.GetInstance().NowBattleScene == null && Text(Main + "Panel/NowBar/TextNow") == metres.ToString(), 30));
        Assert.Equal("0", Client.Label(Main + "Panel/TimesBar/TextTimes"));
        lock (GameFixture.Server.Lock) Assert.Equal(GameConfig.base_expedition[10].reward_base.reward_items[0].item_count * metres / 6000 + 20000, (int)me.Gold);
        Client.Click(Main + "Border/ButtonRank");
        Assert.True(Client.Until(() => Client.Label("RankWin(Clone)/Background/Content/SubPanel/RankBar/Text").EndsWith("远征距离：[fff7db]" + metres + "米[-][-]")));
        Client.Click("RankWin(Clone)/Mask");
        Client.Click(Main + "Border/ButtonClose");
        Client.Until(() => Program.Find("BattleChangeWin(Clone)") == null, 10);
    }
    // A run of the guard level at distance metres (stage of the next hundred), with the squad's three heroes.
    static void Run(GameServer.Player p, uint distance)
    {
        CrusadeState st = CrusadeHandlers.State(p);
        st.LevelFlag = 10;
        st.Saved.stage = distance / 100 + 1;
        st.Saved.score = st.Reached = distance;
        st.Best[10] = st.Today[10] = distance;
        for (int i = 0; i < 3; i++) st.Saved.in_war_list.Add(new network.pb_expedtion_hero_in_war { pos = (uint)i + 1, uuid = p.Heroes[i].uuid });
    }

    static string Text(string path) { return Client.Until(() => Program.Find(path) != null, 5) ? Program.Find(path).GetComponent<UILabel>().text ?? "" : ""; }

    // A chest the run has reached gives its share of the level's reward once, then tells what
    // it holds; one not reached only tells; the reset ends the run and the flag leaves the map.
    [Fact]
    public void ChestsOnTheWayAndReset()
    {
        GameServer.Player me = Enter(p => Run(p, 650));
        Client.Click(Icon + "CrusadeMainWin");
        Assert.Equal("650", Client.Label(Main + "Panel/MaxBar/TextMax"));
        Assert.Equal("650", Client.Label(Main + "Panel/NowBar/TextNow"));
        Assert.True(Program.Find(Main + "Panel/Map/NowPoint").activeSelf);
        ulong gold = GameData.PLAYER_DATA.Gold;
        Client.Click(Main + "Panel/Map/Box_0");
        Assert.Equal("恭喜你获得了", Text("ItemTips(Clone)/Background/Content/TextTips"));
        Assert.True(Client.Until(() => GameData.PLAYER_DATA.Gold == gold + 32000));
        lock (GameFixture.Server.Lock) Assert.Equal(2, me.CountOf(300003));
        Client.Click("ItemTips(Clone)/Mask");
        Client.Click(Main + "Panel/Map/Box_0");
        Assert.Equal("500米奖励：金币*32000，铜质宝箱*2, 铜钥匙*1", Text("EventTips(Clone)/Tips"));
        Client.Click(Main + "Panel/Map/Box_1");
        Assert.True(Client.Until(() => Text("EventTips(Clone)/Tips").StartsWith("1000米奖励")), Client.Screen());
        Assert.Equal(gold + 32000, GameData.PLAYER_DATA.Gold);
        Client.Click(Main + "Panel/ButtonReset");
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
        Assert.True(Client.Until(() => GameData.EXPEDITION_DATA.LevelFlag == 0 && Program.Find(Main + "Panel/Map/NowPoint") == null));
        lock (GameFixture.Server.Lock) Assert.Equal(0u, CrusadeHandlers.State(me).LevelFlag);
        Assert.Equal("1", Client.Label(Main + "Panel/TimesBar/TextTimes"));
        Client.Click(Main + "Border/ButtonClose");
    }

    // With no try left and no run the heroes rest; a VIP 13 buys a try (its price from
    // times_expedition) and may go.
    [Fact]
    public void NoTryLeftThenBuyOne()
    {
        Enter(p => { p.Vip = 13; p.Diamond = 1000; CrusadeHandlers.State(p).Times = 0; });
        Client.Click(Icon + "CrusadeMainWin");
        Assert.Equal("0", Client.Label(Main + "Panel/TimesBar/TextTimes"));
        Client.Click(Main + "Panel/ButtonStart/Button");
        Assert.Equal("您的英雄需要休息，请明天再开始远征吧！", Text("TextTips(Clone)/Background/Content/TextTips"));
        Client.Click("TextTips(Clone)/Mask");
        Client.Click(Main + "Panel/ButtonBuy");
        Client.Click("BuyTips(Clone)/Background/Content/ButtonOK");
        Assert.True(Client.Until(() => Client.Label(Main + "Panel/TimesBar/TextTimes") == "1"));
        Assert.Equal(1000UL - (ulong)GameConfig.times_expedition[1].price, GameData.PLAYER_DATA.Diamond);
        Client.Click(Main + "Border/ButtonClose");
    }

    // The rules tell the expedition's rules and its rank rewards by level.
    [Fact]
    public void RulesWindow()
    {
        Enter();
        Client.Click(Icon + "CrusadeMainWin");
        Client.Click(Main + "Border/ButtonRule");
        Assert.StartsWith("1.每次远征最多可携带4名英雄", Client.Label("RuleWin(Clone)/Background/Content/SubPanel/BattleRuleDesc/Text"));
        Assert.Equal("第1名", Client.Label("RuleWin(Clone)/Background/Content/SubPanel/RankList/item002/TextRank"));
        Client.Click("RuleWin(Clone)/Mask");
        Client.Click(Main + "Border/ButtonClose");
    }
}
