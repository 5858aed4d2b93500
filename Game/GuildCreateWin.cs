/*
 * Shows a guild-creation dialog whose two payment buttons share one handler. The clicked button's
 * name picks gold or diamond payment, and GameUtils.CheckCondition is asked with the matching
 * price from GameConfig.base_guild[1]. If the check passes, a create request with the trimmed name
 * is sent, and the window closes in the send callback or when the mask is clicked.
 */
using System;
using UnityEngine;

/// <summary>
/// 创建公会窗口
/// </summary>
public class GuildCreateWin : MonoBehaviour
{
    private UIInput _textName;
    private UILabel _textGold;
    private UILabel _textDiamond;

    private GuildCreateController _controller;

    #region 初始化
    private void Awake()
    {
        Transform content = transform.Find("Background/Content");

        // Both buttons call OnGuildCreate, which tells them apart only by GameObject name, so
        // renaming either one in the hierarchy changes which branch runs.
        UIEventListener.Get(content.Find("ButtonGold").gameObject).onClick = OnGuildCreate;
        UIEventListener.Get(content.Find("ButtonDiamond").gameObject).onClick = OnGuildCreate;

        _textName = content.Find("NameBar").GetComponent<UIInput>();
        _textGold = content.Find("TextGold").GetComponent<UILabel>();
        _textDiamond = content.Find("TextDiamond").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    private void Start()
    {
        // These prices are fixed text and are not read from GameConfig.base_guild, which is what
        // the check in OnGuildCreate uses.
        _textGold.text = "×500,000";
        _textDiamond.text = "×200";
    }
    #endregion

    #region 回调函数

    public void OnGuildCreate(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        // costType goes to the server as cost_type: 1 for gold, 2 for diamonds; cost is the kind
        // handed to CheckCondition. Any other button name leaves both at 0.
        uint costType = 0;
        int cost = 0;
        switch (button.name)
        {
            case "ButtonGold":
                costType = 1;
                cost = 1;
                break;
            case "ButtonDiamond":
                costType = 2;
                cost = 4;
                break;
        }

        // A costType of 1 checks the gold price; any other value checks the diamond price.
        if (GameUtils.CheckCondition(costType == 1 ? GameConfig.base_guild[1].gold : GameConfig.base_guild[1].diamond,
            cost))
        {
            network.cs_guild_create prop = new network.cs_guild_create();
			prop.guild_name = _textName.value.Trim();
            // Camp is always sent as 1, whichever button was pressed.
            prop.camp = 1;
            prop.cost_type = costType;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_CREATE, prop, this.CallBack);
        }
    }

    /// <summary>
    /// Runs as the SendProtoMsg callback. If CheckCondition fails, no request is sent and the
    /// window stays open.
    /// </summary>
    private void CallBack()
    {
        WindowManager.GetInstance().CloseWindow("GuildCreateWin");
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    /// <param name="button"></param>
    public void OnClose(GameObject button)
    {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");

        WindowManager.GetInstance().CloseWindow("GuildCreateWin");
    }
    #endregion

    #region 属性
    /// <summary>
    /// 窗口控制器
    /// </summary>
    public GuildCreateController Controller
    {
        set { _controller = value; }
    }
    #endregion
}
