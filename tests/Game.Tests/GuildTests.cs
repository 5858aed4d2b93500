/*
 * Drives the game client through the guild windows against the fixture's in-process server,
 * checking labels, tips, client data (GameData) and the server's own records. Each test seeds
 * guilds and players straight into server state under `GameFixture.Server.Lock`, logs in through
 * `Client.EnterCity` or `Client.Login`, then clicks widgets by scene path. `SeedGuild` builds a
 * server guild of fresh members, and `Enlist` places the player about to log in into it from
 * inside the `EnterCity` callback. `Raid` adds an open boss fight on top of these. The static
 * `_guilds` counter is shared by every test here and supplies both unique names and guild ids.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one after another, so the static counter and the shared
/// server lists are not touched by two of these tests at once.
/// </summary>
[Collection("Game")]
public class GuildTests
{
    /// <summary>
    /// Scene paths the tests append child names to: `Building` is the guild icon in the city, and
    /// the other three are the content roots of the list, create and main guild windows.
    /// </summary>
    const string Building = "MainScene2D(Clone)/SubPanel/Background/Icon/GuildWin";
    const string List = "GuildListWin(Clone)/Background/Content/", Create = "GuildCreateWin(Clone)/Background/Content/";
    const string Main = "GuildMainWin(Clone)/Background/Content/";
    /// <summary>
    /// Bumped by `NewName` and `SeedGuild`; seeded guild ids are 9000 plus its new value.
    /// </summary>
    static int _guilds;

    static string TextTips()
    {
        return Client.Label("TextTips(Clone)/Background/Content/TextTips");
    }

    /// <summary>
    /// Clicking the popup's mask dismisses it, and the wait for its object to vanish keeps a
    /// following click or `TextTips` read from hitting the old popup.
    /// </summary>
    static void CloseTips()
    {
        Client.Click("TextTips(Clone)/Mask");
        Client.Until(() => Program.Find("TextTips(Clone)") == null, 5);
    }

    /// <summary>
    /// For example, the third name made in process 12345 is "公会3_345".
    /// </summary>
    static string NewName() { return "公会" + (++_guilds) + "_" + Environment.ProcessId % 1000; }

    // A guild the server holds, with new players (level 30) in the jobs given, the first its master.
    static GameServer.Guild SeedGuild(string name, uint monitorial, params uint[] jobs)
    {
        // The whole guild, members included, is built and added under the server lock, so server
        // code holding the same lock never sees half of it.
        lock (GameFixture.Server.Lock)
        {
            // Tests pass `monitorial` 1 where a join needs the master's approval
            // (`ApplyAndAccept`) and 0 where a join is taken at once (`JoinAtOnceAndLimits`).
            GameServer.Guild g = new GameServer.Guild { Id = 9000 + (ulong)(++_guilds), Name = name, Icon = "G2", Monitorial = monitorial };
            foreach (uint job in jobs)
            {
                // Every member gets the password "secret", which the tests later log in with.
                GameServer.Player member = GameFixture.Server.NewPlayer(Client.NewUser(), "secret", false);
                member.IsNew = false;
                member.Level = 30;
                member.GuildId = (uint)g.Id;
                // `Members` keeps the order of `jobs`, so `Member(g, i)` returns the player seeded
                // with the i-th job.
                g.Members.Add(member.Uuid);
                g.Jobs[member.Uuid] = job;
                // `MasterName` is set only for job 1, so a guild seeded with jobs 3 and 3 has no
                // master until `Enlist` adds one.
                if (job == 1) g.MasterName = member.Name;
            }
            GameFixture.Server.Guilds.Add(g);
            return g;
        }
    }

    static GameServer.Player Member(GameServer.Guild g, int i)
    {
        // The live server record is looked up by the uuid at index `i`, so later changes made by
        // the server, such as a cleared `GuildId`, show on the returned object.
        lock (GameFixture.Server.Lock) return GameServer.GuildHandlers.Find(GameFixture.Server, g.Members[i]);
    }

    // Puts a player about to log in into a seeded guild, in that job.
    static void Enlist(GameServer.Guild g, GameServer.Player p, uint job)
    {
        p.Level = 30;
        p.GuildId = (uint)g.Id;
        // A master goes to the front and anyone else to the end: seeded [a, b] plus master p
        // becomes [p, a, b]. This is why tests take `Member` indexes before calling `EnterCity`.
        g.Members.Insert(job == 1 ? 0 : g.Members.Count, p.Uuid);
        g.Jobs[p.Uuid] = job;
        if (job == 1) g.MasterName = p.Name;
    }

    // Clicks the row of a list that names the player (rows share one name, so a path finds the first).
    static void ClickRow(string grid, string name)
    {
        Client.WaitFor(grid);
        foreach (Transform row in Program.Find(grid).transform)
        {
            if (!row.Find("TextName").GetComponent<UILabel>().text.Contains(name)) continue;
            // The click goes straight to the matched row object through NGUI's `UICamera.Notify`
            // instead of `Client.Click`. A short wait in frames then lets the window it opens
            // appear.
            UICamera.Notify(row.gameObject, "OnClick", null);
            Client.Frames(0.2f);
            return;
        }
        // The failure message carries a dump of the screen.
        Assert.Fail(name + " not listed\n" + Client.Screen());
    }

    // The guild chat, without the guild lines the client kept from earlier players (a line from a
    // guild the server holds no record of carries no job, which the window can't show).
    static void OpenChat()
    {
        // The clear comes before the click, so the chat window is built from the emptied list.
        GameData.CHAT_DATA.ClearGuildMessage();
        Client.Click(Main + "ButtonBar/ButtonChat");
    }

    static int Count(int item)
    {
        // Returns 0 when the bag has no entry for the item, so a first purchase is still counted
        // as `had + 1`.
        DataBag bag = GameData.BAG_DATA.GetItemInBag(item);
        return bag == null ? 0 : bag.ItemCountDict[item];
    }

    static uint JobIn(string uuid)
    {
        network.pb_guild_member_info info = GameData.MY_GUILD.MemberList.Find(m => m.player_uuid == uuid);
        // Returns 0 while the member is missing from the client's list, so `Until` keeps polling
        // until the update arrives.
        return info == null ? 0 : info.job;
    }

    // From the guild building a player without a guild gets the list; an empty name, then a
    // taken one, show the server's tip; a new name makes the guild, whose window opens.
    [Fact]
    public void CreateGuild()
    {
        string taken = NewName(), name = NewName();
        // The taken guild reuses the counter value `NewName` just used and is given only an id and
        // a name.
        lock (GameFixture.Server.Lock) GameFixture.Server.Guilds.Add(new GameServer.Guild { Id = 9000 + (ulong)_guilds, Name = taken });
        Client.EnterCity(p => { p.Level = 30; p.Gold = 600000; });
        Client.Click(Building);
        // A player without a guild is shown the list window, whose create button is checked here.
        Assert.Equal("创建公会", Client.Label(List + "ButtonCreate/Button/Text"));
        Client.Click(List + "ButtonCreate");
        // The first attempt submits with the name field still empty.
        Client.Click(Create + "ButtonGold");
        Assert.Equal("公会名称不能为空", TextTips());
        CloseTips();
        Client.Click(List + "ButtonCreate");
        Client.Type(Create + "NameBar", taken);
        Client.Click(Create + "ButtonGold");
        Assert.Equal("公会名称已存在", TextTips());
        CloseTips();
        Client.Click(List + "ButtonCreate");
        Client.Type(Create + "NameBar", name);
        Client.Click(Create + "ButtonGold");
        Assert.Equal("[f3e0be]公会名称：[fce5a8]" + name + "[-]", Client.Label(Main + "TextName"));
        Assert.Equal(100000ul, GameData.PLAYER_DATA.Gold);
        // The creator appears as the master in the first member row.
        Assert.Equal("[f3b122]【 会长 】[-][f5d286]" + GameData.PLAYER_DATA.Name + "[-]", Client.Label(Main + "SubPanel/GridList/MainMemberItem(Clone)/TextName"));
        Client.Click("GuildMainWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // A guild found by its name is asked to join; its master, logging in, sees the request in
    // the guild chat and accepts it: the player is then a member.
    [Fact]
    public void ApplyAndAccept()
    {
        GameServer.Guild g = SeedGuild(NewName(), 1, 1);
        // The master's record is taken now so the test can log in as that player later.
        GameServer.Player master = Member(g, 0);
        Client.EnterCity(p => p.Level = 30);
        string me = GameData.PLAYER_DATA.Name, row = List + "SubPanel/GridList/GuildList1/";
        Client.Click(Building);
        // Only the first four characters are typed: for "公会3_345" that is "公会3_", so the search
        // works by prefix.
        Client.Type(List + "SearchBar", g.Name.Substring(0, 4));
        Client.Click(List + "ButtonSearch");
        // The null-conditional lets the poll run before the first result row exists.
        Assert.True(Client.Until(() => Program.Find(row + "TextName")?.GetComponent<UILabel>().text == g.Name), Client.Screen());
        Assert.Equal("申请加入", Client.Label(row + "ButtonJoin/Button/Text"));
        Client.Click(row + "ButtonJoin");
        Assert.Equal("申请已发送，请等待审核", TextTips());
        CloseTips();
        // After the request is sent, the join button text changes.
        Assert.True(Client.Until(() => Client.Label(row + "ButtonJoin/Button/Text") == "撤销申请"));
        Client.Click("GuildListWin(Clone)/Background/TitleBar/ButtonClose");

        // The same client switches to the master's account, using the password set in `SeedGuild`.
        Client.Login(master.User, "secret");
        Client.WaitFor("MainWin(Clone)", 30);
        Client.Click(Building);
        OpenChat();
        string apply = "GuildChatWin(Clone)/Background/Content/WordList/SubPanel/GridList/Apply(Clone)/";
        Assert.Equal(me + "  [E99C07]申请加入公会！[-]", Client.Label(apply + "UserWords"));
        Client.Click(apply + "ButtonYes");
        Assert.Equal("已批准 " + me + " 加入公会！", TextTips());
        CloseTips();
        Assert.True(Client.Until(() => GameData.MY_GUILD.MemberNum == 2));
        // The applicant was appended after the master, so it sits at index 1.
        lock (GameFixture.Server.Lock) Assert.Equal(g.Id, GameServer.GuildHandlers.Find(GameFixture.Server, g.Members[1]).GuildId);
        Client.Click("GuildChatWin(Clone)/Background/TitleBar/ButtonClose");
        Client.Click("GuildMainWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // The master makes a member deputy, kicks another, then disbands the guild: every member
    // is then out of it.
    [Fact]
    public void AppointKickAndDisband()
    {
        GameServer.Guild g = SeedGuild(NewName(), 0, 3, 3);
        // Both are taken before `Enlist` inserts the master at index 0 and shifts the list.
        GameServer.Player deputy = Member(g, 0), kicked = Member(g, 1);
        Client.EnterCity(p => Enlist(g, p, 1));
        const string grid = Main + "SubPanel/GridList", priv = "GuildPrivWin(Clone)/Background/Content/";
        Client.Click(Building);
        Assert.True(Client.Until(() => GameData.MY_GUILD.MemberNum == 3));
        // For a master, the exit button offers to disband the guild.
        Assert.Equal("解散公会", Client.Label(Main + "ButtonBar/ButtonExit/Button/Text"));
        ClickRow(grid, deputy.Name);
        Assert.Equal(deputy.Name, Client.Label(priv + "TextName"));
        Client.Click(priv + "ButtonUp");
        Assert.True(Client.Until(() => JobIn(deputy.Uuid) == 2));
        Assert.True(Client.Until(() => Array.Exists(Program.Find(grid).GetComponentsInChildren<UILabel>(), l => l.text == "[f3b122]【 副会长 】[-][f5d286]" + deputy.Name + "[-]")));
        ClickRow(grid, kicked.Name);
        Client.Click(priv + "ButtonDel");
        Assert.Equal("踢出公会成功", TextTips());
        CloseTips();
        Assert.True(Client.Until(() => GameData.MY_GUILD.MemberNum == 2));
        // `kicked` is the live server object from `Member`, so the server's change is visible
        // here.
        lock (GameFixture.Server.Lock) Assert.Equal(0u, kicked.GuildId);
        Client.Click(Main + "ButtonBar/ButtonExit");
        Assert.Equal("您确认要解散公会吗？", Client.Label("SelectTips(Clone)/Background/Content/TextTips"));
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
        // Both the closed window and the client's guild id of 0 are awaited, since either can come
        // first.
        Assert.True(Client.Until(() => Program.Find("GuildMainWin(Clone)") == null && GameData.MY_GUILD.GuildId == 0));
        lock (GameFixture.Server.Lock)
        {
            Assert.Equal(0u, deputy.GuildId);
            Assert.DoesNotContain(g, GameFixture.Server.Guilds);
        }
        // Now that the player has no guild, the building opens the list window again.
        Client.Click(Building);
        Client.WaitFor("GuildListWin(Clone)");
        Client.Click("GuildListWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // A member leaves (a member may not disband); a line said in the guild chat shows with the
    // sayer's job.
    [Fact]
    public void ChatAndLeave()
    {
        GameServer.Guild g = SeedGuild(NewName(), 0, 1);
        Client.EnterCity(p => Enlist(g, p, 3));
        Client.Click(Building);
        OpenChat();
        const string chat = "GuildChatWin(Clone)/Background/Content/";
        Client.Type(chat + "Input", "大家好");
        Client.Click(chat + "ButtonSend");
        Assert.True(Client.Until(() => Array.Exists(Program.Find(chat + "WordList/SubPanel/GridList").GetComponentsInChildren<UILabel>(),
            l => l.text == "[E9FE00]【会员】[-][F03705]" + GameData.PLAYER_DATA.Name + "[-]")), Client.Screen());
        // Sending clears the input.
        Assert.Equal("", Program.Find(chat + "Input").GetComponent<UIInput>().value);
        Client.Click("GuildChatWin(Clone)/Background/TitleBar/ButtonClose");
        Client.Click(Main + "ButtonBar/ButtonExit");
        Assert.Equal("您确认要退出公会吗？", Client.Label("SelectTips(Clone)/Background/Content/TextTips"));
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
        Assert.Equal("你退出了公会", TextTips());
        CloseTips();
        Assert.True(Client.Until(() => GameData.MY_GUILD.GuildId == 0 && Program.Find("GuildMainWin(Clone)") == null));
        // Only the seeded master remains.
        lock (GameFixture.Server.Lock) Assert.Single(g.Members);
    }

    // A guild whose boss may be fought now, with the player (heroes of level 30, strengthened to 4)
    // as its master, with so many seconds to fight left today.
    static GameServer.Guild Raid(float seconds)
    {
        // The guild is seeded with no members. `RaidFrom` and `RaidTo` are seconds of the day, and
        // 0 to 86400 keeps the fight open all day.
        GameServer.Guild g = SeedGuild(NewName(), 0);
        g.RaidFrom = 0;
        g.RaidTo = 86400;
        Client.EnterCity(p =>
        {
            Enlist(g, p, 1);
            foreach (network.hero h in p.Heroes)
            {
                // All heroes are set to level 30 and strengthened to 4, and `RefreshHero`
                // recomputes each one from those values.
                h.lv = 30;
                h.lv2 = 4;
                GameServer.Player.RefreshHero(h);
            }
            GameServer.GuildFighter f = p.Get<GameServer.GuildFighter>();
            // The day number is set to today, so the `LeftTime` below counts as today's remaining
            // time.
            f.Day = GameServer.Player.Now / 86400;
            f.LeftTime = seconds;
        });
        return g;
    }

    // The guild's boss, fought with the squad's heroes until the time is up: the damage shows
    // in the result and is taken from the boss the guild shares; the fight earns prestige.
    [Fact]
    public void FightTheBoss()
    {
        GameServer.Guild g = Raid(15);
        const string battle = "GuildBattleWin(Clone)/Background/Content/", squad = "CrusadeSquad(Clone)/";
        Client.Click(Building);
        Client.Click(Main + "ButtonBar/ButtonBattle");
        Assert.Equal("[ffeba7]BOSS名称：[-]公会首领1", Client.Label(battle + "NameBar/Text"));
        // The boss starts at full health, 50000.
        Assert.True(Client.Until(() => Client.Label(battle + "HpBar/Text") == "[ffeba7]BOSS生命：[-]50000/50000"), Client.Screen());
        Client.Click(battle + "ButtonEnter");
        // Picks the heroes on pages Now1 to Now3 for the squad.
        for (int i = 1; i <= 3; i++) Client.Click(squad + "SpriteTop/Content/PagesPanel/Pages/Now" + i);
        Client.Click(squad + "SpriteBottom/Content/ButtonMakeSure");
        Client.Click("BattleWin(Clone)/Background/Type1/ButtonAuto");
        Client.WaitFor("GuildTuituResult(Clone)", 120);
        // A fight that doesn't kill earns 300 prestige; compare `KillTheBoss`, which expects 300 +
        // 250.
        Assert.True(Client.Until(() => GameData.MY_GUILD.Prestige == 300), Client.Screen());
        int damage;
        // The damage is read from the shared boss health on the server.
        lock (GameFixture.Server.Lock) damage = 50000 - g.BossHp;
        Assert.True(damage > 0);
        Assert.Equal(damage.ToString(), Client.Label("GuildTuituResult(Clone)/Background/Content/TextDamage"));
        Client.Click("GuildTuituResult(Clone)/Background/ButtonBar/ButtonReturn");
        Client.WaitFor("MainWin(Clone)", 60);
        Assert.True(Client.Until(() => Program.Find("GuildTuituResult(Clone)") == null), Client.Screen());
    }

    // The boss can't be fought outside its hours, nor with no fight time left today; the rules
    // window opens and closes.
    [Fact]
    public void BossRefusals()
    {
        // `Raid(0)` leaves no fight time, which gives the first refusal.
        GameServer.Guild g = Raid(0);
        const string battle = "GuildBattleWin(Clone)/Background/Content/", squad = "CrusadeSquad(Clone)/";
        Client.Click(Building);
        Client.Click(Main + "ButtonBar/ButtonBattle");
        Client.Click(battle + "ButtonRule");
        Client.Click("GuildBattleRuleWin(Clone)/Mask");
        Assert.True(Client.Until(() => Program.Find("GuildBattleRuleWin(Clone)") == null));
        Client.Click(battle + "ButtonEnter");
        Client.Click(squad + "SpriteTop/Content/PagesPanel/Pages/Now1");
        Client.Click(squad + "SpriteBottom/Content/ButtonMakeSure");
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
        Assert.Equal("战斗剩余时间为0", TextTips());
        CloseTips();
        lock (GameFixture.Server.Lock)
        {
            // The window moves to the next hour of local time: at 23:40 it becomes 0 to 3600,
            // which is not yet open.
            g.RaidFrom = (DateTime.Now.Hour + 1) % 24 * 3600;
            g.RaidTo = g.RaidFrom + 3600;
        }
        Client.Click(battle + "ButtonEnter");
        Client.Click(squad + "SpriteBottom/Content/ButtonMakeSure");
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
        Assert.Equal("还没到战斗时间", TextTips());
        CloseTips();
        Client.Click("GuildBattleWin(Clone)/ButtonClose");
        Client.Click("GuildMainWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // The guild shop sells for the prestige the boss gives: an item bought goes to the bag, one
    // too dear shows the code's tip.
    [Fact]
    public void GuildShop()
    {
        GameServer.Guild g = SeedGuild(NewName(), 0);
        Client.EnterCity(p =>
        {
            Enlist(g, p, 1);
            // 500 prestige pays for the 300 item but then leaves 200, short of the 800 one.
            p.Get<GameServer.GuildFighter>().Prestige = 500;
            // Shop 9 is stocked with the two goods that `Good` builds, so the grid holds exactly
            // `Item1` and `Item2`.
            GameServer.ShopHandlers.State(p).Shops[9] = new System.Collections.Generic.List<network.pb_shop_common_item_info>
            {
                Good(1, 100009, 300), Good(2, 100101, 800),
            };
        });
        Client.Click(Building);
        Client.Click(Main + "ButtonBar/ButtonBattle");
        Client.Click("GuildBattleWin(Clone)/Background/Content/ButtonShop");
        const string shop = "GuildShopWin(Clone)/Background/", buy = "ItemBuyInfo(Clone)/Background/";
        Assert.Equal("500", Client.Label(shop + "ButtonBar/TextMedal"));
        int had = Count(100009);
        Client.Click(shop + "Content/SubPanel/GridList/Item1");
        Assert.Equal("300", Client.Label(buy + "Content/GoldBar/Gold"));
        Client.Click(buy + "ButtonBar/ButtonBuy");
        // 500 − 300 = 200 prestige, and one more of item 100009 in the bag.
        Assert.True(Client.Until(() => GameData.MY_GUILD.Prestige == 200 && Count(100009) == had + 1), Client.Screen());
        Assert.Equal("200", Client.Label(shop + "ButtonBar/TextMedal"));
        Client.Click(shop + "Content/SubPanel/GridList/Item2");
        Client.Click(buy + "ButtonBar/ButtonBuy");
        // The 800 good costs more than the 200 prestige left.
        Assert.Equal("威望不足", TextTips());
        CloseTips();
        Client.Click("ItemBuyInfo(Clone)/Mask");
        Client.Click(shop + "TitleBar/ButtonClose");
    }

    static network.pb_shop_common_item_info Good(uint id, int item, uint cost)
    {
        // Each entry gives one of the item for `cost_num` of cost type 8.
        return new network.pb_shop_common_item_info { id = id, left_num = 1, reward_info = new network.pb_reward_info { type = 1, content = (uint)item, num = 1 }, cost_type = 8, cost_num = cost };
    }

    // A guild anyone may join takes a player at once, a full one refuses; a third deputy is
    // refused (base_guild vice_max).
    [Fact]
    public void JoinAtOnceAndLimits()
    {
        // `full` holds 50 members, all of job 3, with no master. `open` has a master, two deputies
        // (job 2) and one member.
        GameServer.Guild full = SeedGuild(NewName(), 0, Enumerable.Repeat(3u, 50).ToArray()), open = SeedGuild(NewName(), 0, 1, 2, 2, 3);
        Client.EnterCity(p => p.Level = 30);
        string row = List + "SubPanel/GridList/GuildList1/";
        Client.Click(Building);
        Client.Type(List + "SearchBar", full.Name);
        Client.Click(List + "ButtonSearch");
        Assert.True(Client.Until(() => Program.Find(row + "TextName")?.GetComponent<UILabel>().text == full.Name));
        Client.Click(row + "ButtonJoin");
        Assert.Equal("公会成员已满", TextTips());
        CloseTips();
        Client.Type(List + "SearchBar", open.Name);
        Client.Click(List + "ButtonSearch");
        Assert.True(Client.Until(() => Program.Find(row + "TextName")?.GetComponent<UILabel>().text == open.Name));
        Client.Click(row + "ButtonJoin");
        Assert.Equal("成功加入公会" + open.Name, TextTips());
        CloseTips();
        // After joining, the row's button shows this guild as the player's own.
        Assert.True(Client.Until(() => Client.Label(row + "ButtonJoin/Button/Text") == "我的公会"));
        Client.Click("GuildListWin(Clone)/Background/TitleBar/ButtonClose");

        // The player who joined was appended at index 4, so index 3 is still the seeded job-3
        // member.
        GameServer.Player master = Member(open, 0), member = Member(open, 3);
        Client.Login(master.User, "secret");
        Client.WaitFor("MainWin(Clone)", 30);
        Client.Click(Building);
        ClickRow(Main + "SubPanel/GridList", member.Name);
        Client.Click("GuildPrivWin(Clone)/Background/Content/ButtonUp");
        // The two seeded deputies already fill the allowed count.
        Assert.Equal("副会长人数已满", TextTips());
        CloseTips();
        // The refused member keeps job 3 on the server.
        lock (GameFixture.Server.Lock) Assert.Equal(3u, open.Jobs[member.Uuid]);
        Client.Click("GuildMainWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // The blow that downs the boss ends the fight as a win and earns the killer's reward too;
    // the downed boss can't be fought again today.
    [Fact]
    public void KillTheBoss()
    {
        GameServer.Guild g = Raid(60);
        lock (GameFixture.Server.Lock)
        {
            // Marking the boss as today's with 20 health left means the first blows kill it.
            g.BossDay = GameServer.Player.Now / 86400;
            g.BossHp = 20;
        }
        const string battle = "GuildBattleWin(Clone)/Background/Content/", squad = "CrusadeSquad(Clone)/";
        Client.Click(Building);
        Client.Click(Main + "ButtonBar/ButtonBattle");
        Client.Click(battle + "ButtonEnter");
        for (int i = 1; i <= 3; i++) Client.Click(squad + "SpriteTop/Content/PagesPanel/Pages/Now" + i);
        Client.Click(squad + "SpriteBottom/Content/ButtonMakeSure");
        Client.Click("BattleWin(Clone)/Background/Type1/ButtonAuto");
        Client.WaitFor("GuildTuituResult(Clone)", 120);
        // 300 for the fight plus 250 for the kill.
        Assert.True(Client.Until(() => GameData.MY_GUILD.Prestige == 300 + 250), Client.Screen());
        Assert.Equal("TextWin", Program.Find("GuildTuituResult(Clone)/Background/Content/TitleBar/Text").GetComponent<UISprite>().spriteName);
        lock (GameFixture.Server.Lock) Assert.Equal(0, g.BossHp);
        Client.Click("GuildTuituResult(Clone)/Background/ButtonBar/ButtonReturn");
        // After the return, the battle window shows the dead boss at 0 of 50000.
        Assert.True(Client.Until(() => Client.Label(battle + "HpBar/Text") == "[ffeba7]BOSS生命：[-]0/50000"), Client.Screen());
        Client.Click(battle + "ButtonEnter");
        // A single hero on page Now2 is picked for the second attempt.
        Client.Click(squad + "SpriteTop/Content/PagesPanel/Pages/Now2");
        Client.Click(squad + "SpriteBottom/Content/ButtonMakeSure");
        Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
        Assert.Equal("Boss已经被击杀", TextTips());
        CloseTips();
        Client.Click("GuildBattleWin(Clone)/ButtonClose");
        Client.Click("GuildMainWin(Clone)/Background/TitleBar/ButtonClose");
    }
}
