using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Keeps the timers by trigger time: type 1 on the game clock (Time.time), others on the wall clock
/// (Time.realTimeMilli). Trigger fires those due; a timer added by a callback waits for the next
/// Trigger.
/// </summary>
public class TimerManager
{
    private static TimerManager _instance;

    private PriorityQueue<Timer> _timers = new PriorityQueue<Timer>();
    private PriorityQueue<Timer> _realTimers = new PriorityQueue<Timer>();
    private List<Timer> _triggering = new List<Timer>();

    public static TimerManager GetInstance()
    {
        if (_instance == null)
        {
            _instance = new TimerManager();
        }
        return _instance;
    }

    public void AddTimer(Timer timer, int type)
    {
        if (type == 1)
        {
            _timers.Push(timer);
        }
        else
        {
            _realTimers.Push(timer);
        }
    }

    /// <summary>
    /// The timer stays queued but inactive, so it never fires and a periodic one is not re-added.
    /// </summary>
    public void RemoveTimer(Timer timer)
    {
        if (timer != null)
        {
            timer._active = false;
        }
    }

    public void Trigger()
    {
        TakeDue(_timers, (long)(Time.time * 1000f));
        TakeDue(_realTimers, Time.realTimeMilli);
        for (int i = 0; i < _triggering.Count; i++)
        {
            if (_triggering[i]._active)
            {
                try
                {
                    _triggering[i].Callback();
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
        _triggering.Clear();
    }

    private void TakeDue(PriorityQueue<Timer> timers, long now)
    {
        while (timers.Count > 0 && timers.Top()._triggerTime <= now)
        {
            _triggering.Add(timers.Pop());
        }
    }

    /// <summary>
    /// Drops the timers made with inactiveWhenSceneChange, also those due in a running Trigger.
    /// </summary>
    public void Clean()
    {
        _timers = Clean(_timers);
        _realTimers = Clean(_realTimers);
        foreach (Timer timer in _triggering)
        {
            if (timer._inactiveWhenSceneChange)
            {
                timer._active = false;
            }
        }
    }

    private PriorityQueue<Timer> Clean(PriorityQueue<Timer> timers)
    {
        PriorityQueue<Timer> kept = new PriorityQueue<Timer>();
        while (timers.Count > 0)
        {
            Timer timer = timers.Pop();
            if (!timer._inactiveWhenSceneChange)
            {
                kept.Push(timer);
            }
        }
        return kept;
    }
}
