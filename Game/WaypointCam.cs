using UnityEngine;

/// <summary>
/// The path FlyCam flies in a loop: the children of this object, in order.
/// </summary>
public class WaypointCam : MonoBehaviour {
    public static Transform[] waypoints = new Transform[0];

    void Awake() {
        waypoints = new Transform[transform.childCount];
        for (int i = 0; i < waypoints.Length; i++) {
            waypoints[i] = transform.GetChild(i);
        }
    }
}
