/*
 * Carries a prompt text, a button label and a callback for TextTipsWin, which Init attaches and
 * links back to this controller. Init does nothing when the prefab resource is unavailable. The
 * constructor sets the wait type to WindowManager.eHideNone.
 */
using UnityEngine;

/// <summary>
/// 文字提示框 
/// </summary>
public class TextTipsController : ControllerBase
{
    private string _tips;
    private string _buttonText;
    private GameEvent.TipsCallBack _tipsCallBack;
    public TextTipsController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[]//必须指出
        {
            "Windows/Tips/TextTips.prefab",
        };
    }
    public GameEvent.TipsCallBack TipsCallBack
    {
        get { return _tipsCallBack; }
        set { _tipsCallBack = value; }
    }
    public string ButtonText
    {
        get { return _buttonText; }
        set { _buttonText = value; }
    }
    protected override void Init()
    {
        // Returning before base.Init means no window object is set up and no TextTipsWin is added,
        // so subclasses must check _mono_object before using it.
        if (!MyResourceManager.GetInstance().HasResource(_windowPath[0]))
            return;
        base.Init();
        _mono_object.AddComponent<TextTipsWin>().Controller = this;
    }
    //获取提示
    public string Tips
    {
        get { return _tips; }
        set { _tips = value; }
    }
}
