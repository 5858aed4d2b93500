/*
 * Pause dialog for the current battle. Awake halts the battle through BattleWinCon.SetStop(true),
 * and the buttons resume, leave, or open the control settings window. Resuming disposes this
 * window's controller and calls SetStop(false). Leaving an InfiniteBattleScene first needs the
 * player to confirm.
 */
using UnityEngine;
using network;

public class BattlePauseWin : MonoBehaviour
{

    private UIButton _buttonGoOn;
    private UIButton _buttonExit;
    private UIButton _buttonCtrl;

    void Awake()
    {
        Transform trans = transform.Find("Background/Content");
        _buttonGoOn = trans.Find("ButtonGoOn").GetComponent<UIButton>();
        _buttonExit = trans.Find("ButtonExit").GetComponent<UIButton>();
        _buttonCtrl = trans.Find("ButtonCtrl").GetComponent<UIButton>();
        EventDelegate.Add(_buttonGoOn.onClick, OnGoOn);
        EventDelegate.Add(_buttonExit.onClick, OnExit);
        EventDelegate.Add(_buttonCtrl.onClick, OnCtrl);

        if (MyScene.GetInstance().NowBattleScene is ExpeditionBattleScene)
        {
            _buttonExit.transform.Find("Button/Text").GetComponent<UILabel>().text = "休息一下";
        }
        MyScene.GetInstance().NowBattleScene.BattleWinCon.SetStop(true);
    }

    void OnGoOn()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        ControlerManager.GetControler("BattlePauseWin").Dispose();
        MyScene.GetInstance().NowBattleScene.BattleWinCon.SetStop(false);
    }

    void OnExit()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // In infinite battles the choice goes through a confirm dialog, and the player's answer is
        // passed to Exit as a bool.
        if (MyScene.GetInstance().NowBattleScene is InfiniteBattleScene)
        {
            TipsUtils.ShowSelectTips("强行退出将导致本次战斗失败\n（当前出战的英雄将被判定为死亡状态）", this.Exit);
        }
        else
        {
            Exit(true);
        }
    }

    /// <summary>
    /// Serves both as the confirm dialog's callback and as the direct path. Only a true result
    /// leaves the battle, through ExitToMain(true).
    /// </summary>
    void Exit(bool result)
    {
        if (result)
        {
            MyScene.GetInstance().NowBattleScene.ExitToMain(true);
        }
    }

    void OnCtrl()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        ControlerManager.GetControler("SystemCtrlWin").Create();
    }
}
