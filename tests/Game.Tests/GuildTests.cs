using System;
using Xunit;

[Collection("Game")]
public class GuildTests
{
    const string Building = "MainScene2D(Clone)/SubPanel/Background/Icon/GuildWin";
    const string List = "GuildListWin(Clone)/Background/Content/", Create = "GuildCreateWin(Clone)/Background/Content/";
    const string Main = "GuildMainWin(Clone)/Background/Content/";
    static int _guilds;

    static string TextTips()
    {
        return Client.Label("TextTips(Clone)/Background/Content/TextTips");
    }

    static void CloseTips()
    {
        Client.Click("TextTips(Clone)/Mask");
        Client.Until(() => Program.Find("TextTips(Clone)") == null, 5);
    }

    static string NewName() { return "公会" + (++_guilds) + "_" + Environment.ProcessId % 1000; }

    // J41: from the guild building a player without a guild gets the list; an empty name, then a
    // taken one, show the server's tip; a new name makes the guild, whose window opens.
    [Fact]
    public void CreateGuild()
    {
        string taken = NewName(), name = NewName();
        lock (GameFixture.Server.Lock) GameFixture.Server.Guilds.Add(new GameServer.Guild { Id = 9000 + (ulong)_guilds, Name = taken });
        Client.EnterCity(p => { p.Level = 30; p.Gold = 600000; });
        Client.Click(Building);
        Assert.Equal("创建公会", Client.Label(List + "ButtonCreate/Button/Text"));
        Client.Click(List + "ButtonCreate");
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
        Assert.Equal("[f3b122]【 会长 】[-][f5d286]" + GameData.PLAYER_DATA.Name + "[-]", Client.Label(Main + "SubPanel/GridList/MainMemberItem(Clone)/TextName"));
        Client.Click("GuildMainWin(Clone)/Background/TitleBar/ButtonClose");
    }
}
