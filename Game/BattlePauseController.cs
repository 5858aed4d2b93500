/*
 * Sets up the battle pause window: the constructor names its prefab with wait type eHideNone, and
 * Init adds a BattlePauseWin component to the window object.
 */
using UnityEngine;

/// <summary>
/// Pause window for battles.
/// </summary>
public class BattlePauseController : ControllerBase {

    BattlePauseWin _bpw;

	public BattlePauseController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[]{ 
            "Windows/BattlePauseWin.prefab",
        };
    }

	protected override void Init(){
        base.Init();
        _bpw = _mono_object.AddComponent<BattlePauseWin>();
	}
}
