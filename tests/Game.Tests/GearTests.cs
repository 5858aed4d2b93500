/*
 * Drives the client through hero gear, enchanting, gems, artifacts and the furnace, against the
 * in-process server. Each test starts from a fresh player made by Client.EnterCity, often seeded
 * through its callback. The test taps windows by their scene paths, then checks both the client's
 * labels and the server's Player state found through Me. Some steps skip the windows and send
 * proto requests through SocketClient. Randomness is pinned by swapping the static
 * MiraculousHandlers.Dice for an Always and restoring a new Random afterwards, since the field
 * outlives the test.
 */
using System;
using System.Linq;
using GameServer;
using network;
using Xunit;

[Collection("Game")]
public class GearTests
{
    const string Equip = "EquipWin(Clone)/", Info = "HeroInfoWin(Clone)/SpriteRight/Background/", Mira = "MiraculousWin(Clone)/",
        Furnace = "MainScene2D(Clone)/SubPanel/Background/Icon/FurnaceWin", Tip = "TextTips(Clone)/Background/Content/TextTips";

    /// <summary>
    /// A Random that returns one fixed value from NextDouble. With 0.99 the strengthen fails, with
    /// 0 it succeeds, and with 1 the advanced forge fails. Only NextDouble is overridden, so rolls
    /// drawn through Next or Sample still vary.
    /// </summary>
    class Always : Random
    {
        readonly double _v;
        public Always(double v) { _v = v; }
        public override double NextDouble() { return _v; }
    }

    /// <summary>
    /// Appends a new bag stack of n items with a fresh "i" uuid and the bag Player.BagOf picks for
    /// the id. Callers run it inside an EnterCity seed, where the server lock is already held.
    /// </summary>
    static void Give(Player p, int id, int n)
    {
        p.Items.Add(new GameServer.BagItem { Uuid = p.NewUuid("i"), Id = id, Count = (uint)n, Bag = Player.BagOf(id) });
    }

    /// <summary>
    /// Takes the first server player that has a Session, which has to be the one this client is
    /// logged in as. The lock covers only the lookup, so later reads of the returned Player run
    /// outside it while the server thread may be changing it.
    /// </summary>
    static Player Me { get { lock (GameFixture.Server.Lock) return GameFixture.Server.Players.Values.First(p => p.Session != null); } }

    // HeroInfoWin of the player's i-th hero, from its card in HeroWin.
    static void OpenHero(int i)
    {
        const string pages = "HeroWin(Clone)/Background/Content/PagesPanel/Pages/Now";
        string uuid = Me.Heroes[i].uuid;
        Client.Click("MainWin(Clone)/MainBar/Button4");
        int k = 1;
        while (Client.WaitFor(pages + k).GetComponent<HeroItem>().Role.Uuid != uuid) k++;
        Client.Click(pages + k);
        Client.WaitFor(Info + "InfoBar/Power/TextPower");
    }

    /// <summary>
    /// The furnace's chooser children are named by unit number. These tests use 0 for enchant, 1
    /// for mob fusion, 2 for normal forging and 3 for advanced forging.
    /// </summary>
    static void Forge(string unit)
    {
        Client.Click(Furnace);
        Client.Click(Furnace + "/SecondChoose(Clone)/" + unit);
    }

