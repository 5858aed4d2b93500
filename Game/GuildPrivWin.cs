/*
 * Member privilege popup. Start reads the target member's name and job from the controller, so
 * Controller must be set before Start. It then compares that job with the player's own job and
 * privilege list to enable or grey out the kick, promote and demote buttons. A click sends a kick
 * request, or an appoint request with the job one step up or down, and always closes the popup.
 */
using UnityEngine;

public class GuildPrivWin : MonoBehaviour
{
    GuildPrivController _controller = null;

    public GuildPrivController Controller
    {
        set { _controller = value; }
    }

    UILabel _textName = null;
    GameObject _buttonDel = null;
    GameObject _buttonUp = null;
    GameObject _buttonDown = null;

    void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _textName = content.Find("TextName").GetComponent<UILabel>();
        _buttonDel = content.Find("ButtonDel").gameObject;
        _buttonUp = content.Find("ButtonUp").gameObject;
        _buttonDown = content.Find("ButtonDown").gameObject;
        UIEventListener.Get(_buttonDel).onClick = OnButtonClick;
        UIEventListener.Get(_buttonUp).onClick = OnButtonClick;
        UIEventListener.Get(_buttonDown).onClick = OnButtonClick;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    void Start()
    {
        _textName.text = _controller.MemberName;

        // A lower job number is a higher rank, since promote sends Job - 1. Kick needs KICK_GUILD
        // and a target ranked below the player.
        SetEnabled(_buttonDel, GameData.MY_GUILD.PrivilegeList.Contains((int)network.PB_GUILD_PRIVILEGE.KICK_GUILD) && _controller.Job > GameData.MY_GUILD.MyJob);
        // Promote needs GUILD_APPOINT_JOB and at least one rank between the player and the target.
        // With MyJob 1, a target at job 3 can be promoted to 2, but a target at job 2 cannot,
        // because 1 + 1 < 2 is false.
        SetEnabled(_buttonUp, GameData.MY_GUILD.PrivilegeList.Contains((int)network.PB_GUILD_PRIVILEGE.GUILD_APPOINT_JOB) && GameData.MY_GUILD.MyJob + 1 < _controller.Job);
        // Demote needs the target ranked below the player and above GUILD_JOB_MEMBER, so it cannot
        // push anyone past the member rank.
        SetEnabled(_buttonDown, GameData.MY_GUILD.PrivilegeList.Contains((int)network.PB_GUILD_PRIVILEGE.GUILD_APPOINT_JOB) && _controller.Job > GameData.MY_GUILD.MyJob && _controller.Job < (uint)Guild.GUILD_JOB.GUILD_JOB_MEMBER);
    }

    void OnButtonClick(GameObject button)
    {
        switch (button.name)
        {
            case "ButtonDel":
                {
                    network.cs_guild_kick msg = new network.cs_guild_kick();
                    msg.player_uuid = _controller.PlayerUuid;
                    SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_KICK, msg);
                }
                break;
            case "ButtonUp":
                {
                    network.cs_guild_appoint_job msg = new network.cs_guild_appoint_job();
                    msg.player_uuid = _controller.PlayerUuid;
                    msg.job_id = _controller.Job - 1;
                    SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_APPOINT_JOB, msg);
                }
                break;
            case "ButtonDown":
                {
                    network.cs_guild_appoint_job msg = new network.cs_guild_appoint_job();
                    msg.player_uuid = _controller.PlayerUuid;
                    msg.job_id = _controller.Job + 1;
                    SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_APPOINT_JOB, msg);
                }
                break;
        }
        // The popup closes after any button click, whether or not a request was sent.
        WindowManager.GetInstance().CloseWindow("GuildPrivWin");
    }

    void SetEnabled(GameObject go, bool enabled)
    {
        // Enabled buttons are tinted full white (255) and disabled ones grey (170). Turning off
        // the BoxCollider is what actually stops clicks.
        byte value = (byte)(enabled ? 255 : 170);
        go.transform.Find("Button").GetComponent<UISprite>().color = new Color32(value, value, value, 255);
        go.GetComponent<BoxCollider>().enabled = enabled;
    }

    public void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");

        WindowManager.GetInstance().CloseWindow("GuildPrivWin");
    }
}
