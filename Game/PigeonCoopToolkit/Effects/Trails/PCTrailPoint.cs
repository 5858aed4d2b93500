using UnityEngine;

namespace PigeonCoopToolkit.Effects.Trails
{
	/// <summary>
	/// A base class for trail "nodes".
	/// Nodes can be used for storing important information about a trail segment.
	/// </summary>
	public class PCTrailPoint {
		
		public Vector3 Forward;
		public Vector3 Position;
		//the point number in the trail renderer's list of Points
		public int PointNumber;
		
		/// <summary>
		/// Seconds this point has been alive. It starts at zero and grows only through Update.
		/// </summary>
		float _timeActive;
		
		private float _distance = 0;
		
		/// <summary>
		/// This function updates the trail point.
		/// </summary>
		public virtual void Update(float deltaTime) {
			// Overrides must call this base, as SmokeTrailPoint does, or TimeActive never
			// advances.
			_timeActive += deltaTime;
		}
		
		/// <summary>
		/// Returns the amount of time the point has been alive.
		/// </summary>
		public float TimeActive() {
			return _timeActive;
		}
		
		/// <summary>
		/// Sets the distance from the beginning of the trail.
		/// </summary>
		/// <param name='distance'>
		/// Distance in Unity units from the start of the trail.
		/// </param>
		public void SetDistanceFromStart(float distance) {
			// Nothing here keeps this in step with Position; the owner must set it.
			_distance = distance;	
		}
		
		/// <summary>
		/// Gets the distance from the start of the trail.
		/// </summary>
		public float GetDistanceFromStart() {
			return _distance;	
		}
	}
}
