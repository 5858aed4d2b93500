using System.Text;

/// <summary>
/// Text to and from the UTF-8 bytes that the protocol carries.
/// </summary>
public static class TextUtils
{
    public static byte[] GetBytes(string text)
    {
        return Encoding.UTF8.GetBytes(text);
    }

    public static string GetString(byte[] bytes)
    {
        return Encoding.UTF8.GetString(bytes);
    }
}
