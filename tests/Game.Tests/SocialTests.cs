/*
 * Tests the client's mail, chat, friend, feedback, invitation and profile windows against the game
 * server held by GameFixture. Each test enters the city, sometimes with a callback that shapes the
 * server-side player first, then clicks through windows by their scene paths. Results are checked
 * in the client's GameData and in the server's own state. Other players are played by Peer
 * objects, which send and read protocol messages directly. TextTips and CloseTips read and dismiss
 * the popup that carries most refusals and confirmations.
 */
using System;
using System.IO;
using network;
using Xunit;

[Collection("Game")]
public class SocialTests
{
    /// <summary>
    /// Scene path prefixes; each use appends a child path to one of them.
    /// </summary>
    const string Mail = "MailWin(Clone)/Background/", Info = "MailInfo(Clone)/Background/";
    const string Friend = "FriendWin(Clone)/Background/", Grid = Friend + "Content/SubPanel/GridList/";
    const string Chat = "ChatWin(Clone)/Panel2/";

    /// <summary>
    /// Text of the shared tip popup. Callers follow it with CloseTips, so the next read finds a
    /// newly opened popup.
    /// </summary>
    static string TextTips()
    {
        return Client.Label("TextTips(Clone)/Background/Content/TextTips");
    }

    /// <summary>
    /// Dismisses the tip by its mask and waits for it to leave the scene.
    /// </summary>
    static void CloseTips()
    {
        Client.Click("TextTips(Clone)/Mask");
        Client.Until(() => Program.Find("TextTips(Clone)") == null, 5);
    }

    // The welcome mail's attachments go into the purse; the drawn mail is then deleted.
    [Fact]
    public void ReadMailDrawAndDelete()
    {
        Client.EnterCity();
        // The purse is taken from the client's copy before the draw, so the check below measures
        // the attachments (100 diamonds and 10000 gold) and not fixed totals.
        ulong gold = GameData.PLAYER_DATA.Gold, diamond = GameData.PLAYER_DATA.Diamond;
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/MailWin");
        Client.Click(Mail + "Content/SubPanel/UIScroller/SystemMail(Clone)");
        // The first listed attachment of the welcome mail reads ×10000.
        Assert.Equal("×10000", Client.Label(Info + "Content/SubPanel/Rewards/RewardList/Reward(Clone)/Count"));
        Client.Click(Info + "ButtonBar/ButtonReceive");
        Assert.Equal("恭喜你获得了", Client.Label("ItemTips(Clone)/Background/Content/TextTips"));
        // The purse only changes when the server's answer arrives, so this polls until both
        // amounts have landed.
        Assert.True(Client.Until(() => GameData.PLAYER_DATA.Diamond == diamond + 100 && GameData.PLAYER_DATA.Gold == gold + 10000));
        Client.Click("ItemTips(Clone)/Mask");
        // Closing the reward tip also closes the mail's detail window.
        Assert.True(Client.Until(() => Program.Find("MailInfo(Clone)") == null));
        Client.Click(Mail + "Content/SubPanel/UIScroller/SystemMail(Clone)");
        // Reopened, the drawn mail has no receive button.
        Assert.Null(Program.Find(Info + "ButtonBar/ButtonReceive"));
        Client.Click(Info + "ButtonBar/ButtonDelete");
        // The list of system mails must be empty after the delete, so the welcome mail was the
        // only one.
        Assert.True(Client.Until(() => Program.Find("MailInfo(Clone)") == null && GameData.MAIL_DATA.SystemMailLst.Count == 0));
        Assert.True(Client.Until(() => Program.Find(Mail + "Content/SubPanel/UIScroller/SystemMail(Clone)") == null));
        Client.Click(Mail + "ButtonClose");
    }

