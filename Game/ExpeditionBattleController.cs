/*
 * Wraps the expedition battle window in the shared battle controller. Init hands the window to _bw
 * for the base class, and Loading shows or hides its transition overlay. Create turns loading on
 * before base creation, so the overlay starts visible.
 */
using System.Collections.Generic;
using UnityEngine;

public class ExpeditionBattleController : BattleControler {
    private ExpeditionBattleWin _expeditionBattleWin;
    // 是否是过渡界面
    protected bool _loading = false;

    public ExpeditionBattleController() {
        _windowPath = new string[] { "Windows/Crusade/ExpeditionBattleWin.prefab" };
    }

    public override bool Create() {
        _loading = true;
        return base.Create();
    }

    protected override void Init() {
        base.Init();
        _expeditionBattleWin = _mono_object.AddComponent<ExpeditionBattleWin>();
        _bw = _expeditionBattleWin;

        // Applies the window's speed-up setting once the window exists.
        SetBattleAccel(_bw.BattleAccelerate);
        _expeditionBattleWin.Loading.SetActive(_loading);
    }

    public void SetExpeditionIcons(List<PlayerRole> playerList, List<ExpeditionPlayer> reserveList, List<DataRole> dataList)
    {
        _expeditionBattleWin.SetExpeditionIcons(playerList, reserveList, dataList);
    }

    public void SetRoleInWarLeaveWar(string uuid, int pos = -1)
    {
        _expeditionBattleWin.SetRoleInWarLeaveWar(uuid, pos);
    }

    public bool Loading {
        get { return _loading; }
        set {
            // Acts only on a change, so setting the same value again leaves the overlay alone. The
            // setter needs Init to have created the window.
            if (_loading != value) {
                _loading = value;
                _expeditionBattleWin.Loading.SetActive(value);
            }
        }
    }
}
