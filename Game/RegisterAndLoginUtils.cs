/*
 * Sends account requests (register, login, temporary account, password reset and name binding) as
 * signed GET queries and hands the server's reply text to the caller's callback. Each request
 * method builds a query, starts a WWWGetClass with WWWGetCallbackFunc as its completion handler,
 * and records the caller's callback in _callbacks under the request type. Only one callback per
 * type is kept, so a newer request of that type replaces it. A second route stores reply text in
 * _results, through Callback or HttpTimeOutCallback, and CheckAndRunCallback later delivers those
 * stored results to the matching callbacks.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class RegisterAndLoginUtils
{
    public enum HttpRequestType
    {
        REGISTER = 1,
        LOGIN,
        TEMPLATEACCOUNT,
        RESETPASSWORD,
		BIND,
    }
	
	public delegate void TimeOutCallback(HttpRequestType type);
	
	public delegate void WWWCallback(HttpRequestType type, WWW www);

	protected static Dictionary<HttpRequestType, DataEvent.HttpGet> _callbacks = new Dictionary<HttpRequestType, DataEvent.HttpGet>();

	protected static Dictionary<HttpRequestType, string> _results = new Dictionary<HttpRequestType, string>();

	public static string RegistrationUrl { get { return BaseConfig.AccountUrl + "register"; } }

	public static string LoginUrl { get { return BaseConfig.AccountUrl + "login"; } }

    public static string TemporaryAcountUrl { get { return BaseConfig.AccountUrl + "temporaryAcount"; } }

    public static string ResetPasswordUrl { get { return BaseConfig.AccountUrl + "resetPassword"; } }

	public static string BindTemporaryNameUrl { get { return BaseConfig.AccountUrl + "bindTemporaryName"; } }

    private static System.Object locker = new System.Object();
	
	public static void CheckAndRunCallback() {
	
		// Lets the empty case return without taking the lock.
		if (_callbacks.Count == 0) {
			
			return;	
		}
		
		lock (locker) {
			
			// The values 1 to 5 are the enum's members, REGISTER through BIND. A delivered result
			// is removed so it runs once, while the callback itself stays registered.
			for (int i = 1; i <= 5; i++) {
				
				HttpRequestType type = (HttpRequestType)i;
				
				if (_callbacks.ContainsKey(type) && _results.ContainsKey(type)) {
				
					_callbacks[type](_results[type]);
					
					_results.Remove(type);
				}
			}	
		}
	}


    /// <summary>
    /// Completion handler for a WebClient OpenReadAsync call, whose UserState must carry the
    /// request type's number. The reply body, a connection-failure message or an error text is
    /// stored in _results, and CheckAndRunCallback delivers it on a later poll.
    /// </summary>
    public static void Callback(object sender, OpenReadCompletedEventArgs e) {
			
		string result = string.Empty;
		
        try
        {
            if (e.Error == null)
            {
                using (StreamReader reader = new StreamReader(e.Result))
                {
                    result = reader.ReadToEnd();
                }
                Console.WriteLine(result);
            }
            else if (e.Error is WebException)
            {
                result = "无法连接登陆服务器";
            }
            else {
				result = string.Format("执行WebClient的OpenReadAsync出错：{0}", e.Error);
			}
        }
        catch (System.Exception ex)
        {
            // A failure while reading is logged, and its message becomes the stored result.
            Debug.LogException(ex);
            result = ex.Message;
        }
			
		lock (locker) {
			
			_results[(HttpRequestType)((int)e.UserState)] = result;
		}
	}
	
	public static void HttpTimeOutCallback(HttpRequestType type) {
		
		_results[type] = "连接超时";	
	}
	
	public static void WWWGetCallbackFunc(HttpRequestType type, WWW www) {
	
		// A null www is how WWWGetClass reports its timeout. Unlike Callback, this handler calls
		// the stored callback at once instead of going through _results, passing the timeout text,
		// the WWW error or the body. _callbacks[type] must already be set.
		if (www == null) {
			
			_callbacks[type]("连接超时");
		}
		else {
			
			if (www.error != null) {
			
				Debug.LogError(type + " " + www.error);
				_callbacks[type](www.error);
			}
			else {
				
				_callbacks[type](www.text);
			}
		}
	}
	
	public static void Register(string user, string password, DataEvent.HttpGet callback) {
		
		string imei;
		
		try {
            // The device id comes from GetMac and is passed through EncodeForRegist. Each step
            // that fails is reported as a sendUmengEvent through SDKInterface, and the exception
            // is then rethrown to the caller.
            imei = EngineManager.GetInstance().GetMac();
		}
		catch (Exception e) {
            SDKInterface.FreeSend("sendUmengEvent", "RegisterAndLogin", new string[] { "GetMac" }, new string[] { e.Message });
			throw e;
		}
		
        try
        {
            imei = EncryptionUtils.EncodeForRegist(imei);
        }
        catch (Exception e)
        {
            SDKInterface.FreeSend("sendUmengEvent", "RegisterAndLogin", new string[] { "EncodeForRegist" }, new string[] { e.Message });
			throw e;
        }
		
		string pwd = EncryptionUtils.EncodeForRegist(password);
		
		// The signature string and the query carry the same values in the same key order. They are
		// raw and unseparated for the signature, and URL-encoded and joined with & for the query,
		// so a change to one field has to be made in both.
		string signHelpStr = "imei=" + imei + "name=" + user + "password=" + pwd;
		
		string str = "imei=" + EncryptionUtils.UrlEncode(imei) + "&name=" + EncryptionUtils.UrlEncode(user) +
			"&password=" + EncryptionUtils.UrlEncode(pwd) + "&sign=" + EncryptionUtils.GetSign(signHelpStr);
		
		string url = RegistrationUrl + "?" + str;
		
		try {
			new WWWGetClass(url, HttpRequestType.REGISTER, WWWGetCallbackFunc);
			
			// The callback is stored after the request starts, and WWWGetCallbackFunc looks it up
			// by type when the request finishes. If the WWWGetClass constructor throws, no
			// callback is recorded.
			_callbacks[HttpRequestType.REGISTER] = callback;
		}
		catch (Exception e) {
            SDKInterface.FreeSend("sendUmengEvent", "RegisterAndLogin", new string[] { "EncodeForRegist" }, new string[] { e.Message });
			throw e;
		}
	}
	
	public static void Login(string user, string password, DataEvent.HttpGet callback) {
		
		string pwd = EncryptionUtils.EncodeForRegist(password);
		
		// Login signs only the name and the encoded password; no device id is sent.
		string signHelpStr = "name=" + user + "password=" + pwd;
		
		string str = "name=" + EncryptionUtils.UrlEncode(user) + "&password=" + EncryptionUtils.UrlEncode(pwd) +
			"&sign=" + EncryptionUtils.GetSign(signHelpStr);
		
		string url = LoginUrl + "?" + str;
		
		new WWWGetClass(url, HttpRequestType.LOGIN, WWWGetCallbackFunc);
		
		_callbacks[HttpRequestType.LOGIN] = callback;
	}

    public static void TemplateAccount(DataEvent.HttpGet callback)
    {
		
		string imei;
		
		try {
            imei = EngineManager.GetInstance().GetMac();
		}
		catch (Exception e) {
            SDKInterface.FreeSend("sendUmengEvent", "RegisterAndLogin", new string[] { "GetMac" }, new string[] { e.Message });
			throw e;
		}
		
        try
        {
            imei = EncryptionUtils.EncodeForRegist(imei);
        }
        catch (Exception e)
        {
            SDKInterface.FreeSend("sendUmengEvent", "RegisterAndLogin", new string[] { "EncodeForRegist" }, new string[] { e.Message });
			throw e;
        }

        // A temporary account is requested with the encoded device id alone.
        string signHelpStr = "imei=" + imei;

        string str = "imei=" + EncryptionUtils.UrlEncode(imei) + "&sign=" + EncryptionUtils.GetSign(signHelpStr);

        string url = TemporaryAcountUrl + "?" + str;

        try {
            new WWWGetClass(url, HttpRequestType.TEMPLATEACCOUNT, WWWGetCallbackFunc);

            _callbacks[HttpRequestType.TEMPLATEACCOUNT] = callback;
        }
        catch (Exception e) {
            SDKInterface.FreeSend("sendUmengEvent", "RegisterAndLogin", new string[] { "EncodeForRegist" }, new string[] { e.Message });
			throw e;
        }
	}
	
    public static void ResetPassword(string user, DataEvent.HttpGet callback)
    {

        // The reset request carries only the name and its signature.
        string signHelpStr = "name=" + user;

        string str = "name=" + EncryptionUtils.UrlEncode(user) +
            "&sign=" + EncryptionUtils.GetSign(signHelpStr);

        string url = ResetPasswordUrl + "?" + str;

        new WWWGetClass(url, HttpRequestType.RESETPASSWORD, WWWGetCallbackFunc);

        _callbacks[HttpRequestType.RESETPASSWORD] = callback;
    }

	public static void BindTemporaryName(string user, string password, string oldUsr, string oldPassword, DataEvent.HttpGet callback) {
		
		string pwd = EncryptionUtils.EncodeForRegist(password);
		string oldpwd = EncryptionUtils.EncodeForRegist(oldPassword);
		
		// The keys are signed in the order name, oname, opassword, password, which is also their
		// order in the query.
		string signHelpStr = "name=" + user + "oname=" + oldUsr + "opassword=" + oldpwd + "password=" + pwd;
		
		string str = "name=" + EncryptionUtils.UrlEncode(user) + "&oname=" + EncryptionUtils.UrlEncode(oldUsr) + 
			"&opassword=" + EncryptionUtils.UrlEncode(oldpwd) + "&password=" + EncryptionUtils.UrlEncode(pwd) + 
				"&sign=" + EncryptionUtils.GetSign(signHelpStr);
		
		string url = BindTemporaryNameUrl + "?" + str;
		
		new WWWGetClass(url, HttpRequestType.BIND, WWWGetCallbackFunc);

        _callbacks[HttpRequestType.BIND] = callback;
	}
}
