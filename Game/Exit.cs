/*
 * Measures frame rate and handles the Android back key from a single scene component. Each frame
 * it also reports to EngineManager with the player id and updates the static fps over half-second
 * windows. On Escape it either hands quitting to the SDK or asks the player to confirm, then sends
 * a logout message, closes the socket and quits.
 */
using UnityEngine;
using System;

public class Exit : MonoBehaviour
{
    /// <summary>
    /// Set in Start to the latest started instance.
    /// </summary>
    public static Exit Now;
    private float lastInterval;
    private int frames;
    public static float fps;
    public float _updateInterval = 0.5f;//每0.5s刷新一次

    // Use this for initialization
    void Start()
    {
    	Now = this;
    }
    // Update is called once per frame
    void Update()
    {
        // log行为
        EngineManager.GetInstance().InitPriroVex_FailBill(Convert.ToInt64(GameData.PLAYER_DATA.PlayerId));

        frames++;
        float now = Time.realtimeSinceStartup;
        if (now > lastInterval + _updateInterval)
        {
            // Example: 30 frames counted over 0.5 s gives fps 60, after which the counter and
            // window start reset; lastInterval starts at 0, so the first window runs from startup.
            fps = frames / (now - lastInterval);
            frames = 0;
            lastInterval = now;
        }
        // 确认退出
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            EngineManager engine_ex = EngineManager.GetInstance();
            // With an SDK present, the SDK's own quit flow replaces the confirmation dialog.
            if (engine_ex.GetHasSDK())
            {
                engine_ex.Quit();
            }
            else
            {
                GameQuit();
            }
        }
    }

    private void GameQuit()
    {
        TipsUtils.ShowSelectTipsImportant("是否退出遊戲?", ExitGame);
    }
    /// <summary>
    /// Callback of the confirmation dialog; false leaves the game running.
    /// </summary>
    private void ExitGame(bool isExit)
    {
        if (isExit)
        {
            EngineManager.GetInstance().QuitSDK();
            // 发送退出协议，避免出现一个人同时登陆游戏的问题
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_LOGIN_OUT, new network.cs_login_out());
            // The logout message is sent before Dispose so it goes out on a still-open socket.
            SocketClient.GetInstance().Dispose();

            Application.Quit();
        }
    }

    #region GameLogout
    private void GameLogout()
    {
        // 向后台发送退出连接
        SocketClient.Logout();
    }
    #endregion

    public class ShuffleUnit : IComparable
    {
        private float _key;
        public object _value;

        public ShuffleUnit(float k, object value)
        {
            _key = k;
            _value = value;
        }

        /// <summary>
        /// Sorting ShuffleUnits orders their values by the float key; other must be a ShuffleUnit.
        /// </summary>
        public int CompareTo(object other)
        {
            return _key.CompareTo((other as ShuffleUnit)._key);
        }
    }
}
