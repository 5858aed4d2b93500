/*
 * Runs the guild battle rules window on the top layer. It adds only the window component and does
 * no handling of its own.
 */
using static GameConfig;
using static GameEvent;
using network;
using UnityEngine;

public class GuildBattleRuleController : ControllerBase
{

    private GuildBattleRuleWin _win;

    public GuildBattleRuleController()
    {
        this._windowPath = new string[] { "Windows/Guild/GuildBattleRuleWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return (int)FormLayer.FORM_TOP;
        }
    }
    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<GuildBattleRuleWin>();
    }

    public override void Dispose()
    {
        base.Dispose();
    }
    
}
