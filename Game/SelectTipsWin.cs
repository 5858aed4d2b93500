/*
 * Shows a yes/no prompt whose texts and callback come from the controller. Start copies the
 * callback so each click reports through it at most once. The window closes after a button's tween
 * finishes. The SelectTipsImportantController variant also closes immediately on a mask click.
 */
using UnityEngine;

public class SelectTipsWin : MonoBehaviour {
    private SelectTipsController _controller;
    public SelectTipsController Controller { set { _controller = value; } }

    private UILabel _textTips;
    private UILabel _textOK;
    private UILabel _textCancel;
    private GameObject _buttonCancel;
    private GameObject _buttonOK;

    protected GameEvent.TipsCallBack _tipsCallBack;

    void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _textTips = content.Find("TextTips").GetComponent<UILabel>();

        _buttonCancel = content.Find("ButtonCancel").gameObject;
        _textCancel = _buttonCancel.transform.Find("Button/Text").GetComponent<UILabel>();
        _buttonOK = content.Find("ButtonOK").gameObject;
        _textOK = _buttonOK.transform.Find("Button/Text").GetComponent<UILabel>();
        UIEventListener.Get(_buttonCancel).onClick = onButtonClick;
        UIEventListener.Get(_buttonOK).onClick = onButtonClick;
        EventDelegate.Add(_buttonCancel.GetComponent<UIPlayTween>().onFinished, onTweenFinished);
        EventDelegate.Add(_buttonOK.GetComponent<UIPlayTween>().onFinished, onTweenFinished);
        
    }
	
	void Start () {
        _textTips.text = _controller.Tips;
        // Empty strings keep the prefab's default button captions.
        if (_controller.TextTrue.Length > 0)
        {
            _textOK.text = _controller.TextTrue;
        }
        if (_controller.TextFalse.Length > 0)
        {
            _textCancel.text = _controller.TextFalse;
        }
        _tipsCallBack = _controller.TipsCallBack;
        //重要弹框的父类是普通提示框
        if(_controller is SelectTipsImportantController)
        {
            //多点击区域关闭提示框
            UIEventListener.Get(transform.Find("Mask").gameObject).onClick = onMask;
        }
	}
    void onButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (_tipsCallBack != null)
        {
            _tipsCallBack(button.name == "ButtonOK");
            _tipsCallBack = null;
        }
    }
    /// <summary>
    /// A mask click reports false and removes the window at once, without waiting for a tween.
    /// </summary>
    void onMask(GameObject btn)
    {
        if (_tipsCallBack != null)
        {
            _tipsCallBack(false);
            _tipsCallBack = null;
        }
        onTweenFinished();
    }
    void onTweenFinished()
    {
        // Both variants share this script, so the window name to remove is chosen by the
        // controller's type.
        if(_controller is SelectTipsImportantController)
        {
            WindowManager.GetInstance().RemoveWindow("SelectTipsImportantWin");
        }
        else
        {
            WindowManager.GetInstance().RemoveWindow("SelectTipsWin");
        }
        
    }
}
