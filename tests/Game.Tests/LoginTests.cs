using System.IO;
using System.Linq;
using Xunit;

[Collection("Game")]
public class LoginTests
{
    const string win = "LoginWin(Clone)/";

    // Register an account on the login window and enter the game with it (a new player:
    // the first battle).
    [Fact]
    public void RegisterAndEnter()
    {
        Client.FirstBattle(() =>
        {
            Client.ToLogin();
            Assert.Equal(GameServer.Server.ServerName, Client.Label(win + "Main/RecentlyLogin/TextName"));
            Client.Until(() => Program.Find(win + "LoadMask") == null, 10);
            Client.Click(win + "Main/UserBar");
            Client.Type(win + "SignUp/UserBar", "newcomer");
            Client.Type(win + "SignUp/PasswordBar", "pw1");
            Client.Type(win + "SignUp/RePasswordBar", "pw1");
            Client.Click(win + "SignUp/ButtonRegistration/Button");
            Client.WaitFor("StoryWin(Clone)/Mask", 40);
            Assert.True(GameFixture.Server.Players.ContainsKey("newcomer"));
        });
    }

    // With no account typed, Enter takes a guest account, which is a new player.
    [Fact]
    public void GuestEnter()
    {
        Client.FirstBattle(() =>
        {
            Client.ToLogin();
            Client.Until(() => Program.Find(win + "LoadMask") == null, 10);
            int before = GameFixture.Server.Players.Count;
            Client.Type(win + "Login/UserBar", "");
            Client.Click(win + "Main/ButtonEnter/Button");
            Client.WaitFor("StoryWin(Clone)/Mask", 40);
            Assert.True(GameData.PLAYER_DATA.IsTempPlayer);
            lock (GameFixture.Server.Lock) Assert.Single(GameFixture.Server.Players.Values, p => p.IsTemp && p.Session != null);
            Assert.Equal(before + 1, GameFixture.Server.Players.Count);
        });
    }

    // A wrong password shows the account service's tip; a reset password (the server's
    // "mail") logs in.
    [Fact]
    public void WrongPasswordThenReset()
    {
        string user = Client.NewUser();
        lock (GameFixture.Server.Lock) GameFixture.Server.NewPlayer(user, "secret", false).IsNew = false;
        Client.Login(user, "wrong");
        UILabel tips = Client.WaitFor("LoginWin(Clone)").transform.Find("Tips").GetComponent<UILabel>();
        Assert.True(Client.Until(() => tips.text == "密码错误"));
        Client.Click(win + "Login/ButtonGetBack");
        Assert.True(Client.Until(() => tips.text == "你的密码已经成功重置，请登录邮箱查询"));
        string password = GameFixture.Server.Players[user].Password;
        Assert.NotEqual("secret", password);
        Client.Login(user, password);
        Client.WaitFor("MainWin(Clone)", 30);
    }

    // The server list opens from the login window, refreshes and its entry is chosen.
    [Fact]
    public void ServerListRefreshAndChoose()
    {
        Client.ToLogin();
        Client.Until(() => Program.Find(win + "LoadMask") == null, 10);
        Client.Click(win + "Main/RecentlyLogin");
        Client.Click(win + "ServerList/ButtonRefresh");
        Client.Frames(1);
        Assert.Equal(GameServer.Server.ServerName, Client.Label(win + "ServerList/SubPanel/GridList/ServerItem(Clone)/TextName"));
        Client.Click(win + "ServerList/SubPanel/GridList/ServerItem(Clone)");
        Assert.Null(Program.Find(win + "ServerList"));
        Assert.Equal(GameServer.Server.ServerName, Client.Label(win + "Select/RecentlyLogin/TextName"));
        Assert.Equal(GameFixture.Server.TcpPort, BaseConfig.port);
    }

    // With no saved server (a first start) the first server is chosen: the login window's row
    // gives the player its name, and the list's blank "recently" row changes nothing.
    [Fact]
    public void FirstStartServerRows()
    {
        Client.EnterCity();
        EngineManager.GetInstance().Message.SetAttribute("serverid", "");
        Client.ToLogin();
        Client.Until(() => Program.Find(win + "LoadMask") == null, 10);
        Client.Click(win + "Select/RecentlyLogin");
        Assert.Equal(GameServer.Server.ServerName, GameData.PLAYER_DATA.ServerName);
        Client.Click(win + "ServerList/RecentlyLogin");
        Assert.Equal(GameFixture.Server.TcpPort, BaseConfig.port);
        Client.Click(win + "ServerList/SubPanel/GridList/ServerItem(Clone)");
        Assert.Equal(GameServer.Server.ServerName, Client.Label(win + "Select/RecentlyLogin/TextName"));
    }

    // The start's copy of the shipped settings: a GameConfig.xml that fails to load is not
    // written, and the next start copies it.
    [Fact]
    public void CopyOfSettingsResumes()
    {
        string settings = EngineManager.SettingsPath + "/", data = EngineManager.DataPath + "/";
        File.Move(data + "GameConfig.xml", data + "GameConfig.bak");
        File.Move(settings + "GameConfig.xml", settings + "GameConfig.bak");
        try
        {
            Assert.Equal(1, Copy());
            Assert.False(File.Exists(data + "GameConfig.xml"));
            File.Move(settings + "GameConfig.bak", settings + "GameConfig.xml");
            Assert.Equal(0, Copy());
            Assert.Equal(File.ReadAllText(settings + "GameConfig.xml"), File.ReadAllText(data + "GameConfig.xml"));
        }
        finally
        {
            if (File.Exists(settings + "GameConfig.bak")) File.Move(settings + "GameConfig.bak", settings + "GameConfig.xml");
            File.Move(data + "GameConfig.bak", data + "GameConfig.xml", true);
        }
    }

    // UpdateUtils.CheckCopy, then CopyFile if it asks for one: CopyFile's state, or -1 for no copy.
    static int Copy()
    {
        int state = -2;
        UpdateUtils copy = new UnityEngine.GameObject("Copy").AddComponent<UpdateUtils>();
        copy.CheckCopy(s => { if (s == 1) copy.CopyFile(c => state = c); else state = -1; });
        Client.Until(() => state != -2, 10);
        return state;
    }
}
