/*
 * Controls the stage hero-selection window. SetParam stores the stage id, and the reply to a
 * changed in-war list decides whether to enter that stage or return to the main view. SendMsg
 * shows a wait window and, for Level battles, sends the enter request, whose callback closes the
 * window and the wait window. The reply handler is added in Init and removed in Dispose, which
 * also hides the "ChangeFightingList" wait window.
 */
using UnityEngine;
using network;

public class FightingController : ControllerBase {
    private int _battleId;
    private int _nowPage = 1;
    private BattleType _battleType;

    public FightingController() {
        _windowPath = new string[] {
            "Windows/FightingWin.prefab", 
            "Windows/Unit/HeroChosen.prefab",
            "Effect/4029-2.prefab",
        };
    }

    public override int Layer {
        get { return 3; }
    }

    #region 网络回调
    private void OnHeroInWarListReply(object msg) {
        sc_hero_in_war_list_reply content = msg as sc_hero_in_war_list_reply;
        int result = (int)content.result;
        // A positive result is an error: the wait window is hidden and the server's text is shown.
        // Otherwise, a positive _battleId goes on into SendMsg; with no stage, the main role view
        // is redrawn from FightDict and the window closes.
        if (result > 0) {
            TipsUtils.HideWaitWin("ChangeFightingList");
            string errorMsg = StringUtils.toUtf8(content.err_msg);
            TipsUtils.ShowTextTips(errorMsg);
        } else {
            if (_battleId > 0) {
                SendMsg();
            }
            else {
                MainRoleControler roleControler = ControlerManager.GetControler("MainRole") as MainRoleControler;
                roleControler.Show(GameData.MY_ROLE_DATA.FightDict, true);
                WindowManager.GetInstance().CloseWindow("FightingWin");
                TipsUtils.HideWaitWin("ChangeFightingList");
            }
        }
    }
    #endregion

    public void SetBattleType(BattleType type) {
        _battleType = type;
    }

    public BattleType GetBattleType() {
        return _battleType;
    }

    public void SendMsg() {
        TipsUtils.ShowWaitWin("FightingWin", string.Empty);
        // Only BattleType.Level sends a request; is_stick copies the joystick setting from the
        // SystemCtrlWin controller.
        switch (_battleType) {
            case BattleType.Level:
                cs_tuitu_enter content = new cs_tuitu_enter();
                content.tuitu_id = (uint)_battleId;
                content.is_stick = (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).Joystick;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TUITU_ENTER, content, callBack);
                break;
            default:
                break;
        }
    }
    private void callBack()
    {
        WindowManager.GetInstance().CloseWindow("FightingWin");
        TipsUtils.HideWaitWin("FightingWin");
    }

    protected override void Init() {
        base.Init();

        _mono_object.AddComponent<FightingWin>();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_IN_WAR_LIST_REPLY, OnHeroInWarListReply);
    }

    public override void Dispose() {
        base.Dispose();
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_HERO_IN_WAR_LIST_REPLY, OnHeroInWarListReply);
        TipsUtils.HideWaitWin("ChangeFightingList");
    }

    #region 参数接口
    public override void SetParam(object[] param) {
        base.SetParam(param);
        // param must be non-null with a boxed int at index 0; a value of 0 or less means there is
        // no stage to enter.
        _battleId = (int)param[0];
    }

    public override object[] GetParam() {
        return new object[] { _battleId };
    }
    #endregion

    #region getter/setter
    public int NowPage {
        get { return _nowPage; }
        set { _nowPage = value; }
    }

    /// <summary>
    /// First pass of this stage's base_tuitu entry, so _battleId must be a valid key.
    /// </summary>
    public int SceneId {
        get { return GameConfig.base_tuitu[_battleId].passes[0]; }
    }
    #endregion

    #region 接口

    public bool isGoingToEnterAScene() {
        return _battleId > 0;
    }
    #endregion
}
