/*
 * Keeps the player's chat history and stores it in one text file per server. The history is fed by
 * three server messages: player chat, guild notice and system notice. Every new entry goes through
 * AddMessage, which files it in the world (1) or guild (5) list, trims that list to 50 entries,
 * appends it to the combined list and raises AddChatMessage. Player chat is written to disk on the
 * first message and again when a three-minute timer fires, while notices are written at once.
 * LoadChatMessage reads the file back as a coroutine and replays each record through AddMessage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using network;

public class MyChat
{
    private const string CHAT_MESSAGE_DIR_NAME = "Chat";
    /// <summary>
    /// File-system form of the chat folder, used by System.IO calls and HasChatStorage; the URL
    /// form below is what WWW loads in LoadChatMessage.
    /// </summary>
    public string   CHAT_MESSAGE_DIR_PATH = string.Empty;
    public string CHAT_MESSAGE_DIR_URL = string.Empty;

    const char GROUP_SPLIT = (char)29;//一组中不同项目分隔符 
    const char RECORD_SPLIT = (char)30;//记录的分割符
    const char UNIT_SPLIT = (char)31;  //记录中不同内容的分割符
    public DataEvent.AddChat AddChatMessage;   //通过这个对象获取是否有聊天信息
    private List<ChatUnit> _allMessages;    //所有的消息
    private Dictionary<int, List<ChatUnit>> _typeMessage;//根据消息类型分类 1世界 5公会
    /// <summary>
    /// Non-null only while a save is pending; OnChatCallBack checks it to decide whether to save
    /// immediately.
    /// </summary>
    private Timer _recordeTimer;
    private readonly int MAXCOUNT = 50;

    public MyChat()
    {
        string localUrl = EngineManager.GetInstance().LocalResUrl;
        CHAT_MESSAGE_DIR_PATH = localUrl.Replace("file:///", string.Empty) + CHAT_MESSAGE_DIR_NAME;
        CHAT_MESSAGE_DIR_URL = localUrl + CHAT_MESSAGE_DIR_NAME;
        _allMessages = new List<ChatUnit>() ;
        _typeMessage = new Dictionary<int, List<ChatUnit>>();
        // Only these two types get lists; GetTypeMessage, WorldMessages, GuildMessages and
        // ClearGuildMessage all rely on these keys.
        _typeMessage.Add(1, new List<ChatUnit>());
        _typeMessage.Add(5, new List<ChatUnit>());
        _recordeTimer = null;
      
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_CHAT, OnChatCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_NOTICE, OnGuildNotice);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_SYS_NOTICE, OnSystemAnnounce);
    }

    /// <summary>
    /// Fills the history with 50 random entries through AddMessage. Each else-if draws a fresh
    /// random value, so branch odds are not the gaps between thresholds: the first fires about 10%
    /// of the time, the second about 0.9 × 0.2 = 18%.
    /// </summary>
    private void AddTestData()
    {
        for (int i = 0; i < 50; ++i)
        {
            ChatUnit unit1 = new ChatUnit();
            unit1.Type = (UnityEngine.Random.value > 0.8f) ? 5 : 1;
            unit1.PlayerIcon = "H103";
            unit1.PlayerName = "火枪" + i;
            unit1.SpeakTime = System.DateTime.Now.ToShortTimeString();
            if (UnityEngine.Random.value < 0.1)
            {
                unit1.Words = "安装一个这个包";
            }
            else if (UnityEngine.Random.value < 0.2)
            {
                unit1.Words = "我上传了新资源";
            }
            else if (UnityEngine.Random.value < 0.3)
            {
                unit1.Words = "{4}大家就可以下载下来测试了";
            }
            else if (UnityEngine.Random.value < 0.4)
            {
                unit1.Words = "更新到最新测试了";
            }
            else if (UnityEngine.Random.value < 0.5)
            {
                unit1.Words = "有米的测试包更新了一个新的资源";
            }
            else if (UnityEngine.Random.value < 0.6)
            {
                unit1.Words = "数据异常就出现在了美国时间的1、2号两天 之后逐渐恢复正常";
            }
            else if (UnityEngine.Random.value < 0.7)
            {
                unit1.Words = "我们再查查{1}";
            }
            else if (UnityEngine.Random.value < 0.8)
            {
                unit1.Words = "{2}";
            }
            else
            {
                unit1.Words = "1";
            }

            AddMessage(unit1);
        }
    }


    private void OnChatCallBack(object msg)
    {
        sc_player_chat info = msg as sc_player_chat;
        ChatUnit unit = new ChatUnit(info);
        AddMessage(unit);
        // With no timer pending, this message triggers an immediate save and starts the 180-second
        // timer; chat arriving before the timer fires stays in memory until OnRecordeTimer saves
        // it.
        if (_recordeTimer == null)
        {
            SaveLocalMessage();
            _recordeTimer = new Timer(60.0f * 3, new TimerEvent(OnRecordeTimer));
            
        }
    }
    public void AddMessage(ChatUnit unit)
    {
        int type = unit.Type;
        // Types other than 1 and 5 are logged but still appended to the combined list below, and
        // they are never trimmed from it.
        if (_typeMessage.ContainsKey(type))
        {
            _typeMessage[type].Add(unit);
            // When a type list reaches 51 entries, its oldest entry is dropped from both lists,
            // along with its voice file under Chat/SoundData.
            if (_typeMessage[type].Count > MAXCOUNT)
            {
                ChatUnit tempUnit = _typeMessage[type][0];
                // A null SoundId also passes this check; the path then ends at the directory
                // itself, which File.Exists does not report as a file.
                if (!string.Empty.Equals(tempUnit.SoundId))
                {
                    string soundDir = CHAT_MESSAGE_DIR_PATH + "/" + "SoundData";
                    string tempFileName = soundDir + "/" + tempUnit.SoundId;
                    // The file is deleted only when the resolved path stays inside SoundData, so a
                    // SoundId like "../x" is left alone.
                    if (IsInsideDirectory(soundDir, tempFileName) && File.Exists(tempFileName))
                    {
                        File.Delete(tempFileName);
                    }
                }
                _typeMessage[type].Remove(tempUnit);
                _allMessages.Remove(tempUnit);
            } 
        }
        else
        {
            Debug.LogError("no message type: " + type);
        }
        _allMessages.Add(unit);

        // Raised for every added entry, including entries of unknown type and entries replayed
        // from the saved file.
        if (AddChatMessage != null)
        {
            AddChatMessage(unit.Type, unit);
        }
    }
    /// <summary>
    /// Resolves both paths to absolute form and compares them by ordinal prefix. The base gets
    /// exactly one trailing separator, so "SoundData2/a" does not match "SoundData". Any exception
    /// from path resolution, such as invalid characters, yields false.
    /// </summary>
    private bool IsInsideDirectory(string dir, string filePath)
    {
        try
        {
            string baseDir = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(baseDir, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Clears the pending timer after saving, so the next chat message saves right away and starts
    /// a new timer.
    /// </summary>
    private void OnRecordeTimer()
    {
        TimerManager.GetInstance().RemoveTimer(_recordeTimer);
        SaveLocalMessage();
        _recordeTimer = null;
    }

    public bool HasChatStorage
    {
        get
        {
            // Checks the same file that SaveLocalMessage writes, named only by the current
            // ServerId.
            string localUrl = CHAT_MESSAGE_DIR_PATH + "/" + GameData.PLAYER_DATA.ServerId.ToString();
            return File.Exists(localUrl);
        }
    }
    /// <summary>
    /// Must run as a coroutine, because the yield waits for the WWW load. A load error is logged
    /// and leaves the text empty, so LoadFinish returns without adding anything.
    /// </summary>
    public IEnumerator LoadChatMessage()
    {
        string path = CHAT_MESSAGE_DIR_URL + "/" + GameData.PLAYER_DATA.ServerId.ToString();

        WWW www = new WWW(path);
        yield return www;
        string text = string.Empty;
        if (www.error != null)
        {
            Debug.LogError("load chat message error!: " + path + " " + www.error);
        }
        else
        {
            text = www.text;
        }
        www.Dispose();
        LoadFinish(text);
    }
    private void LoadFinish(string content)
    {
        if (content == null || string.Empty.Equals(content))
        {
            return;
        }
        // Expected layout is the server id, GROUP_SPLIT, then records each ended by RECORD_SPLIT;
        // a wrong part count is only logged.
        string[] gourp = content.Split(GROUP_SPLIT);
        if (gourp.Length != 2)
        {
            Debug.LogError("chat message error!" + gourp.Length);
        }
        // A file whose header names a different server is ignored.
        if (!GameData.PLAYER_DATA.ServerId.ToString().Equals(gourp[0]))
        {
            return;
        }
        if (!string.Empty.Equals(gourp[1]))
        {
            // Server 7 with records a and b is stored as "7", char 29, "a", char 30, "b", char 30,
            // which splits into a, b and an empty string that is skipped below.
            string[] records = gourp[1].Split(RECORD_SPLIT);
            foreach (string recorde in records)
            {
                if (string.Empty.Equals(recorde)) continue;
                // Replaying through AddMessage appends to entries already in memory and applies
                // the 50-entry cap, which can delete voice files of older entries.
                AddMessage(stringToChatUnit(recorde));
            }
        }
    }

    private void SaveLocalMessage()
    {
        //判断目录是否存在
        string serverId = GameData.PLAYER_DATA.ServerId.ToString();
        // The header is the server id followed by GROUP_SPLIT; each record appended after it ends
        // with RECORD_SPLIT.
        string content = serverId + GROUP_SPLIT + string.Empty;
        //保存聊天记录
        foreach (ChatUnit unit in _allMessages)
        {
            content += this.ChatUnitToString(unit);
            content += RECORD_SPLIT;
        }

        if (!System.IO.Directory.Exists(CHAT_MESSAGE_DIR_PATH))
        {
            System.IO.Directory.CreateDirectory(CHAT_MESSAGE_DIR_PATH);
        }
        // Overwrites the whole file on every save.
        System.IO.File.WriteAllText(CHAT_MESSAGE_DIR_PATH + "/" + serverId, content);
    }
    /// <summary>
    /// Joins eight fields in the order Type, PlayerName, PlayerIcon, SpeakTime, Words, JobId,
    /// Title, SoundId. A null string concatenates as empty, so a null Title or SoundId is read back
    /// as an empty string.
    /// </summary>
    private string ChatUnitToString(ChatUnit unit)
    {
        //类型分割符 名字 模型 时间 内容
        return unit.Type.ToString() + UNIT_SPLIT + unit.PlayerName + UNIT_SPLIT + unit.PlayerIcon + UNIT_SPLIT + unit.SpeakTime + UNIT_SPLIT + unit.Words + UNIT_SPLIT + unit.JobId.ToString() + UNIT_SPLIT + unit.Title + UNIT_SPLIT + unit.SoundId ;
    }

    /// <summary>
    /// Reverses ChatUnitToString by field position; Type and JobId go through int.Parse.
    /// </summary>
    private ChatUnit stringToChatUnit(string text)
    {
        ChatUnit unit = new ChatUnit();
        string[] content = text.Split(UNIT_SPLIT);
        unit.Type = int.Parse(content[0]);
        unit.PlayerName = content[1];
        unit.PlayerIcon = content[2];
        unit.SpeakTime = content[3];
        unit.Words = content[4];
        unit.JobId = int.Parse(content[5]);
        unit.Title = content[6];
        unit.SoundId = content[7];
        return unit;
    }


    /// <summary>
    /// A guild notice becomes a type-5 entry with no sender name or icon, and it is saved at once
    /// without waiting for the chat timer.
    /// </summary>
    private void OnGuildNotice(object msg)
    {
        network.sc_guild_notice guildNotice = msg as network.sc_guild_notice;
        ChatUnit unit = new ChatUnit();
        unit.Type = 5;
        unit.PlayerName = string.Empty;
        unit.Words = guildNotice.msg;
        AddMessage(unit);
        SaveLocalMessage();
    }

    private void OnSystemAnnounce(object msg)
    {
        network.sc_player_sys_notice sysInfo = msg as network.sc_player_sys_notice;
        // Only notices flagged for display reach the chat; they go to the world list under a fixed
        // system name and icon.
        if (sysInfo.is_show == 1)
        {
            ChatUnit unit = new ChatUnit();
            unit.Type = 1;
            unit.PlayerName = "系统";
            unit.Words = TextUtils.GetString(sysInfo.content);
            unit.PlayerIcon = "H0";
            AddMessage(unit);
            SaveLocalMessage();
        }
    }

    /// <summary>
    /// Throws KeyNotFoundException for any type other than 1 or 5.
    /// </summary>
    public List<ChatUnit> GetTypeMessage(int type)
    {
        return _typeMessage[type];
    }

    /// <summary>
    /// Returns the live list, not a copy, so changes made by callers are also written by the next
    /// save.
    /// </summary>
    public List<ChatUnit> AllMessage
    {
        get { return _allMessages; }
    }
    public List<ChatUnit> WorldMessages
    {
        get
        {
            return _typeMessage[1];
        }
    }
    public List<ChatUnit> GuildMessages
    {
        get
        {
            return _typeMessage[5];
        }
    }

    /// <summary>
    /// Clears only the guild type list; the same entries stay in AllMessage and are written by the
    /// next save.
    /// </summary>
    public void ClearGuildMessage()
    {
        _typeMessage[5].Clear();
    }
}

/// <summary>
/// One chat entry, either built from an sc_player_chat or left empty for the caller to fill through
/// the properties.
/// </summary>
public class ChatUnit
{
    private int _type;  //消息类型
    private string _playerName; //消息来源
    private string _words;  //消息内容
    private int _jobId;    //玩家职业
    private string _playerIcon;//头像
    private string _speakTime;//消息时间
    private string _soundId; 
    private string _title;
    /// <summary>
    /// With a null argument every field keeps its default: null strings and zero ints. Type comes
    /// from the message's flag, and Title is set only when title_icon is non-empty, otherwise it
    /// stays null.
    /// </summary>
    public ChatUnit(sc_player_chat info = null)
    {
        if (info == null)
        {
            return;
        }
        _type = (int)info.flag;
        _playerName = TextUtils.GetString(info.player_name);
        _words = TextUtils.GetString(info.content);
        _jobId = (int)info.job_id;
        _playerIcon = info.player_icon;
        _speakTime = info.time.ToString();
        _soundId = info.sound_id;
        if (info.title_icon != null && info.title_icon.Length > 0)
        {
            _title = TextUtils.GetString(info.title_icon);
           
        }
    }

    public int Type
    {
        get { return _type; }
        set { _type = value; }
    }

    public string PlayerName
    {
        get { return _playerName; }
        set { _playerName = value; }
    }

    public string Words
    {
        get { return _words; }
        set { _words = value; }
    }
    public string SpeakTime
    {
        get { return _speakTime; }
        set { _speakTime = value; }
    }
    public int JobId
    {
        get { return _jobId; }
        set { _jobId = value; }
    }
    public string PlayerIcon
    {
        get { return _playerIcon; }
        set { _playerIcon = value; }
    }

    public string SoundId
    {
        get { return _soundId; }
        set { _soundId = value; }
    }

    public string Title
    {
        get { return _title; }
        set { _title = value; }
    }
}
