using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Animation condition.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Negative values mean the reverse direction and positive values the forward one.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// Animation direction.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Values match DisableCondition: -1 reverse, 1 forward.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Animation condition.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
	}
}
