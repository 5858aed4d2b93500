/*
 * Keeps one lazily created SocketOperator, always an NetWork.AndroidSocketOprator, behind static
 * methods for login and logout. setLogin reads account data from EngineManager and passes it to
 * the operator's SetLogin. The static logging flag stops repeat calls until Logout clears it.
 * Logout can send a logout message, then tears down scene, windows, controllers, sound and game
 * data and loads the "Load" scene. Dispose only drops the cached reference, so the next
 * GetInstance builds a new operator.
 */
using UnityEngine;
public class SocketClient
{
    static SocketOperator _inistance;

    /// <summary>
    /// Set to true by setLogin just before it calls SetLogin, and reset to false only at the end of
    /// Logout's teardown; while it is true, setLogin returns at once.
    /// </summary>
    public static bool logging;
    public SocketClient()
    {
    }
    public static SocketOperator GetInstance()
    {
        // After Dispose the next call builds a new operator, and its constructor registers its
        // proto callbacks again.
        if (_inistance == null)
        {
            _inistance = new NetWork.AndroidSocketOprator();
        }
        return _inistance;
    }
    public static void Dispose()
    {
        _inistance = null;
    }

    public static void setLogin()
    {
        // A login starts only when none is in progress and EngineManager has both an account and a
        // server id; logging is set only after all three checks pass.
        if (logging)
        {
            return;
        }
        if (!EngineManager.GetInstance().HasAccount)
        {
            return;
        }
        if (!EngineManager.GetInstance().HasServerId)
        {
            return;
        }
        logging = true;
        SocketClient.GetInstance().SetLogin(EngineManager.GetInstance().GetOpenId(), EngineManager.GetInstance().GetPasswords(),
                                            EngineManager.GetInstance().GetAPNType(),
                                            EngineManager.GetInstance().GetMac(),
                                            EngineManager.GetInstance().GetModel(),
                                            EngineManager.GetInstance().GetChannel(),
                                            EngineManager.GetInstance().GetSubChannel(),
                                            EngineManager.GetInstance().GetSDKId(),
                                            EngineManager.GetInstance().GetServerId());
    }

    public static void Logout(bool sendLogout = true)
    {
        if (sendLogout)
        {
            // Sent before any teardown, through the operator that is still cached.
            GetInstance().SendProtoMsg(ProtoNameIds.CS_LOGIN_OUT, new network.cs_login_out());
        }
        try
        {
            MyScene.GetInstance().Dispose();
            WindowManager.GetInstance().Clear();
            ControlerManager.Dispose();
            SoundManager.GetInstance().Dispose();
            FirstSceneController.Dispose();
            GameData.Dispose();
            Application.LoadLevel("Load");
            // Reached only if every teardown call above succeeded; if one throws, the catch logs
            // it and logging keeps its current value.
            logging = false;
        }
        catch (System.Exception e)
        {
            Debug.LogError("ReLogin Error:" + e.Message);
            Debug.LogException(e);
        }
    }
}
