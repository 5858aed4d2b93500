using System;
using System.IO;
using System.Text;

/// <summary>
/// The socket's XOR, the account service's request signing and its password field encoding.
/// </summary>
public static class EncryptionUtils
{
    /// <summary>
    /// Reads the rest of the stream and XORs each byte with the key byte.
    /// </summary>
    public static byte[] DecryptXor(Stream stream, int key)
    {
        byte[] data = new byte[stream.Length - stream.Position];
        stream.Read(data, 0, data.Length);
        return EncryptXor(data, key);
    }

    /// <summary>
    /// Returns a XOR'd copy; data is left as it was.
    /// </summary>
    public static byte[] EncryptXor(byte[] data, int key)
    {
        byte[] result = new byte[data.Length];
        for (int i = 0; i < data.Length; ++i)
        {
            result[i] = (byte)(data[i] ^ key);
        }
        return result;
    }

    /// <summary>
    /// Lower-case hex MD5 of the UTF-8 text.
    /// </summary>
    public static string MD5(string text)
    {
        using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
        {
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
            StringBuilder sb = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }

    public static string UrlEncode(string text)
    {
        return Uri.EscapeDataString(text);
    }

    /// <summary>
    /// The signature of the parameters as the caller joins them ("name=...password=...").
    /// </summary>
    public static string GetSign(string text)
    {
        return MD5(text);
    }

    /// <summary>
    /// The password field as the account service stores and returns it: Base64 of the UTF-8 text.
    /// </summary>
    public static string EncodeForRegist(string text)
    {
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
    }

    public static string DecodeForRegist(string text)
    {
        return Encoding.UTF8.GetString(Convert.FromBase64String(text));
    }
}
