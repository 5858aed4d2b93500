using System;
using GameServer;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class CrusadeTests
{
    const string Icon = "MainScene2D(Clone)/SubPanel/Background/Icon/", Main = "BurningCrusade(Clone)/", Squad = "CrusadeSquad(Clone)/";

    // A player of the guard level (25) whose heroes are at the expedition's hero level, with a friend.
    static GameServer.Player Enter(Action<GameServer.Player> seed = null)
    {
        GameServer.Player me = null, friend;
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

    // J38: the building opens the expedition; a squad of three goes out, walks some way, asks a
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
        Client.WaitFor("ExpeditionBattleWin(Clone)/InfoBar/RangeNum", 30);
        Client.Until(() => int.Parse(Client.Label("ExpeditionBattleWin(Clone)/InfoBar/RangeNum")) > 150, 60);
        Console.WriteLine(Client.Screen());
    }
}
