/*
 * Drives the in-battle HUD for the infinite challenge: level number, countdown, star grade, total
 * stars, an attribute-bonus panel, kill messages, and a friend-invite button with a cooldown.
 * SetLevelId must come before SetLevel, and SetLevel before SetTime, because each reads state the
 * previous one sets. SetTime turns elapsed time into a one-to-three star grade against the level's
 * thresholds. An invite pauses the battle controller, queries the server, opens a friend window
 * and resumes the battle when that window reports back. Invite counts refresh through an event on
 * the expedition data, subscribed in Awake and dropped in OnDestroy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using network;
using static GameEvent;

public class InfiniteTimeBar : MonoBehaviour
{
    private InfiniteBattleScene _battleScene;
    private BattleControler _battleCon;

    private UILabel _lbLevelId;
	private UILabel _lbStar;
	private UILabel _lbTime;
    private UILabel _leftInviteTimes;

    private GameObject _gradeStar;
	private List<GameObject> _starIcon;
	private int _level_id;
	private int _total_star;

    private UIButton _btnBuff;
    private UILabel _lbBuff;
    private GameObject _buffPanel;
    private bool _showBuff;
    /// <summary>
    /// Show and hide targets for the bonus panel, both set in Start.
    /// </summary>
    private Vector3 _showPosition;
    private Vector3 _hidePosition;

    private GameObject _killMessage;
    private GameObject _flyText;
    private List<GameObject> _flyTextList;

    protected UILabel _inviteCdText;
    protected UISprite _inviteCd;

	/// <summary>
	/// Star thresholds for the current level, loaded by SetLevel; they stay null until then, so
	/// SetTime must not run first.
	/// </summary>
	private int[] _grade;
	/// <summary>
	/// The grade currently shown; it starts at 0, so the first SetStar call always updates the
	/// icons.
	/// </summary>
	private int _star;

	private int _level = 1;
	private PeriodicTimer _timer;

    void Awake()
    {
        _battleScene = MyScene.GetInstance().NowBattleScene as InfiniteBattleScene;
        _battleCon = ControlerManager.GetControler("BattleWin") as BattleControler;
        Transform timeBar = transform.Find("TimeBar");
        _lbLevelId = timeBar.Find("TextLevel").GetComponent<UILabel>();
        _lbTime = timeBar.Find("TextTime").GetComponent<UILabel>();
        _lbStar = timeBar.Find("TextStar").GetComponent<UILabel>();
        _gradeStar = timeBar.Find("Stars").gameObject;

        Transform gradeStar = _gradeStar.transform;
        _starIcon = new List<GameObject>();
        for (int i = 1; i < 4; i++)
        {
            _starIcon.Add(gradeStar.Find("Icon" + i).gameObject);
        }

        Transform addition = transform.Find("Addition");
        _btnBuff = transform.Find("ButtonAddition").GetComponent<UIButton>();
        _buffPanel = addition.Find("AdditionPanel").gameObject;
        _lbBuff = addition.Find("AdditionPanel/TextAddition").GetComponent<UILabel>();

        _killMessage = transform.Find("KillText").gameObject;
        _flyText = MyResourceManager.GetInstance().GetResource("Windows/Unit/KillMessage.prefab") as GameObject;
        _flyTextList = new List<GameObject>();

        // Shows the stored current star count at creation; SetTotalStar may overwrite it later.
        SetTotalStar(GameData.INFINITE_DATA.CurrentStar);
        UIEventListener.Get(_btnBuff.gameObject).onClick = OnShowBuff;
    
        GameObject inviteFriend = transform.Find("InviteFriends").gameObject;
        UIEventListener.Get(inviteFriend).onClick = OnInvite;
        
        _inviteCdText = inviteFriend.transform.Find("TextCD").GetComponent<UILabel>();
        _inviteCd = inviteFriend.transform.Find("Mark").GetComponent<UISprite>();
        _leftInviteTimes = inviteFriend.transform.Find("TextTimes").GetComponent<UILabel>();

        GameData.EXPEDITION_DATA.InviteFriendInfoUpdate += UpdateInviteTimes;
    }

	void Start () 
    {
        // A header line followed by one line per positive bonus; when pb is null, only the header
        // is shown, with its trailing newline.
        string str = "当前加成：\n";
        pb_challenge_strengthen pb = GameData.INFINITE_DATA.ExtraAttr;
        if (pb != null)
        {
            if (pb.hp > 0.0f)
            {
                str += string.Format("[f6d9ac]生命[-] +{0}%\n", pb.hp);
            }
            if (pb.att > 0.0f)
            {
                str += string.Format("[f6d9ac]攻击[-] +{0}%\n", pb.att);
            }
            if (pb.arm > 0.0f)
            {
                str += string.Format("[f6d9ac]护甲[-] +{0}%\n", pb.arm);
            }
            if (pb.ma > 0.0f)
            {
                str += string.Format("[f6d9ac]法强[-] +{0}%\n", pb.ma);
            }
            if (pb.md > 0.0f)
            {
                str += string.Format("[f6d9ac]法抗[-] +{0}%\n", pb.md);
            }
            // Drops the last newline so the label has no empty bottom line; when no bonus is
            // positive, this trims the header's own newline.
            if (str.EndsWith("\n"))
            {
                str = str.Substring(0, str.Length - 1);
            }
        }

        _lbBuff.text = str;
        // The panel's starting position counts as hidden; OnShowBuff tweens between it and the
        // fixed show position.
        _hidePosition = _buffPanel.transform.localPosition;
        _showPosition = new Vector3(0.0f, 200.0f, 0.0f);

        UpdateInviteTimes();
	}

    void OnDestroy()
    {
        // Guards the unsubscribe in case the expedition data is already gone when this object is
        // destroyed.
        if (GameData.EXPEDITION_DATA != null)
        {
            GameData.EXPEDITION_DATA.InviteFriendInfoUpdate -= UpdateInviteTimes;
        }
    }

    void Update()
    {
        // Once the cooldown is over, the countdown is cleared a single time; the Length check
        // stops the label being rewritten every frame.
        if (_battleScene.NextInviteTime < Time.time)
        {
            if (_inviteCdText.text.Length > 0)
            {
                _inviteCdText.text = string.Empty;
                _inviteCd.fillAmount = 0.0f;
            }
        }
        else
        {
            float time = _battleScene.NextInviteTime - Time.time;
            // Rounds up so the label never shows 0 while time remains, e.g. 2.3 s left gives
            // (int)3.299 = 3.
            _inviteCdText.text = ((int)(time + 0.999f)).ToString();
            // The fill shrinks toward 0 as the cooldown runs out, e.g. 15 s left with a constant
            // of 30 gives 0.5.
            _inviteCd.fillAmount = time / SceneConstant.INFINITE_INVITE_CD;
        }
    }

    public void SetTime(int time, int totalTime)
    {
        // The countdown label only changes while time remains, so it keeps its last value after
        // time runs out.
        if (totalTime - time > 0)
        {
            _lbTime.text = (totalTime - time).ToTimeFormatMMSS();
        }

        int isFail = 0;

        // The grade falls as elapsed time passes each threshold: more than _grade[0] gives 1 star,
        // more than _grade[1] gives 2, otherwise 3. With thresholds {120, 60}, 90 s gives 2 stars
        // and 45 s gives 3.
        if (time > _grade[0])
        {
            isFail = 1;
        }
        else if (time > _grade[1])
        {
            isFail = 2;
        }
        else
        {
            isFail = 3;
        }

        SetStar(isFail);
    }

    private void SetStar(int star)
    {
        if (_star != star)
        {
            _star = star;

            // Icon i is shown when the grade exceeds i, so grade 2 shows the first two of the
            // three icons.
            for (int i = 0; i < _starIcon.Count; ++i)
            {
                _starIcon[i].SetActive(_star > i);
            }
        }
    }

	public void SetLevelId(int levelId)
	{
		_level_id = levelId;
        _lbLevelId.text = _level_id.ToString();
	}

    public void SetLevel(int level)
    {
		_level = level;
		// Indexes config by the id set in SetLevelId, so that call must come first.
		_grade = GameConfig.base_challenge[_level_id].grade[_level];
	}

	public void SetTotalStar(int star)
	{
		_total_star = star;
		_lbStar.text = _total_star.ToString();
	}

    private void OnShowBuff(GameObject btn)
    {
        if (_showBuff)
        {
            GameUtils.PlayTween(_buffPanel, _hidePosition, 0f, 0f, 0f);
        }
        else
        {
            GameUtils.PlayTween(_buffPanel, _showPosition, 0f, 0f, 0f);
        }
        _showBuff = !_showBuff;
    }

    private void OnInvite(GameObject btn)
    {
        // Clicks are ignored while the battle is not controllable, which includes an invite
        // already in progress, since a sent request keeps it locked until InviteCallback.
        if (!_battleCon.GetControllable())
        {
            return;
        }

        // With no invites left, a tip is shown instead of a request.
        if (GameData.EXPEDITION_DATA.LeftInviteTimes == 0)
        {
            TipsUtils.ShowEventTips("每完成10个关卡可增加1次好友召唤的机会", new Vector3(0.0f, -15.0f), 3.0f);
            return;
        }

        // Acts only after the cooldown has elapsed; otherwise the click does nothing.
        if (_battleScene.NextInviteTime < Time.time)
        {
            // Locks and pauses the battle before the request; InviteCallback restores both.
            _battleCon.SetControllable(false);
            _battleCon.SetStop(true);
            TipsUtils.ShowWaitWin("Invite", string.Empty);
            // HideInviteWaitWin is the send's own callback; the reply data is handled by
            // ShowInvite, registered next.
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_EXPEDITION_QUERY_INVITE, new cs_expedition_query_invite(), HideInviteWaitWin);
            NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK, ShowInvite);
        }
    }

    private void HideInviteWaitWin()
    {
        TipsUtils.HideWaitWin("Invite");
    }

    private void ShowInvite(object msg)
    {
        // Unregisters itself first, so each query reply opens the friend window at most once.
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_EXPEDITION_QUERY_INVITE_BACK, ShowInvite);
        FriendInvite callback = new FriendInvite(InviteCallback);
        WindowManager.GetInstance().AddWindow("BattleFriendWin", new object[] {callback, msg});
    }

    private void InviteCallback(int result, hero hero)
    {
        // A result of -1 means no friend was applied; the battle resumes in every case.
        if (result != -1)
        {
            _battleScene.InviteFriendBack(result, hero);
        }
        _battleCon.SetControllable(true);
        _battleCon.SetStop(false);
    }

    private void UpdateInviteTimes()
    {
        _leftInviteTimes.text = GameData.EXPEDITION_DATA.LeftInviteTimes.ToString();
        if (GameData.EXPEDITION_DATA.LeftInviteTimes == 0)
        {
            // Red outline when no invites remain, blue otherwise.
            _leftInviteTimes.effectColor = new Color(1.0f, 0.1f, 0.1f);
        }
        else
        {
            _leftInviteTimes.effectColor = new Color(0.0f, 0.2f, 1.0f);
        }
    }

    public void ShowKillMessage(string msg)
    {
        _killMessage.SetActive(true);
        // Each message adds another child under the shared kill-text object; VanishKillMessage
        // destroys them all together.
        GameObject flyText = NGUITools.AddChild(_killMessage, _flyText);
        flyText.transform.Find("Text").GetComponent<UILabel>().text = msg;
        _flyTextList.Add(flyText);
        // Restarts the 2 s hide timer, so the messages vanish 2 s after the latest one rather than
        // the first.
        TimerManager.GetInstance().RemoveTimer(_hideKillMsgTimer);
        _hideKillMsgTimer = new Timer(2.0f, new TimerEvent(VanishKillMessage), 1, true);
    }

    private Timer _hideKillMsgTimer;
    private void KillMessageTweenAlpha()
    {
        TimerManager.GetInstance().RemoveTimer(_hideKillMsgTimer);
        // Fades the whole kill text over 0.4 s; the finish handler removes this tween component
        // before clearing, so a later fade starts on a new component.
        TweenAlpha tween = _killMessage.AddComponent<TweenAlpha>();
        tween.from = 1.0f;
        tween.to = 0.0f;
        tween.duration = 0.4f;
        EventDelegate.Add(tween.onFinished, delegate()
        {
            Destroy(_killMessage.GetComponent<TweenAlpha>());
            VanishKillMessage();
        });
    }

    public void VanishKillMessage()
    {
        // Cancels any pending hide timer so it does not fire again after a direct clear.
        TimerManager.GetInstance().RemoveTimer(_hideKillMsgTimer);
        _killMessage.SetActive(false);
        foreach (GameObject obj in _flyTextList)
        {
            Destroy(obj);
        }
        _flyTextList.Clear();
    }

    /// <summary>
    /// Coroutine that spells out name one character per 0.05 s, centred on the kill text at 30-unit
    /// spacing; for 3 characters, x is -30, 0 and 30.
    /// </summary>
    public IEnumerator ShowText(string name)
    {
        for (int i = 0; i < name.Length; ++i)
        {
            GameObject flyText = NGUITools.AddChild(_killMessage, _flyText);
            flyText.transform.Find("Text").GetComponent<UILabel>().text = name[i].ToString();
            flyText.transform.localPosition = new Vector3(i * 30 - 15 * (name.Length - 1), 15.0f, 0.0f);
            _flyTextList.Add(flyText);
            yield return new WaitForSeconds(0.05f);
        }
    }
}
