/*
 * Runs a Unity login screen. Awake finds the child panels (main, login, sign-up, server list,
 * select) and wires their buttons. Start loads the saved credentials and starts a chain of
 * coroutines: a client-version config XML, then an update notice and the server list. ParseXml
 * builds a ServerItem row for each server and keeps the chosen id in _serverId, copying it to
 * EngineManager and BaseConfig. Login either calls SocketClient.SetLogin directly or goes through
 * RegisterAndLoginUtils HTTP requests, whose XML replies count a msg code of "0" as success. All
 * flows share the _loading mask and the _tips label, and the Show* methods decide which panel is
 * visible.
 */
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;


/// <summary>
/// 登陆窗口
/// </summary>
public class LoginWin : MonoBehaviour
{
	/// <summary>
	/// Assigned from outside this class. Update dereferences it every frame and OnDestroy and
	/// OnMainEnter use it too, so it must be set before the first Update.
	/// </summary>
	public LoginController Controller;
	private GameObject _user;
	private GameObject _pwd;
	private GameObject _loginBtn;
	private GameObject _registerBtn;

	private GameObject _main;									//主界面
	private UIButton _mainButtonChangeUser;						//主界面切换按钮
	private UIButton _mainButtonEnter;							//主界面进入按钮
	private GameObject _mainButtonBackToServerList;				//主界面回到选服列表按钮
	private ServerItem _mainServer;								//主界面显示当前服务器按钮
	private GameObject _mainTextUser;							//主界面用户名显示

	private Transform _login;									//登陆界面
	private Transform _loading;
	private UILabel _textLoading;
	private UILabel _textVersions;                              // 版本号显示
	private UIInput _textUser;									//用户名输入框
	private UIInput _textPassword;								//密码输入框
	private UIButton _buttonLogin;								//登陆按钮
	private UIButton _btnRegistration;							//切换到注册界面按钮

	private Transform _registration;							//注册界面
	private UIButton _btnBackLogin;								//返回登陆界面按钮
	private UIButton _btnRegistra;								//注册按钮
	private UIInput _lbRegistraUser;							//注册时用户名输入框
	private UIInput _lbRegistraPassword;						//注册时密码输入框
	private UIInput _lbRegistraPassword2;						//注册时重复密码输入框

	private GameObject _select;									//第一次显示选择界面
	private ServerItem _selectServer;							//第一次显示选择界面回到选服列表按钮

	private Transform _serverList;								//服务器选择界面
	private GameObject _buttonRefresh;							//刷新服务器列表按钮
	private Vector3 _serverListPos;
	private ServerItem _recentlyLogin;
	private GameObject _serverItem;
	private UIGrid _gridList;
	private GameObject _choose;
	/// <summary>
	/// Maps each server id to its row GameObject under _gridList. ParseXml rebuilds it, and
	/// SelectServerOver uses it to recolour the old and new selection.
	/// </summary>
	private Dictionary<string, GameObject> _servers;
	/// <summary>
	/// Limits GetServerList to one automatic retry after a failed request. OnRefresh clears it so a
	/// manual refresh gets its own retry.
	/// </summary>
	private bool isReGet;
	/// <summary>
	/// -1 before any list has arrived (reset in Start), 1 once a list has been parsed, and 2 after
	/// OnRefresh so the next successful response is parsed again. ShowMain keeps the loading mask
	/// up while the value is below 1.
	/// </summary>
	private int _isServerListLoadOver = -1;

	/// <summary>
	/// Raw text of the most recent successful server-list response.
	/// </summary>
	private string ServerList = "";


	private UILabel _tips;                          // 显示错误信息

	/// <summary>
	/// Selected server id. CheckServerId treats "" and "0" as no selection. It is written only
	/// through SetServerId.
	/// </summary>
	private string _serverId = "";
    /// <summary>
    /// Id of the last used server. ParseXml fills it from the saved "serverid" attribute when it is
    /// empty or "0", and otherwise falls back to the first listed server.
    /// </summary>
    private string _lastServer = "";
	public string ServerName = "";
	public string ServerId
	{
		get {return _serverId;}
	}

