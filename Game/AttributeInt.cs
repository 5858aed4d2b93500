/*
 * Integer stat that truncates Base × ratio + modified toward zero and stores it XORed with a
 * random code; Value XORs again to recover it.
 */
using System.Collections.Generic;
using UnityEngine;

public class AttributeInt : AttributeBase
{
    protected int _final;

    protected int code;

    public AttributeInt(float baseValue, float modifiedValue = 0, List<float> coeffValues = null) 
        : base(baseValue, modifiedValue, coeffValues)
    {
        code = Random.Range(int.MinValue, int.MaxValue);
        // The base constructor already ran CalculateFinal while code was still 0, so this call
        // stores the result under the real code.
        CalculateFinal();
        
    }

    protected override void CalculateFinal()
    {
        _final = ((int)(Base * _ratio + _modified)) ^ code;
    }

    public virtual int Value { get { return _final ^ code; } }

}
