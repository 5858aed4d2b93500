/*
 * An inclusive float interval; with Min 1 and Max 3, both 1 and 3 are accepted.
 */
using System;
using UnityEngine;

namespace PigeonCoopToolkit.Utillities {
	[Serializable]
	public class Range {
		public float Min;
		public float Max;
		
		public bool WithinRange(float value) {
			return value >= Min && value <= Max;
		}
	}
}
