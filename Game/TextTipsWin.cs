/*
 * Shows a tip text above a "tap anywhere" prompt built from the controller's ButtonText. A tap on
 * the mask plays a sound and fires the controller's callback once, with false. When the mask's
 * tween finishes, the window is removed under the name that matches the controller's type.
 * Controller must be set before Start.
 */
using UnityEngine;

public class TextTipsWin : MonoBehaviour
{
    protected TextTipsController _controller;
    protected UILabel _textTips;

    private void Awake()
    {
        Transform contentTF = transform.Find("Background/Content");
        _textTips = contentTF.Find("TextTips").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = onButtonClick;
        // The mask's play-tween finishing is what removes the window; the click handler itself
        // does not close anything.
        EventDelegate.Add(transform.Find("Mask").GetComponent<UIPlayTween>().onFinished, onTweenFinished);
    }

    private void Start()
    {
        _textTips.text = _controller.Tips;
        transform.Find("Background/Content/Text").GetComponent<UILabel>().text = string.Format("点击任意位置{0}", _controller.ButtonText);
    }

    protected void onButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        if(_controller.TipsCallBack != null)
        {
            _controller.TipsCallBack(false);
            // Cleared after the first call, so later taps cannot fire the callback again.
            _controller.TipsCallBack = null;
        }
    }

    private void onTweenFinished()
    {
        // The important variant is registered under its own window name, so it is removed by that
        // name.
        if(_controller is TextTipsImportantController)
        {
            WindowManager.GetInstance().RemoveWindow("TextTipsImportantWin");
        }
        else
        {
            WindowManager.GetInstance().RemoveWindow(typeof(TextTipsWin).Name);
        }
    }

    public TextTipsController Controller
    {
        set
        {
            _controller = value;
        }
    }
}
