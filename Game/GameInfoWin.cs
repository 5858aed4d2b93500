/*
 * Loading screen that loads resources behind a progress bar. When done, it either moves to the
 * Level1 scene (Type 0) or starts the first battle (Type 1). Completion needs three things: the
 * resource load callback, the game config preload flag and the login-complete message from the
 * server, and CheckComplete waits until all three are in. Update also drives
 * ProtoToMainThreadCallback every frame.
 */
using UnityEngine;
using System.Collections;

public class GameInfoWin : MonoBehaviour
{
    private UISprite uiProgressBar;
    private UILabel uiLabel;
    private UILabel uiLabel2;
    public int Type=0;  //0 加载窗口 1 加载第一战斗

    private GameInfoController _controller;

    private bool _gotCompleteProto;

    void Awake()
    {
        _controller = (GameInfoController)ControlerManager.GetControler("GameInfoWin");

        uiProgressBar = transform.Find("Background/LoadingBg/Loading").GetComponent<UISprite>();
        uiProgressBar.fillAmount = 0;

        uiLabel = transform.Find("Background/TextTips").GetComponent<UILabel>();
        uiLabel.text = "加載資源無需消耗流量";

        uiLabel2 = transform.Find("Background/TextTips2").GetComponent<UILabel>();
        ShowTips2();


        // Registered in Awake so the login-complete message is caught even if it arrives before
        // loading finishes.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_LOGIN_PROTO_COMPLETE, CompleteProto);
    }

    void Start()
    {
        if(Type==0)
        {
            MyResourceManager.GetInstance().LoadResources(ExporterPlan.GetDependencies(ExporterPlan.WindowPath),
                 ExporterPlan.WindowPath, LoadComplete);
        }
        else {
            MyResourceManager.GetInstance().LoadResources(ExporterPlan.GetDependencies(ExporterPlan.FirstBattle+"10000"),
               ExporterPlan.FirstBattle, LoadComplete);

            // For the first battle, the enter request is sent alongside the resource load and
            // carries the player's joystick setting.
            network.cs_tuitu_enter pro_send = new network.cs_tuitu_enter();
            pro_send.tuitu_id = 1000000;
            var _systemCom = ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController;
            pro_send.is_stick = _systemCom.Joystick;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TUITU_ENTER, pro_send);
        }
       
    }

    private float progress;
    void Update()
    {
        progress = MyResourceManager.GetInstance().GetAllProgress();
        // The bar only moves forward, so a lower progress reading never shrinks it.
        uiProgressBar.fillAmount = (progress > uiProgressBar.fillAmount) ? progress : uiProgressBar.fillAmount;
        // Passes 0 to the callback runner once the bar is full, and 2 before that.
        if (uiProgressBar.fillAmount >= 1.0f)
        {
            ProtoToMainThreadCallback.Run(0);
        }
        else
        {
            ProtoToMainThreadCallback.Run(2);
        }
    }

    private void CompleteProto(System.Object msg)
    {
        _gotCompleteProto = true;
    }

    private void LoadComplete()
    {
        // Forces the bar full in case the last progress reading was below 1.
        uiProgressBar.fillAmount = 1;
        StartCoroutine(CheckComplete());
    }

    IEnumerator CheckComplete()
    {
        // Polls at the end of each frame until configs are preloaded and the login-complete
        // message has arrived.
        while (!GameData._gameConfigPreload || !_gotCompleteProto)
        {
            yield return new WaitForEndOfFrame();
        }
        Complete();
    }

    private void ShowTips2()
    {
        // Random.Range with ints excludes the upper bound, so the index stays inside param.
        int randomIndex = Random.Range(0, GameConfig.loading_tip_config[1].param.Length);
        int config_id = GameConfig.loading_tip_config[1].param[randomIndex];
        uiLabel2.text = GameConfig.loading_tip[config_id].content;
    }

    private void Complete()
    {

        if(Type==0)
        {
            OnInfoWindows();
        }
        else if(Type==1)
        {
            OnInfoFirstBattle();
        }
    }
    private void OnInfoWindows()
    {
        // Keeps this object alive across the scene load.
        DontDestroyOnLoad(gameObject);
        Application.LoadLevel("Level1");
    }
    private void OnInfoFirstBattle()
    {
        EnterBattle();
    }

    private void EnterBattle()
    {
        GameUtils.SendExtDataToSDK(3);
        FlyTextPiecer.Initialize();
        ParticleProgressBar.Initialize();
        MyLevel.Instance.SetLevel(1000000);
    }


}
