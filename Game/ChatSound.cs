/*
 * Plays a chat voice message when its button is clicked, fetching the audio by id either from a
 * local cache directory or from the game server. A click runs LoadSound, which builds a URL from
 * _hasLocal and SoundId and starts the SoundDownLoad coroutine. A failed download goes to
 * LoadError, and a finished one goes to ResolveResult. Server responses carry a status byte that
 * GetContent strips; SaveLocal then caches the audio and sets _hasLocal, so later clicks read the
 * cached file. If reading the cache fails, the flag is cleared and the sound is fetched from the
 * server again.
 */
using UnityEngine;
using System;
using System.Collections;

public class ChatSound : MonoBehaviour
{
    /// <summary>
    /// Id of the voice message, used both as the cached file name and as the server query
    /// parameter, so it must be set before the button is clicked.
    /// </summary>
    private String _soundId;
	/// <summary>
    /// For center downloaded sound sample, _hasLocal mark is false;
    /// return data do not wrote into local file;
    /// once play success, mark _hasLocal as true;
    /// then reload with local file;
    /// </summary>
    private bool _hasLocal;

    void Awake()
    {
        // Every click reloads the sound before playing it; no audio is kept in this component
        // between plays.
        UIEventListener.Get(gameObject).onClick = OnPlaySound;
    }

    public String SoundId {
        get {return _soundId;}
        set {_soundId = value;}
    }
    public bool HasLocal {
        get {return _hasLocal;}
        set {_hasLocal = value;}
    }

    void OnPlaySound(GameObject btn)
    {
        LoadSound();
    }
  
    void LoadSound()
    {
        string url = string.Empty;
        // The local URL is built from the directory URL, while SaveLocal writes under the
        // directory path, so both must point at the same folder for the cache to be found.
        if (_hasLocal)
        {
            url = GameData.CHAT_DATA.CHAT_MESSAGE_DIR_URL + "/SoundData/" + _soundId;
        }
        else
        {
            // The sign parameter is the MD5 of the id followed by a fixed key.
            url = "http://" + BaseConfig.IP + ":" + BaseConfig.HttpPort + "/cgi-bin/player_chat_sounds:query_player_chat_sounds?sounds_id=" + _soundId + "&content=2&sign=" + EncryptionUtils.MD5(_soundId + "SIGN_KEY_PLACEHOLDER");
        }
        Debug.LogError(url);
        StartCoroutine(SoundDownLoad(url));
    }

    private IEnumerator SoundDownLoad(string url)
    {
        WWW www = new WWW(url);
        // Yielding on the WWW object suspends the coroutine until the download finishes or fails.
        yield return www;

        if (www.error != null)
        {
            LoadError(www.error);
        }
        else
        {
            ResolveResult(www);
        }
        www.Dispose();
    }

    private void LoadError(String msg)
    {
        // A failed local read falls back to the server once: the flag is cleared before reloading,
        // so a second failure shows the tip instead of looping.
        if (_hasLocal)
        {
            _hasLocal = false;
            LoadSound();
        }
        else
        {
            TipsUtils.ShowTextTips("Load Error: " + msg, null, "关闭");
        }
        
    }
    /// <summary>
    /// 数据：
    /// 第0个字节表示返回的结果，成功返回0，非法操作返回1，未找到相关结果返回2。
    /// 后面为压缩后的语音数据
    /// </summary>
    /// <param name="www"></param>
    private void ResolveResult(WWW www)
    {
        // An empty response counts as an error, so an empty cached file also triggers the server
        // fallback.
        if (www.bytes.Length > 0)
        {
            if (_hasLocal)
            {
                // Cached files hold audio without the status byte, so they are played as they are.
                Speaker.GetInstance().PlaySound(www.bytes);
            }
            else
            {
                byte[] data = GetContent(www.bytes);
                if (null != data && data.Length > 0)
                {
                    SaveLocal(data);
                    Speaker.GetInstance().PlaySound(data);
                }
            }
            
        }
        else
        {
            LoadError("sound data downloaded is empty!");
        }
    }
    /// <summary>
    /// 数据：
    /// 第0个字节表示返回的结果，成功返回0，非法操作返回1，未找到相关结果返回2。
    /// 后面为压缩后的语音数据
    /// </summary>
    /// <param name="byteArr"></param>
    private byte[] GetContent(byte[] byteArr)
    {
        if (byteArr.Length == 0)
        {
            Debug.LogError("receive null!");
            return null;
        }
        // Status values other than 1 and 2, including 0, fall through to the copy below.
        switch (byteArr[0])
        {
            case 0:
                Debug.LogError("receive success");
                break;
            case 1:
                TipsUtils.ShowTextTips("非法操作", null, "关闭");
                return null;
            case 2:
                TipsUtils.ShowTextTips("找不到对应的语音信息", null, "关闭");
                return null;
        }
        // Example: a 5-byte response with status 0 yields 4 bytes of audio, copied from index 1
        // onward.
        int length = byteArr.Length - 1;
        Debug.LogError(length);
        byte[] data = new byte[length];
        for (int i = 0; i < length; i++)
        {
            data[i] = byteArr[i + 1];
        }
        return data;
    }

    private void SaveLocal(byte[] data)
    {
        string dir = GameData.CHAT_DATA.CHAT_MESSAGE_DIR_PATH;
        if (!System.IO.Directory.Exists(dir))
        {
            System.IO.Directory.CreateDirectory(dir);
        }
        dir += "/SoundData";
        if (!System.IO.Directory.Exists(dir))
        {
            System.IO.Directory.CreateDirectory(dir);
        }
        // GetFullPath resolves segments such as ".." in the id, so the check below sees where the
        // file would really land.
        string filePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(dir, _soundId));
        if (!IsInsideDir(filePath, dir))
        {
            Debug.LogError("invalid sound id: " + _soundId);
            return;
        }
        System.IO.File.WriteAllBytes(filePath, data);
        // Setting the flag switches the next click to the local file; if the id was rejected
        // above, the flag stays false and the sound keeps coming from the server.
        _hasLocal = true;
    }

    private static bool IsInsideDir(string fullPath, string dir)
    {
        // The trailing separator stops a sibling folder whose name starts with the same text, such
        // as SoundData2, from passing the prefix test.
        string basePath = System.IO.Path.GetFullPath(dir).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar)
            + System.IO.Path.DirectorySeparatorChar;
        return fullPath.StartsWith(basePath, StringComparison.Ordinal);
    }
}