    // A battle report mail shows its text without the report's sign, and its link opens the
    // report (the heroes' damage), as the server kept it with the mail.
    [Fact]
    public void BattleReportMail()
    {
        // The callback gets the server-side player, and the report mail it sends is in the mailbox
        // when the mail window opens.
        Client.EnterCity(p =>
        {
            // Marking the player welcomed keeps the welcome mail out, so the only SystemMail row
            // is this report.
            p.Get<GameServer.MailHandlers.MailState>().Welcomed = true;
            sc_offline_pvp_battle_score_update report = new sc_offline_pvp_battle_score_update { result = 1 };
            // Each of the player's heroes goes on side A with a fight score of 1200.
            foreach (hero h in p.Heroes) report.scores_a.Add(new pb_offline_pvp_battle_score { hero_uuid = h.uuid, hero_base_id = h.id, icon = h.icon, star = h.star, level = h.lv, fight_score = 1200 });
            // Side B gets one entry, copied from side A's first, so neither side is empty.
            report.scores_b.Add(report.scores_a[0]);
            // The report is passed as the mail's last argument, apart from its text.
            p.SendMail("竞技场战报", "你击败了来犯的对手。", "竞技场", 0, null, report);
        });
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/MailWin");
        Client.Click(Mail + "Content/SubPanel/UIScroller/SystemMail(Clone)");
        // The content label holds only the text given to SendMail.
        Assert.Equal("你击败了来犯的对手。", Client.Label(Info + "Content/SubPanel/TextContent"));
        // TextShow is the link that opens AttackContrastWin from the report stored with the mail.
        Client.Click(Info + "Content/SubPanel/TextShow");
        // Item1 of OwnPanel is the first hero of side A, so its damage reads 1200 once the report
        // has arrived.
        Assert.True(Client.Until(() => Client.Label("AttackContrastWin(Clone)/Background/Content/OwnPanel/Item1/TextHurt") == "1200"));
        Client.Click("AttackContrastWin(Clone)/Background/ButtonClose");
        Client.Click(Info + "ButtonBar/ButtonClose");
        Client.Click(Mail + "ButtonClose");
    }

    // A drawn mail can't be drawn twice (the server's answer), and a friend's gift is a user
    // mail whose energy is drawn from the user tab.
    [Fact]
    public void FriendGiftMailGivesEnergy()
    {
        // Energy starts at 10, so the gift shows as an exact rise of GiftEnergy.
        Client.EnterCity(p => p.Energy = 10);
        // The peer is a second player that speaks the protocol directly. The using block scopes it
        // to the gift.
        using (Peer peer = new Peer())
        {
            lock (GameFixture.Server.Lock)
            {
                // The client's player is found on the server by its openid. Both friend lists are
                // then set directly, skipping the request and accept steps.
                GameServer.Player me = GameFixture.Server.FindByOpenid(GameData.PLAYER_DATA.PlayerId);
                me.Get<GameServer.FriendHandlers.FriendState>().Friends.Add(peer.Player.Id);
                peer.Player.Get<GameServer.FriendHandlers.FriendState>().Friends.Add(me.Id);
            }
            peer.Send(ProtoNameIds.CS_FRIEND_GIVE_GIFT, new cs_friend_give_gift { obj_player_uuid = GameData.PLAYER_DATA.PlayerUuid });
            // A result of 0 is the server accepting the gift.
            Assert.Equal(0u, peer.Read<sc_friend_give_gift>(ProtoNameIds.SC_FRIEND_GIVE_GIFT).result);
        }
        Client.Click("MainScene2D(Clone)/SubPanel/Background/Icon/MailWin");
        // Button1 switches the mail window to the user-mail tab, where the gift lands.
        Client.Click(Mail + "ButtonBar/Button1");
        Assert.StartsWith("发件人：勇士", Client.Label(Mail + "Content/SubPanel/UIScroller/UserMail(Clone)/TextSender"));
        // The gift was sent moments before, so its age falls in the youngest time bucket.
        Assert.Equal("1分钟内", Client.Label(Mail + "Content/SubPanel/UIScroller/UserMail(Clone)/TextTime"));
        Client.Click(Mail + "Content/SubPanel/UIScroller/UserMail(Clone)");
        // Clicking the user mail draws it at once: energy rises by GiftEnergy and the mail leaves
        // the list, with no detail window in between.
        Assert.True(Client.Until(() => GameData.PLAYER_DATA.Energy == 10 + GameServer.FriendHandlers.GiftEnergy && GameData.MAIL_DATA.UserMailList.Count == 0));
        Client.Click(Mail + "ButtonClose");
    }

