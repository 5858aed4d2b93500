/*
 * Lists the player's mail in a scrolling view with two tabs, system and user. _type selects the
 * tab and chooses both the cell prefab and the component that UIScroller's onAddChild attaches to
 * each new cell. OnAddMail, OnUpdateMail and OnDelMail pass changes to the scroller only when they
 * concern the tab being shown.
 */
using System;
using UnityEngine;

public class MailWin : MonoBehaviour
{
    private GameObject _systemPrefab;
    private GameObject _userPrefab;
    private UIScroller _scroller;

    private GameObject _noMailText;

    /// <summary>
    /// Starts at the enum's zero value, which is the tab Start shows first.
    /// </summary>
    private MyMail.Type _type;

    void Awake()
    {
        _systemPrefab = transform.Find("SystemMail").gameObject;
        _userPrefab = transform.Find("UserMail").gameObject;

        Transform parent = transform.Find("Background");

        _noMailText = parent.Find("Content/NoMail").gameObject;

        UIEventListener.Get(parent.Find("ButtonBar/Button0").gameObject).onClick = OnButtonClick;
        UIEventListener.Get(parent.Find("ButtonBar/Button1").gameObject).onClick = OnButtonClick;
        UIEventListener.Get(parent.Find("ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        // A 6-row vertical list of 588×108 cells. OnAddChild attaches the type-specific item
        // component to each cell the scroller creates.
        _scroller = parent.Find("Content/SubPanel/UIScroller").gameObject.AddComponent<UIScroller>();
        _scroller.movement = UIScroller.Arrangement.Vertical;
        _scroller.cellPadiding = 0;
        _scroller.cellWidth = 588;
        _scroller.cellHeight = 108;
        _scroller.viewCount = 6;
        EventDelegate.Add(_scroller.onAddChild, OnAddChild);
    }

    void Start()
    {
        UpdateShow();
    }

    void OnButtonClick(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        // The text after "Button" ("0" or "1") is parsed as the enum's numeric value. Clicking the
        // current tab returns early with no rebuild.
        MyMail.Type type = (MyMail.Type)Enum.Parse(typeof(MyMail.Type), go.name.Substring(6), true);
        if (_type == type)
        {
            return;
        }

        _type = type;
        UpdateShow();
    }

    void OnAddChild()
    {
        switch (_type)
        {
            case MyMail.Type.System:
                UIScroller.current.item.AddComponent<SystemMailItem>();
                break;
            case MyMail.Type.User:
                UIScroller.current.item.AddComponent<UserMailItem>();
                break;
        }
    }

    void UpdateShow()
    {
        // Clears the old cells before the data count and prefab are switched, so no cell of the
        // previous type is left.
        _scroller.transform.RemoveChildren();
        switch (_type)
        {
            case MyMail.Type.System:
                _scroller.DataCount = GameData.MAIL_DATA.SystemMailLst.Count;
                _scroller.itemPrefab = _systemPrefab;
                break;
            case MyMail.Type.User:
                _scroller.DataCount = GameData.MAIL_DATA.UserMailList.Count;
                _scroller.itemPrefab = _userPrefab;
                break;
        }

        // The "no mail" text shows whenever the selected list is empty.
        _noMailText.SetActive(_scroller.DataCount == 0);
        _scroller.Begin();
    }

    void OnClose(GameObject button)
    {
        WindowManager.GetInstance().CloseWindow("MailWin");
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
    }

    /// <summary>
    /// 增加邮件
    /// </summary>
    public void OnAddMail(MyMail.Type type, int index)
    {
        if (_type != type)
        {
            return;
        }
        _scroller.AddItem(index);
    }

    /// <summary>
    /// 更新邮件
    /// </summary>
    public void OnUpdateMail(MyMail.Type type)
    {
        if (_type != type)
        {
            return;
        }
        _scroller.UpdateItem();
    }

    /// <summary>
    /// 删除邮件
    /// </summary>
    public void OnDelMail(MyMail.Type type, int index)
    {
        if (_type != type)
        {
            return;
        }
        _scroller.DelItem(index);
    }
}