	private string _apn;
	private string _mac;
	private string _model;
	private string _channel;
	private string _subChanner;
	private int _sdkId;
	private bool _pressLogin;

	
	void Awake()
	{

		NetWork.Http.GetInstance().Post(1,false);
		
		//主界面
		Transform myTrans = transform;
		_main = myTrans.Find("Main").gameObject;

		//主界面选中切换按钮
		_mainButtonChangeUser = _main.transform.Find("ButtonChange").GetComponent<UIButton>();
		EventDelegate.Add(_mainButtonChangeUser.onClick, this.OnMainChangeUser);

		//主界面选中进入按钮
		_mainButtonEnter = _main.transform.Find("ButtonEnter/Button").GetComponent<UIButton>();
		EventDelegate.Add(_mainButtonEnter.onClick, this.OnMainEnter);

		//主界面回到服务器列表按钮
		_mainButtonBackToServerList = _main.transform.Find("RecentlyLogin").gameObject;
		// Init returns the component so it can be stored. OnButtonBackToServerList ignores its id
		// and name arguments and only opens the server list.
		_mainServer = _mainButtonBackToServerList.AddComponent<ServerItem>().Init();
		_mainServer.SetDefault(OnButtonBackToServerList);

		//主界面用户名显示按钮
		_mainTextUser = _main.transform.Find("UserBar").gameObject;
		
		// Clicking the user bar opens registration only when no user name is loaded; see
		// OnMainRegist.
		UIEventListener.Get(_mainTextUser).onClick = OnMainRegist;


		//登陆界面
		_login = myTrans.Find("Login");
		_user = _login.Find("User").gameObject;
		_pwd = _login.Find("Password").gameObject;
		_textUser = _login.Find("UserBar").GetComponent<UIInput>();
		_textPassword = _login.Find("PasswordBar").GetComponent<UIInput>();

		_loginBtn = _login.Find("ButtonLogin").gameObject;

		_buttonLogin = _loginBtn.transform.Find("Button").GetComponent<UIButton>();
		EventDelegate.Add(_buttonLogin.onClick, this.OnButtonLogin);
		
		EventDelegate.Add(_login.Find("ButtonReturn/Button").GetComponent<UIButton>().onClick, this.OnLoginReturn);
		EventDelegate.Add(_login.Find("ButtonGetBack").GetComponent<UIButton>().onClick, this.ButtonGetBack);

		_textVersions = myTrans.Find("Main/RightBottom/TextVersions").GetComponent<UILabel>();

		_tips = myTrans.Find("Tips").GetComponent<UILabel>();
		_loading = myTrans.Find("LoadMask");
		// The mask is visible from the start. GetServerList hides it once a response arrives, and
		// ShowMain hides it once a list has been parsed.
		_loading.gameObject.SetActive(true);
		_textLoading = _loading.Find("TextLabel").GetComponent<UILabel>();
		_textLoading.gameObject.SetActive(false);

		_registerBtn = _login.transform.Find("ButtonSignUp").gameObject;

		_btnRegistration = _registerBtn.GetComponent<UIButton>();


		_registration = myTrans.Find("SignUp");
		_btnBackLogin = _registration.Find("ButtonReturn/Button").GetComponent<UIButton>();
		_btnRegistra = _registration.Find("ButtonRegistration/Button").GetComponent<UIButton>();
		_lbRegistraUser = _registration.Find("UserBar").GetComponent<UIInput>();
		_lbRegistraPassword = _registration.Find("PasswordBar").GetComponent<UIInput>();
		_lbRegistraPassword2 = _registration.Find("RePasswordBar").GetComponent<UIInput>();

		//服务器列表
		_serverList = myTrans.Find("ServerList");
		_buttonRefresh = _serverList.Find("ButtonRefresh").gameObject;
		_serverListPos = _serverList.transform.localPosition;
		_recentlyLogin = _serverList.Find("RecentlyLogin").gameObject.AddComponent<ServerItem>().Init();
		// Template object that NGUITools.AddChild clones for every server row in ParseXml.
		_serverItem = myTrans.Find("ServerItem").gameObject;
		_gridList = _serverList.Find("SubPanel/GridList").GetComponent<UIGrid>();
		_servers = new Dictionary<string, GameObject>();

		//第一次启动转换场景
		_select = myTrans.Find("Select").gameObject;
		//回到服务器列表按钮
		_selectServer = _select.transform.Find("RecentlyLogin").gameObject.AddComponent<ServerItem>().Init();
		_selectServer.SetDefault(OnButtonBackToServerList);

		// The guest button is hidden here, but its click handler is still attached on the next
		// line.
		_select.transform.Find("ButtonGuestLogin").gameObject.SetActive(false);
		UIEventListener.Get(_select.transform.Find("ButtonGuestLogin").gameObject).onClick = this.OnSelectTemplateEnter;
		// With an SDK this signals the SDK login state. Without one it opens the login panel after
		// the server check.
		UIEventListener.Get(_select.transform.Find("ButtonAccountLogin").gameObject).onClick = this.onSDKLogin;
		

		EventDelegate.Add(_btnRegistration.onClick, this.OnButtonRegristration);
		EventDelegate.Add(_btnBackLogin.onClick, this.OnBackLogin);
		EventDelegate.Add(_btnRegistra.onClick, this.OnRegistra);
		EventDelegate.Add(_buttonRefresh.GetComponent<UIButton>().onClick, this.OnRefresh);

		// GameObject.Find returns null when no object is named "Scene", so the scene must contain
		// one for this call to succeed.
		GameObject.Find("Scene").AddComponent<LoginSceneController>();
	}