    // A line another player says in the world shows in the chat, with its emoticon; a line
    // typed here (an emoticon picked from the panel) reaches that player, in the world and in the
    // guild channel.
    [Fact]
    public void ChatReachesOtherPlayers()
    {
        // The player and one peer share guild 7, while the outsider is in guild 8.
        Client.EnterCity(p => p.GuildId = 7);
        using (Peer peer = new Peer(p => p.GuildId = 7))
        using (Peer outsider = new Peer(p => p.GuildId = 8))
        {
            // Panel1's toggle opens the chat, and its lines are read from Panel2.
            Client.Click("ChatWin(Clone)/Panel1/ButtonToggle");
            // Flag 1 is the world channel: the world line typed below comes back with flag 1. The
            // {05} in the content is an emoticon code.
            peer.Send(ProtoNameIds.CS_PLAYER_CHAT, new cs_player_chat { flag = 1, content = TextUtils.GetBytes("大家好{05}"), obj_player_uuid = "" });
            // The whole grid's labels are searched because the text, the emoticon and the sender's
            // name sit in separate widgets. Client.Screen() supplies the failure message.
            Assert.True(Client.Until(() => Array.Exists(Program.Find(Chat + "SubPanel/UIGrid").GetComponentsInChildren<UILabel>(), l => l.text.Contains("大家好"))), Client.Screen());
            Assert.True(Array.Exists(Program.Find(Chat + "SubPanel/UIGrid").GetComponentsInChildren<UISprite>(), s => s.spriteName == "{05}"));
            // The sender's name has its own label, wrapped in that colour tag.
            Assert.True(Array.Exists(Program.Find(Chat + "SubPanel/UIGrid").GetComponentsInChildren<UILabel>(), l => l.text == "[8B3E2F]" + peer.Player.Name + "[-]"), Client.Screen());
            Client.Type(Chat + "TypingBar/Input", "你好");
            Client.Click(Chat + "TypingBar/ButtonEmot");
            // The emoticon picked from the panel is appended to the typed text as {07}, as the
            // peer's copy shows below.
            Client.Click(Chat + "EmotPanel/UIGrid/{07}");
            Client.Click(Chat + "TypingBar/ButtonSend");
            // Reads with this filter skip lines from other senders, such as the peer's own world
            // line.
            Predicate<sc_player_chat> mine = c => c.player_uuid == GameData.PLAYER_DATA.PlayerUuid;
            sc_player_chat line = peer.Read(ProtoNameIds.SC_PLAYER_CHAT, mine);
            Assert.Equal("你好{07}", TextUtils.GetString(line.content));
            Assert.Equal(1u, line.flag);
            // After sending, the input is back to its placeholder text.
            Assert.Equal("请输入聊天内容", Client.Label(Chat + "TypingBar/Input/Text"));
            // Button1 picks the guild channel, whose lines carry flag 5.
            Client.Click(Chat + "ButtonBar/Button1");
            Client.Type(Chat + "TypingBar/Input", "公会见");
            Client.Click(Chat + "TypingBar/ButtonSend");
            line = peer.Read(ProtoNameIds.SC_PLAYER_CHAT, mine);
            Assert.Equal(5u, line.flag);
            // The guild line carries the sender's name as bytes, decoded here.
            Assert.Equal(GameData.PLAYER_DATA.Name, TextUtils.GetString(line.player_name));
            // Not to another guild: after the world line, the next line the outsider hears from here is the next world line.
            Client.Click(Chat + "ButtonBar/Button0");
            Client.Type(Chat + "TypingBar/Input", "再见");
            Client.Click(Chat + "TypingBar/ButtonSend");
            outsider.Read(ProtoNameIds.SC_PLAYER_CHAT, mine);
            Assert.Equal("再见", TextUtils.GetString(outsider.Read(ProtoNameIds.SC_PLAYER_CHAT, mine).content));
            Client.Click(Chat + "ButtonToggle");
        }
    }

