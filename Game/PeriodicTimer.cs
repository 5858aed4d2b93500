/*
 * Makes a Timer reschedule itself after each firing, one period in milliseconds later, until it
 * has run _topLimit times; 0 means no limit.
 */
using UnityEngine;

public class PeriodicTimer : Timer
{
	public long _periodic;
	public int _runTime;
	public int _topLimit;
	public int _type;
	public PeriodicTimer(float delayTime, TimerEvent callback, float periodic = 1, int type = 1, int topLimit = 0, bool inactiveWhenSceneChange = true)
	: base(delayTime, callback, type, inactiveWhenSceneChange)
	{
		_periodic = (long)(periodic * 1000f);
		_runTime = 0;
		_topLimit = topLimit;
		_type = type;
	}

	public override void Callback ()
	{
		base.Callback ();
		_triggerTime += _periodic;
		++_runTime;
		// With topLimit 3, the timer is re-added after runs 1 and 2 and dropped after run 3.
		if(_topLimit == 0 || (_runTime < _topLimit))
		{
			TimerManager.GetInstance().AddTimer(this, _type);
		}
	}
}
