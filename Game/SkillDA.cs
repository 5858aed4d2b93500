/*
 * Holds a skill's two float values; the constructor takes _dar before _da.
 */
using UnityEngine;

public class SkillDA
{
	public float _da;
	public float _dar;
	
	public SkillDA(float dar, float da)
	{
		_dar = dar;
		_da  = da;
	}
}