	void Start()
	{
		// Reset so that the first list GetServerList receives is parsed.
		ServerList = "";
		_isServerListLoadOver = -1;

		LoadClientVersion();

		EngineManager instance = EngineManager.GetInstance();

		GameMessage gm = instance.Message;
		_textUser.value = gm.GetAttribute("user");
		_textPassword.value = gm.GetAttribute("password");
		_textVersions.text = gm.GetAttribute("newVersions");
		// && binds tighter than ||, so this reads as: a user name is saved, or an SDK is present
		// and the mode is not complex. The "FastRegistration" sprite matches OnMainEnter's
		// quick-login path when there is no user name.
		if( _textUser.value.Length > 0 || EngineManager.GetInstance().GetHasSDK() && !GameUtils.IsComplex())
		{
			_mainTextUser.transform.Find("TextUser").GetComponent<UILabel>().text = _textUser.value;
			_mainButtonEnter.transform.parent.Find("Text").GetComponent<UISprite>().spriteName = "EnterGame";
		}
		else
		{
			_mainButtonEnter.transform.parent.Find("Text").GetComponent<UISprite>().spriteName = "FastRegistration";
		}
		
		_apn = instance.GetAPNType();
		_mac = instance.GetMac();
		_model = instance.GetModel();
		_channel = instance.GetChannel();
		_subChanner = instance.GetSubChannel();
		_sdkId = instance.GetSDKId();

		// In SDK, non-complex mode the change-user button, user bar and user label are hidden.
		// SetLoginMsgVisible hides them whatever value is passed.
		if(EngineManager.GetInstance().GetHasSDK() && !GameUtils.IsComplex())
		{
			SetLoginMsgVisible(false);
		}
	}

	private void LoadClientVersion()
	{
		// The "ClientVersion" wait window is hidden only after ParseXmlClientVersion succeeds.
		TipsUtils.ShowWaitWin("ClientVersion", "");

		StartCoroutine(GetClientVersion());
	}

	/// <summary>
	/// After a network error it restarts itself at once, with no count limit, until a response
	/// arrives. If parsing returns false, the wait window stays open and neither the notice nor the
	/// server list is fetched.
	/// </summary>
	IEnumerator GetClientVersion()
	{
		// A missing or blank config URL logs an error and stops. The wait window stays and the
		// server list is never requested.
		if (BaseConfig.GameConfigUrl == null || "".Equals(BaseConfig.GameConfigUrl.Trim()))
		{
			Debug.LogError("get client version Error!");
			yield break;
		}

		WWW www = new WWW(BaseConfig.GameConfigUrl);
		yield return www;

		if (www.error != null)
		{
			Debug.LogError(www.error);

			StartCoroutine(GetClientVersion());
		}
		else
		{
			if (ParseXmlClientVersion(www.text))
			{
				TipsUtils.HideWaitWin("ClientVersion");

				LoadUpdateNotice();
				StartCoroutine(GetServerList());
			}
		} 
		// Each retry started above creates its own WWW, so this call disposes only this attempt's
		// object.
		www.Dispose();
	}

	/// <summary>
	/// Expects a root element whose first child has an integer "code" attribute (0 means success)
	/// and whose next sibling carries root_url, update_annountment_url and server_list_url. LoadXml
	/// and int.Parse throw on malformed text or a missing or non-numeric code, and nothing here
	/// catches them.
	/// </summary>
	private bool ParseXmlClientVersion(string content)
	{
		XmlDocument doc = new XmlDocument();
		doc.LoadXml(content);

		XmlElement merr = doc.DocumentElement.FirstChild as XmlElement;
		if (merr == null)
		{
			Debug.LogError("client version is null!");
			return false;
		}

		var err = int.Parse(merr.GetAttribute("code"));
		if (err != 0)
		{
			Debug.LogError("client version get failed：" + int.Parse(merr.GetAttribute("code")) +
			               ", " + merr.InnerText);
			return false;
		}
		Debug.Log(merr.InnerText);

		XmlElement data = merr.NextSibling as XmlElement;
		if (data == null)
		{
			Debug.LogError("client version data is null!");
			return false;
		}

		// GetUpdateNotice and GetServerList read these BaseConfig URLs. GetClientVersion starts
		// them only after this method returns true, so the URLs are already set.
		BaseConfig.UpdateRoot = EngineUtils.Domain2ip(data.GetAttribute("root_url"));
		BaseConfig.UpdateAnnouncementUrl = EngineUtils.Domain2ip(data.GetAttribute("update_annountment_url"));
		BaseConfig.ServerListUrl = EngineUtils.Domain2ip(data.GetAttribute("server_list_url"));
		Debug.Log (BaseConfig.UpdateRoot);
		Debug.Log (BaseConfig.UpdateAnnouncementUrl);
		Debug.Log (BaseConfig.ServerListUrl);

		return true;
	}

