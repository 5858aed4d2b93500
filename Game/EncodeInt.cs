/*
 * Holds an int XORed with a random code, so 5 with code 3 is stored as 6.
 */
using UnityEngine;

public class EncodeInt
{
	protected int _final;
	protected int code;
	
	public EncodeInt(int v)
	{
		code = Random.Range(int.MinValue, int.MaxValue);
		_final = v ^ code;
	}
	
	public int Value
	{
		get
		{
			return _final ^ code;
		}
		
		set
		{
			_final = value ^ code;
		}

	}
}
