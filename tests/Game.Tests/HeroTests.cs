using GameServer;
using network;
using Xunit;

[Collection("Game")]
public class HeroTests
{
    const string Info = "HeroInfoWin(Clone)/", Pages = "HeroWin(Clone)/Background/Content/PagesPanel/Pages/", Tip = "TextTips(Clone)/Background/Content/TextTips";
    const string Result = "ReincarnationResultWin(Clone)/", Skill1 = Info + "SpriteLeft/Skill/Background/SubPanel/Skill1/";

    static string _user;

    static Player Me { get { lock (GameFixture.Server.Lock) return GameFixture.Server.Players[_user]; } }

    static string Tips()
    {
        string tips = Client.Until(() => Program.Find(Tip) != null, 5) ? Text(Tip) : "";
        Client.Click("TextTips(Clone)/Mask");
        Client.Until(() => Program.Find(Tip) == null, 5);
        return tips;
    }

    // A label's text once the window has filled it in.
    static string Text(string path)
    {
        Client.Until(() => Client.Label(path).Length > 0);
        return Client.Label(path);
    }

    // Clicks once the window has bound the click (the result window binds its buttons late).
    static void ClickBound(string path)
    {
        Assert.True(Client.Until(() => Client.WaitFor(path).GetComponent<UIEventListener>().onClick != null));
        Client.Click(path);
    }

    // The hero window, and the hero info of its nth card.
    static void OpenHero(int n)
    {
        Client.Click("MainWin(Clone)/MainBar/Button4");
        Client.Click(Pages + "Now" + n);
        Client.WaitFor(Info + "SpriteRight");
    }

    // The six pieces of the phase worn from the gear window, then a phase advance keeps what
    // they gave (shown, power up), an exp potion levels the hero up (the phase's gain stays), a
    // skill goes up a level for a skill point and gold.
    [Fact]
    public void AdvanceLevelAndSkill()
    {
        _user = Client.EnterCity(p => { p.NormalId = 20; p.Level = 5; foreach (int id in GameConfig.heroes_equipments[(int)p.Heroes[0].id * 1000].pos) p.AddItem(id, 1); });
        OpenHero(1);
        string power = Text(Info + "SpriteRight/Background/InfoBar/Power/TextPower");
        for (int i = 1; i <= 6; i++)
        {
            Client.Click(Info + "SpriteRight/Background/Equips/Equip" + i);
            Client.Click("EquipWin(Clone)/Equipment/ButtonBar/ButtonCtrl");
            Assert.True(Client.Until(() => Me.Heroes[0].items.Count == i && Program.Find("EquipWin(Clone)") == null));
        }
        Client.Click(Info + "SpriteRight/ButtonBar/ButtonAdvanced");
        Assert.Equal("生命         [00ff00]+100[-]\n护甲         [00ff00]+25[-]\n", Text("UpgradeResultWin(Clone)/Background/Content/LeftText"));
        Assert.True(int.Parse(Client.Label(Info + "SpriteRight/Background/InfoBar/Power/TextPower")) > int.Parse(power));
        Client.Click("UpgradeResultWin(Clone)/Mask");
        Client.Click(Info + "SpriteRight/Background/InfoBar/Exp/ButtonAddExp");
        Client.Click(Info + "SpriteLeft/ExpItem/Background/SubPanel/ItemList/ItemIcon(Clone)");
        Assert.True(Client.Until(() => Client.Label(Info + "SpriteRight/Background/InfoBar/HeroIcon/Level") == "3"));
        hero h = Me.Heroes[0];
        Assert.Equal(1u, h.phase);
        Assert.Equal((uint)(620 + 62 * 2 + 100), h.hp);
        Assert.Equal(5ul, h.exp);
        Client.Click(Info + "SpriteRight/ButtonBar/ButtonSkill");
        Client.Click(Skill1 + "ButtonAdd");
        Assert.True(Client.Until(() => Client.Label(Skill1 + "TextName").EndsWith("Lv.2[-]")));
        Assert.Equal("[c8ba8c]技能点：[-][faf3db]9.0[-]", Text(Info + "SpriteLeft/Skill/Background/SubPanel/TextPoint"));
        Assert.Equal(20000ul - (ulong)GameConfig.skill_upgrade[1001].gold, Me.Gold);
    }

