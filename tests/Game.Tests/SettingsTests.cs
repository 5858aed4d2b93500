/*
 * Drives the settings window from the player info window: it flips the notice toggle and checks
 * that closing the window leaves the flipped value in the GameMessage "notice" attribute. It then
 * logs out and logs in again as the same user. The logout is checked on both ends: the server
 * clears the player's session, and the main window is gone before the new login runs.
 */
using Xunit;

[Collection("Game")]
public class SettingsTests
{
    // A settings toggle is kept in GameMessage; log out goes back to the login window, and
    // the same process logs in again.
    [Fact]
    public void ToggleLogOutAndLogInAgain()
    {
        string user = Client.EnterCity();
        const string ctrl = "SystemCtrlWin(Clone)/Background/Content/";
        Client.Click("MainWin(Clone)/TopBar/PlayerInfo/PlayerIcon/Background");
        Client.Click("PlayerInfoWin(Clone)/Background/Content/InfoBar/ButtonCtrl");
        // The toggle's starting value is read first, so the check below holds whichever way it
        // began.
        bool notice = EngineManager.GetInstance().Message.GetAttribute("notice") == "True";
        Client.Click(ctrl + "Game/Notice");
        Client.Click("SystemCtrlWin(Clone)/Background/ButtonClose");
        Assert.Equal((!notice).ToString(), EngineManager.GetInstance().Message.GetAttribute("notice"));

        Client.Click("MainWin(Clone)/TopBar/PlayerInfo/PlayerIcon/Background");
        Client.Click("PlayerInfoWin(Clone)/Background/Content/InfoBar/ButtonCtrl");
        Client.Click(ctrl + "User/Background/ButtonExit");
        Client.WaitFor("LoginWin(Clone)/Main/RecentlyLogin/TextName");
        Assert.Null(GameFixture.Server.Players[user].Session);
        Assert.Null(Program.Find("MainWin(Clone)"));
        Client.Login(user, "secret");
        Client.WaitFor("MainWin(Clone)", 30);
    }
}