	private void LoadUpdateNotice()
	{
		TipsUtils.ShowWaitWin("UpdateNotice", "");

		StartCoroutine(GetUpdateNotice());
	}

	IEnumerator GetUpdateNotice()
	{
		if (BaseConfig.UpdateAnnouncementUrl == null || "".Equals(BaseConfig.UpdateAnnouncementUrl.Trim()))
		{
			TipsUtils.HideWaitWin("UpdateNotice");
			yield break;
		}
		// Appending UnityEngine.Random.value makes every request URL different from the last.
		WWW www = new WWW(BaseConfig.UpdateAnnouncementUrl + "?flag:" + UnityEngine.Random.value);

		yield return www;

		if (www.error != null)
		{
			Debug.LogError(www.error);

			// Retries immediately without a limit. The "UpdateNotice" wait window stays until a
			// request succeeds.
			StartCoroutine(GetUpdateNotice());
		}
		else
		{
			TipsUtils.HideWaitWin("UpdateNotice");

			// The controller registered under "UpdateNoticeWin" gets the response text before
			// Create is called.
			var controller = (UpdateNoticeController)ControlerManager.GetControler("UpdateNoticeWin");
			controller.Www = www.text;
			controller.Create();
		} 
		www.Dispose();
	}



	void Update()
	{
		
		// Polls the controller every frame. The failure flag is cleared before the tip is shown,
		// so each failure produces one "连接失败" message.
		Controller.UpdateProto();
		if (Controller.ConnectDefeated)
		{
			Controller.ConnectDefeated = false;
			ShowTips("连接失败");
		}
		
		// Called every frame. The HTTP login, register, reset and temporary-account requests below
		// pass their result callbacks to RegisterAndLoginUtils.
		RegisterAndLoginUtils.CheckAndRunCallback();
	}
	void OnDestroy()
	{
		// Clears the flag so a pending SDK login request does not outlive this window.
		Controller.ReadyToLogin = false;
	}
	#region 登陆
	private void onSDKLogin(GameObject btn)
	{
	    Debug.LogError("onSDKLogin___ " + EngineManager.GetInstance().GetHasSDK());
		if(EngineManager.GetInstance().GetHasSDK())
		{
			EngineManager.GetInstance().SDKState("login_success");
		}
		else
		{
			OnSelectChangeUser(btn);
		}
	}
	/// <summary>
	/// Shows the mask, hands the credentials to LoginController.OnReceive, then starts the HTTP
	/// login. Its reply arrives in GotHttpLoginResult.
	/// </summary>
	private void UseHttpLogin(string user, string password)
	{
		_loading.gameObject.SetActive(true);
		_textLoading.text = "正在验证身份信息";
		_textLoading.gameObject.SetActive(true);

		
		//发送服务器登录协议
		var messageControler = (LoginController)ControlerManager.GetControler("LoginWin");
		messageControler.OnReceive(user, password);

		RegisterAndLoginUtils.Login(user, password, GotHttpLoginResult);
	}

	/// <summary>
	/// The reply has a "msg" element whose "code" attribute is "0" on success and whose text is the
	/// error message. On success the "data" attributes give is_temp, openid and session. Any value
	/// of is_temp other than "0" marks a temporary player. The loading mask stays up while
	/// SocketClient continues the login. Any exception, such as malformed XML, shows the raw reply
	/// in a tip that does not auto-hide.
	/// </summary>
	public void GotHttpLoginResult(string result)
	{
		try
		{
			var xml = new XML(result);
			if (xml.GetAttribute(new[] { "msg" }, "code") != "0")
			{
				ShowTips(xml.GetValue(new[] { "msg" }));
				_loading.gameObject.SetActive(false);
			}
			else
			{
				var resultValue = xml.GetAllAttribute(new[] { "data" });

				GameData.PLAYER_DATA.IsTempPlayer = resultValue["is_temp"] != "0";

				// openid and session replace the typed credentials. The device info collected in
				// Start and the selected server id are sent along with them.
				SocketClient.GetInstance().SetLogin(resultValue["openid"], new[] { resultValue["session"] }, _apn, _mac, _model, _channel, _subChanner,
					_sdkId, _serverId);
			}
		}
		catch (Exception e)
		{
			Debug.LogException(e);
			ShowTips(string.Format("登陆验证异常！\n{0}", result), true);
			_loading.gameObject.SetActive(false);
		}
	}


	/// <summary>
	/// Requests a temporary account. GotHttpTemplateAccountResult then logs in with it through the
	/// same path as UseHttpLogin.
	/// </summary>
	private void QuickLogin()
	{
		_loading.gameObject.SetActive(true);
		_textLoading.text = "正在验证身份信息";
		_textLoading.gameObject.SetActive(true);

		RegisterAndLoginUtils.TemplateAccount(GotHttpTemplateAccountResult);
	}

