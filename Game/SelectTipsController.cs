/*
 * Holds a prompt, two button labels and a callback for SelectTipsWin, which Init attaches and
 * links back to this controller. The fields are protected and the properties virtual, so
 * SelectTipsImportantController can snapshot the fields into a queue and serve the getters from
 * it.
 */
using UnityEngine;
//普通选择提示框
public class SelectTipsController : ControllerBase
{
    protected string _tips;
    protected string _textTrue;
    protected string _textFalse;
    protected GameEvent.TipsCallBack _tipsCallBack;
    public SelectTipsController()
    {
        _waitType = 0;
        _windowPath = new string[]//必须指出
        {
            "Windows/Tips/SelectTips.prefab",
        };
    }
    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<SelectTipsWin>().Controller = this;
    }
    /// <summary>
    /// Virtual so a subclass can read from elsewhere while its setter still writes the protected
    /// field.
    /// </summary>
    public virtual string Tips
    {
        get { return _tips; }
        set { _tips = value; }
    }

    public virtual string TextTrue
    {
        get { return _textTrue; }
        set { _textTrue = value; }
    }
    public virtual string TextFalse
    {
        get { return _textFalse; }
        set { _textFalse = value; }
    }

    public virtual GameEvent.TipsCallBack TipsCallBack
    {
        get { return _tipsCallBack; }
        set { _tipsCallBack = value; }
    }
}
