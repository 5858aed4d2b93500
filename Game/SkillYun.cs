/*
 * Holds a skill's two float values, _yunr and _yunt, set by the constructor.
 */
using UnityEngine;

public class SkillYun
{
	public float _yunr;
	public float _yunt;
	
	public SkillYun(float yunr, float yunt)
	{
		_yunr = yunr;
		_yunt = yunt;
	}
}
