/*
 * Each Callback logs _i, then advances it by _j.
 */
using UnityEngine;

public class TimerTester
{
	private int _i;
	private int _j;
	public TimerTester(int i, int j = 0)
	{
		_i = i;
		_j = j;
	}
	public void Callback()
	{
		Debug.Log(_i);
		_i += _j;
	}
}
