/*
 * Holds data for the mining state window on layer 3. It loads the window prefab plus every occupy
 * effect. SetParam needs at least two entries: type 1 stores an owned mine's info, and any other
 * type stores the info used for robbing.
 */
using System;
using network;

public class MiningStateController : ControllerBase
{
	protected int _type;
	
	protected pb_single_mine_info _mineInfo;
	
	protected pb_single_mine_info_for_rob _mineInfoForRob;

	public override int Layer
	{
		get { return 3; }
	}
	
	public MiningStateController()
	{
		_windowPath = new string[1+WindSourceConfig.MINING_OCCUPY_EFFECT.Length];
		_windowPath[0] = "Windows/Mining/MiningStateWin.prefab";
		for( int i = 0; i < WindSourceConfig.MINING_OCCUPY_EFFECT.Length; ++ i )
		{
			_windowPath[i + 1] = WindSourceConfig.MINING_OCCUPY_EFFECT[i];
		}
	}
	
	protected override void Init ()
	{
		base.Init ();
		MiningStateWin win = _mono_object.AddComponent<MiningStateWin>();
		win.Controller = this;
	}

	public int Type
	{
		get{ return this._type;}
	}
	
	public pb_single_mine_info MineInfo
	{
		get{ return this._mineInfo;}
	}
	
	public pb_single_mine_info_for_rob MineInfoForRob
	{
		get{ return this._mineInfoForRob;}
	}

	public override void SetParam (object[] param)
	{
		// With fewer than two entries, all previous values are kept.
		if (param != null && param.Length > 1)
		{
			_type = (int)param[0];
			if( _type == 1 )
			{
				// Only the field for the given type is written, and the other keeps its earlier
				// value. The as-cast yields null when the object is of another type.
				_mineInfo = param[1] as pb_single_mine_info;
			}
			else
			{
				_mineInfoForRob = param[1] as pb_single_mine_info_for_rob;
			}
		}
	}
}
