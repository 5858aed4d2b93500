/*
 * Converts an attack-speed level into an interval of 18 divided by the level, with the level
 * capped at 60. BaseValue holds 18 over whatever _level is just after Base is written.
 */
using UnityEngine;
using System.Collections.Generic;

public class AttributeAttSpd : AttributeFloat {

	private float _baseFinal;

	private float _level;

	public override float Base {
		set {
			base.Base = value;
			_baseFinal = 18 / _level;
		}
		get {
			return base.Base;
		}
	}
	public AttributeAttSpd(float baseValue, float modifiedValue = 0, List<float> coeffValues = null) : base(baseValue, modifiedValue, coeffValues)
	{
		_baseFinal = 18 / _level;
	}
	
	protected override void CalculateFinal ()
	{
		_level = Base * _ratio + _modified;
		_level = System.Math.Min(60, _level);
		// Level 6 gives 3, and the cap of 60 makes 0.3 the smallest interval.
		_final = 18 / _level + _encryptFactor;
	}

	public float BaseValue
	{
		get
		{
			return _baseFinal;
		}
	}
}