    // A bug report is sent from the feedback window; once the staff reward it, the reward comes
    // by mail and the window lists it. A second report right after is asked to wait.
    [Fact]
    public void BugReportAndItsReward()
    {
        Client.EnterCity();
        const string win = "SuggestionWin(Clone)/Background/";
        Client.Click("MainWin(Clone)/TopBar/ActivityBar/Suggestion");
        // Type fills the suggestion panel's input before submitting.
        Client.Type(win + "SpriteLeft/SuggestionPanel", "商店里点购买没有反应");
        Client.Click(win + "ButtonBar/ButtonSubmit");
        Assert.Equal("您的反馈已成功提交", TextTips());
        CloseTips();
        // A second submit straight after the first gets the busy tip and not a second
        // confirmation.
        Client.Click(win + "ButtonBar/ButtonSubmit");
        Assert.Equal("BUG提交中，请稍后……", TextTips());
        CloseTips();
        Client.Click(win + "ButtonClose");
        lock (GameFixture.Server.Lock)
        {
            // Reward takes a report index and an amount. FindLastIndex picks this player's latest
            // report by matching the name on the report's server player, and the result must be
            // true.
            Assert.True(GameServer.FeedbackHandlers.Reward(GameServer.FeedbackHandlers.Reports.FindLastIndex(r => r.Player.Name == GameData.PLAYER_DATA.Name), 50));
        }
        // The reward reaches the client as a system mail whose first reward is the 50 given.
        Assert.True(Client.Until(() => GameData.MAIL_DATA.SystemMailLst.Exists(m => m.Title == "BUG反馈奖励" && m.Rewards[0].num == 50)));
        Client.Click("MainWin(Clone)/TopBar/ActivityBar/Suggestion");
        // The reopened window lists this player among the rewarded reporters, with the 50 shown as
        // diamonds.
        Assert.Equal("[fff9e4]" + GameData.PLAYER_DATA.Name + "[-] [b5f954]获得了[-]", Client.Label(win + "SpriteRight/SubPanel/GridList/RewardItem(Clone)/TextName"));
        Assert.Equal("钻石×50", Client.Label(win + "SpriteRight/SubPanel/GridList/RewardItem(Clone)/TextReward"));
        Client.Click(win + "ButtonClose");
    }

