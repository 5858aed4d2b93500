/*
 * Turns a movement level, capped at 200, into 0.04 per level, so 100 gives 4 and the most is 8,
 * stored offset by _encryptFactor.
 */
using UnityEngine;
using System.Collections.Generic;

public class AttributeMoveSpd : AttributeFloat {

	private float _level;
	
	public AttributeMoveSpd(float baseValue, float modifiedValue = 0, List<float> coeffValues = null) : base(baseValue, modifiedValue, coeffValues)
	{
	}
	
	protected override void CalculateFinal ()
	{
		_level = Base * _ratio + _modified;
		_level = System.Math.Min(200, _level);
		_final = 0.04f * _level + _encryptFactor;
	}
}
