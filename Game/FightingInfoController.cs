/*
 * Holds the stage id and config entry for the stage info window, and handles the stage enter
 * reply, which the constructor registers. A successful reply closes the selection and info windows
 * and passes the id to MyLevel. AutoSkillFlag tells the window whether auto battle is allowed.
 */
using UnityEngine;

public class FightingInfoController : ControllerBase {

    private GameEvent.ProtoCallbackEvent enterHandler;

    public int _id;

    public _unit_of_base_tuitu _info;

    public FightingInfoController() {
        _windowPath = new string[] {
            "Windows/FightingInfoWin.prefab", 
        };
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TUITU_ENTER_BACK, OnEnterCallBack);
    }

    public override int Layer {
        get { return 3; }
    }

    #region 网络回调
    private void OnEnterCallBack(object msg) {
        network.sc_tuitu_enter_back content = msg as network.sc_tuitu_enter_back;
        int id = (int)content.tuitu_id;
        // A reply with this id is passed over silently: no window changes and no tip.
        if (id == 1000000) {
            return;
        }
        // An id of zero or less counts as a failed entry and shows a tip.
        if (id > 0)
        {
            WindowManager.GetInstance().CloseWindow("FightingWin");
            WindowManager.GetInstance().CloseWindow("FightingInfoWin");
            MyLevel.Instance.SetLevel(id);
        } else {
            TipsUtils.ShowTextTips("进入副本失败");
        }
    }
    #endregion

    public void SetInfo(int id, _unit_of_base_tuitu info) {
        _id = id;
        _info = info;
    }

    protected override void Init() {
        base.Init();

        _mono_object.AddComponent<FightingInfoWin>().Controller = this;
    }
    
    public override void Dispose() {
        base.Dispose();
    }

    #region 参数接口
    public override void SetParam(object[] param) {
        base.SetParam(param);
        // Expects an int id at index 0 and a _unit_of_base_tuitu at index 1.
        SetInfo((int)param[0], (_unit_of_base_tuitu)param[1]);
    }

    public override object[] GetParam() {
        return new object[] { _id, _info };
    }
    #endregion
    
    // 自动战斗是否开启
    public bool AutoSkillFlag {
        get {
            // Allowed once the stage has at least one star, or whenever GameUtils.IsComplex
            // returns true.
            if (GameData.BATTLE_DATA.GetStarById(_id) >= 1 || GameUtils.IsComplex()) {
                return true;
            }
            return false;
        }
    }


}