    // A player found by name is asked and accepts; energy is given to that friend; a request
    // from another player is agreed to in the request tab; a friend is deleted.
    [Fact]
    public void FindAddGiftAcceptDelete()
    {
        Client.EnterCity();
        using (Peer first = new Peer(p => p.Energy = 0))
        using (Peer second = new Peer())
        {
            // Button6 of the main bar opens the friend bar, and its Button0 opens the friend
            // window on the add tab. The half-second pause lets the add row build before it is
            // typed into.
            Client.Click("MainWin(Clone)/MainBar/Button6");
            Client.Click("MainWin(Clone)/FriendBar/Button0");
            Client.Frames(0.5f);
            Client.Type(Grid + "FriendAddItem(Clone)/idBar", first.Player.Name);
            Client.Click(Grid + "FriendAddItem(Clone)/ButtonAdd");
            Assert.Equal("发送成功", TextTips());
            CloseTips();
            // Asking by name sends the named peer a notice carrying the asker's name. The peer
            // then accepts, and the client's friend list grows to one.
            Assert.Equal(GameData.PLAYER_DATA.Name, TextUtils.GetString(first.Read<sc_friend_add_notice>(ProtoNameIds.SC_FRIEND_ADD_NOTICE).info.player_name));
            first.Send(ProtoNameIds.CS_FRIEND_ADD_CHOISE, new cs_friend_add_choise { is_accept = true, plyaer_uuid = GameData.PLAYER_DATA.PlayerUuid });
            Assert.True(Client.Until(() => GameData.FRIEND_DATA.FriendList.Count == 1));
            Client.Click(Friend + "ButtonBar/ButtonList");
            Assert.Equal(first.Player.Name, Client.Label(Grid + "FriendListItem(Clone)/TextName"));
            // Giving energy sends the friend a user mail whose first reward is GiftEnergy, which
            // the peer reads. The give button for that friend is then disabled.
            Client.Click(Grid + "FriendListItem(Clone)/TimeBar/ButtonGive");
            Assert.Equal("体力已发送成功", Client.Label("EventTips(Clone)/Tips"));
            Assert.Equal(GameServer.FriendHandlers.GiftEnergy, (int)first.Read<sc_user_mail_add>(ProtoNameIds.SC_USER_MAIL_ADD).mail_.common.reward_s[0].num);
            Assert.True(Client.Until(() => !Program.Find(Grid + "FriendListItem(Clone)/TimeBar/ButtonGive").GetComponent<UIButton>().isEnabled));

            // The second peer asks by the client's name. The request appears in FriendAddList and
            // is agreed to from the request tab, which makes two friends.
            second.Send(ProtoNameIds.CS_FRIEND_ADD, new cs_friend_add { player_name = TextUtils.GetBytes(GameData.PLAYER_DATA.Name) });
            Assert.True(Client.Until(() => GameData.FRIEND_DATA.FriendAddList.Count == 1));
            Client.Click(Friend + "ButtonBar/ButtonRequest");
            Client.Click(Grid + "FriendRequestItem(Clone)/ButtonAgree");
            Assert.True(Client.Until(() => GameData.FRIEND_DATA.FriendList.Count == 2));
            Client.Click(Friend + "ButtonBar/ButtonList");
            // The delete acts on the first row and needs confirming in SelectTips.
            Client.Click(Grid + "FriendListItem(Clone)/TimeBar/ButtonDel");
            Client.Click("SelectTips(Clone)/Background/Content/ButtonOK");
            Assert.True(Client.Until(() => GameData.FRIEND_DATA.FriendList.Count == 1));
            // Friends not yet given energy come first: the second one was deleted, on both sides.
            Assert.Equal(first.Player.Uuid, GameData.FRIEND_DATA.FriendList[0].player_uuid);
            // The check reads the peer's server-side friend list under the lock.
            lock (GameFixture.Server.Lock) Assert.Empty(second.Player.Get<GameServer.FriendHandlers.FriendState>().Friends);
            Client.Click(Friend + "ButtonClose");
        }
    }

