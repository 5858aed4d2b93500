/*
 * Shows an item's icon, name and description with one or two buttons and reports the choice
 * through the controller's TipsCallBack. The controller must be assigned before Start runs, as
 * Start reads the item id and button texts from it. Button clicks report the choice, and the
 * window is removed once the pressed button's tween finishes.
 */
using UnityEngine;

public class InfoTipsWin : MonoBehaviour {
    
    private ItemIcon _itemIcon;
    private UILabel _textName;
    private UILabel _textDesc;
    private GameObject _buttonOk;
    private UILabel _textOk;
    private GameObject _buttonCancel;
    private UILabel _textCancel;

    private InfoTipsController _controller;

    public InfoTipsController Controller { set { _controller = value; } }

    void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _itemIcon = content.Find("ItemIcon").gameObject.AddComponent<ItemIcon>();
        _textName = content.Find("TextName").GetComponent<UILabel>();
        _textDesc = content.Find("TextDesc").GetComponent<UILabel>();

        _buttonOk = content.Find("ButtonOK").gameObject;
        _textOk = _buttonOk.transform.Find("Button/Text").GetComponent<UILabel>();
        UIEventListener.Get(_buttonOk).onClick = onButtonClick;
        EventDelegate.Add(_buttonOk.GetComponent<UIPlayTween>().onFinished, onTweenFinished);

        _buttonCancel = content.Find("ButtonCancel").gameObject;
        _textCancel = _buttonCancel.transform.Find("Button/Text").GetComponent<UILabel>();
        UIEventListener.Get(_buttonCancel).onClick = onButtonClick;
        EventDelegate.Add(_buttonCancel.GetComponent<UIPlayTween>().onFinished, onTweenFinished);
    }
	
	
	void Start () {
        _itemIcon.SetInfo(_controller.ItemId, 0);
        _textName.text = GameUtils.GetItemByID(_controller.ItemId).name;
        _textDesc.text = GameUtils.GetItemByID(_controller.ItemId).desc;
        _textOk.text = _controller.TextTrue;
        // An empty cancel text means a single-button dialog: cancel is hidden and OK is moved to
        // the horizontal centre.
        if(_controller.TextFalse.Length == 0)
        {
            _buttonCancel.SetActive(false);
            _buttonOk.transform.localPosition = new Vector3(0, _buttonOk.transform.localPosition.y);
        }
        else
        {
            _textCancel.text = _controller.TextFalse;
        }
	}

    void onButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (_controller.TipsCallBack != null)
        {
            // The callback gets true only for the OK button and is cleared, so a second click
            // reports nothing.
            _controller.TipsCallBack(button.name == "ButtonOK");
            _controller.TipsCallBack = null;
        }
            
    }

    void onTweenFinished()
    {
        WindowManager.GetInstance().RemoveWindow("InfoTipsWin");
    }
}
