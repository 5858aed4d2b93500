/*
 * Opens the MOBA battle window on layer 1 and passes kill counts, destroyed objects and revive
 * time to the MobaBattleWin attached in Init; these calls need Init to have run first.
 */
using UnityEngine;

public class MobaBattleController : ControllerBase
{
    private MobaBattleWin _mono;

    public MobaBattleController()
    {
        _windowPath = new string[] 
        { 
            "Windows/Battle/MobaBattleWin.prefab",
        };
    }

    //层次关系
    public override int Layer { get { return 1; } }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<MobaBattleWin>();
    }

    /// <summary>
    /// Adds one kill for the camp unless a count is given.
    /// </summary>
    public void AddKilling(int camp, int count = 1)
    {
        _mono.AddKilling(camp, count);
    }

    public void ObjectDestroy(ObjectBase obj)
    {
        _mono.ObjectDestroy(obj);
    }

    public void SetReviveTime(float time)
    {
        _mono.SetReviveTime(time);
    }
}