    // Wear the starting gear on the hero whose slot takes it, then enchant it with spare gear.
    [Fact]
    public void WearAndEnchant()
    {
        Client.EnterCity(p =>
        {
            p.NormalId = (uint)GameConfig.feature[3].battle_id;
            p.Level = 20;
            // Three spare pieces of item 110 serve as enchant material. Two are used below and one
            // is left over.
            Give(p, 110, 3);
        });
        OpenHero(2);
        string power = Client.Label(Info + "InfoBar/Power/TextPower");
        Client.Click(Info + "Equips/Equip5");
        Assert.Equal("装备", Client.Label(Equip + "Equipment/ButtonBar/ButtonCtrl/Button/Text"));
        Client.Click(Equip + "Equipment/ButtonBar/ButtonCtrl");
        // Both the server's record of item 13 in slot 5 and a changed power label are awaited, so
        // the wear has reached both sides before the bag is checked.
        Assert.True(Client.Until(() => Me.Heroes[2].items.Exists(i => i.id == 13 && i.pos == 5) && Client.Label(Info + "InfoBar/Power/TextPower") != power));
        Assert.Equal(0, Me.CountOf(13));

        Client.Click(Info + "Equips/Equip5");
        Client.Click(Equip + "Equipment/ButtonBar/ButtonCtrl");
        // Each tap on the material icon adds one piece. Two pieces give 60 exp, and at 10 gold a
        // point that costs 600.
        Client.Click(Equip + "Source/Enchants/SubPanel/GridList/ItemIcon(Clone)");
        Client.Click(Equip + "Source/Enchants/SubPanel/GridList/ItemIcon(Clone)");
        Assert.Equal("需要金币：600", Client.Label(Equip + "Source/Enchants/InfoPanel/Cost"));
        ulong gold = Me.Gold;
        Client.Click(Equip + "Source/Enchants/ButtonBar/ButtonReturn");
        // A "(+" in the attribute text is the client's sign that the enchant reply has arrived.
        Assert.True(Client.Until(() => Client.Label(Equip + "Equipment/Content/AttributeBar/TextAttribute").Contains("(+")));
        hero_enchant_info slot = Me.Heroes[2].enchant_info.Find(e => e.pos == 5);
        // 60 exp: level 1 takes 40 (equip_levelup_base[0]), 20 stay.
        Assert.Equal(1u, slot.level);
        Assert.Equal(20u, slot.exp);
        Assert.Equal(gold - 600, Me.Gold);
        // Of the three 110s given, the two spent leave one.
        Assert.Equal(1, Me.CountOf(110));
        Client.Click(Equip + "Mask");
    }

