/*
 * Keeps one comma-separated log string in memory and mirrors it to a single file in the local
 * resource directory. Init loads any existing file into that string. Otherwise the string stays
 * empty. Log appends an entry and rewrites the whole file, and Clear empties the string and
 * deletes the file.
 */
using UnityEngine;
using System.IO;
using System;
using System.Text;

public class LogManager
{
    private readonly string LOG_FILE = "log.txt";
    private static LogManager _instance;

    private string LocalURL;
    private string DirectoryURL;
    private string _content = string.Empty;

    public LogManager()
    {
        if (_instance != null)
        {
            throw new Exception("单件实例错误");
        }

        _instance = this;
        Init();
    }

    public static LogManager GetInstance()
    {
        if (_instance != null)
        {
            return _instance;
        }
        return new LogManager();
    }

    private void Init()
    {
        LocalURL = EngineManager.GetInstance().LocalResUrl;
        DirectoryURL = LocalURL.Replace("file:///", string.Empty);
        if (!File.Exists(DirectoryURL + LOG_FILE))
        {
            DownLoad();
        }
        else
        {
            _content = File.ReadAllText(DirectoryURL + LOG_FILE);
        }
    }

    private void DownLoad(WWW www = null)
    {
        if (www != null)
        {
            if (_content.Length != 0)
            {
                _content += ",";
            }
            _content += www.text;
        }
    }

    public void Log(string content)
    {
        // Entries are joined by a comma with none before the first one, so logging "a" and then
        // "b" stores "a,b".
        if (_content.Length != 0)
        {
            _content += ",";
        }

        _content += content;
        Save();
    }

    public void SendServer()
    {
    }

    public void Clear()
    {
        _content = string.Empty;
        File.Delete(DirectoryURL + LOG_FILE);
    }

    public void Save()
    {
        // FileInfo.Create truncates any existing file, so each save writes the full content again
        // rather than appending.
        FileInfo fi = new FileInfo(DirectoryURL + LOG_FILE);
        Stream Writer = fi.Create();
        byte[] Data = TextUtils.GetBytes(_content);
        Writer.Write(Data, 0, Data.Length);
        Writer.Close();
        Writer.Dispose();
    }
}
