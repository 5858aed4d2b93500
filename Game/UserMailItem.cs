/*
 * Shows one user mail as a row of a recycled scroll list and claims its reward on click. Each
 * scroll update rebinds the row to the mail at the current index of
 * GameData.MAIL_DATA.UserMailList. With more than one mail, a click asks the player to confirm:
 * confirming sends a one-key friend gift request, while declining sends a draw request for this
 * row's mail, which is also what a lone mail sends. Each request opens a wait window keyed by its
 * name.
 */
using UnityEngine;
using network;

public class UserMailItem : MonoBehaviour
{
    private UIScrollIndex _scrollIndex;
    private UISprite _mailIcon;
    private UILabel _textTitle;
    private UILabel _textSender;
    private UILabel _textTime;

    private DataUserMail _mail;

    void Awake()
    {
        _mailIcon = transform.Find("MailIcon/Icon").GetComponent<UISprite>();
        _textTitle = transform.Find("TextTitle").GetComponent<UILabel>();
        _textSender = transform.Find("TextSender").GetComponent<UILabel>();
        _textTime = transform.Find("TextTime").GetComponent<UILabel>();

        UIEventListener.Get(gameObject).onClick = OnButtonClick;
        _scrollIndex = GetComponent<UIScrollIndex>();
        EventDelegate.Add(_scrollIndex.onUpdate, OnUpdateShow);
    }

    public void SetInfo(DataUserMail mail)
    {
        _mail = mail;
        IconUtils.SetIcon(_mailIcon, mail.Icon, false);
        _textTitle.text = mail.Title;
        _textSender.text = "发件人：" + mail.FromName;
        _textTime.text = ShowTime(mail.Time);
        // The time label shows only for mails whose Status is 0.
        _textTime.gameObject.SetActive(mail.Status == 0);
    }

    private void OnUpdateShow()
    {
        SetInfo(GameData.MAIL_DATA.UserMailList[UIScrollIndex.current.Index]);
    }

    private void OnButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        if (GameData.MAIL_DATA.UserMailList.Count > 1)
        {
            TipsUtils.ShowSelectTips("是否接收所有赠送的体力", ChooseBack, "确定", "取消");
        }
        else
        {
            ReceiveGiftOnce();
        }
    }

    private void ChooseBack(bool isOK)
    {
        if (isOK)
        {
            ReceiveGiftBatch();
        }
        else
        {
            ReceiveGiftOnce();
        }
    }

    //领取单封奖励
    void ReceiveGiftOnce()
    {
        cs_mail_draw_request req = new cs_mail_draw_request();
        // Uses the mail bound by the last SetInfo, so the row must be filled before it is clicked.
        req.mail_ids.Add(_mail.MailId);
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MAIL_DRAW_REQUEST, req);
        TipsUtils.ShowWaitWin("cs_user_mail_draw_request", string.Empty);
    }

    //领取所有奖励
    void ReceiveGiftBatch()
    {
        cs_friend_gift_onekey req = new cs_friend_gift_onekey();
        req.flag = 2;

        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_GIFT_ONEKEY, req);
        TipsUtils.ShowWaitWin("cs_friend_gift_onekey", string.Empty);
    }

    string ShowTime(int elaTime)
    {
        // elaTime is in seconds and each step truncates: 5400 gives 0 days and 1 hour, so "1" with
        // the hours suffix; 59 gives 0 minutes, so the within-a-minute text.
        int day = elaTime / 60 / 60 / 24;
        if (day < 1)
        {
            int hour = elaTime / 60 / 60;
            if (hour < 1)
            {
                int minute = elaTime / 60;
                if (minute < 1)
                {
                    return "1分钟内";
                }
                return minute + "分钟前";
            }
            return hour + "小时前";
        }
        return day + "天前";
    }
}
