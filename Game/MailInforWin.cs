/*
 * Shows one system mail in detail: title sprite, body text, sender and attachments, with buttons
 * to claim, delete or close. The controller property must be set before Start runs, because Start
 * reads SystemMail from it. Start removes a trailing "{PVP...}" marker from the body, keeps it as
 * _sign and shows a button that queries that battle's score. Attachments are split into item/hero
 * icons and currency rows, and the mail's status and rewards decide which buttons appear. Claim,
 * delete and score queries go to the server as protobuf requests, each followed by a wait window.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using network;

public class MailInforWin : MonoBehaviour
{
    /// <summary>
    /// Reward type codes, matched against reward.type in Start. Codes 3 to 20 also index iconName
    /// by subtracting GOLD.
    /// </summary>
    private const int ITEM = 1;
    private const int HERO = 2;
    private const int GOLD = 3;
    private const int DIAMOND = 4;
    private const int HERO_EXP = 5;
    private const int HONOR = 6;
    private const int PLAYER_EXP = 7;
    private const int ENERGY = 8;
    private const int VIGOUR = 9;
    private const int DIAMOND_PAY = 10;
    private const int EXPLOIT = 11;
    private const int SKILLPOINT = 13;
    private const int GLORY = 18;
    private const int PRESTIGE = 20;

    private MailInforController _controller;

    private UISprite _textTitle;
    private UILabel _textContent;
    private GameObject _textShow;
    private UILabel _textSender;
    private UIGrid _rewardList;
    private UIGrid _itemList;
    private GameObject _btnReceive;
    private GameObject _btnDelete;
    private GameObject _btnClose;
    private GameObject _reward;
    private GameObject _item;

    /// <summary>
    /// False when Status is 1. Closing the window sends a draw request while this is true.
    /// </summary>
    private bool _canReceive;
    /// <summary>
    /// True when the receive button is shown. A mask click then closes the window without sending a
    /// draw request.
    /// </summary>
    private bool _hasAnnex;

    private String _sign; // PVP战报唯一标识符

    void Awake()
    {
        Transform parent = transform.Find("Background/Content/SubPanel");
        _textTitle = parent.Find("TitleBar/Text").GetComponent<UISprite>();
        _textContent = parent.Find("TextContent").GetComponent<UILabel>();
        _textShow = parent.Find("TextShow").gameObject;
        _textSender = parent.Find("TextSender").GetComponent<UILabel>();
        _rewardList = parent.Find("Rewards/RewardList").GetComponent<UIGrid>();
        _itemList = parent.Find("Rewards/ItemList").GetComponent<UIGrid>();

        parent = transform.Find("Background/ButtonBar");
        _btnReceive = parent.Find("ButtonReceive").gameObject;
        _btnDelete = parent.Find("ButtonDelete").gameObject;
        _btnClose = parent.Find("ButtonClose").gameObject;
        EventDelegate.Add(_btnReceive.GetComponent<UIButton>().onClick, OnButtonReceive);
        EventDelegate.Add(_btnDelete.GetComponent<UIButton>().onClick, OnButtonDelete);
        EventDelegate.Add(_btnClose.GetComponent<UIButton>().onClick, OnButtonClose);

        _reward = transform.Find("Reward").gameObject;
        _item = transform.Find("Item").gameObject;

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnMask;
    }

    void Start()
    {
        // 邮件标题
        _textTitle.spriteName = "MailTitle" + _controller.SystemMail.Category;

        // 邮件内容
        string content = _controller.SystemMail.Content.TrimEnd();
        string tag = string.Empty;
        // Captures the text between a '{' and a '}' that ends the body, with no '{' inside. Only a
        // capture starting with "PVP" becomes the tag, and the prefix is dropped.
        MatchCollection result = Regex.Matches(content, @"(?<={)(?<tag>[^{]+)(?=}$)");
        if (result.Count > 1)
        {
            foreach (var r in result)
            {
                var temp = r.ToString();
                Debug.LogError(temp);
                if (temp.StartsWith("PVP"))
                {
                    tag = temp.Substring(3);
                    break;
                }
            }
        }
        else if (result.Count == 1)
        {
            var r = result[0].ToString();
            if (r.StartsWith("PVP"))
            {
                tag = r.Substring(3);
            }
        }

        if (!string.Empty.Equals(tag))
        {
            // Spaces and newlines are stripped for the id, but the raw tag is used below to find
            // where to cut. For example, "Result {PVP 42}" gives _sign "42" and the body "Result".
            _sign = tag.Replace(" ", string.Empty).Replace("\n", string.Empty); // 战报标志
            content = content.Substring(0, content.IndexOf("{PVP" + tag)).TrimEnd();

            _textContent.text = content;
            _textShow.SetActive(true);
            // Places the show button 24 units below the bottom of the body text.
            _textShow.transform.localPosition = new Vector3(-150, _textContent.transform.localPosition.y - _textContent.height - 24);
            EventDelegate.Add(_textShow.GetComponent<UIButton>().onClick, OnButtonShow);
        }
        else
        {
            _textContent.text = content;
            _textShow.SetActive(false); // PVP战报显示按钮
        }

        _textSender.text = _controller.SystemMail.Sender;
        // The sender line drops to 58 units below the body when the show button sits between them,
        // and to 24 otherwise.
        _textSender.transform.localPosition = new Vector3(150, _textContent.transform.localPosition.y - _textContent.height - (!string.Empty.Equals(tag) ? 58 : 24));

        // 邮件附件
        int count = 0;
        // Indexed by reward.type - GOLD. For example, GOLD (3) gives index 0 "Gold", DIAMOND_PAY
        // (10) gives 7 "Diamond", GLORY (18) gives 15 and PRESTIGE (20) gives 17. Slots for codes
        // not listed in the switch are empty.
        string[] iconName = { "Gold", "Diamond", "HeroExp", "Honor", "PlayerExp", "Energy", "Vigour", "Diamond", "Exploit", string.Empty, "Skillpoint", string.Empty, string.Empty, string.Empty, string.Empty, "Glory", string.Empty, "Prestige" };
        foreach (var reward in _controller.SystemMail.Rewards)
        {
            switch (reward.type)
            {
                case ITEM:
                case HERO:
                    GameObject item = NGUITools.AddChild(_itemList.gameObject, _item);
                    RewardIcon icon = item.AddComponent<RewardIcon>();
                    // Three levels up from the icon is where the UIScrollView sits, so item icons
                    // can drag the scroll view.
                    icon.gameObject.AddComponent<UIDragScrollView>().scrollView = icon.transform.parent.parent.parent.GetComponent<UIScrollView>();
                    icon.SetInfo(reward);
                    break;
                case GOLD:
                case DIAMOND:
                case HERO_EXP:
                case HONOR:
                case PLAYER_EXP:
                case VIGOUR:
                case ENERGY:
                case EXPLOIT:
                case SKILLPOINT:
                case DIAMOND_PAY:
                case GLORY:
                case PRESTIGE:
                    GameObject obj = NGUITools.AddChild(_rewardList.gameObject, _reward);
                    obj.transform.Find("Icon").GetComponent<UISprite>().spriteName = iconName[reward.type - GOLD];
                    // Only these currency rows are counted; the count sets how far down the item
                    // grid is pushed.
                    obj.transform.Find("Count").GetComponent<UILabel>().text = "×" + reward.num;
                    count++;
                    break;
            }
        }

        // Each currency row is given 40 units plus a 24-unit gap. For example, two rows put the
        // item grid at y = -104.
        _itemList.transform.localPosition = new Vector3(-97, -40 * count - 24, 0);
        _rewardList.transform.localPosition = Vector3.zero;
        _itemList.repositionNow = true;
        _rewardList.repositionNow = true;

        _canReceive = _controller.SystemMail.Status == 1 ? false : true;
        // Runs exactly once. Unclaimed rewards show only the receive button; otherwise delete and
        // close are shown.
        while (true)
        {
            if (_controller.SystemMail.Rewards.Count > 0 && _controller.SystemMail.Status != 1)
            {
                _btnReceive.SetActive(true);
                _btnDelete.SetActive(false);
                _btnClose.SetActive(false);
                _hasAnnex = true;
                break;
            }
            _btnReceive.SetActive(false);
            _btnDelete.SetActive(true);
            _btnClose.SetActive(true);
            _hasAnnex = false;
            break;
        }

        if(GuideExperience.HasGuide())
        {
            GuideManager.Instance.CheckGuide("Experience");
        }
    }

    private void OnButtonReceive()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3", false);
        cs_mail_draw_request request = new cs_mail_draw_request();
        request.mail_ids.Add(_controller.SystemMail.MailId);
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MAIL_DRAW_REQUEST, request);
        TipsUtils.ShowWaitWin("cs_system_mail_draw_request");
    }

    private void OnButtonDelete()
    {
        cs_mail_delete_request request = new cs_mail_delete_request();
        request.mail_id = _controller.SystemMail.MailId;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MAIL_DELETE_REQUEST, request);
        TipsUtils.ShowWaitWin("cs_mail_delete_request");
    }

    /// <summary>
    /// Closing also claims the mail while _canReceive is true, even if there are no rewards.
    /// </summary>
    private void OnButtonClose()
    {
        if (_canReceive)
        {
            cs_mail_draw_request request = new cs_mail_draw_request();
            request.mail_ids.Add(_controller.SystemMail.MailId);
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MAIL_DRAW_REQUEST, request);
        }
        WindowManager.GetInstance().CloseWindow("MailInforWin");
    }

    /// <summary>
    /// With no attachment to claim, a mask click acts like the close button. Otherwise the window
    /// simply closes, leaving the rewards unclaimed.
    /// </summary>
    private void OnMask(GameObject go)
    {
        if (!_hasAnnex)
        {
            OnButtonClose();
            return;
        }
        WindowManager.GetInstance().CloseWindow("MailInforWin");
    }

    private void OnButtonShow()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        cs_offline_pvp_battle_score_query request = new cs_offline_pvp_battle_score_query();
        // Sends the id taken from the mail body's PVP marker; it is set only when that marker was
        // found.
        request.mail_id = _sign;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_PVP_BATTLE_SCORE_QUERY, request);
        TipsUtils.ShowWaitWin("cs_offline_pvp_battle_score_query");
    }

    public MailInforController Controller
    {
        get
        {
            return _controller;
        }
        set
        {
            _controller = value;
        }
    }
}
