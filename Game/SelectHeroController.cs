/*
 * Controls the hero selection window on layer 3. The caller sets the CallBack property, and the
 * window reads it through its Controller reference.
 */
using UnityEngine;
using network;
using static GameConfig;
using static GameEvent;

public class SelectHeroController : ControllerBase
{
    SelectHeroWin _win = null;
    /// <summary>
    /// Null until a caller assigns it; Init does not set it.
    /// </summary>
    GameEvent.SelectHeroCallBack _callBack;

    public SelectHeroController()
    {
        _windowPath = new string[]{
            "Windows/Hero/SelectHeroWin.prefab"
        };
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init()
    {
        base.Init();

        _win = _mono_object.AddComponent<SelectHeroWin>();
        _win.Controller = this;
       
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public GameEvent.SelectHeroCallBack CallBack
    {
        get { return _callBack; }
        set { _callBack = value; }
    }
}
