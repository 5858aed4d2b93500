/*
 * One entry in a server list. It shows a server's name, state and new tag, holds the server's
 * connection data and selects that server on click. Init must run before any SetInfo or SetDefault
 * call, because Awake does nothing and those methods write to the widgets Init looks up.
 */
using UnityEngine;

public class ServerItem : MonoBehaviour
{
    public delegate void SelectOver(string id, string name);

    private string _id;
    private string _serverName;
    private UISprite _newTag;
    private UILabel _textName;
    private UILabel _textState;

    /// <summary>
    /// Indexed by the state argument of SetInfo, so state must be 0 to 4. Any other value throws
    /// IndexOutOfRangeException.
    /// </summary>
    private string[] _serverStateList = {
                                            "[55d9ff]推荐[-]", "[9329ff]爆满[-]",
                                            "[ffb155]拥挤[-]", "[55ff85]良好[-]", "[ff5555]维护[-]"
                                        };

    private string _ip;
    private int _port;
    private int _httpPort;
    private SelectOver _selectOverCallBack;

    public string Id
    {
        get { return _id; }
    }

    void Awake()
    {

    }

    public ServerItem Init()
    {
        _newTag = transform.Find("NewTag").GetComponent<UISprite>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
        _textState = transform.Find("TextState").GetComponent<UILabel>();

        UIEventListener.Get(gameObject).onClick = OnItemClick;
        return this;
    }

    /// <summary>
    /// Copies another item's display, name and connection data.
    /// </summary>
    public void SetInfo(ServerItem otherItem, SelectOver callBack)
    {
        // Reads the other item's widgets, so both items need Init first.
        _id = otherItem._id;
        _serverName = otherItem._serverName;
        _newTag.enabled = otherItem._newTag.enabled;
        _textName.text = otherItem._textName.text;
        _textName.gameObject.SetActive(true);
        _textState.text = otherItem._textState.text;
        _textState.gameObject.SetActive(true);
        _ip = otherItem._ip;
        _port = otherItem._port;
        _httpPort = otherItem._httpPort;
        _selectOverCallBack = callBack;
    }

    public void SetInfo(string id, int newTag, string serverName, int state, string ip, int port, int httpPort, SelectOver callBack)
    {
        _id = id;
        // Only the value 1 shows the new tag.
        _newTag.enabled = (newTag == 1);
        _textName.text = _serverName = serverName;
        _textName.gameObject.SetActive(true);
        _textState.text = _serverStateList[state];
        _textState.gameObject.SetActive(true);
        _ip = ip;
        _port = port;
        _httpPort = httpPort;
        _selectOverCallBack = callBack;
    }

    /// <summary>
    /// Updates the display only. The connection data and callback keep their earlier values.
    /// </summary>
    public void SetInfo(string id, int newTag, string serverName, int state)
    {
        _id = id;
        _newTag.enabled = (newTag == 1);
        _textName.text = _serverName = serverName;
        _textName.gameObject.SetActive(true);
        _textState.text = _serverStateList[state];
        _textState.gameObject.SetActive(true);
    }

    public void SetDefault(SelectOver callBack = null)
    {
        // The empty IP makes OnItemClick skip the server switch. _id and _serverName keep their
        // old values and are still passed to the callback.
        _ip = string.Empty;
        _newTag.enabled = false;
        _textName.gameObject.SetActive(false);
        _textState.gameObject.SetActive(false);
        _selectOverCallBack = callBack;
    }

    /// <summary>
    /// This overwrites the global connection settings and the player's server. An item with no
    /// server (a default one, or one never set) only passes the click to its callback.
    /// </summary>
    public void OnItemClick(GameObject button)
    {
        if (!string.IsNullOrEmpty(_ip))
        {
            BaseConfig.IP = _ip;
            BaseConfig.port = _port;
            BaseConfig.HttpPort = _httpPort;
            EngineManager.GetInstance().HasServerId = true;
            // _id must parse as an int. Otherwise int.Parse throws FormatException after the
            // connection settings have already been changed.
            GameData.PLAYER_DATA.ServerId = int.Parse(_id);
            GameData.PLAYER_DATA.ServerName = _serverName;
        }
        if (_selectOverCallBack != null)
        {
            // Also runs for default items, passing their kept id and name.
            _selectOverCallBack(_id, _serverName);
        }
    }
}
