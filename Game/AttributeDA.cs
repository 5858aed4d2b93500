/*
 * Maps a level to 0.0005 per point, so 2000 gives 1.0. The level is capped at 18000 before it is
 * truncated to an int, which makes 9 the largest result, stored offset by _encryptFactor.
 */
using UnityEngine;
using System.Collections.Generic;

public class AttributeDA : AttributeFloat {
	
	protected float _level;

	public AttributeDA(float baseValue, float modifiedValue = 0, List<float> coeffValues = null) : base(baseValue, modifiedValue, coeffValues)
	{
	}
	
	protected override void CalculateFinal ()
	{
		_level = (int)System.Math.Min(Base * _ratio + _modified, 18000f);
		_final = 0.0005f * _level + _encryptFactor;
	}
}