    // From level 15 a player has a code to copy; a player who enters it counts for the
    // inviter's task, whose reward is then drawn; an unknown code is refused.
    [Fact]
    public void InvitationCode()
    {
        Client.EnterCity(p => p.Level = 15);
        const string win = "InvitationCodeWin(Clone)/Background/Content/";
        Client.Click("MainWin(Clone)/MainBar/Button6");
        Client.Click("MainWin(Clone)/FriendBar/Button1");
        // Button1 of the friend bar opens the invitation window. The code comes from the server,
        // so this waits for an eight-character code in the client data.
        Assert.True(Client.Until(() => GameData.INVITATION_CODE_DATA.InvitationCode.Length == 8));
        string code = GameData.INVITATION_CODE_DATA.InvitationCode;
        Assert.Equal("[f3e0be]我的邀请码：[-][e1a640]" + code + "[-]", Client.Label(win + "TextCode"));
        Client.Click(win + "ButtonCopy");
        // Copying puts the code on the system clipboard and shows a tip, which is closed next.
        Assert.Equal(code, UnityEngine.GUIUtility.systemCopyBuffer);
        CloseTips();
        ulong diamond = GameData.PLAYER_DATA.Diamond;
        // A new peer entering the code counts as one invited friend, and a result of 0 means the
        // server accepted it.
        using (Peer peer = new Peer())
        {
            peer.Send(ProtoNameIds.CS_ADD_INVITER, new cs_add_inviter { invitation_code = code });
            Assert.Equal(0u, peer.Read<sc_add_inviter_result>(ProtoNameIds.SC_ADD_INVITER_RESULT).result);
        }
        // This waits for the first task to show its target met (1 of 1) before its reward is
        // drawn.
        Assert.True(Client.Until(() => Client.Label(win + "Friend/SubPanel/UIGrid/Item1/TextName") == "目標：邀请1位好友(1/1)"));
        Client.Click(win + "Friend/SubPanel/UIGrid/Item1/Receive");
        Assert.Equal("恭喜你获得了", Client.Label("ItemTips(Clone)/Background/Content/TextTips"));
        // The draw adds 50 diamonds and removes the task row.
        Assert.True(Client.Until(() => GameData.PLAYER_DATA.Diamond == diamond + 50 && Program.Find(win + "Friend/SubPanel/UIGrid/Item1") == null));
        Client.Click("ItemTips(Clone)/Mask");
        // An eight-character code that no player holds is refused with the server's tip.
        Client.Type(win + "Main/ButtonBar/Input", "NOSUCH99");
        Client.Click(win + "Main/ButtonBar/ButtonMakeSure");
        Assert.Equal("不存在的邀請碼", TextTips());
        CloseTips();
        Client.Click("InvitationCodeWin(Clone)/Background/ButtonClose");
    }

    // The avatar is changed to a hero's; a taken name shows the code's tip and a rolled name
    // is taken with a rename card; a title the player owns (VIP 4) is chosen.
    [Fact]
    public void EditProfile()
    {
        // taken is filled by the callback, which also sets VIP 4, gives one rename card and makes
        // a second player whose name is then in use.
        string taken = null;
        Client.EnterCity(p =>
        {
            p.Vip = 4;
            p.AddItem(GameServer.ProfileHandlers.RenameCard, 1);
            taken = GameFixture.Server.NewPlayer(Client.NewUser(), "x", false).Name;
        });
        const string win = "PlayerInfoWin(Clone)/";
        Client.Click("MainWin(Clone)/TopBar/PlayerInfo/PlayerIcon/Background");
        Client.Click(win + "Background/Content/InfoBar/ButtonChangeAvatar");
        // Any owned hero whose icon differs from the current one serves as the new avatar, and the
        // picker's cells are named by icon.
        string icon = GameData.MY_ROLE_DATA.RoleList.Find(r => r.Icon != GameData.PLAYER_DATA.Icon).Icon;
        Client.Click(win + "ChangeAvatar/Content/SubPanel/GridList/" + icon);
        // The change counts as done once the client's icon updates and the picker closes.
        Assert.True(Client.Until(() => GameData.PLAYER_DATA.Icon == icon && Program.Find(win + "ChangeAvatar") == null));

        Client.Click(win + "Background/Content/InfoBar/ButtonChangeName");
        Client.Type(win + "ChangeName/Content/NameBar", taken);
        Client.Click(win + "ChangeName/ButtonBar/ButtonMakeSure");
        // The refused rename keeps the card: only one was given, yet the next rename goes through.
        Assert.Equal("名称已存在", TextTips());
        CloseTips();
        Client.Click(win + "Background/Content/InfoBar/ButtonChangeName");
        // ButtonDice rolls a name into the input. This waits until it replaces the taken name
        // typed before.
        Client.Click(win + "ChangeName/Content/ButtonDice");
        Assert.True(Client.Until(() => Program.Find(win + "ChangeName/Content/NameBar").GetComponent<UIInput>().value != taken));
        string name = Program.Find(win + "ChangeName/Content/NameBar").GetComponent<UIInput>().value;
        Client.Click(win + "ChangeName/ButtonBar/ButtonMakeSure");
        Assert.True(Client.Until(() => GameData.PLAYER_DATA.Name == name && Client.Label(win + "Background/Content/InfoBar/TextName") == name));
        // The accepted rename used up the single rename card.
        Assert.False(GameData.BAG_DATA.AllBag.HasItemFromId(GameServer.ProfileHandlers.RenameCard));

        Client.Click(win + "Background/Content/InfoBar/TitleIcon");
        // Cell 000 of the title grid is chosen, and the server answers with title id 4.
        Client.Click("TitleWin(Clone)/Background/Content/SubPanel/UIGrid/000");
        Assert.True(Client.Until(() => GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id == 4));
        Client.Click("TitleWin(Clone)/Background/ButtonClose");
        // Back in the info window, the title icon shows sprite F4 for that title.
        Assert.Equal("F4", Client.WaitFor(win + "Background/Content/InfoBar/TitleIcon").GetComponent<UISprite>().spriteName);
        Client.Click(win + "Background/ButtonClose");
    }

