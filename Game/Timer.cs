/*
 * Schedules a callback at an absolute trigger time in milliseconds and registers with TimerManager
 * on construction. Type 1 uses the scaled Time.time clock, and any other type uses
 * Time.realTimeMilli.
 */
using UnityEngine;

public class Timer : System.IComparable
{
	public long _triggerTime;
	public event TimerEvent _callback;
	public bool _active;

	public bool _inactiveWhenSceneChange;

	public Timer(float delayTime, TimerEvent callback, int type = 1, bool inactiveWhenSceneChange = true)
	{
		if(type == 1) // common timer
		{
			_triggerTime = (long)((delayTime + Time.time) * 1000f);
		}
		else // real time
		{
			_triggerTime = (long)(delayTime * 1000f) + Time.realTimeMilli;
		}

		_callback = callback;
		_active = true;
		_inactiveWhenSceneChange = inactiveWhenSceneChange;
		TimerManager.GetInstance().AddTimer(this, type);
	}

	public virtual void Callback()
	{
		_callback();
	}

	public int CompareTo(object other)
	{
		// This compares other's trigger time against this one's, so sorting puts later trigger
		// times first.
		return (other as Timer)._triggerTime.CompareTo(_triggerTime);
	}
}
