/*
 * Serializable settings for one trail: lifetime, material, size and color over life, material
 * tiling, stretching, and an optional forward-direction override.
 */
using System;
using UnityEngine;

namespace PigeonCoopToolkit.Effects.Trails
{
	[Serializable]
	public class PCTrailRendererData
	{
		public float Lifetime = 1.0f;
		public Material TrailMaterial;
		public AnimationCurve SizeOverLife = new AnimationCurve();
		public Gradient ColorOverLife;
		public float MaterialTileLength;
		public bool StretchToFit;

		public bool UseForwardOverride;
		public Vector3 ForwardOverride;
		public bool ForwardOverideRelative;
	}
}
