/*
 * Guild controller on layer 1 with no window path of its own; Init and Dispose only defer to the
 * base class.
 */
using UnityEngine;
using NetWork;
using static GameEvent;

public class GuildController : ControllerBase
{
    public GuildController()
    {
    }

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

    protected override void Init ()
    {
        base.Init();
    }

    public override void Dispose ()
    {
        base.Dispose();
    }
}
