/*
 * Shows a short event tip at a position and hides it after a delay. ShowTips stores the values and
 * then either opens the window, whose Init applies them, or passes them to the existing component.
 */
using UnityEngine;

public class EventTipsController : ControllerBase
{
    string _tips;
    Vector3 _pos;
    float _time;
    EventTipsWin _mono = null;
    Timer _hideTimer = null;
    public EventTipsController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[] { "Windows/Tips/EventTips.prefab" };
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<EventTipsWin>();
        _mono.ShowTips(_tips, _pos, _time);
    }

    public void ShowTips(string tips, Vector3 pos, float time)
    {
        _tips = tips;
        _pos = pos;
        _time = time;
        if (_mono == null)
        {
            WindowManager.GetInstance().AddWindow("EventTipsWin", null);
        }
        else
        {
            _mono.ShowTips(_tips, _pos, _time);
        }

        if (_hideTimer != null)
        {
            // Disarms the previous timer so that an earlier call cannot hide this newer tip early.
            _hideTimer._active = false;
        }

        // A time of 0 or less falls back to 3 seconds, so a zero time still hides the tip.
        if (time > 0)
        {
            _hideTimer = new Timer(time, HideTips, 0, true);
        }
        else
        {
            _hideTimer = new Timer(3.0f, HideTips, 0, true);
        }
    }

    public void HideTips()
    {
        WindowManager.GetInstance().RemoveWindow("EventTipsWin");
        _hideTimer = null;
    }
}
