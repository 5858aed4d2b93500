/*
 * HTTP helpers: HttpGet performs a blocking GET and returns the body read as UTF-8, and a lazily
 * created singleton holds a POST address built from BaseConfig. PostInThread sends a PostParam's
 * data to its URL, retrying on failure, while Post has an empty body.
 */
using System;
using System.Threading;
using System.Net;
using System.IO;
using System.Text;
using UnityEngine;

namespace NetWork
{
    public class Http
    {
        private static Http _instance;
        /// <summary>
        /// Sets the shared URL, so it stays empty until GetInstance is first called.
        /// </summary>
        private Http()
       {
        URL = "http://" + BaseConfig.IP + ":" + BaseConfig.HttpPort + "/cgi-bin/log_client:process_recording";
       }
        private static string URL = string.Empty;

    /// <summary>
    /// Blocks the calling thread; request failures, including non-success responses, reach the
    /// caller as exceptions.
    /// </summary>
    public static string HttpGet(string url)
    {
        HttpWebRequest webRequest = (HttpWebRequest)System.Net.WebRequest.Create(url);
        webRequest.Method = "GET";
        webRequest.ContentType = "text/html;charset=UTF-8";

        using (HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse())
        using (Stream responseStream = response.GetResponseStream())
        using (StreamReader sr = new StreamReader(responseStream, System.Text.Encoding.GetEncoding("utf-8")))
        {
            string retString = sr.ReadToEnd();
            sr.Close();
            responseStream.Close();

            return retString;
        }
    }

	public static Http GetInstance()
	{
		if (_instance == null)
		{
			_instance = new Http();
		}
		return _instance;
	}

    public void Post(int flag, bool withUuid = false)
    {
    }

    /// <summary>
    /// Up to five attempts, five seconds apart, and the response body is ignored. Any failure,
    /// including a param that isn't a PostParam, is swallowed and retried; after the fifth the
    /// method gives up silently.
    /// </summary>
    protected void PostInThread(System.Object param)
    {
        int tRetryCount = 0;
        while (tRetryCount < 5)
        {
            try
            {
                string tUrl = (param as PostParam).Url;
                string tData = (param as PostParam).PostData;
                HttpWebRequest tWebRequest = (HttpWebRequest)WebRequest.Create(tUrl);
                //web请求以HTTP的协议来请求
                tWebRequest.Method = "POST";
                byte[] tPostBytes = Encoding.UTF8.GetBytes(tData);
                //将用来设置header的属性值，传入
                tWebRequest.ContentLength = tPostBytes.Length;
                using (Stream tNewStream = tWebRequest.GetRequestStream())
                {
                    //将postBytes放到webrequest对象里的stream里进行传输。
                    //write方法用来放入需要传输的内容
                    tNewStream.Write(tPostBytes, 0, tPostBytes.Length);
                }
                using (WebResponse tResponse = tWebRequest.GetResponse())
                {
                }
                // Leaves the loop only after a response arrives.
                break;
            }
            catch (Exception)
            {
                Thread.Sleep(5000);//延时5秒钟重新发送这个POST LOG 消息
                tRetryCount++;
            }
        }
    }

    public class PostParam
    {
        public string Url;
        public string PostData;
        public PostParam(string url, string postData)
        {
            Url = url;
            PostData = postData;
        }
    }
}
}
