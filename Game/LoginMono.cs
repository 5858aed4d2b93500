/*
 * Runs the client's boot and login sequence. The Start coroutine loads GameConfig.xml if the
 * message store is not yet initialized, then loads Dependencies.xml, preferring a local copy over
 * the client URL. It then sets the resource version, starts the sound, scene, data and controller
 * managers, creates the login window, and starts a worker thread that preloads config tables. Each
 * frame, Update polls the SDK state string and drives SDK init, login and retries. LoginComplete,
 * hooked to GameData.LoginComplete, opens the game info window once a login succeeds.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.IO;
using static GameConfig;
using System.Threading;

public class LoginMono : MonoBehaviour
{
    LoginController loginController;
    GameInfoController gameInfoController;
    bool loginWinOpened = false;
    /// <summary>
    /// Set when a login fails on SDKs other than 29. The next Update pass that gets past its guards
    /// clears the SDK state and calls LoginSDK again.
    /// </summary>
    bool loginNextFlame = false;

    IEnumerator Start()
    {
        GameMessage message = EngineManager.GetInstance().Message;
        if (!message.HasInitialize)
        {
            WWW www = new WWW(EngineManager.GetInstance().LocalResUrl + "GameConfig.xml");
            // The yield suspends the coroutine until the request ends. On error it only logs and
            // carries on, so the later steps run with the config unread.
            yield return www;

            if (www.error != null)
            {
                Debug.LogError("本地配置文件加载失败" + EngineManager.GetInstance().LocalResUrl + "GameConfig.xml");
            }
            else
            {
                message.ReadXMLConfig(www.text);
            }
        }


        if (!DependenciesData.GetInstance().IsInit())
        {
            string depURL = EngineManager.GetInstance().ClientResUrl + "Dependencies.xml";
            // File.Exists needs a plain path, so the scheme is stripped. When a local
            // Dependencies.xml exists, it replaces the client URL.
            if (File.Exists(EngineManager.GetInstance().LocalResUrl.Replace("file:///", string.Empty) + "Dependencies.xml"))
            {
                depURL = EngineManager.GetInstance().LocalResUrl + "Dependencies.xml";
            }

            WWW www = new WWW(depURL);
            yield return www;

            if (www.error != null)
            {
                Debug.LogError("资源依赖文件加载失败" + depURL);
            }
            else
            {
                DependenciesData.GetInstance().Init(www.text);
            }
        }

        // Dots are removed before parsing, so a "newVersions" value of "1.2.3" gives a VersionCode
        // of 123.
        MyResourceManager.GetInstance().VersionCode = Convert.ToInt32(message.GetAttribute("newVersions").Replace(".", string.Empty));
        SoundManager.GetInstance();
        SceneConstant.Initialize();

        Debug.Log("___GameData.InitData " + Thread.CurrentThread.ManagedThreadId);
        GameData.InitData();
        
        ControlerManager.Init();

        // Stays attached after a zero result; LoginComplete only unsubscribes itself on a nonzero
        // result.
        GameData.LoginComplete += LoginComplete;
        
        loginController = ControlerManager.GetControler("LoginWin") as LoginController;
        loginController.Create();

        loginWinOpened = false;
        loginController.ReadyToLogin = true;

        // Cleared before the thread starts. LoadGameConfig sets it back to true after touching
        // each table, so other code can poll it for preload completion.
        GameData._gameConfigPreload = false;
        Thread loadGameConfigThread = new Thread(LoadGameConfig);
        loadGameConfigThread.Start();
    }

    void LoadGameConfig()
    {
        // The results are discarded. Each lookup only touches its table on this worker thread
        // before the flag is set.
        GameConfig.heroes.ContainsKey(9999);
        GameConfig.monsters.ContainsKey(9999);
        GameConfig.tuitu_step.ContainsKey(9999);
        GameConfig.items.ContainsKey(9999);
        GameConfig.item_compound_opposite.ContainsKey(9999);
        GameConfig.player_level_upgrade.ContainsKey(9999);
        Debug.Log("Preload Complete");
        GameData._gameConfigPreload = true;
    }

    private void ShowGameConfigLog(string log)
    {
        Debug.Log(log);
    }

    private void LoginComplete(uint result, byte[] reason)
    {
        // A zero result only clears SocketClient.logging and keeps the handler subscribed, so a
        // later result is still handled here.
        if (result == 0)
        {
            SocketClient.logging = false;
            return;
        }
        EngineManager.GetInstance().Logined = true;
        EngineManager.GetInstance().Relogin = true;
        GameData.LoginComplete -= LoginComplete;

        gameInfoController = ControlerManager.GetControler("GameInfoWin") as GameInfoController;
        // A result of 2 selects info type 1, and any other nonzero result selects 0.
        if (result == 2)
        {
            gameInfoController.GameInfoType = 1;
        }
        else
        {
            gameInfoController.GameInfoType = 0;
        }
        gameInfoController.Create();
    }

    void Update()
    {
        // For SDK id 100001, none of the state polling below runs.
        if (EngineManager.GetInstance().GetSDKId() == 100001)
        {
            return;
        }

        string state = EngineManager.GetInstance().SDKState();
        // Waits until there is a state, the login window exists and is open, and Start has set
        // ReadyToLogin.
        if (state == string.Empty || loginController == null || !loginController.IsOpened() || !loginController.ReadyToLogin)
        {
            return;
        }
        // Hides the login loading indicator once, on the first pass that gets this far.
        if (!loginWinOpened)
        {
            loginController.ShowLoading(false);
            loginWinOpened = true;
        }
        if (state.Length > 0)
        {
            Debug.Log("SDK state: " + state);
        }

        // Checked before the state itself. The state is still "login_fail" from the previous
        // frame, so clearing it here stops the failure from being handled twice.
        if (loginNextFlame)
        {
            loginNextFlame = false;
            EngineManager.GetInstance().SDKState(string.Empty);
            EngineManager.GetInstance().LoginSDK();
            loginController.ShowTips("重新连接登录");
            return;
        }

        if (state == "init_success")
        {
            EngineManager.GetInstance().SDKState(string.Empty);
            EngineManager.GetInstance().LoginSDK();
        }
        else if (state == "init_fail")
        {
            EngineManager.GetInstance().SDKState(string.Empty);
            EngineManager.GetInstance().InitSDK();
            loginController.ShowTips("SDK初始化失败");
        }
        else if (state == "login_success")
        {
            EngineManager.GetInstance().SDKState(string.Empty);
            EngineManager.GetInstance().HasAccount = true;
            SocketClient.setLogin();
        }
        else if (state == "login_fail")
        {
            // SDK 29 clears the state and asks the user, with SetLoginNextFlame handling the
            // answer. Other SDKs leave the state as it is and retry on the next frame.
            if (EngineManager.GetInstance().GetSDKId() == 29)
            {
                EngineManager.GetInstance().SDKState(string.Empty);
                TipsUtils.ShowSelectTipsImportant("登陆失败，是否重试登录", SetLoginNextFlame, "退出遊戏", "重试");
            }
            else
            {
                loginNextFlame = true;
            }
        }
        else if (state == "logout_success")
        {
            // Logout puts the state back to "init_success", so a later frame calls LoginSDK again.
            EngineManager.GetInstance().SDKState("init_success");
        }
    }

    private void SetLoginNextFlame(bool result)
    {
        // A false answer retries the login, and a true answer quits the SDK and then the
        // application.
        if (result == false)
        {
            EngineManager.GetInstance().LoginSDK();
            loginController.ShowTips("重新连接登录");
        }
        else
        {
            EngineManager.GetInstance().QuitSDK();
            Application.Quit();
        }
    }
}
