/*
 * Maps an uncapped level to 0.002 per point, so 500.7 truncates to 500 and gives 1.0, stored
 * offset by _encryptFactor.
 */
using UnityEngine;
using System.Collections.Generic;

public class AttributeDOD : AttributeFloat {
	
	protected float _level;
	
	public AttributeDOD(float baseValue, float modifiedValue = 0, List<float> coeffValues = null) : base(baseValue, modifiedValue, coeffValues)
	{
	}
	
	protected override void CalculateFinal ()
	{
		_level = (int)(Base * _ratio + _modified);
		_final = 0.002f * _level + _encryptFactor;
	}
}
