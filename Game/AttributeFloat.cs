/*
 * Float stat whose final value Base × ratio + modified is cached with the random offset added;
 * Value subtracts it again.
 */
using System.Collections.Generic;
using UnityEngine;

public class AttributeFloat : AttributeBase
{
    protected float _final;

    public AttributeFloat(float baseValue, float modifiedValue = 0, List<float> coeffValues = null)
        : base(baseValue, modifiedValue, coeffValues)
    {
    }

    protected override void CalculateFinal()
    {
        _final = Base * _ratio + _modified + _encryptFactor;
    }

    public float Value { get { return _final - _encryptFactor; } }

}
