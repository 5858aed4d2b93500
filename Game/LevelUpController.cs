/*
 * Opens the level-up window from a single prefab and attaches its LevelUpWin component after base
 * setup, without keeping a reference to that component.
 */
using UnityEngine;
using static GameEvent;
public class LevelUpController : ControllerBase
{
    private int _level;
    private MyRoleData _data;

    public LevelUpController()
    {
        _windowPath = new string[]{"Windows/LevelUpWin.prefab"};
        
    }
    protected override void Init()
    {        
        base.Init();
        _mono_object.AddComponent<LevelUpWin>();
    }
    public override void Dispose()
    {
        base.Dispose();
    }
}
