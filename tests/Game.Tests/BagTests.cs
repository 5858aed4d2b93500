using UnityEngine;
using Xunit;

[Collection("Game")]
public class BagTests
{
    const string Bag = "ItemsBagWin(Clone)/", Left = Bag + "PanelLeft/Border/Background/", Grid = Bag + "PanelRight/Border/Item/SubPanel/UiGrid";

    public static int Count(string user, int id) { lock (GameFixture.Server.Lock) return GameFixture.Server.Players[user].CountOf(id); }

    // The bag's row of an item (rows are named by their place).
    static string Row(int id)
    {
        foreach (Transform t in Program.Find(Grid).transform)
        {
            if (t.GetComponent<ItemUnit>().Data.Id == id) return Grid + "/" + t.name;
        }
        return null;
    }

    static void Open(string tab)
    {
        Client.Click("MainWin(Clone)/MainBar/Button3");
        Client.Click(Bag + "PanelRight/Border/Item/ButtonBar/" + tab);
        Client.WaitFor(Grid);
    }

    // An energy potion used from the bag gives the energy its tips name; exp potions sold
    // bring their price in gold.
    [Fact]
    public void UseAndSell()
    {
        string user = Client.EnterCity();
        Open("Tab1");
        Client.Click(Row(100101));
        Assert.Equal("使用后立即恢复2点体力", Client.Label(Left + "AttributeBar/TextAttribute"));
        Client.Click(Left + "ButtonBar/ButtonUse");
        Assert.True(Client.Until(() => Client.Label("MainWin(Clone)/TopBar/EnergyBar/Text").Contains("62/60")));
        Assert.Equal("1", Client.Label(Left + "OwnCount"));
        Client.Click(Row(100009));
        Client.Click(Left + "ButtonBar/ButtonSell");
        Client.Click("SellItems(Clone)/Background/Content/CountBar/ButtonMax");
        Assert.Equal("5", Client.Label("SellItems(Clone)/Background/Content/GoldBar/Gold"));
        Client.Click("SellItems(Clone)/Background/Content/ButtonBar/ButtonSell");
        Assert.True(Client.Until(() => Client.Label("MainWin(Clone)/TopBar/GoldBar/Text") == "20,005"));
        Assert.Equal(0, Count(user, 100009));
        Assert.Null(Row(100009));
    }

    // ItemUseConsume: an exp potion given to a hero levels it along hero_level, up to the
    // player's level (60 exp at level 2: 25 to level 2, 35 kept).
    [Fact]
    public void ExpPotionOnAHero()
    {
        string user = Client.EnterCity(p => p.Level = 2);
        Open("Tab1");
        Client.Click(Row(100009));
        Client.Click(Left + "ButtonBar/ButtonUse");
        const string hero = "ConsumeWin(Clone)/Background/Content/PagesPanel/Pages/Now1";
        string name = Client.Label(hero + "/NameBar/TextName");
        Client.Click(hero);
        Assert.True(Client.Until(() => Client.Label(hero + "/HeroIcon/Level") == "2"));
        lock (GameFixture.Server.Lock)
        {
            network.hero h = GameFixture.Server.Players[user].Heroes.Find(x => System.Text.Encoding.UTF8.GetString(x.name) == name);
            Assert.Equal(2u, h.lv);
            Assert.Equal(35ul, h.exp);
        }
        Assert.Equal(4, Count(user, 100009));
        Client.Click("ConsumeWin(Clone)/ButtonPanel/ButtonClose");
    }

    // Bulk use: five chests with five keys open in one go, the client sending a use a reply
    // (each use is answered by SC_USE_ITEM_REPLY).
    [Fact]
    public void BulkUseOpensEachChest()
    {
        string user = Client.EnterCity(p => { p.AddItem(300003, 5); p.AddItem(200003, 5); });
        Open("Tab1");
        Client.Click(Row(300003));
        Client.Click(Left + "ButtonBar/ButtonUse");
        const string multi = Bag + "MultiUsePanel/MultiUse/Background/";
        Assert.Equal("1[ffa200]/5[-]", Client.Label(multi + "CountBar/TextCount"));
        Client.Click(multi + "CountBar/ButtonMax");
        Client.Click(multi + "ButtonBar/ButtonUse");
        Assert.True(Client.Until(() => Count(user, 300003) == 0 && UseItem.MaxCount == 0));
        Assert.Equal(0, Count(user, 200003));
        Assert.Equal("恭喜你获得了", Client.Label("ItemTips(Clone)/Background/Content/TextTips"));
        Assert.Null(Row(300003));
    }

    // A chest without its key offers the key at its price (BuyKey); with the key bought it opens.
    [Fact]
    public void ChestWithoutItsKeyBuysTheKey()
    {
        string user = Client.EnterCity(p => p.AddItem(300003, 1));
        Open("Tab1");
        Client.Click(Row(300003));
        Client.Click(Left + "ButtonBar/ButtonUse");
        Assert.Equal("打开铜质宝箱需要花费100金币，是否购买？", Client.Label("BuyTips(Clone)/Background/Content/TextTips"));
        Client.Click("BuyTips(Clone)/Background/Content/ButtonOK");
        Assert.True(Client.Until(() => Count(user, 200003) == 1));
        Assert.Equal("19,900", Client.Label("MainWin(Clone)/TopBar/GoldBar/Text"));
        Client.Until(() => Program.Find("BuyTips(Clone)") == null, 5);
        Client.Click(Left + "ButtonBar/ButtonUse");
        Assert.True(Client.Until(() => Count(user, 300003) == 0 && Count(user, 200003) == 0));
    }

    // Compound: equipment used up stays in the bag at 0 and offers to be compounded from its
    // materials, for their gold.
    [Fact]
    public void CompoundFromTheBag()
    {
        string user = Client.EnterCity(p => { p.AddItem(28, 1); p.TakeItem(28, 1); p.AddItem(2001, 3); });
        Open("Tab2");
        Client.Click(Row(28));
        Assert.False(Program.Find(Left + "ButtonBar/ButtonSell") != null);
        Client.Click(Left + "ButtonBar/ButtonCompound");
        const string panel = Bag + "PanelRight/Border/Compound/";
        Assert.Equal("[9eec23]3[-]/3", Client.Label(panel + "Background/MinorItem/Item1/Count"));
        Client.Click(panel + "ButtonBar/ButtonCompound");
        Assert.True(Client.Until(() => Count(user, 28) == 1 && Count(user, 2001) == 0));
        Assert.True(Client.Until(() => Client.Label("MainWin(Clone)/TopBar/GoldBar/Text") == "19,500"));
    }
}
