/*
 * Controls the login window. Init plays the main-scene sound, removes the leftover logo or
 * initialize object, and loads the saved user and password from the engine's GameMessage. It then
 * listens for GameData.LoginComplete and for socket connection failure. A nonzero login result
 * marks the player logged in, saves credentials and server id back to GameMessage, copies server
 * data into PLAYER_DATA and shows loading. Dispose removes both subscriptions.
 */
using UnityEngine;
using static GameEvent;
using System;

public class LoginController : ControllerBase
{
	private string _user;
	private string _password;
	private	LoginWin _mono;
	public bool ReadyToLogin=false;
	public bool ConnectDefeated=false;
    private bool logined=false;
	public	LoginController()
	{     
        _waitType =0;
        _vector3.y=0;
        _windowPath = new string[]{"Windows/LoginWin.prefab"};
	}
	
	protected override void Init()
	{
		SoundManager.GetInstance().LoadAndPlaySound(@"CSSound/MainScene.mp3");
		base.Init();
		DisposeLogo();
		_mono = _mono_object.AddComponent<LoginWin>();
		_mono.Controller=this;
		GameData.LoginComplete+=LoginComplete;
		SocketClient.GetInstance().ConnectDefeatedFun+=ConnectDefeatedFun;
		GameMessage msg=EngineManager.GetInstance().Message;
		_user = msg.GetAttribute("user");
		_password=msg.GetAttribute("password");
    }

    /// <summary>
    /// Moves queued proto callbacks onto the main thread only until login succeeds; after that the
    /// logined flag stops it.
    /// </summary>
    public void UpdateProto()
    {
        if (!logined)
        {
            ProtoToMainThreadCallback.Run(1);
        }
    }

	private void ConnectDefeatedFun()
	{
		ConnectDefeated=true;
	}
	
	private	void	LoginComplete(uint result,byte[] reason)
	{		
		// A result of 0 is handled as failure here and shows reason decoded as UTF-8. Every other
		// value is handled as success.
		if(result==0)
		{
			if(_mono!=null)
				_mono.ShowTips(StringUtils.toUtf8(reason), true);
		}
		else
		{            
            logined=true;
			GameMessage message=EngineManager.GetInstance().Message;
			message.SetAttribute("user",_user);
			message.SetAttribute("password",_password);
			message.SetAttribute("serverid",_mono.ServerId);
			message.Save();
        
			// int.Parse throws if the window's ServerId is not a numeric string.
			GameData.PLAYER_DATA.ServerId=int.Parse(_mono.ServerId);
			GameData.PLAYER_DATA.ServerName=_mono.ServerName;
			Debug.Log("登录成功");            
			ShowLoading();
        }     
	}
	public void ShowTips(string tips)
	{
		if (_mono == null) 
				return;
		_mono.ShowTips(tips, false);
	}
	public void ShowLoading(bool isShowText=false)
	{
		if (_mono == null) 
			return;
		_mono.ShowLoading(isShowText);
	}
    //登录进度
    public void StartLoginProgress()
    {
        if (_mono == null)
            return;
        _mono.ShowMain();
    }		
	public	void	OnReceive(string user,string password)
	{
		_user=user;
		_password=password;
	}

	public override void Dispose()
	{	
		SocketClient.GetInstance().ConnectDefeatedFun-=ConnectDefeatedFun;
		GameData.LoginComplete-=LoginComplete;
		base.Dispose();
	}
	
	
	public  void DisposeLogo()
	{
        // At most one object is destroyed: the initialize clone is searched for only when no
        // LogoWin clone exists.
        GameObject logoGO = UnityEngine.GameObject.Find("LogoWin(Clone)");
        if (logoGO != null)
        {
            UnityEngine.Object.Destroy(logoGO, 0.0f);
        }
        else
        {
            logoGO = UnityEngine.GameObject.Find("Initialize(Clone)");
            if (logoGO != null)
                UnityEngine.Object.Destroy(logoGO, 0.0f);
        }

	}
}
