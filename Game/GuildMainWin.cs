/*
 * Main guild window. Awake wires every ButtonBar button, the close button and the mask, sends a
 * guild info query, registers the disband reply handler and subscribes CheckIsMaster to guild
 * updates; OnDestroy undoes both registrations. UpdateShow redraws everything from
 * GameData.MY_GUILD. Clicks are routed by button name: some open sub-windows, and others open
 * confirmations whose callbacks send leave, disband or promote requests. A successful disband
 * reply closes the window.
 */
using UnityEngine;

public class GuildMainWin : MonoBehaviour
{
    GuildMainController _controller = null;

    public GuildMainController Controller
    {
        set { _controller = value; }
    }

    UILabel _textName = null;
    UILabel _textMember = null;
    UILabel _textLevel = null;
    UILabel _textNotice = null;
    UIGrid _gridList = null;
    UISlider _expBar = null;
    UILabel _textExp = null;
    /// <summary>
    /// Template object that UpdateShow clones once per guild member into the grid.
    /// </summary>
    GameObject _mainMemberItem = null;

    GameObject _buttonExp = null;

    GameObject _battleDot = null;

    void Awake()
    {
        Transform content = transform.Find("Background/Content");
        // Every child of ButtonBar shares OnButtonClick, which tells them apart by GameObject
        // name. A child whose name matches no case only plays the click sound.
        foreach (Transform child in content.Find("ButtonBar"))
        {
            UIEventListener.Get(child.gameObject).onClick = OnButtonClick;
        }

        // The battle button's dot is set here and again on each UpdateShow from InWarAndLeftTime.
        _battleDot = content.Find("ButtonBar/ButtonBattle/Button/Dot").gameObject;
        _battleDot.SetActive(GameData.MY_GUILD.GuildTuitu.InWarAndLeftTime);

        _textName = content.Find("TextName").GetComponent<UILabel>();
        _textMember = content.Find("TextMember").GetComponent<UILabel>();
        _textLevel = content.Find("TextLevel").GetComponent<UILabel>();
        _textNotice = content.Find("NoticePanel/Text").GetComponent<UILabel>();
        _gridList = content.Find("SubPanel/GridList").GetComponent<UIGrid>();
        _expBar = content.Find("ExpBar").GetComponent<UISlider>();
        _textExp = content.Find("ExpBar/TextValue").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        _buttonExp = content.Find("ButtonExp").gameObject;
        UIEventListener.Get(_buttonExp).onClick = OnButtonClick;

        // The info query is sent once, when the window wakes.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_INFO_QUERY, new network.cs_guild_info_query());
        _mainMemberItem = transform.Find("MainMemberItem").gameObject;

        // Both this callback and the updateGuildInfo subscription must be removed in OnDestroy, or
        // they would keep firing on a destroyed window.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_DISBAND, DisbandBack);
        GameData.MY_GUILD.updateGuildInfo += CheckIsMaster;
    }
    void OnDestroy()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_GUILD_DISBAND, DisbandBack);
        // OnDestroy checks MY_GUILD for null before unsubscribing, unlike Awake and UpdateShow,
        // which assume it exists.
        if (GameData.MY_GUILD != null) { GameData.MY_GUILD.updateGuildInfo -= CheckIsMaster; }
    }

    public void UpdateShow()
    {
        MyGuild data = GameData.MY_GUILD;
        _battleDot.SetActive(data.GuildTuitu.InWarAndLeftTime);
        _textName.text = string.Format("[f3e0be]公会名称：[fce5a8]{0}[-]", data.Name);
        _textMember.text = string.Format("[f3e0be]公会成员：[-]{0}[fce5a8]/{1}[-]", data.MemberNum, data.MemberMax);
        // At guild level 0, the level text, experience bar and experience button are left as they
        // were.
        if (data.Level > 0)
        {
            _textLevel.text = string.Format("[f3e0be]公会等级：[-]{0}", data.Level);

            // Experience needed is read from base_guild at the current level, and 0 means the
            // guild is at maximum level. With 0, the text shows the max-level message, the bar is
            // full and the experience button is hidden. For example, Exp 300 with need 1200 shows
            // "300/1200" and a bar value of 0.25.
            int need = (GameConfig.base_guild)[data.Level].exp;
            _textExp.text = need > 0 ? data.Exp + "/" + need : "公会已满级";
            _expBar.value = need > 0 ? (float)data.Exp / need : 1;
            _buttonExp.SetActive(need > 0);
        }
        // An empty notice is replaced with a default welcome line.
        _textNotice.text = data.Notice == string.Empty ? "歡迎来到復仇英雄" : data.Notice;
        // The member list is cleared and then rebuilt in MemberList order.
        _gridList.transform.RemoveChildren();
        if (data.MemberList != null)
        {
            int Num = 0;

            foreach (network.pb_guild_member_info info in data.MemberList)
            {
                // Num starts at 1 for the first member and is passed to each item with its info.
                ++Num;
                GameObject item = NGUITools.AddChild(_gridList.gameObject, _mainMemberItem);
                item.AddComponent<GuildMainMemberItem>().SetInfo(Num, info);
            }
            // Asks the grid to lay out the newly added items.
            _gridList.repositionNow = true;
        }
    }

    void CheckIsMaster()
    {
        // Holding KICK_GUILD_AND_DISBAND relabels the exit button to disband; without it the label
        // is unchanged. ButtonExit below uses the same test.
        if (GameData.MY_GUILD.PrivilegeList.Contains((int)network.PB_GUILD_PRIVILEGE.KICK_GUILD_AND_DISBAND))
        {
            gameObject.transform.Find("Background/Content/ButtonBar/ButtonExit/Button/Text").GetComponent<UILabel>().text = "解散公会";
        }
    }

    public void OnButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        switch (button.name)
        {
            case "ButtonList":
                WindowManager.GetInstance().OpenWindow("GuildListWin");
                break;
            case "ButtonInfo":
                WindowManager.GetInstance().OpenWindow("GuildInfoWin");
                break;
            case "ButtonChat":
                WindowManager.GetInstance().OpenWindow("GuildChatWin");
                break;
            case "ButtonBattle":
                WindowManager.GetInstance().OpenWindow("GuildBattleWin");
                break;
            case "ButtonExit":
                // The same privilege test as CheckIsMaster decides the prompt. Members without
                // KICK_GUILD_AND_DISBAND are asked to confirm leaving, and holders are asked to
                // confirm disbanding.
                if (!GameData.MY_GUILD.PrivilegeList.Contains((int)network.PB_GUILD_PRIVILEGE.KICK_GUILD_AND_DISBAND))
                {
                    TipsUtils.ShowSelectTips("您确认要退出公会吗？", GuildLeave);
                }
                else
                {
                    TipsUtils.ShowSelectTips("您确认要解散公会吗？", GuildDisband);
                }
                break;
            case "ButtonExp":
                // The diamond price comes from base_guild at the current level. The same number
                // fills both the diamond cost and the experience amount in the prompt.
                int need = (GameConfig.base_guild)[GameData.MY_GUILD.Level].diamond;
                TipsUtils.ShowSelectTips(string.Format("是否花费{0}钻石为公会增加{1}点经验", need, need), OnSelectExp);
                break;
        }
    }

    void OnSelectExp(bool isOk)
    {
        if (isOk)
        {
            // The promote request goes out only when the player confirms.
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_PROMOTE_LEVEL, new network.cs_guild_promote_level());
        }
    }

    void GuildLeave(bool result)
    {
        if (result)
        {
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_LEAVE, new network.cs_guild_leave());
        }
    }

    void GuildDisband(bool result)
    {
        if (result)
        {
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_DISBAND, new network.cs_guild_disband());
        }
    }

    void DisbandBack(object proto)
    {
        network.sc_guild_disband msg = proto as network.sc_guild_disband;
        // Only result 0 closes the window; any other result leaves it open.
        if (msg.result == 0)
        {
            OnClose(null);
        }
    }

    public void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");

        WindowManager.GetInstance().CloseWindow("GuildMainWin");
    }
}
