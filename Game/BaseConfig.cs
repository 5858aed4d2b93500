/// <summary>
/// Server addresses. HttpUrl is the root of the game's HTTP services (the "httpUrl" setting in
/// GameConfig.xml unless the host set it first); the game-config and account URLs are built from
/// it. The rest come from the game-config reply and the chosen server-list entry.
/// </summary>
public class BaseConfig
{
    public static string HttpUrl;

    public static string GameConfigUrl
    {
        get { return HttpUrl + "gameconfig.xml"; }
    }

    public static string AccountUrl
    {
        get { return HttpUrl + "account/index.php/account/"; }
    }

    public static string UpdateRoot;
    public static string UpdateAnnouncementUrl;
    public static string ServerListUrl;

    public static string IP;
    public static int port;
    public static int HttpPort;
}
