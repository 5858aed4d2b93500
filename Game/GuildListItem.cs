/*
 * Renders one guild in a list and drives its single action button. Both the button's label and its
 * behaviour depend on how the guild's id compares with GameData.MY_GUILD's GuildId and
 * RequestGuildId. SetInfo must run before any click or SetButtonText call, since both read _info.
 * Join and cancel requests disable the button's collider until the send callback enables it again.
 */
using System;
using UnityEngine;

/// <summary>
/// 公会列表子项
/// </summary>
public class GuildListItem : MonoBehaviour
{
    private network.pb_guild_info _info;
    private UISprite _icon;
    private UILabel _textName;
    private UILabel _textLeader;
    private UILabel _textMember;
    private UILabel _textJoin;
    private BoxCollider _button;

    #region 初始化
    private void Awake()
    {
        _icon = transform.Find("GuildIcon/Icon").GetComponent<UISprite>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
        _textMember = transform.Find("TextMember").GetComponent<UILabel>();
        _textLeader = transform.Find("TextLeader").GetComponent<UILabel>();

        GameObject button = transform.Find("ButtonJoin").gameObject;
        _button = button.GetComponent<BoxCollider>();
        UIEventListener.Get(button).onClick = OnJoinGuild;
        _textJoin = button.transform.Find("Button/Text").GetComponent<UILabel>();
    }

    /// <summary>
    /// 设置公会信息
    /// </summary>
    /// <param name="info"></param>
    public void SetInfo(network.pb_guild_info info)
    {
        _info = info;
        _icon.spriteName = _info.icon;
        _textName.text = info.name;
        _textLeader.text = string.Format("会长：{0}", info.master_name);
        // Shows the member count as current over maximum, each part in its own color.
        _textMember.text = String.Format("[521a04]成员：[-]{0}[930c09]/{1}[-]", info.member_num, info.member_max);

        SetButtonText();
    }
    #endregion

    #region 回调函数

    /// <summary>
    /// 加入公会
    /// </summary>
    /// <param name="button"></param>
    private void OnJoinGuild(GameObject button)
    {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        // The player's own guild opens the main guild window. A guild matching the pending request
        // sends the join message with flag 0, and any other guild sends it with flag 1.
        if (GameData.MY_GUILD.GuildId == _info.guild_id)
        {
            // 打开窗口
            WindowManager.GetInstance().OpenWindow("GuildMainWin");
        }
        else if (GameData.MY_GUILD.RequestGuildId == _info.guild_id)
        {
            // 取消申请
            if (GameData.MY_GUILD.GuildId > 0)
            {
                TipsUtils.ShowTextTips("请先退出现在的公会");
                return;
            }

            network.cs_guild_join_request prop = new network.cs_guild_join_request();
            prop.flag = 0;
            prop.guild_id = _info.guild_id;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_JOIN_REQUEST, prop, this.CallBack);

            // 等待回调
            _button.enabled = false;
        }
        else
        {
            if (GameData.MY_GUILD.GuildId > 0)
            {
                TipsUtils.ShowTextTips("请先退出现在的公会");
                return;
            }

            // 请求加入
            network.cs_guild_join_request prop = new network.cs_guild_join_request();
            prop.flag = 1;
            prop.guild_id = _info.guild_id;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_JOIN_REQUEST, prop, this.CallBack);

            // 等待回调
            _button.enabled = false;
        }
    }

    private void CallBack()
    {
        _button.enabled = true;
    }

    #endregion

    #region 属性
    /// <summary>
    /// Can be called again after MY_GUILD changes, to relabel the button using the same three-way
    /// test as OnJoinGuild.
    /// </summary>
    public void SetButtonText()
    {
        if (GameData.MY_GUILD.GuildId == _info.guild_id)
        {
            _textJoin.text = "我的公会";
        }
        else if (GameData.MY_GUILD.RequestGuildId == _info.guild_id)
        {
            _textJoin.text = "撤销申请";
        }
        else
        {
            _textJoin.text = "申请加入";
        }
    }

	public network.pb_guild_info Info
	{
		get { return _info; }
	}
    #endregion
}
