using GameServer;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class HandbookTests
{
    const string Panel = "AllStarWin(Clone)/Background/Content/SubPanel/Panel/", Prop = "HeroPropertyWin(Clone)/SpriteRight/",
        Forum = "HeroForumWin(Clone)/Background/", Tip = "TextTips(Clone)/Background/Content/TextTips";

    // The handbook (main bar, then its submenu), opened on a hero by its name.
    static void OpenHero(string name)
    {
        Client.Click("MainWin(Clone)/MainBar/Button7");
        Client.Click("MainWin(Clone)/AllStarBar/Button0");
        Client.WaitFor(Panel + "Role000");
        foreach (Transform icon in Program.Find(Panel.TrimEnd('/')).transform)
            if (icon.Find("TextName").GetComponent<UILabel>().text == name) { Client.Click(Panel + icon.name); break; }
        Assert.Equal(name, Client.Label("HeroPropertyWin(Clone)/SpriteLeft/Card/Background/Flag/Name"));
    }

    // A hero of the handbook shows its stats by star (剑圣 first comes at three stars, 白虎 at
    // one) and its forum; the forum takes a comment and a like, which warms the hero's heat.
    [Fact]
    public void HeroCardAndForum()
    {
        Client.EnterCity(p => { p.Level = 25; p.Heroes.Add(p.NewHero(4301)); });
        foreach ((string name, int category) in new[] { ("剑圣", 37), ("白虎", 43) })
        {
            foreach (string win in new[] { "HeroForumWin", "HeroPropertyWin", "AllStarWin" }) WindowManager.GetInstance().CloseWindow(win);
            OpenHero(name);
            for (int star = 1; star <= 6; star++)
            {
                Client.Click(Prop + "Background/StarBar/Star" + star);
                Assert.StartsWith("[f6c94f]" + (int)GameConfig.heroes[category * 100 + star].hp + "[-]", Client.Label(Prop + "Background/PropertyBar/LeftProperty/Property1"));
            }
            Client.Click(Prop + "ButtonBar/ButtonEvaluate");
            Assert.Equal(name, Client.Label(Forum + "InfoPanel/HeroName"));
        }
        string heat = Client.Label(Forum + "InfoPanel/HeroHeat/Heat");
        Client.Type(Forum + "Input", "冲锋陷阵");
        Client.Click(Forum + "ButtonSend");
        Assert.Equal("冲锋陷阵", Client.Label(Forum + "Content/SubPanel/Comment00/UserComment/Comment"));
        Client.Click(Forum + "Content/SubPanel/Comment00/DianZan");
        Assert.True(Client.Until(() => Client.Label(Forum + "Content/SubPanel/Comment00/DianZan/DianZanCount") == "1"));
        Assert.Equal((int.Parse(heat) + 1).ToString(), Client.Label(Forum + "InfoPanel/HeroHeat/Heat"));
    }

    // The forum shows the liked comments first and pages the others ten at a time, newest first;
    // below level 25 a comment is refused with the client's own message.
    [Fact]
    public void ForumPagesAndGate()
    {
        lock (GameFixture.Server.Lock)
        {
            for (uint i = 1; i <= 12; i++)
            {
                ForumHandlers.Post post = new ForumHandlers.Post { Id = (uint)ForumHandlers.Posts(GameFixture.Server).Count + 1, Hero = 4, Name = "路人", Icon = "H4", Level = 30, Content = "第" + i + "条" };
                if (i == 5) post.Likes.Add("p1");
                ForumHandlers.Posts(GameFixture.Server).Add(post);
            }
        }
        Client.EnterCity(p => p.Level = 20);
        OpenHero("神牛");
        Client.Click(Prop + "ButtonBar/ButtonEvaluate");
        Assert.Equal("第5条", Client.Label(Forum + "Content/SubPanel/Comment00/UserComment/Comment"));
        Assert.Equal("第12条", Client.Label(Forum + "Content/SubPanel/Comment01/UserComment/Comment"));
        Client.Click(Forum + "Content/SubPanel/MoreNext/Text");
        Assert.True(Client.Until(() => Program.Find(Forum + "Content/SubPanel/MorePrev") != null));
        Assert.Equal("第1条", Client.Label(Forum + "Content/SubPanel/Comment00/UserComment/Comment"));
        Assert.Null(Program.Find(Forum + "Content/SubPanel/MoreNext"));
        Client.Type(Forum + "Input", "很强");
        Client.Click(Forum + "ButtonSend");
        Assert.Equal("军团等级达到25且拥有此英雄才能进行点评", Client.Label(Tip));
    }

    // A hero the player lacks tells where its soul stones come from, and a source leads to
    // the stage, whose win drops the stone; a hero with no source says so.
    [Fact]
    public void SoulStoneSourcesLeadThere()
    {
        CityTests.Enter(p =>
        {
            p.NormalId = 4;
            p.EliteId = 10000;
            p.Level = 20;
            p.Heroes.RemoveRange(1, 2);
            p.InWar.Remove(2);
            p.InWar.Remove(3);
            p.Heroes[0].lv = 20;
            Player.RefreshHero(p.Heroes[0]);
        });
        OpenHero("神牛");
        Client.Click(Prop + "ButtonBar/ButtonHero");
        Assert.Equal("此英雄似乎被大妖王拐走了，暂未登入祭坛", Client.Label(Tip));
        Client.Click("TextTips(Clone)/Mask");
        WindowManager.GetInstance().CloseWindow("HeroPropertyWin");
        WindowManager.GetInstance().CloseWindow("AllStarWin");
        OpenHero("白虎");
        Client.Click(Prop + "ButtonBar/ButtonHero");
        const string output = "OutputWin(Clone)/Source/Output/";
        Assert.Equal("白虎魂石", Client.Label(output + "TextName"));
        Assert.Equal("商城", Client.Label(output + "SubPanel/GridList/Map1/TextName"));
        Assert.Equal(GameConfig.base_tuitu[10001].name, Client.Label(output + "SubPanel/GridList/Map0/TextName"));
        Client.Click(output + "SubPanel/GridList/Map0");
        Client.WaitFor("FightingInfoWin(Clone)");
        Assert.True(Client.Until(() => Program.Find("OutputWin(Clone)") == null));
        StageTests.Fight("FightingInfoWin(Clone)/Background/");
        Assert.True(Client.Until(() => GameData.BAG_DATA.OtherBag.GetCountById(800043) == 1), Client.Screen());
        StageTests.BackToCity();
    }

    // An item of the handbook lists the stages it drops in; an open one leads to the stage,
    // one beyond the player's progress is shown shut.
    [Fact]
    public void ItemSourcesLeadThere()
    {
        CityTests.Enter(p => { p.NormalId = 30; p.Level = 30; });
        Client.Click("MainWin(Clone)/MainBar/Button7");
        Client.Click("MainWin(Clone)/AllStarBar/Button1");
        // The cell of 装备13 (the list holds the pieces of every phase).
        Client.WaitFor(Panel + "Item000");
        string cell = null;
        foreach (Transform c in Program.Find(Panel.TrimEnd('/')).transform)
            if (c.Find("TextName").GetComponent<UILabel>().text == GameConfig.items[13].name) cell = c.name;
        Client.Click(Panel + cell);
        Assert.Equal(GameConfig.items[13].name, Client.Label("AllStarEquip(Clone)/Equipment/Content/TextName"));
        Client.Click("AllStarEquip(Clone)/Equipment/ButtonBar/ButtonInfo");
        const string maps = "AllStarEquip(Clone)/Source/Output/SubPanel/GridList/Map";
        int[] stages = GameConfig.items_in_scenes[13].scene_ids;
        Assert.Equal(GameConfig.base_tuitu[stages[3]].name, Client.Label(maps + "4/TextName"));
        Assert.Equal("[560200]（未开啟）[-]", Client.Label(maps + "4/TextTimes"));
        Client.Click(maps + "4");
        Assert.Null(Program.Find("FightingInfoWin(Clone)"));
        Client.Click(maps + "1");
        Assert.Equal(GameConfig.base_tuitu[stages[0]].name, Client.Label("FightingInfoWin(Clone)/Background/Content/TitleBar/Text"));
    }
}
