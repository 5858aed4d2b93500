using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// The game's link to the platform: resource folders, the player's settings (Message), the account
/// and server flags, and the SDK calls. This build carries no SDK (SDK id SDKType.No): the SDK
/// calls report none, accounts go through the game's own account service, and pay requests are
/// never paid.
/// </summary>
public class EngineManager
{
    /// <summary>
    /// Given by the host before the first GetInstance: the settings folder shipped with the game
    /// (ClientResUrl) and the writable data folder (LocalResUrl) that UpdateUtils fills from it.
    /// </summary>
    public static string SettingsPath;
    public static string DataPath;

    /// <summary>
    /// False: resources come from Resources.Load, not from asset bundles.
    /// </summary>
    public static bool LoadWay = false;

    private static EngineManager _instance;

    private GameMessage _message;
    private string _localResUrl;
    private string _clientResUrl;
    private string _sdkState = string.Empty;
    private string _serverId = string.Empty;

    /// <summary>
    /// The newest client and resource versions, as the game-config reply gives them.
    /// </summary>
    public string NewClientVer;
    public string NewResVer;

    public bool HasAccount;
    public bool HasServerId;
    public bool Relogin;
    public bool Logined;

    public JavaObject androidJO = new JavaObject();

    public EngineManager()
    {
        if (_instance != null)
        {
            throw new Exception(PluginTexts.InfoScript_EngineManager1);
        }
        _instance = this;
        // "file:///" + path, so that removing "file:///" gives the path back.
        _localResUrl = "file:///" + DataPath.TrimEnd('/', '\\') + "/";
        _clientResUrl = "file:///" + SettingsPath.TrimEnd('/', '\\') + "/";
        _message = new GameMessage(DataPath.TrimEnd('/', '\\') + "/GameConfig.xml");
    }

    public static EngineManager GetInstance()
    {
        if (_instance != null)
        {
            return _instance;
        }
        return new EngineManager();
    }

    public GameMessage Message
    {
        get { return _message; }
    }

    public string LocalResUrl
    {
        get { return _localResUrl; }
    }

    public string ClientResUrl
    {
        get { return _clientResUrl; }
    }

    /// <summary>
    /// 1 Android, 2 iOS, 0 any other platform.
    /// </summary>
    public int SysType
    {
        get
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                return (int)SystemType.Android;
            }
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return (int)SystemType.IOS;
            }
            return 0;
        }
    }

    public void SetServerId(string id)
    {
        _serverId = id;
    }

    public string GetServerId()
    {
        return _serverId;
    }

    public string GetMac()
    {
        NetworkInterface ni = GetNetwork();
        return ni == null ? string.Empty : ni.GetPhysicalAddress().ToString();
    }

    public string GetAPNType()
    {
        NetworkInterface ni = GetNetwork();
        return ni == null ? string.Empty : ni.NetworkInterfaceType.ToString();
    }

    private NetworkInterface GetNetwork()
    {
        foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            {
                return ni;
            }
        }
        return null;
    }

    public string GetModel()
    {
        return RuntimeInformation.OSDescription;
    }

    #region SDK
    public bool GetHasSDK()
    {
        return false;
    }

    public int GetSDKId()
    {
        return (int)SDKType.No;
    }

    /// <summary>
    /// The SDK's last reported state ("init_success", "login_success", ...); empty when none.
    /// </summary>
    public string SDKState()
    {
        return _sdkState;
    }

    public void SDKState(string state)
    {
        _sdkState = state;
    }

    // Channel and sub-channel are the SDK's; without one both are 0.
    public string GetChannel()
    {
        return "0";
    }

    public string GetSubChannel()
    {
        return "0";
    }

    // The SDK account; without an SDK there is none (HasAccount stays false).
    public string GetOpenId()
    {
        return string.Empty;
    }

    public string[] GetPasswords()
    {
        return new string[0];
    }

    public bool GetUserCenter()
    {
        return false;
    }

    public bool IsFBOpen()
    {
        return false;
    }

    /// <summary>
    /// Without an SDK, feedback goes to the game's own window: the records are asked for, and their
    /// answer opens it (SuggestionController.UpdateList).
    /// </summary>
    public void ShowSuggestion()
    {
        TipsUtils.ShowWaitWin("cs_common_bug_feedback_record_query", string.Empty);
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_COMMON_BUG_FEEDBACK_RECORD_QUERY, new network.cs_common_bug_feedback_record_query());
    }

    /// <summary>
    /// Pay requests go to the SDK; with none, nothing is paid and GetPayCode reports a failure.
    /// </summary>
    public void QuotaPay(string[] param)
    {
    }

    public int GetPayCode()
    {
        return 2;
    }

    // These hand work to the SDK; with none there is nothing to do.
    public void InitSDK() { }
    public void LoginSDK() { }
    public void Logout() { }
    public void QuitSDK() { }
    public void Quit() { }
    public void ShowUserCenter() { }
    public void OpenFB() { }
    public void OpenIIUGame() { }
    public void DoAntiAddictionQuery() { }
    public void InitPriroVex_FailBill(long playerId) { }
    public void SendLoginGame(string[] param) { }
    public void SendLevelUp(string[] param) { }
    public void SendCreateRole(string[] param) { }

    /// <summary>
    /// The SDK's native object; with no SDK its calls do nothing.
    /// </summary>
    public class JavaObject
    {
        public void Call(string methodName, params object[] args)
        {
        }
    }
    #endregion
}
