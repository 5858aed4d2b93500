/*
 * Matchmaking wait window that counts elapsed ticks from 0. The cancel button only works once 10
 * ticks have passed, when its text changes. Cancelling sends a match message with flag 1 for the
 * current arena type, and MatchSuccess stops the timer, closes the window and enters battle.
 */
using UnityEngine;
using network;

/// <summary>
/// 匹配界面
/// </summary>
public class HighLadderMatchWin : MonoBehaviour
{
    private UILabel _textTime;
    private UIButton _cancelButton;
    private PeriodicTimer _timer;
    private int _time;      // 匹配时间

    // Use this for initialization
    void Awake()
    {
        _textTime = transform.Find("Background/TextTime").GetComponent<UILabel>();
        _cancelButton = transform.Find("Background/ButtonCancel").GetComponent<UIButton>();
        UIEventListener.Get(_cancelButton.gameObject).onClick = OnClickCancel;
    }

    void Start()
    {
        _time = 0;
        // Each tick adds one to _time, and the label shows the running count.
        _timer = new PeriodicTimer(1, OnTimer);
        _textTime.text = _time.ToString();
    }

    public void MatchSuccess()
    {
        // The timer is stopped before the window is removed, so OnTimer no longer writes to the
        // labels.
        _timer._active = false;
        WindowManager.GetInstance().RemoveWindow("HighLadderMatchWin");
        //进入战斗
        MySynPvp.Instance.SetPvp(40001, BattleType.SYNPVP);
    }

    private void OnTimer()
    {
        ++_time;
        // The button text changes at exactly tick 10, matching the threshold checked in
        // OnClickCancel.
        if (_time == 10)
            _cancelButton.transform.Find("Text").GetComponent<UILabel>().text = "取消";
        _textTime.text = _time.ToString();
    }

    /// <summary>
    /// 点击取消匹配
    /// </summary>
    private void OnClickCancel(GameObject btn)
    {
        // Clicks during the first 10 ticks do nothing.
        if (_time < 10)
            return;
        if (SynchPvpWin.SynchPvpType == 1)  // 荣耀竞技场
        {
            cs_ladder_fighting_match cs = new cs_ladder_fighting_match();
            cs.flag = 1;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_LADDER_FIGHTING_MATCH, cs);
        }
        else
        {
            cs_fair_fighting_match cs = new cs_fair_fighting_match();
            cs.flag = 1;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FAIR_FIGHTING_MATCH, cs);
        }

        // Stops the timer locally before closing; the window does not wait for a reply to the
        // cancel message.
        _timer._active = false;
        WindowManager.GetInstance().RemoveWindow("HighLadderMatchWin");
    }
}
