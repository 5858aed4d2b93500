/*
 * Runs the monster-compounding window. While the window is open, it records monster removals
 * reported by role data and hands them to the window when a new hero is added. It also reacts to
 * the server's compound reply. _mobsDict is created in Init and cleared after each hand-off, so it
 * holds only the removals since the last added hero.
 */
using System.Collections.Generic;
using network;
using UnityEngine;


public class FurnaceController : ControllerBase
{
    private FurnaceWin _win;
    /// <summary>
    /// Monster id mapped to a negative count of how many of that id were removed.
    /// </summary>
    private Dictionary<int, int> _mobsDict;

    public FurnaceController() {
        _windowPath = new string[] {
			"Windows/Furnace/FurnaceWin.prefab",
            "Windows/Unit/HeroChosen.prefab",
		};
    }

    public override int Layer {
        get {
            return (int)FormLayer.FORM_NORMAL;
        }
    }

    /// <summary>
    /// Passes the removal counts together with the new id, then empties them. Example: two removals
    /// of id 5 followed by an add give the window {5:-2}.
    /// </summary>
    private void OnAddHero(int id) {
        _win.UpdateMobsList(_mobsDict, id);
        _mobsDict.Clear();
    }

    private void OnDeleteMobs(int id) {
        if (_mobsDict.ContainsKey(id)) {
            _mobsDict[id]--;
        } else {
            // The first removal of an id starts at -1. Later removals decrement it.
            _mobsDict.Add(id, -1);
        }
    }

    protected override void Init() {
        base.Init();
        _mobsDict = new Dictionary<int, int>();

        _win = _mono_object.AddComponent<FurnaceWin>();
        _win.Controller = this;
        GameData.MY_ROLE_DATA.addHeroCallback += OnAddHero;
        GameData.MY_ROLE_DATA.delMobsCallback += OnDeleteMobs;

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MONSTER_COMPOUND, CompoundBack);
    }

    public override void Dispose() {
        // Unhooks the role-data and proto handlers before the base teardown runs.
        GameData.MY_ROLE_DATA.addHeroCallback -= OnAddHero;
        GameData.MY_ROLE_DATA.delMobsCallback -= OnDeleteMobs;
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MONSTER_COMPOUND, CompoundBack);

        base.Dispose();
    }

    private void CompoundBack(object proto) {
        sc_monster_compound p = proto as sc_monster_compound;
        switch (p.result) {
            case 0:
                // On success the current selection and star level are reset before the furnace is
                // redrawn and the resulting monster is shown.
                _win.NowDict.Clear();
                _win.NowStar = 0;
                _win.UpdateFurnace();
                _win.ShowTargetMobs((int)(p.base_id));
                break;
            // Codes 1 to 4 each show a fixed failure tip. Other codes do nothing.
            case 1:
                TipsUtils.ShowTextTips("野怪数量不足", null, "关闭");
                break;
            case 2:
                TipsUtils.ShowTextTips("野怪星级不一致", null, "关闭");
                break;
            case 3:
                TipsUtils.ShowTextTips("金币不足", null, "关闭");
                break;
            case 4:
                TipsUtils.ShowTextTips("野怪已达到最高星级", null, "关闭");
                break;
        }
    }
}
