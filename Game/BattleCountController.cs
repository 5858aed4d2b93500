/*
 * Opens the battle count window and attaches BattleCountWin in Init; StartCount looks that
 * component up and starts it, so it needs Init to have run first.
 */
using UnityEngine;

public class BattleCountController : ControllerBase {

	public BattleCountController(){
        _windowPath = new string[]{"Windows/BattleCountWin.prefab"};
    }
    
    public override bool Create()
    {
        return base.Create();
    }
    protected override void Init(){
        base.Init();
        _mono_object.AddComponent<BattleCountWin>();
    }
    public void StartCount()
    {
        _mono_object.GetComponent<BattleCountWin>().StartCount();
    }
}
