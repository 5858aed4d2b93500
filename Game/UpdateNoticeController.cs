/*
 * Runs the update notice window, whose behaviour depends on a tag taken from SetParam's first
 * element. With tag 1, Init moves the window object to height -15. With tag 0, each Dispose call
 * starts the login progress on the "LoginWin" controller. GetParam reports the tag only while the
 * window object exists, and Www stores a string for the window.
 */
using UnityEngine;

public class UpdateNoticeController : ControllerBase
{
	private string _www;
    private int _vectorTag;
    public UpdateNoticeController()
    {
        _waitType = WindowManager.eHideNone;
        _vector3.y = 0;
		_windowPath = new string[]{"Windows/UpdateNoticeWin.prefab"};
	}

    public override int Layer
    {
        get
        {
            return 1;
        }
    }
	
	protected override void Init()
    {
		base.Init();
		_mono_object.AddComponent<UpdateNoticeWin>().Controller = this;

        if (_vectorTag == 1)
        {
            _mono_object.transform.position = new Vector3(0, -15, 0);      
        }
	}

    public override void Dispose()
    {
        // Runs before the _disposed check, so every Dispose with tag 0 starts login again. It
        // requires the registered "LoginWin" controller to be a LoginController.
        if (_vectorTag == 0)
        {
            LoginController lc = (LoginController)ControlerManager.GetControler("LoginWin");
            lc.StartLoginProgress();
        }
        if (_disposed)
            return;
        
        base.Dispose();
    }
    
    public override object[] GetParam()
    {
        // Returns null once there is no window object, so no tag is reported for a window that
        // does not exist.
        if (_mono_object == null)
        {
            return null;
        }
        return new object[] { _vectorTag };
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        if (param != null)
        {
            // A non-null array must hold a boxed int in its first element; an empty array or
            // another type throws.
            _vectorTag = (int) param[0];
        }
    }

	public string Www
    {
		get {return _www;}
		set {_www = value;}
	}
    public int VectorTag
    {
        get { return _vectorTag; }
    }
}
