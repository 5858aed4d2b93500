/*
 * Controls the mining window on layer 1. Its resource list holds the window prefab, every occupy
 * effect from WindSourceConfig and one extra effect. The open level is read from FeatureManager.
 * Type is passed in through SetParam and defaults to 1.
 */
using System;
using UnityEngine;
using static GameEvent;

public class MiningController : ControllerBase
{
	public static Vector3 MINING_EFFECT_POS = new Vector3(-16.2f,-74.5f);
		
	protected int _type;

	public override int Layer
	{
		get { return 1; }
	}
	
	public MiningController()
	{
		// The size is 2 + N: index 0 is the window, 1..N are the occupy effects and N+1 is the
		// extra effect. With N = 3 the length is 5 and the extra effect sits at index 4.
		_windowPath = new string[2 + WindSourceConfig.MINING_OCCUPY_EFFECT.Length];
		_windowPath[0] = "Windows/Mining/MiningWin.prefab";
		for( int i = 0; i < WindSourceConfig.MINING_OCCUPY_EFFECT.Length; ++ i )
		{
			_windowPath[i + 1] = WindSourceConfig.MINING_OCCUPY_EFFECT[i];
		}
		
		_windowPath[1 + WindSourceConfig.MINING_OCCUPY_EFFECT.Length] = "Effect/4035-1.prefab";
		_openLevel = FeatureManager.Instance.GetFeatureOpenLevel("MiningWin");
	}
	
	public override bool Create ()
	{
		return base.Create ();
	}
	
	protected override void Init ()
	{
		base.Init ();
		MiningWin win = _mono_object.AddComponent<MiningWin>();
		win.Controller = this;
	}

	public int Type
	{
		set{ this._type = value; }
		get{ return this._type;}
	}

	public override void SetParam (object[] param)
	{
		if (param != null && param.Length > 0)
		{
			_type = (int)param[0];
		}
		else
		{
			// A missing or empty parameter array resets Type to 1.
			_type = 1;	
		}
	}

	public override object[] GetParam ()
	{
		return new object[]{_type};
	}
	
}
