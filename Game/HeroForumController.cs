/*
 * Runs a hero forum window on layer 2. Init attaches the HeroForumWin component to the loaded
 * object and hands it this controller, so the window can read the hero category and the message
 * list. The category arrives as the first SetParam value. OnPingJia lets one action through and
 * then refuses it while a 180-second timer is active.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using static GameEvent;

public class HeroForumController : ControllerBase
{
    private HeroForumWin _mono;
    private int _heroCategory;
    private List<string> _messages;
    private Timer _pingjiaTimer, _dianZanTimer;

    public HeroForumController()
    {
        _windowPath = new string[]{
            "Windows/HeroForumWin.prefab"
        };
    }

    public override int Layer
    {
        get
        {
            return 2;
        }
    }

    public int HeroCategory { get { return _heroCategory; } }
    public List<string> Messages { get { return _messages; } }

    protected override void Init()
    {
        base.Init();
        // A new empty list is made on each Init, so messages from an earlier opening are not kept.
        _messages = new List<string>();
        _mono = _mono_object.AddComponent<HeroForumWin>();
        _mono.Controller = this;
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        if (param != null && param.Length > 0)
        {
            // The first parameter must be a boxed int or the cast throws; a null or empty array
            // keeps the previous category.
            _heroCategory = (int)param[0];
        }
    }

    public override object[] GetParam()
    {
        return base.GetParam();
    }

    private void OnDianZanTimer()
    {
        TimerManager.GetInstance().RemoveTimer(_dianZanTimer);
    }

    public bool OnPingJia()
    {
        // The first call has no timer and passes. After that, a call fails while the last timer is
        // still active.
        if (_pingjiaTimer != null && _pingjiaTimer._active)
        {
            return false;
        }
        // The new timer replaces the old reference. Its callback, OnPingJiaTimer, takes it out of
        // TimerManager.
        _pingjiaTimer = new Timer(180f, OnPingJiaTimer, 0, true);
        return true;
    }

    private void OnPingJiaTimer()
    {
        TimerManager.GetInstance().RemoveTimer(_pingjiaTimer);
    }
        
}
