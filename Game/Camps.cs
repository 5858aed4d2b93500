/*
 * Integer constants tagging which side, or camp, each character belongs to.
 */
using UnityEngine;

public class Camps
{
	/// <summary>
	/// 阵营，1为玩家/2为怪物与玩家敌对/3为NPC
	/// </summary>
	public const int PLAYER = 1;
	public const int MONSTER = 2;
	public const int NEUTRALITY = 3;
}
