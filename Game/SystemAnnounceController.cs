/*
 * Collects system notice text from the server and opens the announcement window to show it. The
 * server handler is registered in the constructor, so notices queue up while no window is open.
 * _openning is set in Create and cleared in Init, so notices that arrive while the window loads do
 * not request it again.
 */
using UnityEngine;
using network;
using static GameEvent;

public class SystemAnnounceController : ControllerBase
{
    public CircularQueue<string> _notices = new CircularQueue<string>(32);
    private SystemAnnounce _mono = null;
    private bool _openning = false;

    public SystemAnnounceController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[] { "Windows/SystemAnnounce.prefab" };
        _vector3 = new Vector3(0.0f, -20.0f, 0.0f);

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_SYS_NOTICE, OnMakeName);
    }

    public override int Layer
    {
        get
        {
            return (int)WindowLayer.PopOuts;
        }
    }

    void OnMakeName( object msg )
    {
        sc_player_sys_notice data = ( sc_player_sys_notice )msg;

        // New text is queued only while fewer than 36 notices are waiting; any later ones are
        // dropped.
        if ( _notices.Count < 36 )
            _notices.PushBack(StringUtils.toUtf8(data.content));

        if (_mono == null &&  !_openning )
        {
            WindowManager.GetInstance().AddWindow("SystemAnnounce", null);
        }
    }

    public override bool Create()
    {
         _openning = true;
         return base.Create();
    }

    protected override void Init()
    {
        _openning = false;
        base.Init();

        _mono = _mono_object.AddComponent<SystemAnnounce>();
        _mono.Controller = this;
    }

    void OnBaseInfoUpdate()
    {
        if (_mono_object == null)
        {
            return;
        }
        _mono.UpdateAnnouceInfo();
    }

    void OnMakeNameFun(string name)
    {
        if (_mono_object == null)
        {
            return;
        }

        _mono.OnMakeNameFun(name);
    }

     public override void Dispose()
    {
        base.Dispose();
    }
}
