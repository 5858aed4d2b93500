/*
 * A trail point that drifts: each update ages it, then shifts it by RandomVec times deltaTime.
 */
using UnityEngine;

namespace PigeonCoopToolkit.Effects.Trails
{
	public class SmokeTrailPoint : PCTrailPoint {

		public Vector3 RandomVec;

		public SmokeTrailPoint ()
		{
			
		}
		
		public override void Update(float deltaTime)
		{
			base.Update(deltaTime);
			this.Position += this.RandomVec * deltaTime;
		}
	}
}
