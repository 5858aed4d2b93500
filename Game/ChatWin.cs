/*
 * Drives a chat window with two views: a compact panel showing at most two text lines of the
 * latest messages, and a full panel holding up to 50 message rows, channel buttons, a text bar
 * with an emoticon picker and a hold-to-talk speech bar. Awake resolves every child object and
 * template by path, so the prefab hierarchy must match those paths. Incoming message lists arrive
 * through UpdateMessage and UpdateSmallWinMessage, which rebuild the rows from the ChatItem
 * template, while AddMessage and AddSmallWinMessage append one row. Typed text and uploaded voice
 * clips both go out through the ChatController, which must be assigned through Controller before
 * either view is shown.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using network;

public class ChatWin : MonoBehaviour
{
    /// <summary>
    /// Set from outside through Controller; showing either view, sending text or voice, and
    /// switching channels all call it.
    /// </summary>
    private ChatController _controller;

    private GameObject _smallWin;
    private GameObject _bigWin;

    private UILabel _lbInput;
    private UIInput _uiInput;

    private GameObject _smallGridList;
    private GameObject _bigGridList;

    private GameObject _worldDot;
    private GameObject _guildDot;

    private GameObject _bigCloseBtn;

    private GameObject _typingPanel;
    private GameObject _speechPanel;

    /// <summary>
    /// Templates for each row: _chatItem is cloned once per message, and the others are handed to
    /// each ChatItem as prefabs for its parts.
    /// </summary>
    private GameObject _chatItem;
    private GameObject _chatLabel;
    private GameObject _chatFace;
    private GameObject _chatTitle;
    private GameObject _chatAvatar;
    private GameObject _chatSound;
    private GameObject _chatName;

    private ChatGrid _bigChatGrid;

    /// <summary>
    /// True while the compact view is active; IsSmallWin reports it.
    /// </summary>
    private bool _isSmallWin = true;

    /// <summary>
    /// Colour tags for the sender name: a message whose player name equals the local player's name
    /// gets SelfColor, and every other message gets OtherColor.
    /// </summary>
    private readonly string SelfColor = "[F03705]";
    private readonly string OtherColor = "[8B3E2F]";
    private readonly string WordsColor = "[000000]";

    /// <summary>
    /// Filled in Awake and shared by every ChatItem as its list of face tokens.
    /// </summary>
    private List<string> _chatFaceNames;

    private UIScrollBar _scroll;

    /// <summary>
    /// Row limits: the full view keeps the newest 50 messages, while the compact view counts
    /// wrapped text lines rather than messages.
    /// </summary>
    private readonly int MaxLineBigWin = 50;
    private readonly int MaxLineSmallWin = 2;

    /// <summary>
    /// Rows currently shown, oldest first, in the order they were created under each grid.
    /// </summary>
    List<ChatItem> _bigChatItems;
    List<ChatItem> _smallChatItems;

    /// <summary>
    /// Placeholder shown in the input label; OnSend and OnClickEmot compare against it to tell the
    /// placeholder from typed text.
    /// </summary>
    private readonly string _defaultText = "请输入聊天内容";

    private EmotPanel _emotPanel;

    void Awake()
    {
        _smallWin = transform.Find("Panel1").gameObject;
        _bigWin = transform.Find("Panel2").gameObject;

        UIEventListener.Get(_bigWin.transform.Find("ButtonBar/Button0").gameObject).onClick = OnChannalChoose;
        UIEventListener.Get(_bigWin.transform.Find("ButtonBar/Button1").gameObject).onClick = OnChannalChoose;
        UIEventListener.Get(_bigWin.transform.Find("ButtonBar/Button2").gameObject).onClick = OnChannalChoose;

        _lbInput = _bigWin.transform.Find("TypingBar/Input/Text").GetComponent<UILabel>();
        _uiInput = _bigWin.transform.Find("TypingBar/Input").GetComponent<UIInput>();

        _bigGridList = _bigWin.transform.Find("SubPanel/UIGrid").gameObject;
        _smallGridList = _smallWin.transform.Find("Text").gameObject;

        _scroll = _bigWin.transform.Find("ScrollBar").GetComponent<UIScrollBar>();

        _worldDot = _bigWin.transform.Find("ButtonBar/Button0/Dot").gameObject;
        _guildDot = _bigWin.transform.Find("ButtonBar/Button1/Dot").gameObject;

        // EmotPanel is added at runtime and stays hidden until the emoticon button is pressed.
        _emotPanel = _bigWin.transform.Find("EmotPanel").gameObject.AddComponent<EmotPanel>();
        _emotPanel.gameObject.SetActive(false);

        // AdjustMessage later uses this ChatGrid to lay out the full view's rows.
        _bigChatGrid = _bigGridList.AddComponent<ChatGrid>();

        _chatItem = transform.Find("ChatItem").gameObject;
        _chatLabel = transform.Find("ChatLabel").gameObject;
        _chatFace = transform.Find("ChatFace").gameObject;
        _chatTitle = transform.Find("ChatTitle").gameObject;
        _chatAvatar = transform.Find("ChatAvatar").gameObject;
        _chatSound = transform.Find("ChatSound").gameObject;
        _chatName = transform.Find("ChatName").gameObject;

        _bigCloseBtn = _bigWin.transform.Find("ButtonToggle").gameObject;
        _typingPanel = _bigWin.transform.Find("TypingBar").gameObject;
        _speechPanel = _bigWin.transform.Find("SpeechBar").gameObject;

        UIEventListener.Get(_bigWin.transform.Find("TypingBar/ButtonSend").gameObject).onClick = OnSend;
        UIEventListener.Get(_bigWin.transform.Find("TypingBar/ButtonEmot").gameObject).onClick = OnShowEmotPanel;
        UIEventListener.Get(_bigWin.transform.Find("SpeechBar/ButtonKeyboard").gameObject).onClick = OnShowTypingPanel;

        // The speech button uses onPress rather than onClick, so recording lasts as long as the
        // button is held.
        UIEventListener.Get(_bigWin.transform.Find("SpeechBar/ButtonSpeech").gameObject).onPress = OnPress;



        UIEventListener.Get(_bigCloseBtn).onClick = OnCloseBigWin;
        UIEventListener.Get(_smallWin.transform.Find("ButtonToggle").gameObject).onClick = OnCloseSmallWin;



        _bigChatItems = new List<ChatItem>();
        _smallChatItems = new List<ChatItem>();

        _chatFaceNames = new List<string>();
        _chatFaceNames.Add(ChatItem.SOUND_ICON);
        // Entry 0 is the sound icon, followed by 42 two-digit tokens, for 43 entries in total; i =
        // 7 gives "{07}" and i = 23 gives "{23}".
        for (int i = 1; i < 43; ++i)
        {
            if (i < 10)
                _chatFaceNames.Add("{0" + i + "}");
            else
                _chatFaceNames.Add("{" + i + "}");
        }
    }

    /// <summary>
    /// Pressing starts recording; releasing stops it and uploads whatever data the Speaker
    /// collected.
    /// </summary>
    void OnPress(GameObject btn, bool isPress)
    {
        if (isPress)
        {
            Speaker.GetInstance().StartSpeak();
        }
        else
        {
            Speaker.GetInstance().StopSpeak();
            StartCoroutine(UploadSoundData(Speaker.GetInstance().GetSpeakData()));
        }
    }

    /// <summary>
    /// Uploads a voice clip by HTTP POST whose body is the player id as 8 bytes followed by the raw
    /// sound data. On a reply with code 0, the text after the colon is passed as the sound id to
    /// the controller along with the local data; codes 1 to 3 show a tip, and any other code does
    /// nothing.
    /// </summary>
    IEnumerator UploadSoundData(byte[] data)
    {   
        //统一使用大端，网络传输格式
        byte[] playerId = BitConverter.GetBytes(long.Parse(GameData.PLAYER_DATA.PlayerId));

		byte[] finalData = new byte[playerId.Length + data.Length];
        
        // Both loops share index, so the sound bytes start right after the 8 id bytes; for
        // example, 100 sound bytes give a 108-byte body.
        int index = 0;
		//倒序
        for (int i = playerId.Length - 1; i >= 0; --i)
        {
            finalData[index] = playerId[i];
            index++;
        }

		for (int i = 0; i < data.Length; ++ i)
		{
			finalData[index] = data[i];
			index++;
		}

		// WARNING: 这里要与C端server构成的http server协商...
	    string path = "http://" + BaseConfig.IP + ":" + BaseConfig.HttpPort + "/cgi-bin/player_chat_sounds:upload_player_chat_sounds";
		Debug.LogError(path);
		WWW www = new WWW(path, finalData);
		// Yielding on the WWW suspends the coroutine until the request finishes.
		yield return www;
		
		if ( www.error != null ) {
			Debug.LogError("Upload Sound Data Error! " + www.error );
		} else {
			// WARNING: 这里要与C端server构成的http server协商...
			string[] result = www.text.Split(new char[] {':'});
			// The reply is read as code:payload, and only code 0 reads the payload.
			switch(result[0])
			{
				case "0":		//发送成功
					_controller.SendMessage(ChatItem.SOUND_ICON, result[1], data);	
					break;
				case "1":		//语音内容为空
					TipsUtils.ShowTextTips("语音内容为空", null, "关闭");
					break;
				case "2":		//在CD时间内
					TipsUtils.ShowTextTips("在CD时间内", null, "关闭");
					break;
				case "3":		//玩家不在线
					TipsUtils.ShowTextTips("玩家不在线", null, "关闭");
					break;
			}
		}
		
		// The WWW is disposed on both the error path and the success path.
		www.Dispose();
	}

    void Start()
    {
        _lbInput.text = _defaultText;
        // Each emoticon click appends its token to the input through OnClickEmot.
        _emotPanel.ClickEmot += OnClickEmot;
    }

    public void ShowSmallWin()
    {
        _isSmallWin = true;
        _smallWin.SetActive(true);
        _bigWin.SetActive(false);

        // Both views ask the controller to refresh the channel, so _controller must already be
        // assigned.
        _controller.UpdateChannal();
    }

    public void ShowBigWin(bool hideBigClose = false)
    {
        _isSmallWin = false;
        _smallWin.SetActive(false);
        _bigWin.SetActive(true);

        _controller.UpdateChannal();

        // hideBigClose only ever hides the close button; a later call with false does not show it
        // again.
        if (hideBigClose)
            _bigCloseBtn.SetActive(false);
    }

    public bool IsSmallWin()
    {
        return _isSmallWin;
    }

    public void UpdateMessage(int type, List<ChatUnit> messages)
    {
        // When the full view was empty and messages arrive, a second jump to the end is scheduled
        // 0.1 s later, on top of the immediate one in AdjustMessage.
        if (_bigChatItems.Count == 0 && messages.Count > 0)
        {
            new Timer(0.1f, FirstAdjustScroll, 0, true);
        }

        // The full view is rebuilt from scratch on each call.
        _bigGridList.transform.RemoveChildren();
        _bigChatItems.Clear();

        // Trims the caller's own list by dropping the oldest entries, so 60 messages become the
        // last 50.
        while (messages.Count > MaxLineBigWin)
            messages.RemoveAt(0);

        foreach (ChatUnit cu in messages)
        {
            // Entries with an empty player name are not shown, but they still count toward the 50
            // kept above.
            if (string.Empty.Equals(cu.PlayerName))
                continue;

            AddMessage(type, cu, false);
        }

        // Rows are added without layout, then laid out once and scrolled to the end.
        AdjustMessage(true);
    }

    /// <summary>
    /// 新消息过来只刷新最后一行
    /// </summary>
    public void AddMessage(int type, ChatUnit message, bool adjuest = true)
    {
        // Read before the row is added, so the view scrolls to the end only when the bar was
        // already above 0.95 and a user reading older messages stays in place.
        bool canAutoUpdateScroll = _scroll.value > 0.95;

        string color;
        if (GameData.PLAYER_DATA.Name.Equals(message.PlayerName))
            color = SelfColor;
        else
            color = OtherColor;

        // Each message gets its own clone of the row template, parented under the grid and given
        // the template's scale.
        GameObject go = UnityEngine.Object.Instantiate(_chatItem);
        go.transform.parent = _bigGridList.transform;
        go.transform.localScale = _chatItem.transform.localScale;

        ChatItem ci = go.AddComponent<ChatItem>();

        ci.LabelPrefab = _chatLabel;
        ci.FacePrefab = _chatFace;
        ci.TitlePrefab = _chatTitle;
        ci.AvatarPrefab = _chatAvatar;
        ci.SoundPrefab = _chatSound;
        ci.FaceNames = _chatFaceNames;
        ci.NameLabelPrefab = _chatName;
        // The full view wraps rows at width 470 and places the local player's own messages on the
        // right.
        ci.MaxLineWidth = 470;

        ci.Align = GameData.PLAYER_DATA.Name.Equals(message.PlayerName)
            ? ChatItem.ChatItemAlign.Right
            : ChatItem.ChatItemAlign.Left;

        ci.nameAvatar = message.PlayerIcon;
        ci.time = message.SpeakTime;
        ci.nameColor = color;
        ci.infoColor = WordsColor;
        ci.nameText = message.PlayerName;
        ci.title = message.Title;
        ci.soundId = message.SoundId;
        ci.text = message.Words;

        _bigChatItems.Add(ci);

        if (adjuest)
            AdjustMessage(canAutoUpdateScroll);
    }

    /// <summary>
    /// 刷新所有的ChatItem位置
    /// </summary>
    void AdjustMessage(bool updateScroll)
    {
        // Reposition lays out every row in the grid, not only the newest one.
        _bigChatGrid.Reposition();

        //_scroll.value可能并不会被修改（如果原先已经是1)，用SetValue的话，onchange events不会被触发
        if (updateScroll)
        {
            _scroll.value = 1f;
        }
    }

    /// <summary>
    /// Timer callback scheduled by UpdateMessage.
    /// </summary>
    void FirstAdjustScroll()
    {
        _scroll.value = 1f;
    }

    /// <summary>
    /// 清空小窗口重新添加（最多两行）
    /// </summary>
    public void UpdateSmallWinMessage(int type, List<ChatUnit> messages)
    {
        // Like the full view, the compact view is rebuilt from scratch, and the caller's list is
        // trimmed to its newest two entries.
        _smallGridList.transform.RemoveChildren();
        _smallChatItems.Clear();

        while (messages.Count > MaxLineSmallWin)
            messages.RemoveAt(0);

        foreach (ChatUnit cu in messages)
        {
            if (string.Empty.Equals(cu.PlayerName))
                continue;

            AddSmallWinMessage(type, cu, false);
        }

        AdjustSmallWinMessage();
    }

    /// <summary>
    /// Compact rows omit the title and avatar, keep the name inline, always align left and wrap at
    /// width 340.
    /// </summary>
    public void AddSmallWinMessage(int type, ChatUnit message, bool adjuest = true)
    {
        string color;
        if (GameData.PLAYER_DATA.Name.Equals(message.PlayerName))
            color = SelfColor;
        else
            color = OtherColor;

        GameObject go = UnityEngine.Object.Instantiate(_chatItem);
        go.transform.parent = _smallGridList.transform;
        go.transform.localScale = _chatItem.transform.localScale;

        ChatItem ci = go.AddComponent<ChatItem>();

        ci.LabelPrefab = _chatLabel;
        ci.FacePrefab = _chatFace;
        ci.AvatarPrefab = _chatAvatar;
        ci.SoundPrefab = _chatSound;
        ci.FaceNames = _chatFaceNames;
        ci.NameLabelPrefab = _chatName;

        ci.NameAlone = false;
        ci.MaxLineWidth = 340;
        ci.Align = ChatItem.ChatItemAlign.Left;

        ci.time = message.SpeakTime;
        ci.nameColor = color;
        ci.infoColor = WordsColor;
        ci.nameText = message.PlayerName;
        ci.soundId = message.SoundId;
        ci.text = message.Words;

        _smallChatItems.Add(ci);

        if (adjuest)
            AdjustSmallWinMessage();
    }

    /// <summary>
    /// Works in two passes: the first walks from newest to oldest and destroys rows that would push
    /// the total past two lines, and the second lays out the remaining rows from top to bottom.
    /// Example with three one-line rows, oldest first: the newest sets line to 1, the middle one
    /// fits for a total of 2, and the oldest would make 3, so it is destroyed.
    /// </summary>
    void AdjustSmallWinMessage()
    {
        //先删除多余的Item
        int line = 0;
        if (_smallChatItems.Count > 0)
        {
            line = _smallChatItems[_smallChatItems.Count - 1].LineCount;
            for (int i = _smallChatItems.Count - 2; i >= 0; i--)
            {
                ChatItem item = _smallChatItems[i];
                // An older entry is dropped when it no longer fits with the lines below it. With a
                // two-line newest entry, every older entry is removed.
                if (line + item.LineCount > MaxLineSmallWin)
                {
                    GameObject.Destroy(item.gameObject);
                    _smallChatItems.RemoveAt(i);
                }

                // Removed rows still add their count, so once the limit is passed every older row
                // is removed as well.
                line += item.LineCount;
            }
        }

        float cy = 0;
        line = 0;
        for (int  i = 0; i < _smallChatItems.Count; ++i)
        {            
            ChatItem item = _smallChatItems[i];
            // A row that still overflows, such as a single three-line message, is clipped to the
            // lines left; with line at 0 it gets LimitLine 2.
            if (line + item.LineCount > MaxLineSmallWin)
            {
                item.LimitLine = MaxLineSmallWin - line;
            }
            
            //Adjust position
            item.transform.localPosition = new Vector3(0f, cy, 0f);
            // Rows stack downward from y = 0, each moving down by the previous row's BackHeight.
            cy -= item.BackHeight;
            line += item.LineCount;

        }
    }

    public void UpdateDot(bool world, bool guild)
    {
        // Shows or hides the dots on the world and guild channel buttons.
        _worldDot.SetActive(world);
        _guildDot.SetActive(guild);
    }

    void OnChannalChoose(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Button0 selects channel 1 and Button1 selects channel 5; any other button name, Button2
        // included, logs an error and changes nothing.
        switch (btn.name)
        {
            case "Button0":
                _controller.ChangeChannal(1);
                break;
            case "Button1":
                _controller.ChangeChannal(5);
                break;
            default:
                Debug.LogError("not defined channal! " + btn.name);
                break;
        }
    }

    void OnSend(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        // Nothing is sent while the label shows the placeholder or only whitespace; the input is
        // just cleared.
        if (_defaultText.Equals(_lbInput.text)
            || string.Empty.Equals(_lbInput.text.Trim()))
        {
            _uiInput.value = string.Empty;
            return;
        }

		// The limit is 90 bytes as counted by TextUtils.GetBytes, not 90 characters.
		if (TextUtils.GetBytes(_lbInput.text).Length > 90)
		{
			TipsUtils.ShowTextTips("字数不能超过30个", null, "关闭");
			return;
		}
	    
        // Text messages go out with no sound id and no sound data.
        _controller.SendMessage(_lbInput.text, null, null);
        _uiInput.value = string.Empty;
    }

    void OnShowEmotPanel(GameObject btn)
    {
        _emotPanel.gameObject.SetActive(true);
    }

    void OnShowSpeechPanel(GameObject btn)
    {
        _typingPanel.SetActive(false);
        _speechPanel.SetActive(true);
    }

    void OnShowTypingPanel(GameObject btn)
    {
        _speechPanel.SetActive(false);
        _typingPanel.SetActive(true);
    }

    void OnClickEmot(string name)
    {
        // If the placeholder is showing, the input is cleared first so the token is not appended
        // to the placeholder text.
        if (_lbInput.text == _defaultText)
        {
            _uiInput.value = string.Empty;
        }

        _uiInput.value += name;

        _emotPanel.gameObject.SetActive(false);
    }


    void OnCloseBigWin(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        ShowSmallWin();
    }

    /// <summary>
    /// The compact view's toggle opens the full view and leaves the close button as it was.
    /// </summary>
    void OnCloseSmallWin(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        ShowBigWin(false);
    }

    public ChatController Controller
    {
        set { _controller = value; }
        get { return _controller; }
    }
}
