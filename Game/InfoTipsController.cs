/*
 * Carries an item id, a callback and the labels of two buttons for InfoTipsWin, which Init adds to
 * the window object and links back to this controller. Callers set these properties before the
 * window reads them. The constructor sets the wait type to WindowManager.eHideNone.
 */
using UnityEngine;


/// <summary>
/// 信息提示框 
/// </summary>
public class InfoTipsController : ControllerBase
{
    private int _itemId;
    private GameEvent.TipsCallBack _tipsCallBack;
	private string textTrue;
	private string textFalse;
    public InfoTipsController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[]//必须指出
        {
            "Windows/Tips/InfoTips.prefab",
        };
    }
    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<InfoTipsWin>().Controller = this;
    }

    public int ItemId
    {
        get { return _itemId; }
        set { _itemId = value; }
    }
    public GameEvent.TipsCallBack TipsCallBack
    {
        get { return _tipsCallBack; }
        set { _tipsCallBack = value; }
    }
	
	public string TextTrue
	{
		get{return textTrue;}
		set{textTrue = value;}
	}
	
	public string TextFalse
	{
		get{return textFalse;}
		set{textFalse = value;}
	}
}
