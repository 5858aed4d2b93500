/*
 * Shows a festival draw window with a displayed remaining count and a button that sends one draw
 * request. Start derives the count from the seconds left before local midnight, lowers it by a
 * small random amount, and stores it in the controller so it only goes down across openings. The
 * Controller setter must run before Start, which reads _controller.
 */
using ProtoBuf;
using System;
using network;
using UnityEngine;

public class FestivalWin : MonoBehaviour
{
    FestivalController _controller;
    bool _isReceive;
    UILabel _textCount;

    void Awake()
    {
        UIEventListener.Get(transform.Find("Background/Content/ButtonReceive").gameObject).onClick = OnReceive;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        _textCount = transform.Find("Background/Content/CountBar/TextCount").GetComponent<UILabel>();
    }

    // Use this for initialization
    void Start()
    {
        // Seconds left in the local day, e.g. 18:30:00 gives 86400 - 66600 = 19800.
        int lastCount = 86400 - (System.DateTime.Now.Hour * 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second);
        if (_controller.LastCount == 0)
            _controller.LastCount = lastCount;

        // The smaller of the stored and current values, minus the random amount, is stored and
        // kept at 1 or above.
        int count = Mathf.Min(_controller.LastCount, lastCount) - NGUITools.RandomRange(0, 10);
        _controller.LastCount = count;
        if (_controller.LastCount < 1)
            _controller.LastCount = 1;

        _textCount.text = string.Format("[ffba00]剩余[-] [00d8ff]{0}[-]", _controller.LastCount);
    }

    void OnReceive(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        // Only one request is sent per window instance, because the flag is set after the first
        // send.
        if (_isReceive)    
            return;

        cs_activity_christmas_day_draw request = new cs_activity_christmas_day_draw();
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_ACTIVITY_CHRISTMAS_DAY_DRAW, request);

        _isReceive = true;
    }

    void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow("FestivalWin");
    }

    /// <summary>
    /// Write-only; it must be set before Start reads LastCount.
    /// </summary>
    public FestivalController Controller
    {
        set { _controller = value; }
    }

}
