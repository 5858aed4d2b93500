/*
 * Integer constants naming Unity layer indices, so code can refer to layers by name instead of raw
 * numbers.
 */
using UnityEngine;

public class Layers
{
	public const int Default = 0;
	/// <summary>
	/// Layer masks need a shift, so monsters become 1 &lt;&lt; 8, which is 256.
	/// </summary>
	public const int Monster_Layer = 8; 
	public const int Player_Layer = 9; 
	public const int Monster_Hurt_Layer = 10;
	public const int Player_Hurt_Layer = 11;
	public const int Trigger_Layer = 12;
	public const int UI = 13;
	public const int Block = 14;  
	public const int DeadBody = 15;
	public const int ClickMonster = 16;
	public const int UIEffect = 17;
	public const int UIFront = 18;
	public const int UIGuide = 19;
	/// <summary>
	/// Index 20 is skipped; every value must stay within Unity's 0 to 31 range.
	/// </summary>
	public const int UIFrontEffect = 21;
}
