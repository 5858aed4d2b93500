using System.Collections.Generic;
using System.Net.Http;
using Xunit;

[Collection("Game")]
public class NoticeTests
{
    // The announcement reopened from the main city, a system announcement the server pushes,
    // the reward window of the Facebook comment reward and the level-up window.
    [Fact]
    public void AnnouncementRewardAndLevelUp()
    {
        string user = Client.EnterCity();
        Client.Click("MainWin(Clone)/TopBar/ActivityBar2/UpdateNoticeWin");
        Assert.Contains("欢迎", Client.Label("UpdateNoticeWin(Clone)/Background/SpriteRight/SubPanel/TextTitle"));
        Client.Click("UpdateNoticeWin(Clone)/Background/ButtonBar/ButtonMakeSure");

        new HttpClient().GetStringAsync(GameFixture.Server.Url("/sys_notice?text=" + System.Uri.EscapeDataString("维护通知"))).GetAwaiter().GetResult();
        // Shown while notices are on in the settings; taken from the queue either way.
        UILabel info = Client.WaitFor("SystemAnnounce(Clone)").transform.Find("TextInfo").GetComponent<UILabel>();
        Assert.True(Client.Until(() => info.text == "维护通知"));
        Assert.Equal((ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).Notice, info.gameObject.activeSelf);
        Assert.Contains(GameData.CHAT_DATA.WorldMessages, m => m.Words == "维护通知");
        // The chat shows it once.
        Client.Frames(0.5f);
        Assert.Single(Program.Find("ChatWin(Clone)").GetComponentsInChildren<UILabel>(), l => l.text.Contains("维护通知"));

        GameServer.Player p = GameFixture.Server.Players[user];
        ulong diamonds = p.Diamond;
        Client.Click("MainWin(Clone)/FriendBar/Button2");
        Client.WaitFor("ItemTips(Clone)");
        Assert.Equal(diamonds + GameServer.NoticeHandlers.CommentDiamonds, GameData.PLAYER_DATA.Diamond);
        Client.Click("ItemTips(Clone)/Mask");
        Client.Click("MainWin(Clone)/FriendBar/Button2");
        Assert.Equal(diamonds + GameServer.NoticeHandlers.CommentDiamonds, p.Diamond);

        lock (GameFixture.Server.Lock) p.SendRewards(new List<network.pb_reward_info> { p.Grant(7, 0, p.LevelRow.upgrade_exp) });
        Client.WaitFor("LevelUpWin(Clone)/Background/Content/LevelBar/NewLevel");
        Assert.True(Client.Until(() => Client.Label("LevelUpWin(Clone)/Background/Content/LevelBar/NewLevel").Contains("2")), Client.Screen());
    }
}
