using System.Linq;
using GameServer;
using Xunit;

[Collection("Game")]
public class ShopTests
{
    const string Shop = "ShopWin(Clone)/Background/", Tavern = Shop + "Content/Tavern/SubPanel/", Many = "TenAndOneRecuit(Clone)/Background/Content/",
        Top = "MainWin(Clone)/TopBar/", Tip = "TextTips(Clone)/Background/Content/TextTips", Select = "SelectTips(Clone)/Background/Content/TextTips",
        Got = "ItemTips(Clone)/Background/Content/RewardList/ItemIcon1/TextName", Buy = "BuyTips(Clone)/Background/Content/";

    static T Server<T>(string user, System.Func<Player, T> read) { lock (GameFixture.Server.Lock) return read(GameFixture.Server.Players[user]); }

    // The soul stones (items 800000 and up) the player holds.
    static int Stones(string user) { return Server(user, p => p.Items.Where(i => i.Id > 800000).Sum(i => (int)i.Count)); }

    static void OpenShop(string tab)
    {
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/ShopWin");
        Client.Click(Shop + "ButtonBar/" + tab);
    }

    // The tavern's gold recruit is free five times a day; a drawn hero the player has turns
    // into its soul stones, as the recruit window tells.
    [Fact]
    public void FreeGoldRecruit()
    {
        // Past the recruit guide, whose first recruit is a treasure box.
        string user = Client.EnterCity(p => p.Guides.Add(1));
        int stones = Stones(user);
        OpenShop("Button1");
        Assert.Equal("[311507]今日免费[-]5/5[311507]次[-]", Client.Label(Tavern + "TavernGold/TextTimes"));
        Client.Click(Tavern + "TavernGold/ButtonRecruit");
        Client.Click(Many + "One/ButtonRecruit");
        Assert.True(Client.Until(() => Client.Label("HeroRecruit(Clone)/EffectBg/SoulStoneTip") == "已有的英雄，将转化成10个灵魂石"));
        Assert.Equal(stones + 10, Stones(user));
        Assert.Equal("20,000", Client.Label(Top + "GoldBar/Text"));
        Client.Click("HeroRecruit(Clone)/EffectBg/ButtonConfirm");
        Assert.True(Client.Until(() => Client.Label(Tavern + "TavernGold/TextTimes") == "[311507]今日免费[-]4/5[311507]次[-]"));
    }

    // A ten-draw costs ten draws at 80% for the first three, as the tip after it tells.
    [Fact]
    public void TenDrawAtEightyPercent()
    {
        string user = Client.EnterCity(p => p.Gold = 100000);
        int stones = Stones(user);
        OpenShop("Button1");
        Client.Click(Tavern + "TavernGold/ButtonRecruit");
        Assert.Equal("前三次十连抽 8 折", Client.Label(Many + "Ten/TipsBar/Label"));
        Client.Click(Many + "Ten/ButtonRecruit");
        Assert.Equal("前三次十连抽 8 折\n本次共扣除[ffff00]80000[-]金币", Client.Tips(Tip));
        Assert.Equal(20000ul, Server(user, p => p.Gold));
        Assert.Equal(10, ((TenRecruitController)ControlerManager.GetControler("TenRecruitWin")).Rewards.Count);
        // The next ten-draw is still at 80%, and the window's cost bar (shown once the cards are
        // turned) holds that price.
        Assert.Equal("80000", Client.WaitFor("TenRecruit(Clone)").transform.Find("Background/Content/CostBar/Label").GetComponent<UILabel>().text);
        Assert.Equal(stones + 100, Stones(user));
    }

    // A good of the general shop costs its price and gives its item.
    [Fact]
    public void BuyInTheGeneralShop()
    {
        string user = Client.EnterCity();
        OpenShop("Button2");
        string unit = Shop + "Content/Sundries/SubPanel/GridList/SundriesUnit(Clone)/";
        Assert.Equal("小型经验药剂", Client.Label(unit + "TextName"));
        Client.Click(unit + "ButtonBuy");
        Assert.Equal("小型经验药剂", Client.Label(Got));
        Assert.Equal(6, BagTests.Count(user, 100009));
        Assert.Equal("19,900", Client.Label(Top + "GoldBar/Text"));
    }

