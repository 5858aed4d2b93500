using UnityEngine;

/// <summary>
/// 窗口控制器基类: Create loads _windowPath under the window group's sign, then LoadResourceComplete
/// runs Init, which instantiates _windowPath[0] as _mono_object. Dispose destroys the view.
/// </summary>
public class ControllerBase : IController
{
    protected GameObject _mono_object;
    protected string[] _windowPath;
    protected int _waitType = (int)WinWaitType.WAIT;
    protected int _openLevel;
    protected int _openBattleId;
    /// <summary>
    /// True until Create and again after Dispose, so a load that ends after Dispose builds nothing.
    /// </summary>
    protected bool _disposed = true;
    protected Vector3 _vector3 = new Vector3(0, -15, 0);
    private bool _loading;

    public event GameEvent.ControllerInit ControllerInit;

    /// <summary>
    /// False while the window is open. A view destroyed by a scene load counts as closed.
    /// </summary>
    public virtual bool Create()
    {
        if (_mono_object != null)
        {
            return false;
        }
        _disposed = false;
        _loading = true;
        if (_waitType != (int)WinWaitType.NOT_WAIT)
        {
            TipsUtils.ShowWaitWin(_windowPath[0]);
        }
        MyResourceManager.GetInstance().LoadResources(_windowPath, ExporterPlan.WindowControllerPath, LoadResourceComplete);
        return true;
    }

    protected virtual void LoadResourceComplete()
    {
        _loading = false;
        if (_waitType != (int)WinWaitType.NOT_WAIT)
        {
            TipsUtils.HideWaitWin(_windowPath[0]);
        }
        if (_disposed || _mono_object != null)
        {
            return;
        }
        Init();
        if (_mono_object != null && ControllerInit != null)
        {
            ControllerInit();
        }
    }

    protected virtual void Init()
    {
        _mono_object = Object.Instantiate(MyResourceManager.GetInstance().GetResource(_windowPath[0]), _vector3, Quaternion.identity) as GameObject;
    }

    public virtual void Dispose()
    {
        _disposed = true;
        if (_mono_object != null)
        {
            Object.Destroy(_mono_object);
            _mono_object = null;
        }
    }

    public virtual void SetParam(object[] param)
    {
    }

    public virtual object[] GetParam()
    {
        return null;
    }

    public virtual int Layer
    {
        get { return (int)WindowLayer.EDialog; }
    }

    public bool IsOpened()
    {
        return _mono_object != null;
    }

    public bool IsOpenedOrOpening()
    {
        return _mono_object != null || (_loading && !_disposed);
    }

    public int OpenLevel
    {
        get { return _openLevel; }
    }

    public int OpenBattleId
    {
        get { return _openBattleId; }
    }

    public GameObject MonoObject
    {
        get { return _mono_object; }
    }
}