	private void GotHttpTemplateAccountResult(string result)
	{
		try
		{
			var xml = new XML(result);

			// The mask is hidden before the code check. The success path shows it again with new
			// text for the login step.
			_loading.gameObject.SetActive(false);

			if (xml.GetAttribute(new[] { "msg" }, "code") != "0")
			{
				ShowTips(xml.GetValue(new[] { "msg" }));
				_loading.gameObject.SetActive(false);
			}
			else
			{
				var resultValue = xml.GetAllAttribute(new[] { "data" });
				GameData.OldUser = resultValue["name"];
				// The account name and the decoded password are stored in GameData before the
				// login request uses them.
				GameData.OldPassword = EncryptionUtils.DecodeForRegist(resultValue["password"]);

				_loading.gameObject.SetActive(true);
				_textLoading.text = "正在验证账号信息";
				_textLoading.gameObject.SetActive(true);

				RegisterAndLoginUtils.Login(GameData.OldUser, GameData.OldPassword, GotHttpLoginResult);
			}
		}
		catch (Exception e)
		{
			Debug.LogException(e);
			ShowTips(string.Format("临时账号验证异常！\n{0}", result), true);
			_loading.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Examples: "" gives false, "0" gives false, "12" gives true.
	/// </summary>
	private bool CheckServerId()
	{
		return _serverId.Length > 0 && _serverId != "0";
	}

	private void OnMainChangeUser()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		if(!CheckServerId())
		{
			ShowTips("请先选择服务器");
			return;
		}
		ShowLogin();
	}

	/// <summary>
	/// Checks run in this order: server selected, then SDK mode (which only raises ReadyToLogin),
	/// then a saved user name (normal login), otherwise a quick temporary-account login.
	/// OnButtonLogin plays its own click sound, so the sound is played here only in the other
	/// branches.
	/// </summary>
	private void OnMainEnter()
	{
		if(!CheckServerId())
		{
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			ShowTips("请先选择服务器");
		}
		else if(EngineManager.GetInstance().GetHasSDK() && !GameUtils.IsComplex()) //sdk 进入游戏
		{
			Controller.ReadyToLogin = true;
		}
        else if (_textUser.value.Length > 0)							//有用户名时 进入游戏
		{
			OnButtonLogin();
		}
		else														//没用户名时 自动快速登录
		{
            SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			QuickLogin();
		}
	}

	private void OnMainRegist(GameObject btn)
	{
		// With a user name already loaded, the click is ignored.
		if(_textUser.value.Length == 0)
		{
			if (!CheckServerId())
			{
				ShowTips("请先选择服务器");
				return;
			}
			ShowRegistration();
		}
	}

	#region 登录按钮事件
	/// <summary>
	/// Discards whatever was typed and restores the saved user name and password before returning
	/// to the main panel.
	/// </summary>
	void OnLoginReturn()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		EngineManager instance = EngineManager.GetInstance();

		GameMessage gm = instance.Message;
		_textUser.value = gm.GetAttribute("user");
		_textPassword.value = gm.GetAttribute("password");
		
		ShowMain();
	}

	void ButtonGetBack()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		_loading.gameObject.SetActive(true);
		_textLoading.text = "正在验证身份信息";
		_textLoading.gameObject.SetActive(true);