    // Enchanting stops at the cap star_to_lv sets for the item's star, however much exp is given,
    // and a slot at its cap takes no more.
    [Fact]
    public void EnchantStopsAtTheCap()
    {
        Client.EnterCity(p =>
        {
            Give(p, 110, 20);
            p.Heroes[2].items.Add(new pb_hero_item { id = 13, pos = 5 });
        });
        Player me = Me;
        // The request is built by hand so that 10 of the 20 materials go in at once, far more exp
        // than the cap allows.
        var req = new cs_hero_enchant_request { uuid_main = me.Heroes[2].uuid, pos = 5 };
        req.materials.Add(new cs_hero_enchant_request_item { item_uuid = me.Items.Find(i => i.Id == 110).Uuid, count = 10, item_base_id = 110 });
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_ENCHANT_REQUEST, req);
        // The cap is the star_to_lv row for item 13's star.
        int cap = GameConfig.star_to_lv[GameConfig.items[13].star].lv;
        Assert.True(Client.Until(() => GameData.MY_ROLE_DATA.GetRoleByUuid(me.Heroes[2].uuid).GetEnchantLevelByPos(5) == cap));
        // The same request is sent again at the cap. The checks below expect the level unchanged
        // and still 10 materials, so this second send takes nothing. Frames(1) gives the reply
        // time to arrive first.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_ENCHANT_REQUEST, req);
        Client.Frames(1);
        Assert.Equal((uint)cap, me.Heroes[2].enchant_info.Find(e => e.pos == 5).level);
        Assert.Equal(10, me.CountOf(110));
    }

    // At the forge: pick a hero and a worn piece, add a material and enchant.
    [Fact]
    public void ForgeEnchant()
    {
        Client.EnterCity(p =>
        {
            p.Level = 20; // the forge opens at 19
            // A piece already worn in slot 1 of hero 0, so Equip1 at the forge has something to
            // enchant.
            p.Heroes[0].items.Add(new pb_hero_item { id = 23, pos = 1 });
            Give(p, 110, 3);
        });
        Forge("0");
        const string win = "EnchantWin(Clone)/BackGround/", top = win + "Content/TopSprite/";
        Client.Click(top + "ChangeBtn");
        Client.Click("SelectHeroWin(Clone)/Background/Content/SubPanel/Panel/HeroIcon(Clone)");
        Assert.Equal(GameData.MY_ROLE_DATA.HeroList[0].Name, Client.Label(top + "HeroNameBar/Label"));
        Client.Click(top + "Content/Equip1");
        Assert.Equal("装备23", Client.Label(top + "EquipInfo/EquipNameBar/Label"));
        // The first material offered is the cheapest: its enchant exp, at 10 gold a point.
        int first = GameData.BAG_DATA.EnchantItems.Min(i => i.EnchatsExp);
        Client.Click(win + "Content/BottomSprite/Panel/EquipsGrid/ItemIcon(Clone)");
        Client.Click(win + "Content/EnchantBtn");
        // The server hero is matched by uuid to the client's HeroList[0], because the two lists
        // need not share an order.
        hero h = Me.Heroes.Find(x => x.uuid == GameData.MY_ROLE_DATA.HeroList[0].Uuid);
        Assert.True(Client.Until(() => h.enchant_info.Find(e => e.pos == 1).exp > 0));
        Assert.Equal((uint)first, h.enchant_info.Find(e => e.pos == 1).exp);
        // The 20000 is the gold a new player is assumed to start with, less 10 gold for each exp
        // point gained.
        Assert.Equal(20000ul - (ulong)first * 10, Me.Gold);
        Client.Click(win + "ButtonClose");
    }

    // Wear a gem in the first new-equipment slot, then compound a 紫晶石 from the rest.
    [Fact]
    public void NewEquipWearAndCompound()
    {
        Client.EnterCity(p =>
        {
            p.Heroes[0].lv = 10;
            Player.RefreshHero(p.Heroes[0]);
            // One each of two gem ids. One is worn first, and the Compound tab is then checked
            // with 紫晶石 and a "2/2" material count.
            foreach (int id in new[] { 1020001, 1020002 }) Give(p, id, 1);
        });
        OpenHero(0);
        Client.Click(Info + "NewEquips/Equip1");
        const string win = "NewEquipWin(Clone)/", grid = win + "SpriteRight/Equipment/SubPanel/FullPanel/GridList/EquipItem(Clone)";
        Client.Click(grid);
        Assert.Equal("穿戴", Client.Label(win + "SpriteLeft/ButtonBar/ButtonCtrl/Button/Text"));
        Client.Click(win + "SpriteLeft/ButtonBar/ButtonCtrl");
        // The wear counts as done when the server lists one new item and the window has closed
        // itself.
        Assert.True(Client.Until(() => Me.Heroes[0].new_items.Count == 1 && Program.Find(win) == null));

        Client.Click(Info + "NewEquips/Equip1");
        Client.Click(win + "SpriteRight/Equipment/ButtonBar/Tab1");
        Client.Click(grid);
        Client.Click(win + "SpriteLeft/ButtonBar/ButtonCtrl");
        Assert.Equal("紫晶石", Client.Label(win + "SpriteRight/Compound/Background/MainItem/Name"));
        Assert.Equal("[9eec23]2[-]/2", Client.Label(win + "SpriteRight/Compound/Background/MinorItem/Item1/Count"));
        Client.Click(win + "SpriteRight/Compound/ButtonBar/ButtonCompound");
        // The compound is confirmed on the server as one 1020003 in the bag.
        Assert.True(Client.Until(() => Me.CountOf(1020003) == 1));
        Assert.Equal("穿戴", Client.Label(win + "SpriteLeft/ButtonBar/ButtonCtrl/Button/Text"));
        Client.Click(win + "Mask");
    }

    // Logged in again, wear the artifacts (the first login's kit) in one go from the main bar,
    // strengthen one (success and failure as the dice fall), and move its level to another.
    [Fact]
    public void ArtifactsWearStrengthenTransfer()
    {
        // The player from EnterCity logs in once more, since the artifacts worn below come with
        // the first login.
        Client.Login(Client.EnterCity(), "secret");
        Client.WaitFor("MainWin(Clone)", 30);
        Client.Click("MainWin(Clone)/MainBar/Button5");
        Client.Click(Mira + "SpriteLeft/Background/ButtonBatchWear");
        // Batch wear fills hero 0 with five artifacts.
        Assert.True(Client.Until(() => Me.Heroes[0].miraculous_list.Count == 5));
        Assert.Equal("已用", Client.Label(Mira + "SpriteRight/Background/SubPanel/UIGrid/ItemIcon000/Background/TextState"));

        MiraculousHandlers.Dice = new Always(0.99);
        Client.Click(Mira + "SpriteLeft/Background/EquipList/EquipIcon0");
        Client.Click("MiraculousInfoWin(Clone)/Background/StrengthenPanel/ButtonBar/ButtonCtrl");
        Client.WaitFor("MiraculousStrengthenResultWin(Clone)/Background/Content/Failure");
        // The failed strengthen still spent its material, which leaves 8 of 500014.
        Assert.Equal(8, Me.CountOf(500014));
        Client.Click("MiraculousStrengthenResultWin(Clone)/Mask");
        MiraculousHandlers.Dice = new Always(0);
        Client.Click("MiraculousInfoWin(Clone)/Background/StrengthenPanel/ButtonBar/ButtonCtrl");
        Client.WaitFor("MiraculousStrengthenResultWin(Clone)/Background/Content/Success");
        miraculous m = Me.Heroes[0].miraculous_list.Find(w => w.pos == 1).miraculous_info;
        Assert.Equal(1u, m.strengthen_lv);
        Assert.Contains("(+3)", Client.Label("MiraculousInfoWin(Clone)/Background/AttributePanel/Content/AttributeBar/TextAttribute"));
        // The dice are restored before the next tap, so nothing after this test runs with a rigged
        // value.
        MiraculousHandlers.Dice = new Random();
        Client.Click("MiraculousStrengthenResultWin(Clone)/Mask");

        Client.Click("MiraculousInfoWin(Clone)/Background/TransferPanel/Content/ButtonSelect");
        Client.Click("SelectMiraculousWin(Clone)/Background/Content/SubPanel/Panel/EquipIcon(Clone)");
        ulong diamonds = Me.Diamond;
        Client.Click("MiraculousInfoWin(Clone)/Background/TransferPanel/ButtonBar/ButtonCtrl");
        // The transfer moves level 1 from m to another artifact. The cost is the turn_cost of
        // level 1's row.
        Assert.True(Client.Until(() => m.strengthen_lv == 0 && Me.Miraculous.Exists(o => o.strengthen_lv == 1)));
        Assert.Equal(diamonds - (ulong)GameConfig.miraculous_strengthen[1].turn_cost, Me.Diamond);
        Client.Click("MiraculousInfoWin(Clone)/Mask");
        Client.Click(Mira + "SpriteLeft/Background/ButtonBatchRemove");
        // Batch remove is done only when hero 0 wears nothing and every artifact's is_equiped is
        // empty.
        Assert.True(Client.Until(() => Me.Heroes[0].miraculous_list.Count == 0 && Me.Miraculous.TrueForAll(o => o.is_equiped == "")));
        Client.Click(Mira + "SpriteRight/ButtonClose");
    }

    // Forge five one-star artifacts into a two-star one at the furnace's third unit.
    [Fact]
    public void ForgeNormal()
    {
        Client.EnterCity();
        Forge("2");
        const string win = "MiraculousCompoundWin(Clone)/";
        // Grid items 11 to 15 are five one-star artifacts, and the fusion costs 1000 gold.
        for (int i = 1; i <= 5; i++) Client.Click(win + "SpriteRight/Background/PagesPanel/GridList/1" + i);
        Assert.Equal("1000", Client.Label(win + "SpriteLeft/Background/GoldBar/Gold"));
        Client.Click(win + "SpriteLeft/ButtonBar/ButtonFusion");
        string name = Client.Label(win + "Result/Background/NewItem/TextName");
        // The five are spent and one is made, so the player owns exactly one artifact afterwards.
        Assert.Single(Me.Miraculous);
        Assert.Equal(2, GameConfig.items[(int)Me.Miraculous[0].id].star);
        Assert.Equal(GameConfig.items[(int)Me.Miraculous[0].id].name, name);
        Assert.Equal(20000ul - 1000, Me.Gold);
        Client.Click(win + "SpriteRight/ButtonPanel/ButtonClose");
    }

    // The advanced forge (the furnace's fourth unit) takes the spirit, then the crystal its
    // formula names, then four three-star artifacts owned before the login, and gives the artifact
    // the spirit names.
    [Fact]
    public void ForgeAdvancedGivesTheSpiritsArtifact()
    {
        // Row 6 of miraculous_compound names the spirit, the crystal and the gold cost of the
        // advanced forge.
        _unit_of_miraculous_compound row = GameConfig.miraculous_compound[6];
        Client.EnterCity(p =>
        {
            p.Gold = 100000;
            foreach (int id in new[] { row.cost_spirit, row.cost_crystal }) Give(p, id, 1);
            // Four owned copies of 1110003 with strengthen levels 0 to 3.
            for (int i = 0; i < 4; i++) p.Miraculous.Add(new miraculous { uuid = p.NewUuid("m"), is_equiped = "", id = 1110003, lv = 1, strengthen_lv = (uint)i });
        });
        Player me = Me;
        int before = me.Miraculous.Count;
        Forge("3");
        // The items the phase takes come first in the list, named 01, 02...
        const string win = "MiraculousCompoundWin(Clone)/";
        // Each phase's items come first in the grid, so "01" picks the spirit, then the crystal,
        // then the first artifact. After that "02" to "04" pick the other three, six taps in all.
        foreach (string item in new[] { "01", "01", "01", "02", "03", "04" }) Client.Click(win + "SpriteRight/Background/PagesPanel/GridList/" + item);
        Assert.Equal(row.cost_gold.ToString(), Client.Label(win + "SpriteLeft/Background/GoldBar/Gold"));
        Client.Click(win + "SpriteLeft/ButtonBar/ButtonFusion");
        string name = Client.Label(win + "Result/Background/NewItem/TextName");
        // Four artifacts are spent and one is given, a net loss of three.
        Assert.Equal(before - 3, me.Miraculous.Count);
        miraculous got = me.Miraculous[me.Miraculous.Count - 1];
        Assert.Equal(GameConfig.items[(int)got.id].name, name);
        // The spirit's description ends with the name of the artifact it gives.
        Assert.EndsWith("\n" + name, GameConfig.items[row.cost_spirit].desc);
        // The result's strengthen level of 3 equals the highest among the four artifacts spent.
        Assert.Equal(3u, got.strengthen_lv);
        Assert.Equal(0, me.CountOf(row.cost_spirit));
        Assert.Equal(100000ul - (ulong)row.cost_gold, me.Gold);
        Client.Click(win + "SpriteRight/ButtonPanel/ButtonClose");
    }

    // An advanced forge that the dice fail shows the failure.
    [Fact]
    public void ForgeAdvancedFailureShown()
    {
        _unit_of_miraculous_compound row = GameConfig.miraculous_compound[6];
        Client.EnterCity(p =>
        {
            p.Gold = 100000;
            foreach (int id in new[] { row.cost_spirit, row.cost_crystal }) Give(p, id, 1);
            for (int i = 0; i < 4; i++) p.Miraculous.Add(new miraculous { uuid = p.NewUuid("m"), is_equiped = "", id = 1110003, lv = 1 });
        });
        Player me = Me;
        int before = me.Miraculous.Count;
        Forge("3");
        const string win = "MiraculousCompoundWin(Clone)/";
        foreach (string item in new[] { "01", "01", "01", "02", "03", "04" }) Client.Click(win + "SpriteRight/Background/PagesPanel/GridList/" + item);
        // NextDouble returns 1 during this fusion, which the test expects to fail.
        MiraculousHandlers.Dice = new Always(1);
        Client.Click(win + "SpriteLeft/ButtonBar/ButtonFusion");
        // The failed forge is seen on the server as the artifact count falling by one.
        Assert.True(Client.Until(() => me.Miraculous.Count == before - 1));
        // The dice are restored before the window is checked, so a failed UI assertion here does
        // not leave them rigged.
        MiraculousHandlers.Dice = new Random();
        Assert.True(Client.Until(() => Program.Find(win + "Result/Background/Title").GetComponent<UISprite>().spriteName == "ForgingFailure"), Client.Screen());
        Client.Click(win + "SpriteRight/ButtonPanel/ButtonClose");
    }

    // Four one-star mobs fuse into a two-star one; mobs of two stars are refused with the
    // client's own message.
    [Fact]
    public void FurnaceFusesMobs()
    {
        Client.EnterCity();
        Forge("1");
        const string list = "FurnaceWin(Clone)/SpriteRight/Background/PagesPanel/GridList/";
        Client.Click(list + "Mobs595101");
        Client.Click(list + "Mobs595201");
        // These two grid entries together cost 1500 gold, and the fusion result shows as
        // Mobs495102.
        Assert.Equal("1500", Client.Label("FurnaceWin(Clone)/SpriteLeft/Background/GoldBar/Gold"));
        Client.Click("FurnaceWin(Clone)/SpriteLeft/ButtonBar/ButtonFusion");
        Client.WaitFor(list + "Mobs495102");
        // After the fusion the player holds a single mob.
        Assert.Single(Me.Heroes.FindAll(h => h.cls == RoleType.MOBS));
        Assert.Equal(20000ul - 1500, Me.Gold);

        // Three one-star mobs are added beside the two-star one, giving four mobs of mixed star.
        lock (GameFixture.Server.Lock) foreach (int id in new[] { 95101, 95101, 95201 }) Me.AddHero(id);
        var req = new cs_monster_compound();
        req.uuid_list.AddRange(Me.Heroes.FindAll(h => h.cls == RoleType.MOBS).Select(h => h.uuid));
        // The compound request is sent directly with every mob's uuid, skipping the window's
        // selection.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MONSTER_COMPOUND, req);
        // The refusal shows as the client's own text tip, and all four mobs remain on the server.
        Assert.True(Client.Until(() => Program.Find(Tip) != null && Client.Label(Tip) == "野怪星级不一致"));
        Assert.Equal(4, Me.Heroes.FindAll(h => h.cls == RoleType.MOBS).Count);
        Client.Click("TextTips(Clone)/Mask");
        Client.Click("FurnaceWin(Clone)/SpriteRight/ButtonPanel/ButtonClose");
    }
}