    // A request to no such player, to oneself or to a player offline is refused with the code's tip.
    [Fact]
    public void FriendRequestsRefused()
    {
        string offline = null;
        // The callback makes another player that never logs in, so its name belongs to an offline
        // player.
        Client.EnterCity(p => offline = GameFixture.Server.NewPlayer(Client.NewUser(), "x", false).Name);
        Client.Click("MainWin(Clone)/MainBar/Button6");
        Client.Click("MainWin(Clone)/FriendBar/Button0");
        Client.Frames(0.5f);
        // Each pair is a name to ask for and the tip expected: a name no one has, the player's own
        // name, and the offline player's name.
        foreach (string[] ask in new[] { new[] { "无此人", "玩家不存在" }, new[] { GameData.PLAYER_DATA.Name, "不能加自己为好友" }, new[] { offline, "对方不在线" } })
        {
            Client.Type(Grid + "FriendAddItem(Clone)/idBar", ask[0]);
            Client.Click(Grid + "FriendAddItem(Clone)/ButtonAdd");
            Assert.Equal(ask[1], TextTips());
            CloseTips();
        }
        Client.Click(Friend + "ButtonClose");
    }

    // Under level 15 there is no code to copy; from level 30 a code is no longer taken.
    [Fact]
    public void InvitationCodeLevels()
    {
        string code = null;
        Client.EnterCity(p =>
        {
            // A level of 30 is set, and the inviter made here is given the code ABCD2345 directly.
            // That way a valid code is refused for the level alone.
            p.Level = 30;
            GameServer.Player inviter = GameFixture.Server.NewPlayer(Client.NewUser(), "x", false);
            code = inviter.Get<GameServer.InvitationHandlers.InvitationState>().Code = "ABCD2345";
        });
        const string win = "InvitationCodeWin(Clone)/Background/Content/";
        Client.Click("MainWin(Clone)/MainBar/Button6");
        Client.Click("MainWin(Clone)/FriendBar/Button1");
        Client.Type(win + "Main/ButtonBar/Input", code);
        Client.Click(win + "Main/ButtonBar/ButtonMakeSure");
        Assert.Equal("您已經可以自己組團單飛啦！快去邀請屬於您的好友吧！", TextTips());
        CloseTips();
        Client.Click("InvitationCodeWin(Clone)/Background/ButtonClose");
        // This enters the city again without a callback, at a level under 15 as the tip shows, so
        // copying gives the level tip and not a code.
        Client.EnterCity();
        Client.Click("MainWin(Clone)/MainBar/Button6");
        Client.Click("MainWin(Clone)/FriendBar/Button1");
        Client.Click(win + "ButtonCopy");
        Assert.Equal("軍團等級達到15級後才能\n邀請好友喲！", TextTips());
        CloseTips();
        Client.Click("InvitationCodeWin(Clone)/Background/ButtonClose");
    }

