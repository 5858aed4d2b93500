using System;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// Conversions of the settings strings, and host names to addresses.
/// </summary>
public static class EngineUtils
{
    public delegate void SelectionFun();

    /// <summary>
    /// 0 when the text is no number, e.g. a setting not saved yet.
    /// </summary>
    public static float ToFloat(string value)
    {
        float result;
        float.TryParse(value, out result);
        return result;
    }

    /// <summary>
    /// By the project's rule: only "0", "false" and "False" give false.
    /// </summary>
    public static bool ToBoolean(string value)
    {
        return value.ToBoolean();
    }

    /// <summary>
    /// Puts the IPv4 address of the host in place of its name, in a URL or a bare host name; an
    /// address, or a name that does not resolve, stays as it is.
    /// </summary>
    public static string Domain2ip(string url)
    {
        Uri uri;
        string host = Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.Host != string.Empty ? uri.Host : url;
        IPAddress address;
        if (string.IsNullOrEmpty(host) || IPAddress.TryParse(host, out address))
        {
            return url;
        }
        try
        {
            foreach (IPAddress ip in Dns.GetHostAddresses(host))
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return url.Replace(host, ip.ToString());
                }
            }
        }
        catch (SocketException)
        {
        }
        return url;
    }
}
