/*
 * Builds a guild chat panel. Awake caches child widgets by fixed hierarchy paths and wires the
 * send and close handlers, and Start fills the member list and puts placeholder text in the input.
 * UpdateContent rebuilds the whole message and join-request list, while AddMessage and AddApply
 * each append one row. All three then call AdjustMessage, which stacks rows by height in
 * _outputList order and scrolls the list's parent once the stack is taller than 400 units. Sending
 * and request handling go through the controller given by the Controller setter, so it must be set
 * before either is used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuildChatWin : MonoBehaviour
{
    // 聊天控件成员列表
    private UIGrid _gridList;
    private GameObject _mainMemberItem;
    
    // 聊天记录列表
    private UILabel _lbInput;
    private GameObject _outputItem;
    private GameObject _applyItem;
    /// <summary>
    /// Rows in display order. AdjustMessage positions rows from this list, not from the grid's
    /// children, so every row added to _chatGridList must also be added here.
    /// </summary>
    private List<GameObject> _outputList;
    private GameObject _chatGridList;

    /// <summary>
    /// NGUI color tags that open each label segment; every formatted string closes them with [-].
    /// </summary>
    private string _normalColor = "[E9FE00]";
    private string _noticeColor = "[F76300]";
    private string _selfColor = "[F03705]";
    private string _othersColor = "[E99C07]";
    private string _wordsColor = "[F8E6B6]";

    private GuildChatController _controller;

    // 输入框默认文本
    private readonly string _defaultText = "请输入聊天内容";

    #region 初始化
    private void Awake()
    {
        Transform content = transform.Find("Background/Content");

        // 初始化成员列表
        _gridList = content.Find("MemberList/SubPanel/GridList").GetComponent<UIGrid>();
        // Member row template found outside Content and cloned once per member by UpdateShow.
        _mainMemberItem = transform.Find("ChatMemberItem").gameObject;

        // 初始化聊天记录列表
        _lbInput = content.Find("Input/Text").GetComponent<UILabel>();
        // Row templates cloned with NGUITools.AddChild: one for chat messages and one for join
        // requests.
        _outputItem = content.Find("WordList/Words").gameObject;
        _applyItem = content.Find("WordList/Apply").gameObject;
        _chatGridList = content.Find("WordList/SubPanel/GridList").gameObject;
        _outputList = new List<GameObject>();

        // 初始发送按钮
        EventDelegate.Add(content.Find("ButtonSend").GetComponent<UIButton>().onClick, OnSend);

        // 初始化按钮
        UIEventListener.Get(transform.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    private void Start()
    {
        UpdateShow();

        _lbInput.text = _defaultText;
    }

    /// <summary>
    /// 更新会员列表
    /// </summary>
    public void UpdateShow()
    {
        MyGuild myGuild = GameData.MY_GUILD;

        // Clears the previous member rows so that repeated calls rebuild the list instead of
        // appending to it.
        ExtensionMethod.RemoveChildren(_gridList.transform);
		
		if (null != myGuild.MemberList)
        {
            int i = 0;
            foreach (network.pb_guild_member_info prop in myGuild.MemberList)
            {
                // Incremented before use, so the first member gets index 1 in SetInfo.
                i++;
                GameObject child = NGUITools.AddChild(_gridList.gameObject, _mainMemberItem);
                GuildChatMemberItem item = child.AddComponent<GuildChatMemberItem>();
                item.SetInfo(i, prop);
            }
            // 直接重置再定位几次，防止第一次没有调用到
            _gridList.repositionNow = true;
        }
    }

    /// <summary>
    /// 更新公会聊天
    /// </summary>
    /// <param name="messages"></param>
    public void UpdateContent(List<ChatUnit> messages, List<string> applyers)
    {
        // 重置控件位置
        _outputList.Clear();
        // Destroys the old rows, so the rebuilt list holds only what messages and applyers
        // contain.
        ExtensionMethod.RemoveChildren(_chatGridList.transform);

        foreach (ChatUnit message in messages)
        {
            GameObject child = NGUITools.AddChild(_chatGridList, _outputItem);

            UILabel lbName = child.transform.Find("UserName").GetComponent<UILabel>();
            UILabel lbWords = child.transform.Find("UserWords").GetComponent<UILabel>();

            // 处理Name
            string text = message.PlayerName;
            // An empty player name marks a system notice and gets no job title. Other names look
            // up their job by JobId, and the self color is used only when the name equals the
            // local player's name.
            if (String.Empty.Equals(text))
            {
                text = String.Format("{0}【公会管理处】：[-]", _noticeColor);
            }
            else if (GameData.PLAYER_DATA.Name.Equals(text))
            {
                string job = GameConfig.base_guild_job[message.JobId].membership;
                text = string.Format("{0}【{1}】[-]{2}{3}[-]", _normalColor, job, _selfColor, text);
            }
            else
            {
                string job = GameConfig.base_guild_job[message.JobId].membership;
                text = string.Format("{0}【{1}】[-]{2}{3}[-]", _normalColor, job, _othersColor, text);
            }

            // 赋值
            lbName.text = text;
            lbWords.text = _wordsColor + message.Words + "[-]";
            // Row height is the two label heights plus 30. A name label 20 high and a words label
            // 40 high give a row of 90, which AdjustMessage uses as the step down to the next row.
            child.GetComponent<UIWidget>().height = lbName.height + lbWords.height + 30;

            _outputList.Add(child);
        }

        // 显示加入申请
        foreach (string applyer in applyers)
        {
            GameObject child = NGUITools.AddChild(_chatGridList, _applyItem);
            GuildChatApplyItem chatApplyItem = child.AddComponent<GuildChatApplyItem>();
            // The row's callback is the controller's DealWithApply, so _controller must already be
            // set here.
            chatApplyItem.SetInfo(applyer, _controller.DealWithApply);
            child.GetComponent<UIWidget>().height = 
                child.transform.Find("UserWords").GetComponent<UILabel>().height + 
                child.transform.Find("UserName").GetComponent<UILabel>().height + 30;

            _outputList.Add(child);
        }

        // 调整聊天记录
        AdjustMessage();
    }

    public void AddMessage(ChatUnit message)
    {
        // Re-shows the separator line on the current last row, which AdjustMessage hid while it
        // was last. The new row becomes last and has its line hidden instead.
        if (_outputList.Count > 0)
        {
            _outputList[_outputList.Count - 1].transform.Find("UserWords/Line").gameObject.SetActive(true);
        }

        GameObject child = NGUITools.AddChild(_chatGridList, _outputItem);

        UILabel lbName = child.transform.Find("UserName").GetComponent<UILabel>();
        UILabel lbWords = child.transform.Find("UserWords").GetComponent<UILabel>();

        // 处理Name
        string text = message.PlayerName;
        if (String.Empty.Equals(text))
        {
            text = String.Format("{0}【公会管理处】：[-]", _noticeColor);
        }
        else if (GameData.PLAYER_DATA.Name.Equals(text))
        {
            string job = GameConfig.base_guild_job[message.JobId].membership;
            text = string.Format("{0}【{1}】[-]{2}{3}[-]", _normalColor, job, _selfColor, text);
        }
        else
        {
            string job = GameConfig.base_guild_job[message.JobId].membership;
            text = string.Format("{0}【{1}】[-]{2}{3}[-]", _normalColor, job, _othersColor, text);
        }

        // 赋值
        lbName.text = text;
        lbWords.text = _wordsColor + message.Words + "[-]";
        child.GetComponent<UIWidget>().height = lbName.height + lbWords.height + 30;

        _outputList.Add(child);

        // 调整聊天记录
        AdjustMessage();
    }

    /// <summary>
    /// 显示一条申请
    /// </summary>
    /// <param name="applyer"></param>
    public void AddApply(string applyer)
    {
        // Same separator handling as AddMessage, so message and request rows must both have a
        // UserWords/Line child.
        if (_outputList.Count > 0)
        {
            _outputList[_outputList.Count - 1].transform.Find("UserWords/Line").gameObject.SetActive(true);
        }

        GameObject child = NGUITools.AddChild(_chatGridList, _applyItem);
        GuildChatApplyItem chatApplyItem = child.AddComponent<GuildChatApplyItem>();
        chatApplyItem.SetInfo(applyer, _controller.DealWithApply);
        child.GetComponent<UIWidget>().height = 
            child.transform.Find("UserWords").GetComponent<UILabel>().height + 
            child.transform.Find("UserName").GetComponent<UILabel>().height + 30;

        _outputList.Add(child);

        // 调整聊天记录
        AdjustMessage();
    }

    private void AdjustMessage()
    {
        // 隐藏最后一条的线
        if (_outputList.Count > 0)
        {
            _outputList[_outputList.Count - 1].transform.Find("UserWords/Line").gameObject.SetActive(false);
        }

        // 重置位置
        float offSet = -16;
        foreach (GameObject item in _outputList)
        {
            item.transform.localPosition = new Vector3(0, offSet, 0);
            offSet -= (item.GetComponent<UIWidget>().height);
        }

        // 超过表格大小则滚动至底端
        float height = 400f;
        // In that example 466 exceeds 400, so the parent moves to y = 187.99 - (-466 + 400) =
        // 253.99 and brings the bottom of the stack into view. A stack of 400 or less leaves the
        // parent where it is.
        if (-offSet > height)
        {
            Transform tra = _chatGridList.transform.parent;

            tra.localPosition = new Vector3(tra.localPosition.x, 187.99f - (offSet + height));

            // Schedules AdjustForOnce 0.1 seconds later, which moves the same parent up by another
            // 0.01.
            Invoke("AdjustForOnce", 0.1f);
        }
    }

    private void AdjustForOnce()
    {
        Transform tra = _chatGridList.transform.parent;

        tra.localPosition = new Vector3(tra.localPosition.x, tra.localPosition.y + 0.01f);
    }

    #endregion

    #region 回调函数

    /// <summary>
    /// 发送消息
    /// </summary>
    private void OnSend()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        // Placeholder text, or input that is empty after trimming, sends nothing; the UIInput on
        // the label's parent is just cleared.
        if (_defaultText.Equals(_lbInput.text) || String.Empty.Equals(_lbInput.text.Trim()))
        {
            _lbInput.transform.parent.GetComponent<UIInput>().value = String.Empty;
            return;
        }

		// Input over 90 bytes, as counted by TextUtils.GetBytes, shows a tip and returns without
		// clearing the box, so the player can still edit the text.
		if (TextUtils.GetBytes(_lbInput.text).Length > 90)
        {
            TipsUtils.ShowTextTips("字数不能超过30个");
            return;
        }

        // 发送网络信息
        _controller.SendMessage(_lbInput.text);

        // The box is cleared only after the text has been handed to the controller.
        _lbInput.transform.parent.GetComponent<UIInput>().value = String.Empty;
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    /// <param name="button"></param>
    public void OnClose(GameObject button)
    {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");

        WindowManager.GetInstance().CloseWindow("GuildChatWin");
    }

    #endregion

    #region 属性
    /// <summary>
    /// 窗口控制器
    /// </summary>
    public GuildChatController Controller
    {
        set { _controller = value; }
    }
    #endregion
}
