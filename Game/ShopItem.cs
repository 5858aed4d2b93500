/*
 * Tracks one shop entry's count, cooldown and three countdown values. Each countdown setter stamps
 * Time.realTimeMilli, and the getter subtracts the whole seconds elapsed since that stamp, so the
 * values run down without further writes.
 */
using UnityEngine;
using static GameData;

public class ShopItem
{
	int _id;
	int _times;
	int _cdTime;
	int _balanceTimeM2;
	int _balanceTimeM3;
	int _nextTime;
	long _nextTimeSetRealTime;
	long _balanceTimeM2SetRealTime;
	long _balanceTimeM3SetRealTime;
	
	public ShopItem(int id)
	{	
		_id = id;
	}

	public int Id
	{
		get{ return _id;}		
	}
	
	public int Times
	{
		get { return _times; }
		set { _times = value; }
	}
	
	public int NextUseTime
	{
		get {
			// A zero stamp means never set. Example: set 60 at stamp 10000, read at 25500:
			// (10000-25500)/1000 truncates to -15, giving 45. Results are not clamped.
			if(_nextTimeSetRealTime == 0)
				return _nextTime;
			else
				return _nextTime + (int)( (_nextTimeSetRealTime-Time.realTimeMilli)/1000 );
		     }
		set { 
			_nextTime = value;
			_nextTimeSetRealTime = Time.realTimeMilli;
		    }
	}

	public int CDTime
	{
		get { return _cdTime; }
		set { _cdTime = value; }
	}

	public int BalanceTimeM2
	{
		get {
			if(_balanceTimeM2SetRealTime == 0)
				return _balanceTimeM2;
			else
				return _balanceTimeM2 + (int)( (_balanceTimeM2SetRealTime-Time.realTimeMilli)/1000 );
		    }
		set { 
			_balanceTimeM2 = value;
			_balanceTimeM2SetRealTime = Time.realTimeMilli;
		    }
	}

	public int BalanceTimeM3
	{
		get {
			if(_balanceTimeM3SetRealTime == 0)
				return _balanceTimeM3;
			else
				return _balanceTimeM3 + (int)( (_balanceTimeM3SetRealTime-Time.realTimeMilli)/1000 );
		    }
		set {
			_balanceTimeM3 = value;
			_balanceTimeM3SetRealTime = Time.realTimeMilli;
		     }
	}
}
