/*
 * Tracks the larger of Base and the largest other candidate, stored offset by _encryptFactor and
 * read back without it through Value. AddOthers can only raise the result, while RemoveOthers
 * drops one match and recomputes. Modified always reads zero and ignores writes.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class AttributeMax : AttributeBase {

	protected float _final;
	private List<float> _others = new List<float>();

	public AttributeMax(float baseValue = 0, List<float> others = null) : base(baseValue)
	{
		if (others == null)
		{
			_others = new List<float>();
		}
		else
		{
			// Copies the caller's list, so later changes to it don't alter the candidates.
			_others = new List<float>(others);
		}
		CalculateFinal();
	}
	
	protected override void CalculateFinal ()
	{
		// Max() throws on an empty list, so Base alone is used then.
		if (_others.Count == 0)
		{
			_final = Base + _encryptFactor;
		}
		else
		{
			_final = System.Math.Max(Base, _others.Max()) + _encryptFactor;
		}
	}
	public float Value
	{
		get
		{
			return _final - _encryptFactor;
		}
	}

	public void AddOthers(float other)
	{
		_others.Add(other);
		if (other > Value)
			_final = other + _encryptFactor;
	}

	public void RemoveOthers(float other)
	{
		foreach (float v in _others)
		{
			// Matches within 0.0001 and removes only the first match, and break leaves the loop
			// before the changed list is enumerated again.
			if (System.Math.Abs(v - other) < 0.0001)
			{
				_others.Remove(v);
				break;
			}
		}
		
		CalculateFinal();
	}

	public override float Modified { get { return 0; } set {} }
}