    // Skill points come back one an hour up to ten; below the 20th stage the upgrade tells
    // its gate; without all six slots worn there is no advance.
    [Fact]
    public void SkillPointsAndGates()
    {
        _user = Client.EnterCity(p => { p.SkillPoint = 0; p.Get<HeroHandlers.State>().SkillPointAt = Player.Now - 2 * HeroHandlers.SkillPointSeconds - 5; });
        OpenHero(1);
        Client.Click(Info + "SpriteRight/ButtonBar/ButtonAdvanced");
        Assert.Equal("装备穿戴整齐才能升阶哟！", Tips());
        Client.Click(Info + "SpriteRight/ButtonBar/ButtonSkill");
        Assert.Equal("[c8ba8c]技能点：[-][faf3db]2.0[-]", Text(Info + "SpriteLeft/Skill/Background/SubPanel/TextPoint"));
        Assert.Matches("（59:[45][0-9]）", Text(Info + "SpriteLeft/Skill/Background/SubPanel/TextTime"));
        Client.Click(Skill1 + "ButtonAdd");
        Assert.Equal("此功能通关[ff0000]" + GameConfig.base_tuitu[20].name + "[-]后开放", Tips());
        Assert.Equal(2f, Me.SkillPoint);
    }

    // Ten soul stones summon 小鹿 (category 69); twenty raise 人马 to two stars.
    [Fact]
    public void SummonAndRaiseStar()
    {
        _user = Client.EnterCity(p => { p.AddItem(800069, 10); p.AddItem(800003, 20); });
        Client.Click("MainWin(Clone)/MainBar/Button4");
        Assert.Equal("点击召唤", Text(Pages + "Now1/SoulStoneExpBar/Foreground/Text"));
        Client.Click(Pages + "Now1");
        Assert.Equal("Lv.1 [f5d892]小鹿[-] [bbff02][-]", Text(Result + "Role3/TextName"));
        ClickBound(Result + "ButtonReturn");
        Assert.Equal("小鹿", Text(Pages + "Now4/NameBar/TextName"));
        Client.Click(Pages + "Now1");
        Client.Click(Info + "SpriteRight/Background/ButtonUpgradeStar");
        Assert.Equal("基础生命:620([00FF00]+93[-])", Text(Result + "ReincarnationSuccess/Background/Propertys/Property1/TextProperty"));
        ClickBound(Result + "Mask");
        Player me = Me;
        Assert.Equal(302u, me.Heroes[0].id);
        Assert.Equal(713u, me.Heroes[0].hp);
        Assert.Equal(0, me.CountOf(800003) + me.CountOf(800069));
        Assert.Contains(me.Heroes, h => h.id == 6901);
    }

    // Too few stones to raise a star tells so; too few to summon shows where to get them.
    [Fact]
    public void TooFewSoulStones()
    {
        _user = Client.EnterCity(p => p.AddItem(800069, 3));
        OpenHero(1);
        Client.Click(Info + "SpriteRight/Background/ButtonUpgradeStar");
        Assert.Equal("英雄升星需要的灵魂石不足！", Tips());
        Client.Click(Info + "SpriteRight/ButtonClose");
        Client.Click(Pages + "Now4");
        Client.WaitFor("OutputWin(Clone)");
    }

    // The four one-star mobs of the furnace's starting kit (400 points, the level's 400)
    // strengthen for sure: +10% hp, the next skill named; the mobs are gone.
    [Fact]
    public void Strengthen()
    {
        _user = Client.EnterCity(p => p.NormalId = 1);
        OpenHero(1);
        Client.Click(Info + "SpriteRight/ButtonBar/ButtonStrengthen");
        for (int i = 1; i <= 4; i++) Client.Click("StrengthenWin(Clone)/SpriteRight/Background/PagesPanel/Pages/Now" + i);
        Assert.Equal("[dcbc84]当前成功率：[-]100%", Text("StrengthenWin(Clone)/SpriteLeft/Background/TextProbability"));
        Client.Click("StrengthenWin(Clone)/SpriteLeft/ButtonBar/ButtonStrengthen");
        const string win = "ResultAndPropertyWin(Clone)/Background/Content/";
        Assert.StartsWith("+62\n+5\n+1.", Text(win + "PropertyStrengthenSuccess/TextAdd"));
        Assert.Equal("强化到2时，激活人马·技能2技能", Text(win + "NewSkill/TextDesc"));
        Player me = Me;
        Assert.Equal(1u, me.Heroes[0].lv2);
        Assert.Equal(3, me.Heroes.Count);
        Assert.Equal(20000ul - 1000, me.Gold);
    }