		// Sends the name from the login input as it is, even when it is empty.
		RegisterAndLoginUtils.ResetPassword(_textUser.value, GotHttpResetPasswordResult);
	}


	private void GotHttpResetPasswordResult(string result)
	{
		try
		{
			var xml = new XML(result);
			if (xml.GetAttribute(new[] { "msg" }, "code") != "0")
			{
				ShowTips(xml.GetValue(new[] { "msg" }));
				_loading.gameObject.SetActive(false);
			}
			else
			{
				// On success the mask is hidden by ShowTips and the tip disappears after 3
				// seconds.
				ShowTips("你的密码已经成功重置，请登录邮箱查询");
			}
		}
		catch (Exception e)
		{
			Debug.LogException(e);
			ShowTips(string.Format("找回密码异常！\n{0}", result), true);
			_loading.gameObject.SetActive(false);
		}
	}



	void OnButtonRegristration()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		EngineManager instance = EngineManager.GetInstance();

		GameMessage gm = instance.Message;
		string userName = gm.GetAttribute("user");
		ShowRegistration();
	}

	void OnBackLogin()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		ShowLogin();
	}

	/// <summary>
	/// 点击登录按钮
	/// </summary>
	void OnButtonLogin()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		if(_textUser.value == "")
		{
			ShowTips("帐号不能为空");
			return;
		}
		if (!CheckServerId())
		{
			ShowTips("请先选择服务器");
			return;
		}
		if(!_pressLogin)
		{
			_pressLogin = true;
		}
		// SDK id 1000001 skips HTTP and sends the typed name and password straight to
		// SocketClient.SetLogin. Every other id goes through UseHttpLogin.
		if(EngineManager.GetInstance().GetSDKId() == 1000001)
		{
			
			_loading.gameObject.SetActive(true);
			_textLoading.text = "正在验证账号信息";
			_textLoading.gameObject.SetActive(true);
			var messageControler = (LoginController)ControlerManager.GetControler("LoginWin");
			messageControler.OnReceive(_textUser.value, _textPassword.value);

			SocketClient.GetInstance().SetLogin(_textUser.value, new[] { _textPassword.value }, _apn, _mac, _model, _channel, _subChanner,
				_sdkId, _serverId);
		}
		else
		{
			UseHttpLogin(_textUser.value, _textPassword.value);
		}
	}

	/// <summary>
	/// 点击注册按钮
	/// </summary>
	void OnRegistra()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		// Validation order is: all three fields non-empty first, then the two passwords must
		// match.
		if(_lbRegistraUser.value == "" || _lbRegistraPassword.value == "" || _lbRegistraPassword2.value == "")
		{
			ShowTips("帐号或密码不能为空");
			return;
		}

		if(_lbRegistraPassword.value != _lbRegistraPassword2.value)
		{
			ShowTips("两次输入的密码不一样");
			return;
		}
		_loading.gameObject.SetActive(true);
		_textLoading.text = "正在验证身份信息";
		_textLoading.gameObject.SetActive(true);

		// On reply, RegistrationCallback logs in using these same input fields.
		RegisterAndLoginUtils.Register(_lbRegistraUser.value, _lbRegistraPassword.value, RegistrationCallback);
	}



	void OnSelectTemplateEnter(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		if (!CheckServerId())
		{
			ShowTips("请先选择服务器");
			return;
		}

		QuickLogin();
	}

	void OnSelectChangeUser(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		if (!CheckServerId())
		{
			ShowTips("请先选择服务器");
			return;
		}
		ShowLogin();
	}

	/// <summary>
	/// 注册返回
	/// </summary>
	/// <param name="result"></param>
	void RegistrationCallback(string result)
	{
		try
		{
			var xml = new XML(result);

			if (xml.GetAttribute(new[] { "msg" }, "code") != "0")
			{
				ShowTips(xml.GetValue(new[] { "msg" }));
				_loading.gameObject.SetActive(false);
			}
			else
			{
				// A successful registration logs in with the sign-up fields, which still hold
				// their values. For SDK id 100001 it also calls the Java method "sendRegister"
				// through androidJO.
				UseHttpLogin(_lbRegistraUser.value, _lbRegistraPassword.value);
			    if (EngineManager.GetInstance().GetSDKId() == 100001)
			    {
			        EngineManager.GetInstance().androidJO.Call("sendRegister", "");
			    }
			}
		}
		catch (Exception e)
		{
			Debug.LogException(e);
			ShowTips(string.Format("注册验证异常！\n{0}", result), true);
			_loading.gameObject.SetActive(false);
		}
	}
	#endregion
	#endregion

	/// <summary>
	/// Every tip hides the loading mask. CancelInvoke drops the previous timer so each new tip gets
	/// the full 3 seconds: a tip at t=0 followed by another at t=2 hides at t=5. With showForever
	/// the tip stays until HideTips runs, which every Show* method calls.
	/// </summary>
	public void ShowTips(string tips, bool showForever = false)		//消息提示
	{
		_loading.gameObject.SetActive(false);
		_tips.gameObject.SetActive(true);
		_tips.text = tips;
		this.CancelInvoke("HideTips");
		if (!showForever)
		{
			Invoke("HideTips", 3);
		}
	}

	void HideTips()
	{
		if (_tips == null)
		{
			return;
		}

		_tips.gameObject.SetActive(false);
	}

	/// <summary>
	/// 有SDK隐藏登录信息
	/// </summary>
	/// <param name="isVisible"></param>
	private void SetLoginMsgVisible(bool isVisible)
	{
		// All three objects are hidden whatever isVisible is.
		_main.transform.Find("ButtonChange").gameObject.SetActive(false);
		_main.transform.Find("UserBar").gameObject.SetActive(false);
		_main.transform.Find("User").gameObject.SetActive(false);
	}

	/// <summary>
	/// Hides only the login and server-list panels. The main, select and registration panels keep
	/// their current state.
	/// </summary>
	public void ShowLoading(bool isShowText = false)
	{
		_loading.gameObject.SetActive(true);
		_textLoading.text = "正在验证身份信息";
		_textLoading.gameObject.SetActive(isShowText);
		_login.gameObject.SetActive(false);
		_serverList.gameObject.SetActive(false);
	}

	/// <summary>
	/// The loading mask stays up until a server list has been parsed. Complex mode shows _select
	/// and otherwise shows _main; the other of the two is left as it was.
	/// </summary>
	public void ShowMain()
	{
		HideTips();
		if (_isServerListLoadOver < 1)
		{
			_loading.gameObject.SetActive(true);
		}
		else
		{
			_loading.gameObject.SetActive(false);
		}
		if(GameUtils.IsComplex())
		{
			_select.SetActive(true);
		}
		else
		{
			_main.SetActive(true);
		}
		_serverList.gameObject.SetActive(false);
		_registration.gameObject.SetActive(false);
		_login.gameObject.SetActive(false);
	}

	public void ShowLogin()
	{
		HideTips();
		_main.SetActive(false);
		_select.SetActive(false);
		_serverList.gameObject.SetActive(false);
		_registration.gameObject.SetActive(false);
		_login.gameObject.SetActive(true);
	}

	public void ShowRegistration(bool result = true)
	{
		// Passing false does nothing.
		if (result)
		{
			HideTips();
			_main.SetActive(false);
			_select.SetActive(false);
			_serverList.gameObject.SetActive(false);
			_registration.gameObject.SetActive(true);
			_login.gameObject.SetActive(false);
		}
	}

	public void ShowServerList()
	{
		HideTips();
		_main.SetActive(false);
		_select.SetActive(false);
		_serverList.gameObject.SetActive(true);
		_registration.gameObject.SetActive(false);
		_login.gameObject.SetActive(false);
		_textLoading.gameObject.SetActive(false);

		// Makes the UIGrid lay out its rows again, because rows may have been added while the
		// panel was hidden.
		_gridList.repositionNow = true;
	}

	void OnButtonBackToServerList(string id, string name)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		ShowServerList();
	}

	/// <summary>
	/// One automatic retry follows a failure, controlled by isReGet, and after that a tip asks the
	/// user to refresh. A response is parsed only when _isServerListLoadOver is not 1: the first
	/// load (-1) and refreshes (2) parse, while a later response at 1 only updates ServerList.
	/// </summary>
	IEnumerator GetServerList()
	{
		if (BaseConfig.ServerListUrl == null || "".Equals(BaseConfig.ServerListUrl.Trim()))
		{
			ShowTips("找不到服务器信息，请重启游戏", true);
			yield break;
		}
		WWW www = new WWW(BaseConfig.ServerListUrl + "?flag:" + UnityEngine.Random.value);
		yield return www;
		_loading.gameObject.SetActive(false);

		if (www.error != null)
		{
			Debug.LogError(www.error);
			if (!isReGet)
			{
				isReGet = true;
				StartCoroutine(GetServerList());
			}
			else
			{
				ShowTips("服务器列表读取有误，请尝试刷新服务器列表");
			}
		}
		else
		{
			ServerList = www.text;
			if (_isServerListLoadOver != 1)
			{
				_isServerListLoadOver = 1;
				ParseXml(www.text);
			}
		} 
		www.Dispose();
	}

	public void ParseXml(string xml)
	{
		// Before building rows, this resolves the selection: _lastServer comes from the saved
		// "serverid" when empty, and becomes the selection when none is set. If the selection is
		// still invalid, both display items are reset.
		if ("".Equals(xml.Trim()))
		{
			return;
		}

		if (_lastServer.Length == 0 || _lastServer == "0")
		{
			_lastServer = EngineManager.GetInstance().Message.GetAttribute("serverid");
		}
		if (!CheckServerId())
		{
            SetServerId(_lastServer);
		}
		if (!CheckServerId())
		{
			_mainServer.SetDefault(OnButtonBackToServerList);
			_selectServer.SetDefault(OnButtonBackToServerList);
		}

		// Old rows and map entries are cleared so a refresh does not leave stale servers.
		_gridList.transform.RemoveChildren();
		_servers.Clear();
		XmlDocument doc = new XmlDocument();
		doc.LoadXml(xml);
		// Each child of root/ServerList needs Id, New, Name, State, Ip, Port and HttpPort
		// attributes. The numeric ones go through int.Parse, which throws if they are missing.
		XmlNodeList _xmlList = doc.SelectSingleNode("root/ServerList").ChildNodes;
		ServerItem _first = null;
		foreach (XmlNode xn in _xmlList)
		{
			XmlElement xe = (XmlElement)xn;
			string id = xe.GetAttribute("Id");
			int New = int.Parse(xe.GetAttribute("New"));
			string name = xe.GetAttribute("Name");
			int state = int.Parse(xe.GetAttribute("State"));
			string ip = xe.GetAttribute("Ip");
			int port = int.Parse(xe.GetAttribute("Port"));
			int httpPort = int.Parse(xe.GetAttribute("HttpPort"));
			// A duplicate Id stops parsing with a tip. The rows built before it remain, and the
			// grid is not repositioned.
			if (_servers.ContainsKey(id))
			{
				TipsUtils.ShowTextTipsImportant("服务器列表读取有误", null, "关闭");
				return;
			}
			GameObject _go = NGUITools.AddChild(_gridList.gameObject, _serverItem);
			_go.AddComponent<ServerItem>().Init().SetInfo(id, New, name, state, ip, port, httpPort, SelectServerOver);

			if (_first == null)
			{
				_first = _go.GetComponent<ServerItem>();
			}

			// The row matching the last server also fills the "recently login" item, which selects
			// through SelectServerOver.
			if (id == _lastServer)
			{
				_recentlyLogin.SetInfo(id, New, name, state, ip, port, httpPort, SelectServerOver);
			}
			// The selected row turns green, and its address is copied into BaseConfig and
			// GameData. int.Parse(id) requires the id to be numeric.
			if (id == _serverId)
			{
				ServerName = name;
				_go.GetComponent<UISprite>().color = Color.green;
				_mainServer.SetInfo(id, New, name, state, ip, port, httpPort, OnButtonBackToServerList);
				_selectServer.SetInfo(id, New, name, state, ip, port, httpPort, OnButtonBackToServerList);
				BaseConfig.IP = ip;
				BaseConfig.port = port;
				BaseConfig.HttpPort = httpPort;
				GameData.PLAYER_DATA.ServerId = int.Parse(id);
				GameData.PLAYER_DATA.ServerName = name;
				EngineManager.GetInstance().HasServerId = true;
			}
			_servers.Add(id, _go);
		}
		// When the last server is absent from the list, the first listed row becomes the last
		// server and its OnItemClick is invoked. An empty list puts both display items back to
		// their default state.
		if (_lastServer.Length == 0 || _lastServer == "0" || !_servers.ContainsKey(_lastServer))	// 没有登陆服务器
		{
			if (_first != null)	// 设置最优为默认的服务器
			{
				_lastServer = _first.Id;
				_first.OnItemClick(null);
			}
			else	// 设置不适用状态
			{
				_mainServer.SetDefault(OnButtonBackToServerList);
				_selectServer.SetDefault(OnButtonBackToServerList);
			}
		}

		_gridList.repositionNow = true;
	}

	/// <summary>
	/// Picking the current server again skips the recolouring, but every call returns to the main
	/// panel. id is expected to be a key in _servers, because only rows built by ParseXml call
	/// this.
	/// </summary>
	void SelectServerOver(string id, string name)
	{
		if (!id.Equals(_serverId))
		{
			if (_servers.ContainsKey(_serverId))
			{
				_servers[_serverId].GetComponent<UISprite>().color = Color.white;
			}
			_servers[id].GetComponent<UISprite>().color = Color.green;

			SetServerId(id);
	        ServerName = name;
			_mainServer.SetInfo(_servers[id].GetComponent<ServerItem>(), OnButtonBackToServerList);
			_selectServer.SetInfo(_servers[id].GetComponent<ServerItem>(), OnButtonBackToServerList);
		}
		ShowMain();
	}
	void OnRefresh()
	{
		// Clears the retry flag and sets the state to 2 so the new response is parsed even after a
		// first successful load.
		isReGet = false;
		_isServerListLoadOver = 2;
		StartCoroutine(GetServerList());
		// The collider stays disabled through two 0.3-second rotation tweens (180 to -1, then 1 to
		// 180). It is enabled again when the second finishes, so repeated clicks cannot stack
		// requests or tweens.
		_buttonRefresh.GetComponent<BoxCollider>().enabled = false;
		TweenRotation _tween1 = _buttonRefresh.AddComponent<TweenRotation>();
		_tween1.from = new Vector3(0f, 0f, 180f);
		_tween1.to = new Vector3(0f, 0f, -1f);
		_tween1.duration = 0.3f;
		EventDelegate.Add(_tween1.onFinished, delegate () 
		{
			Destroy(_buttonRefresh.GetComponent<TweenRotation>());
			TweenRotation _tween2 = _buttonRefresh.AddComponent<TweenRotation>();
			_tween2.from = new Vector3(0f, 0f, 1f);
			_tween2.to = new Vector3(0f, 0f, 180f);
			_tween2.duration = 0.3f;
			EventDelegate.Add(_tween2.onFinished, delegate()
			{
				Destroy(_buttonRefresh.GetComponent<TweenRotation>());
				_buttonRefresh.GetComponent<BoxCollider>().enabled = true;
			});
		});
	}

	/// <summary>
	/// Keeps _serverId and EngineManager's copy in step. All changes to _serverId go through here.
	/// </summary>
	private void SetServerId(string id)
    {
		_serverId = id;

        EngineManager.GetInstance().SetServerId(id.ToString());
    }
}
