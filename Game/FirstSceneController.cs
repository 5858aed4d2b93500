/*
 * Prepares its scene each time that scene loads. It caches three cameras by object path and runs
 * one-time global setup behind a static flag. It then opens the window system, marks the scene as
 * entered, and either shows a story window or goes straight to guide checks. Each frame it
 * advances time, fires timers, runs callbacks queued for the main thread and updates effects. The
 * flag outlives scene reloads until Dispose clears it, and then the one-time block runs again on
 * the next Start.
 */
using UnityEngine;

public class FirstSceneController : MonoBehaviour {
    public static Camera _modelCamera = null;
	public static Camera _uiModelCamera;
	public static Camera _uiCamera;
    protected static bool _initialized = false;

    private void Awake() {
        // GameObject.Find returns null for a path that does not exist, so a renamed or missing
        // camera object makes Awake throw here.
        _modelCamera = GameObject.Find("Model Camera").GetComponent<Camera>();
		_uiCamera = GameObject.Find("Window Panel/UI-Camera").GetComponent<Camera>();
		_uiModelCamera = GameObject.Find("UI Model Camera").GetComponent<Camera>();
    }

    // Use this for initialization
    void Start() {
        if (!_initialized) {
            // 初始化聊天
            GetLocalChatMessage();
            //初始化字符块
            FlyTextPiecer.Initialize();
            ParticleProgressBar.Initialize();
            //发送扩展数据至SDK
            GameUtils.SendExtDataToSDK(1);
            //检测补发
            if (EngineManager.GetInstance().SysType == 2 && EngineManager.GetInstance().GetSDKId() == 110001) {
                ShopPay.Instance.CheckPay();
            }
            _initialized = true;
        }
        // Runs on every entry, unlike the guarded block above.
        WindowManager.GetInstance().InitWin();
        MyScene.GetInstance().EnteredANewScene();
        if (StoryManager.Instance.HasStory(GameData.BATTLE_DATA.NormalId)) {
            // 打开剧情界面
            StoryManager.Instance.BuildStoryWin();
            // Guide checks wait until the story reports completion. CheckGuide unsubscribes
            // itself, so it fires once per subscription, and removing a handler that was never
            // added does nothing.
            StoryManager.Instance.StoryComplete += this.CheckGuide;
            if (GameData.BATTLE_DATA.NormalId == 0) {
                // 当用户第一次进入副本时，发消息给服务器
                SocketClient.GetInstance().SendCommenProcess(7);
            }
        } else {
            CheckGuide();
        }
        // 隐藏战斗信息
        ControlerManager.GetControler("GameInfoWin").Dispose();
        //播放音乐
		SoundManager.GetInstance().LoadAndPlaySound("CSSound/MainScene.mp3");
        GameData.ShowCacheNotice(true);
    }
    private void CheckGuide() {
        StoryManager.Instance.StoryComplete -= this.CheckGuide;
        GuideManager.Instance.CheckGuideByNormalId(GameData.BATTLE_DATA.NormalId);
        GuideManager.Instance.CheckGuideByNightmareId(GameData.BATTLE_DATA.NightmareId);
    }

    // Update is called once per frame
    void Update() {
        // Time is advanced first so that timers and callbacks in the same frame see the new clock.
        Time.UpdateTime();
        TimerManager.GetInstance().Trigger();

        ProtoToMainThreadCallback.Run(0);
        EffectManager.Update(Time.deltaTime);
    }

    // 获取本地聊天记录
    public void GetLocalChatMessage() {
        if (GameData.CHAT_DATA.HasChatStorage) {
            StartCoroutine(GameData.CHAT_DATA.LoadChatMessage());
        }
    }

    // 释放静态变量
    public static void Dispose() {
        _initialized = false;
    }
}
