/*
 * Controls the chat window. It switches between a small and a big view and tracks unread counts
 * per channel. Sending goes through the current channel. New messages arrive through the chat data
 * event. The controller forwards them to the window only when they match its view, or always in
 * the small view. Voice messages are also saved locally.
 */
using System.Collections.Generic;
using System.IO;

public class ChatController : ControllerBase
{
    private ChatWin _mono;
    /// <summary>
    /// There is one unread counter per channel type, indexed 0 to 5. Only slots 1 and 5 drive the
    /// window's dots.
    /// </summary>
    private List<int> _unreadMessage;
    private int _curChannalType;
    private bool _needShowBigWin;

    public ChatController()
    {
        _windowPath = new string[] { "Windows/ChatWin.prefab" };
        GameData.CHAT_DATA.AddChatMessage += new DataEvent.AddChat(AddMessage);
        _unreadMessage = new List<int>();
        for (int i = 0; i < 6; i++)
        {
            _unreadMessage.Add(0);
        }
    }

    public override int Layer
    {
        get { return 1; }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<ChatWin>();
        _mono.Controller = this;
        _curChannalType = 1;
        // A ShowBigWin request made before the window existed is applied here and then cleared.
        if (_needShowBigWin)
        {
            ShowBigWin();
            _needShowBigWin = false;
        }
        UpdateContent(_curChannalType);
    }

    public void ShowBigWin()
    {
        if (_mono)
        {
            _mono.ShowBigWin(true);
        }
        else
        {
            _needShowBigWin = true;
        }
    }

    public void ShowSmallWin()
    {
        if (_mono)
        {
            _mono.ShowSmallWin();
        }
    }

    public void ChangeChannal(int type)
    {
        if (_curChannalType == type)
        {
            return;
        }
        _curChannalType = type;
        UpdateContent(_curChannalType);
    }

    public void UpdateChannal()
    {
        UpdateContent(_curChannalType);
    }

    public int CurChannalType
    {
        get { return _curChannalType; }
        set { _curChannalType = value; }
    }

    private void UpdateContent(int type)
    {
        if (_mono != null)
        {
            // The small view shows the mixed list of all messages. The big view shows only the
            // requested channel and clears its unread count when that is the current channel;
            // otherwise the count goes up by one.
            if (_mono.IsSmallWin())
            {
                _mono.UpdateSmallWinMessage(type, GameData.CHAT_DATA.AllMessage);
            }
            else if (_curChannalType == type)
            {
                _mono.UpdateMessage(type, GameData.CHAT_DATA.GetTypeMessage(type));
                UpdateUnreadMessage(type, 0);
            }
            else
            {
                UpdateUnreadMessage(type, 1);
            }
        }
    }

    private void AddMessage(int type, ChatUnit message)
    {
        // Messages received before the window exists are not pushed to it. In the big view,
        // messages from other channels are not forwarded here.
        if (_mono != null)
        {
            if (_mono.IsSmallWin())
            {
                _mono.AddSmallWinMessage(type, message, true);
            }
            else if (_curChannalType == type)
            {
                _mono.AddMessage(type, message, true);
            }
        }
    }

    private void UpdateUnreadMessage(int type, int count)
    {
        // A count of 0 or less resets the channel. A positive count adds to it, so two calls with
        // 1 leave it at 2.
        if (count <= 0)
        {
            _unreadMessage[type] = 0;
        }
        else
        {
            _unreadMessage[type] += count;
        }
        // Channel 5 stays at zero while the guild chat window is open. This casts the controller
        // registered as "GuildChatWin", so that entry must exist.
        if (type == 5 && ((GuildChatController)ControlerManager.GetControler("GuildChatWin")).IsOpened())
        {
            _unreadMessage[type] = 0;
        }
        // A channel that is on screen in the big view never keeps unread messages.
        if (_mono != null && !_mono.IsSmallWin() && _curChannalType == type)
        {
            _unreadMessage[type] = 0;
        }
        if (_mono != null)
        {
            _mono.UpdateDot(_unreadMessage[1] > 0, _unreadMessage[5] > 0);
        }
    }

    public void SendMessage(string content, string soundId = null, byte[] soundData = null)
    {
        network.cs_player_chat chat = new network.cs_player_chat();
        // The outgoing flag is the current channel, so a message goes wherever the user is
        // viewing.
        chat.flag = (uint)_curChannalType;
        chat.content = TextUtils.GetBytes(content);
        chat.obj_player_uuid = string.Empty;
        if (soundId != null)
        {
            // For voice messages the request carries only the sound id. The raw bytes are then
            // written to SoundData/<soundId> under the chat directory, which is created if
            // missing.
            chat.sound_id = soundId;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_CHAT, chat);
            string dirPath = GameData.CHAT_DATA.CHAT_MESSAGE_DIR_PATH;
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            dirPath += "/SoundData";
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            File.WriteAllBytes(dirPath + "/" + soundId, soundData);
        }
        else
        {
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_CHAT, chat);
        }
    }
}
