using network;
using UnityEngine;

/// <summary>
/// Snapshot of a shop offer message. At construction it turns the relative left_time into an
/// absolute deadline on the Time.realTimeMilli / 1000 scale, and LeftTime subtracts the current
/// value again.
/// </summary>
public class MiraculousShopInfo
{
	private int _shopId;
	private string _desc;
	private int _costNum;
	private int _costOriginal;
	private int _targetTime;
	
	public MiraculousShopInfo (sc_miraculous_shop_info msg)
	{
		_shopId = (int)msg.shop_id;
		_desc = msg.desc;
		_costNum = (int)msg.cost_num;
		_costOriginal = (int)msg.cost_original;
		// Example: with realTimeMilli at 5,000,000 and left_time at 300, the target is 5000 + 300
		// = 5300.
		_targetTime = (int)(Time.realTimeMilli/1000 + msg.left_time);
	}

	public int ShopId
	{
		get { return _shopId; }
	}

	public string Desc
	{
		get { return _desc; }
	}

	public int CostNum
	{
		get { return _costNum; }
	}

	public int CostOriginal
	{
		get { return _costOriginal; }
	}

	public int LeftTime
	{
		// The value counts down as time passes and becomes zero or negative once the deadline is
		// reached.
		get {return (int)(_targetTime - Time.realTimeMilli/1000); }
	}
}
