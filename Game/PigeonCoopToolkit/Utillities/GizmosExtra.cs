using UnityEngine;

namespace PigeonCoopToolkit.Utillities
{
	public static class GizmosExtra {
		
		/// <summary>
		/// Draws a circle gizmo.
		/// </summary>
		/// <param name='position'>
		/// Position.
		/// </param>
		/// <param name='up'>
		/// Direction of up for the circle.
		/// </param>
		/// <param name='size'>
		/// Radius of the circle.
		/// </param>
		/// <param name='divisions'>
		/// How many divisions to render the circle with.
		/// </param>
		public static void GizmosDrawCircle(Vector3 position, Vector3 up, float size, int divisions) {
			// This turns up by 90° around X to get a starting point. If up lies along X, the point
			// stays parallel to up and the circle collapses.
			Vector3 lastPoint = Quaternion.Euler(90, 0, 0) * (up * size); //get a point that lies on the circle
			
			//move the circle point angle around - its starting orientation doesnt matter, because we are looping it
			for(int i = 0; i < divisions ; i++) {
				// Each step turns by 360/divisions degrees, so 8 divisions gives 45°. After the
				// full loop the last segment closes on the start. Zero divisions draws nothing.
				Vector3 newPoint = Quaternion.AngleAxis((360f / divisions), up) * lastPoint; //get a new point thats rotated slightly from the last point around the axis we wish to rotate around
				
				Gizmos.DrawLine(position + lastPoint, position + newPoint);
				
				lastPoint = newPoint;
			}
		}
		
		/// <summary>
		/// Draws an arrow gizmo from one Vector3 to another.
		/// </summary>
		/// <param name='from'>
		/// From.
		/// </param>
		/// <param name='to'>
		/// To.
		/// </param>
		public static void GizmosDrawArrow(Vector3 from, Vector3 to, float arrowSize) {
			Gizmos.DrawLine(from, to);
			
			// If from equals to, this normalizes to zero and the head lines have no length.
			Vector3 recVec = to-from;
			recVec = recVec.normalized * arrowSize;
			// The head lines are turned ±45° around Z only, so an arrow along Z gets them lying on
			// the shaft.
			Gizmos.DrawLine(to, to-Quaternion.Euler(0,0,45) * recVec);
			Gizmos.DrawLine(to, to-Quaternion.Euler(0,0,-45) * recVec);
		}
	}
}
