/*
 * Shows one guild member row with job title, level and power, shading alternate rows by index.
 * Clicking the row opens a privilege window for that member. The player's own row is ignored, and
 * so is any member whose job value is lower than the player's.
 */
using UnityEngine;

/// <summary>
/// 主界面成员列表子项
/// </summary>
public class GuildMainMemberItem : MonoBehaviour
{
    private UISprite _bg;
    private UILabel _textName;
	private UILabel _textLevel;
    private UILabel _textPower;

	private network.pb_guild_member_info _info;

    #region 初始化
    private void Awake()
    {
        _bg = transform.Find("Background").GetComponent<UISprite>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
		_textLevel = transform.Find("TextLevel").GetComponent<UILabel>();
        _textPower = transform.Find("TextPower").GetComponent<UILabel>();

        // 添加监听
        UIEventListener.Get(gameObject).onClick = this.OnBarClick;
    }

	public void SetInfo(int index, network.pb_guild_member_info info)
	{
        // Even indices get alpha 0.4 and odd indices 0.6, so rows 1, 2 and 3 get 0.6, 0.4 and 0.6.
        _bg.alpha = index % 2 == 0 ? 0.4f : 0.6f;
		_info = info;
        _textName.text = string.Format("[f3b122]【 {0} 】[-][f5d286]{1}[-]", GameConfig.base_guild_job[(int)info.job].membership, info.player_name);
		_textLevel.text = string.Format("[ff8f0c]军团等级：[-][f5d286]{0}[-]", info.player_level);
        _textPower.text = string.Format("[fe4800]战力：[-][f5d286]{0}[-]", info.fighting);
	}
    #endregion
    
    #region 回调函数
    private void OnBarClick(GameObject button)
    {
        // Compares raw job numbers: with MyJob 2, a member of job 1 is ignored, while members of
        // job 2 or 3 open the window.
        if (_info.player_uuid == GameData.PLAYER_DATA.PlayerUuid || _info.job < GameData.MY_GUILD.MyJob)
        {
            return;
        }

        // Passes the member's name, job and uuid, in that order, as the window's arguments.
        WindowManager.GetInstance().OpenWindow("GuildPrivWin",
            new object[] { _info.player_name, _info.job, _info.player_uuid });
    }
    #endregion
}