    // Chests are limited a day by base_vip (item_buy_times of their star): five copper chests at
    // VIP 0, and a sixth is refused with the server's tip.
    [Fact]
    public void ChestsAreLimitedADay()
    {
        string user = Client.EnterCity();
        Assert.Equal(new uint[] { 0, 5 }, GameData.SHOP_DATA.ShopBuyLimitList[9]);
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_BUY, new network.cs_shop_buy { id = 9, count = 6 });
        Assert.Equal("今日购买次数已达上限", Client.Tips(Tip));
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_BUY, new network.cs_shop_buy { id = 9, count = 5 });
        Assert.True(Client.Until(() => BagTests.Count(user, 300003) == 5));
        Assert.True(Client.Until(() => GameData.SHOP_DATA.ShopBuyLimitList[9][0] == 5));
        Assert.Equal(150ul, Server(user, p => p.Diamond));
    }

    // A known gift code gives its novice_card once; an unknown or used one is refused with the
    // code's tip.
    [Fact]
    public void GiftCodes()
    {
        string user = Client.EnterCity();
        OpenShop("Button4");
        const string welfare = Shop + "Content/Welfare/";
        Client.Type(welfare + "CdKeyBar", "NOSUCHCODE");
        Client.Click(welfare + "ButtonMakeSure");
        Assert.Equal("请输入正确的CD-KEY！", Client.Tips(Tip));
        Client.Type(welfare + "CdKeyBar", "NEWBIE2015");
        Client.Click(welfare + "ButtonMakeSure");
        Assert.Equal("中型体力药剂", Client.Tips(Got));
        Assert.Equal(3, BagTests.Count(user, 100102));
        Client.Type(welfare + "CdKeyBar", "NEWBIE2015");
        Client.Click(welfare + "ButtonMakeSure");
        Assert.Equal("已领取过此礼包", Client.Tips(Tip));
    }

    // SlotMachineWin (gated off by GameUtils.IsComplex): 15 soul stones of top-star heroes
    // turn the wheel, which stops on the slot the server drew and shows its reward.
    [Fact]
    public void SoulStoneWheel()
    {
        int stone = 0;
        string user = Client.EnterCity(p => { p.Heroes[0].star = 6; stone = GameConfig.hero_category[GameConfig.heroes[(int)p.Heroes[0].id].category].soul_stone; p.AddItem(stone, 20); });
        int stones = BagTests.Count(user, stone);
        WindowManager.GetInstance().OpenWindow("SlotMachineWin");
        Assert.True(Client.Until(() => Client.Label("SlotMachineWin(Clone)/Background/TextSoulStoneCount") == "[00fed7]" + stones + "[-]"));
        Client.Click("SlotMachineWin(Clone)/Background/ButtonStart");
        Assert.Equal("恭喜你获得了", Client.Tips("ItemTips(Clone)/Background/Content/TextTips"));
        Assert.Equal(stones - 15, BagTests.Count(user, stone));
    }

    // The neutral shop (its building) sells a good once for its price: it shows sold.
    [Fact]
    public void NeutralShop()
    {
        string user = Client.EnterCity(p => p.Diamond = 1000);
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/MMShopWin");
        const string item = "MMShopWin(Clone)/Background/Content/SubPanel/GridList/Item1";
        Client.Click(item);
        network.pb_shop_common_item_info good = GameData.SHOP_DATA.MMShopItemList[0];
        Client.Click("ItemBuyInfo(Clone)/Background/ButtonBar/ButtonBuy");
        Assert.Equal(GameConfig.items[(int)good.reward_info.content].name, Client.Tips(Got));
        Assert.True(Program.Find(item + "/Background/Selection") != null);
        Assert.Equal(good.cost_type == 1 ? 1000 - good.cost_num : 20000 - good.cost_num, Server(user, p => good.cost_type == 1 ? (uint)p.Diamond : (uint)p.Gold));
    }

    // A neutral-shop good priced in honor is offered in honor by the buy window, as on its cell.
    [Fact]
    public void NeutralShopHonorGood()
    {
        string user = Client.EnterCity();
        lock (GameFixture.Server.Lock)
        {
            Player p = GameFixture.Server.Players[user];
            ShopHandlers.State(p).Shops[1] = ShopHandlers.StarPriced(3, 10);
            ShopHandlers.SendShop(p, 1);
        }
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/MMShopWin");
        Client.Click("MMShopWin(Clone)/Background/Content/SubPanel/GridList/Item1");
        Assert.Equal("Honor", Client.WaitFor("ItemBuyInfo(Clone)/Background/Content/GoldBar/Icon").GetComponent<UISprite>().spriteName);
    }

    // A triggered mystery shop opens itself on its page, closing within the hour.
    [Fact]
    public void MysteryShopOpensWhenTriggered()
    {
        string user = Client.EnterCity();
        lock (GameFixture.Server.Lock) ShopHandlers.TriggerMysteryShop(GameFixture.Server.Players[user]);
        Assert.True(Client.Until(() => Program.Find("MMShopWin(Clone)/Background/ButtonBar/ShopText") != null && Client.Label("MMShopWin(Clone)/Background/ButtonBar/ShopText").Contains("神秘商店将于")));
        Assert.Equal(8, GameData.SHOP_DATA.MysteryShopItemList.Count);
        Client.Click("MMShopWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // The limited artifact offer sells today's artifact at half price, once.
    [Fact]
    public void ArtifactOffer()
    {
        string user = Client.EnterCity(p => p.Diamond = 1000);
        Client.Click(Top + "ActivityBarLeft/MiraculousShop");
        const string content = "MiraculousShopWin(Clone)/Background/Content/";
        int cost = int.Parse(Client.Label(content + "CostBar2/Text"));
        Assert.Equal(cost * 2, int.Parse(Client.Label(content + "CostBar1/Text")));
        Client.Click(content + "ButtonBar/ButtonBuy");
        string name = Client.Tips(Got);
        Assert.StartsWith("史诗·", name);
        Assert.Equal((ulong)(1000 - cost), Server(user, p => p.Diamond));
        Assert.True(Server(user, p => p.Miraculous.Exists(m => GameConfig.items[(int)m.id].name == name)));
        Assert.Null(Program.Find("MiraculousShopWin(Clone)"));
    }

    // An altar summons six heroes for five diamond recruits' price; short of diamonds, the
    // code's recharge tip shows.
    [Fact]
    public void HeroAltar()
    {
        string user = Client.EnterCity();
        int stones = Stones(user);
        Client.Click(Top + "ActivityBar/HeroAltar1");
        Assert.Equal("1400", Client.Label("HeroAltar(Clone)/Background/DiamondBar"));
        Client.Click("HeroAltar(Clone)/Background/Content/ButtonUse");
        Assert.Equal("钻石不足,是否前往储值？", Client.Label(Select));
        Client.Click("SelectTips(Clone)/Background/Content/ButtonCancel");
        lock (GameFixture.Server.Lock) GameFixture.Server.Players[user].Diamond = 1500;
        Client.Click("HeroAltar(Clone)/Background/Content/ButtonUse");
        Assert.True(Client.Until(() => Program.Find("SixRecruit(Clone)") != null));
        Assert.Equal(6, ((SixRecruitController)ControlerManager.GetControler("SixRecruitWin")).Rewards.Count);
        Assert.Equal(100ul, Server(user, p => p.Diamond));
        Assert.Equal(stones + 60, Stones(user));
    }

    // Energy from the status bar costs times_energy's price, twice a day at VIP 0 (base_vip).
    [Fact]
    public void BuyEnergy()
    {
        string user = Client.EnterCity();
        for (int i = 0; i < 2; i++)
        {
            Client.Click(Top + "EnergyBar");
            Assert.Equal("是否花费50钻石购买120点体力？\n（今日已购买" + i + "次）", Client.Label(Buy + "TextTips"));
            Client.Click(Buy + "ButtonOK");
            Assert.True(Client.Until(() => Client.Label(Top + "EnergyBar/Text").Contains((60 + 120 * (i + 1)) + "/60")));
            Client.Until(() => Program.Find("BuyTips(Clone)") == null, 5);
        }
        Assert.Equal(100ul, Server(user, p => p.Diamond));
        Client.Click(Top + "EnergyBar");
        Assert.Equal("体力购买次数不足，是否成为VIP购买更多次数？", Client.Label(Buy + "TextTips"));
        Client.Click(Buy + "ButtonCancel");
    }

    // Gold bought in the gold crit window shows each purchase with its crit.
    [Fact]
    public void GoldCrit()
    {
        string user = Client.EnterCity();
        Client.Click(Top + "GoldBar");
        const string win = "GoldCritWin(Clone)/";
        Assert.Equal("[dcbc84]今日可用：[-]2[ffa200]/2[-]", Client.Label(win + "SpriteRight/Content/TextCount"));
        Client.Click(win + "SpriteRight/Content/ButtonBar/ButtonBuy");
        Assert.True(Client.Until(() => ((GoldCritController)ControlerManager.GetControler("GoldCritWin")).ExchangeList.Count == 1));
        network.pb_quick_buy_gold got = ((GoldCritController)ControlerManager.GetControler("GoldCritWin")).ExchangeList[0];
        Assert.Equal("暴击×" + got.crit_times + "倍", Client.Label(win + "SpriteLeft/Content/SubPanel/GridList/ExchangeItem" + (got.crit_times > 1 ? 1 : 2) + "(Clone)/TextCrit"));
        Assert.Equal(20000ul + 20000ul * (ulong)got.crit_times, Server(user, p => p.Gold));
        Assert.Equal("[dcbc84]今日可用：[-]1[ffa200]/2[-]", Client.Label(win + "SpriteRight/Content/TextCount"));
        Client.Click(win + "SpriteRight/ButtonClose");
    }

    // Without the diamonds a purchase shows the code's recharge tip and buys nothing.
    [Fact]
    public void NotEnoughDiamonds()
    {
        string user = Client.EnterCity(p => p.Diamond = 10);
        Client.Click(Top + "EnergyBar");
        Client.Click(Buy + "ButtonOK");
        Assert.Equal("钻石不足,是否前往储值？", Client.Label(Select));
        Client.Click("SelectTips(Clone)/Background/Content/ButtonCancel");
        Assert.Equal(60, Server(user, p => p.Energy));
    }
}
