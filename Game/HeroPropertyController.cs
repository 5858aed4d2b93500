/*
 * Runs a hero property window on layer 2. On each Init it attaches the window component, links it
 * back to this controller, and sends an empty hero forum base query to the server. The hero
 * category comes from the first SetParam value.
 */
using UnityEngine;
using static GameEvent;
using network;

public class HeroPropertyController : ControllerBase
{
    private int _heroCategory;

    public HeroPropertyController()
    {
        _windowPath = new string[]{
            "Windows/HeroPropertyWin.prefab"
        };
    }

    public override int Layer
    {
        get
        {
            return 2;
        }
    }

    

    protected override void Init()
    {
        base.Init();
        HeroPropertyWin mono = _mono_object.AddComponent<HeroPropertyWin>();
        mono.Controller = this;
        // No reply handler is registered in this class; it only sends the request.
        cs_hero_forum_base_query query = new cs_hero_forum_base_query();
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_FORUM_BASE_QUERY, query);
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        if (param != null && param.Length > 0)
        {
            // Needs a boxed int at index 0. GetParam returns the base parameters, not this
            // category.
            _heroCategory = (int)param[0];
        }
    }

    public override object[] GetParam()
    {
        return base.GetParam();
    }

    public int HeroCategory { get { return _heroCategory; } }
}
