using Xunit;

[Collection("Game")]
public class LoginTests
{
    // J01: register an account on the login window and enter the game with it.
    [Fact]
    public void RegisterAndEnter()
    {
        const string win = "LoginWin(Clone)/";
        Client.ToLogin();
        Assert.Equal(GameServer.Server.ServerName, Client.Label(win + "Main/RecentlyLogin/TextName"));
        Client.Until(() => Program.Find(win + "LoadMask") == null, 10);
        Client.Click(win + "Main/UserBar");
        Client.Type(win + "SignUp/UserBar", "newcomer");
        Client.Type(win + "SignUp/PasswordBar", "pw1");
        Client.Type(win + "SignUp/RePasswordBar", "pw1");
        Client.Click(win + "SignUp/ButtonRegistration/Button");
        // The loading window, or (when the art is already loaded) the first battle past it.
        Assert.True(Client.Until(() => Program.Find("GameInfoWin(Clone)") != null || Program.Find("BattleWin(Clone)") != null, 20));
        Assert.True(GameFixture.Server.Players.ContainsKey("newcomer"));
    }
}