    // Strengthening opens after the first stage; with no mob fed it asks for one.
    [Fact]
    public void StrengthenGateAndNoMob()
    {
        _user = Client.EnterCity();
        OpenHero(1);
        Client.Click(Info + "SpriteRight/ButtonBar/ButtonStrengthen");
        Assert.Equal("此功能通关[ff0000]" + GameConfig.base_tuitu[1].name + "[-]后开放", Tips());
        _user = Client.EnterCity(p => p.NormalId = 1);
        OpenHero(1);
        Client.Click(Info + "SpriteRight/ButtonBar/ButtonStrengthen");
        Client.Click("StrengthenWin(Clone)/SpriteLeft/ButtonBar/ButtonStrengthen");
        Assert.Equal("请放入副卡", Tips());
    }

    // A hero at a later phase, wearing none of the pieces its slots name, and 幻刺 (category 57): the
    // list shows every card and the hero's phase panel.
    [Fact]
    public void LaterPhaseUnworn()
    {
        _user = Client.EnterCity(p => { p.Heroes[0].phase = 8; p.Heroes.Add(p.NewHero(5701)); });
        Client.Click("MainWin(Clone)/MainBar/Button4");
        Assert.Equal("幻刺", Text(Pages + "Now4/NameBar/TextName"));
        OpenHero(1);
    }

    // A six-star hero of level 65 and phase 8 is reborn for a rebirth stone: seven stars and
    // the rebirth's gain, its worn gear back in the bag (beside the one the player had).
    [Fact]
    public void Reborn()
    {
        uint before = 0;
        _user = Client.EnterCity(p =>
        {
            hero h = p.Heroes[0];
            h.id = 306; h.star = 6; h.lv = 65; h.phase = 8;
            for (int i = 1; i <= 6; i++) h.items.Add(new pb_hero_item { id = 13, pos = (uint)i });
            Player.RefreshHero(h);
            before = h.hp;
            p.AddItem(500013, 1);
        });
        OpenHero(1);
        Client.Click(Info + "SpriteRight/Background/ButtonTalent");
        Assert.Equal("[-][f6c94f]2992.0[-] [ef720c](117.8)[-]", Text("HeroRebornWin(Clone)/Background/Content/InfoPanel/TextAfter/Pro6/Label"));
        Client.Click("HeroRebornWin(Clone)/Background/Content/ButtonBar/ButtonBeReborn");
        Client.Click("HeroRebornTipsWin(Clone)/Background/Content/ButtonBar/ButtonConfirm");
        Client.WaitFor(Result + "ReincarnationSuccess");
        ClickBound(Result + "Mask");
        Assert.Equal("返还以下道具，左右滑动查看", Text("ItemTips(Clone)/Background/Content/TextTips"));
        Player me = Me;
        hero r = me.Heroes[0];
        Assert.Equal(307u, r.id);
        Assert.Equal(7u, r.star);
        Assert.Equal(before + (8717 - 8029) + 1814, r.hp);
        Assert.Equal(1 + 6, me.CountOf(13));
        Assert.Equal(0, me.CountOf(500013));
    }

    // A hero short of the conditions sees them.
    [Fact]
    public void RebornConditions()
    {
        _user = Client.EnterCity();
        OpenHero(1);
        Client.Click(Info + "SpriteRight/Background/ButtonTalent");
        Assert.Equal("等级：65级", Text("HeroRebornConditionWin(Clone)/Background/Content/Level"));
    }

    // A six-star hero with a talent in the bag opens the talents; one is chosen, then taken off.
    [Fact]
    public void ChooseAndRemoveTalent()
    {
        _user = Client.EnterCity(p => { p.Heroes[0].id = 306; p.Heroes[0].star = 6; Player.RefreshHero(p.Heroes[0]); p.AddItem(700001, 1); });
        OpenHero(1);
        Client.Click(Info + "SpriteRight/Background/ButtonTalent");
        const string win = "TalentWin(Clone)/Background/Content/", ok = "SelectTips(Clone)/Background/Content/ButtonOK";
        Client.Click(win + "Buff/Content/SubPanel/TalentList/SkillItem(Clone)");
        Assert.Equal("攻击提升20点", Text(win + "TipsPanel/DescBar/Text"));
        Client.Click(win + "ButtonMakeSure");
        Client.Click(ok);
        Assert.True(Client.Until(() => Me.Heroes[0].talents.Count == 1 && Me.CountOf(700001) == 0));
        Client.Click(win + "TalentSkill");
        Client.Click(ok);
        Assert.True(Client.Until(() => Me.Heroes[0].talents.Count == 0 && Me.CountOf(700001) == 1));
    }
}
