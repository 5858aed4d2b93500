/*
 * Max HP kept XOR-masked with code. Value includes the extra ratio _ratioAdd and ValueReal leaves
 * it out, so Base 1000, ratio 1, _ratioAdd 0.2 and modified 50 give 1250 and 1050.
 */
using UnityEngine;
using System.Collections.Generic;

public class AttributeMaxHp : AttributeInt{

	protected int _valueReal;

	protected float _ratioAdd;
	public AttributeMaxHp(float baseValue, float ratioAdd = 0, float modifiedValue = 0, List<float> coeffValues = null) : base(baseValue, modifiedValue, coeffValues)
	{
		_ratioAdd = ratioAdd;
		// Recomputes after _ratioAdd is set so the stored values include it.
		CalculateFinal ();
	}

	public override float Base {
		set {
			base.Base = value;
		}
		get {
			return base.Base;
		}
	}
	
	protected override void CalculateFinal ()
	{
		_final = (int)(Base * (_ratio + _ratioAdd) + _modified) ^ code;
		_valueReal = (int)(Base * _ratio + _modified) ^ code;
	}
	public int ValueReal
	{
		get
		{
			return _valueReal ^ code;
		}
	}
	public override int Value
	{
		get
		{
			return _final ^ code;
		}
	}
}
