/*
 * Opens the get-hero window and keeps one int type, set through SetParam and read by the view
 * through Type. GetParam returns null once the window object is gone.
 */
using UnityEngine;

public class GetHeroController : ControllerBase
{
    private GetHeroWin _win;
    private int _type;

    public GetHeroController()
    {
        _windowPath = new string[]{"Windows/Hero/GetHeroWin.prefab"};
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init ()
    {
        base.Init ();
        _win = _mono_object.AddComponent<GetHeroWin>();
        _win.Controller = this;
    }

    public override void Dispose()
    {
        base.Dispose ();
        _win = null;
    }

    public override object[] GetParam()
    {
        if (_mono_object == null) {
            return null;
        }
        return new object[]{_type};
    }

    /// <summary>
    /// A null param keeps the previous type.
    /// </summary>
    public override void SetParam(object[] param)
    {
        base.SetParam (param);
        if (param != null) {
            _type = (int)param[0];
        }
    }

    public int Type
    {
        get {
            return _type;
        }
    }
}
