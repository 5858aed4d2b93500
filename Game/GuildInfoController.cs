/*
 * Builds the guild info window in the mid normal layer from a single prefab. Init attaches the
 * window component and hands it this controller. Dispose does nothing beyond the base cleanup.
 */
using static GameConfig;
using static GameEvent;
using network;
using UnityEngine;

/// <summary>
/// Guild info window. It has no server handlers.
/// </summary>
public class GuildInfoController : ControllerBase
{
    private GuildInfoWin _win;

    public GuildInfoController()
    {
        this._windowPath = new string[] { "Windows/Guild/GuildInfoWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return (int)FormLayer.FORM_NORMAL_MID;
        }
    }
    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<GuildInfoWin>();
        _win.Controller = this;
    }

    public override void Dispose()
    {
        base.Dispose();
    }
}
