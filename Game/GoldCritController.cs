/*
 * Holds the gold quick-buy options the server sends and tells the window to redraw when they
 * arrive. The list is replaced on each reply and exposed read-only through ExchangeList. The proto
 * handler lives from Init to Dispose.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using static GameConfig;

public class GoldCritController : ControllerBase {
    private GoldCritWin _win;
    /// <summary>
    /// Starts at -1 and is public so the window can read and set it.
    /// </summary>
    public int SelectIndex = -1;
    private List<pb_quick_buy_gold> _exchangeList;

    public GoldCritController() {
        _windowPath = new string[] {
			"Windows/GoldCritWin.prefab"
		};
    }

    public override int Layer {
        get {
            return (int)FormLayer.FORM_NORMAL;
        }
    }

    protected override void Init() {
        base.Init();
        _win = _mono_object.AddComponent<GoldCritWin>();
        _win.Controller = this;
        _exchangeList = new List<pb_quick_buy_gold>();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_QUICK_BUY_GOLD_BACK, OnEnterCallBack);
    }

    private void OnEnterCallBack(object msg) {
        // Empties the list from the previous reply, then swaps in the reference from the new
        // message.
        _exchangeList.Clear();
        _exchangeList = ((sc_player_quick_buy_gold_back)msg).list;
        // The window reads ExchangeList after the swap, so it sees the new entries.
        _win.UpdateShow();
    }

    public override void Dispose() {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_PLAYER_QUICK_BUY_GOLD_BACK, OnEnterCallBack);
        base.Dispose();
    }

    public List<pb_quick_buy_gold> ExchangeList {
        get { return _exchangeList; }
    }
}
