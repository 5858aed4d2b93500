/*
 * Displays one row of the system-mail list. The scroller's UIScrollIndex fires onUpdate, and the
 * row then reads its entry from GameData.MAIL_DATA.SystemMailLst at the current index. The row
 * keeps that mail so a click can open MailInforWin with it.
 */
using System;
using UnityEngine;

public class SystemMailItem : MonoBehaviour
{
    private UIScrollIndex _scrollIndex;
    private UISprite _mailIcon;
    private UILabel _textTitle;
    private UILabel _textSender;
    private UILabel _textTime;
    private UISprite _statusIcon;
    private GameObject _tagAnnex;
    private DataSystemMail _mail;

    void Awake()
    {
        _mailIcon = transform.Find("MailIcon/Icon").GetComponent<UISprite>();
        _textTitle = transform.Find("TextTitle").GetComponent<UILabel>();
        _textSender = transform.Find("TextSender").GetComponent<UILabel>();
        _textTime = transform.Find("TextTime").GetComponent<UILabel>();
        _statusIcon = transform.Find("StatusIcon/Text").GetComponent<UISprite>();
        _tagAnnex = transform.Find("TagAnnex").gameObject;

        UIEventListener.Get(this.gameObject).onClick = OnButtonClick;

        _scrollIndex = GetComponent<UIScrollIndex>();
        EventDelegate.Add(_scrollIndex.onUpdate, OnUpdateShow);
    }

    public void SetInfo(DataSystemMail mail)
    {
        _mail = mail;
        IconUtils.SetIcon(_mailIcon, "H76", false);
        _textTitle.text = mail.Title;
        _textSender.text = "发件人：" + mail.Sender;
        _textTime.text = mail.ReceiveDate;
        // Status 0 shows the receive date, and the annex tag appears when it also has rewards.
        // Status 1 shows the status icon instead, reading "Receive" when the mail has rewards and
        // "Read" otherwise.
        _textTime.gameObject.SetActive(mail.Status == 0);
        _statusIcon.parent.gameObject.SetActive(mail.Status == 1);
        _statusIcon.spriteName = mail.Rewards.Count > 0 ? "Receive" : "Read";
        _tagAnnex.SetActive(mail.Status == 0 && mail.Rewards.Count > 0);
    }

    void OnUpdateShow()
    {
        // Uses the static UIScrollIndex.current rather than this row's own _scrollIndex to pick
        // the entry.
        SetInfo(GameData.MAIL_DATA.SystemMailLst[UIScrollIndex.current.Index]);
    }

    void OnButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        WindowManager.GetInstance().OpenWindow("MailInforWin", new object[] { _mail });
    }
}
