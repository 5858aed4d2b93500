/*
 * Guild member row in chat. It shows the job title and player name over a background with
 * alternating alpha, and a click opens GuildPrivWin for that member.
 */
using UnityEngine;
using network;

public class GuildChatMemberItem : MonoBehaviour
{
    private UISprite _bg;
    private UILabel _textName;

    private pb_guild_member_info _info;

    void Awake()
    {
        _bg = transform.Find("Background").GetComponent<UISprite>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();

        UIEventListener.Get(gameObject).onClick = OnBarClick;
    }

    public void SetInfo(int index, pb_guild_member_info info)
    {
        // Even rows are 0.4 alpha and odd rows 0.6, giving a striped list.
        _bg.alpha = index % 2 == 0 ? 0.4f : 0.6f;
        _info = info;
        _textName.text = string.Format("[f3b122]【 {0} 】[-][f5d286]{1}[-]", GameConfig.base_guild_job[(int)info.job].membership, info.player_name);
    }

    void OnBarClick(GameObject button)
    {
        // No action for the player's own row, or for a member whose job value is numerically lower
        // than the player's own.
        if (_info.player_uuid == GameData.PLAYER_DATA.PlayerUuid || _info.job < GameData.MY_GUILD.MyJob)
        {
            return;
        }

        WindowManager.GetInstance().OpenWindow("GuildPrivWin", new object[] { _info.player_name, _info.job, _info.player_uuid });
    }
}