    // A name of other than letters and digits is refused with the code's tip.
    [Fact]
    public void BadNameRefused()
    {
        Client.EnterCity(p => p.AddItem(GameServer.ProfileHandlers.RenameCard, 1));
        const string win = "PlayerInfoWin(Clone)/";
        Client.Click("MainWin(Clone)/TopBar/PlayerInfo/PlayerIcon/Background");
        Client.Click(win + "Background/Content/InfoBar/ButtonChangeName");
        // The name holds a colour tag, whose brackets are neither letters nor digits.
        Client.Type(win + "ChangeName/Content/NameBar", "[ff0000]红名");
        Client.Click(win + "ChangeName/ButtonBar/ButtonMakeSure");
        Assert.Equal("非法字符", TextTips());
        CloseTips();
        // The refused name leaves the rename card in the bag.
        Assert.True(GameData.BAG_DATA.AllBag.HasItemFromId(GameServer.ProfileHandlers.RenameCard));
        Client.Click(win + "Background/ButtonClose");
    }

    // A voice clip uploaded as ChatWin uploads it is fetched and played by another player's
    // chat (ChatSound), and kept locally.
    [Fact]
    public void VoiceClipPlays()
    {
        Client.EnterCity();
        using (Peer peer = new Peer())
        {
            byte[] clip = { 127, 200, 50, 127 };
            // The upload body is the uploader's player id as 8 bytes, most significant first,
            // followed by the clip. For an id of 1, bytes 0 to 6 are 0 and byte 7 is 1.
            byte[] body = new byte[8 + clip.Length];
            for (int i = 0; i < 8; i++) body[i] = (byte)((long)peer.Player.Id >> (56 - 8 * i));
            clip.CopyTo(body, 8);
            // The endpoint answers with a colon-separated string: a status, where 0 means success,
            // then the sound id.
            string[] answer = new System.Net.Http.HttpClient().PostAsync(GameFixture.Server.Url("/cgi-bin/player_chat_sounds:upload_player_chat_sounds"),
                new System.Net.Http.ByteArrayContent(body)).Result.Content.ReadAsStringAsync().Result.Split(':');
            Assert.Equal("0", answer[0]);
            // A world line whose content is ChatItem.SOUND_ICON and whose sound_id is the uploaded
            // id is what the client shows as a ChatSound.
            peer.Send(ProtoNameIds.CS_PLAYER_CHAT, new cs_player_chat { flag = 1, content = TextUtils.GetBytes(ChatItem.SOUND_ICON), obj_player_uuid = "", sound_id = answer[1] });
            Client.Click("ChatWin(Clone)/Panel1/ButtonToggle");
            Assert.True(Client.Until(() => Program.Find(Chat + "SubPanel/UIGrid").GetComponentInChildren<ChatSound>() != null));
            // Notify sends OnClick straight to the ChatSound's object, as a tap would. This plays
            // the clip and stores it under SoundData, named by its sound id.
            UICamera.Notify(Program.Find(Chat + "SubPanel/UIGrid").GetComponentInChildren<ChatSound>().gameObject, "OnClick", null);
            string local = GameData.CHAT_DATA.CHAT_MESSAGE_DIR_PATH + "/SoundData/" + answer[1];
            Assert.True(Client.Until(() => File.Exists(local)));
            // The stored file holds exactly the clip's bytes, without the 8-byte id in front.
            Assert.Equal(clip, File.ReadAllBytes(local));
            Client.Click(Chat + "ButtonToggle");
        }
    }
}
