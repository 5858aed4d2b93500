/*
 * Each frame, turns the object toward the current entry of WaypointCam.waypoints and moves it
 * along its own forward axis at moveSpeed. When the target is nearer than magnitudeMax,
 * currentWaypoint advances and wraps to zero, so the route loops. Nothing moves while the array is
 * empty.
 */
using UnityEngine;
 
public class FlyCam : MonoBehaviour {
    private int currentWaypoint =0;
    public float rotateSpeed=1f;
    public float moveSpeed = 10f;
    public float magnitudeMax = 10f;
    void Update(){
        if(WaypointCam.waypoints.Length > 0){
 
            //显示目标
            Vector3 temp = this.transform.InverseTransformPoint(new Vector3(WaypointCam.waypoints[currentWaypoint].position.x,WaypointCam.waypoints[currentWaypoint].position.y,WaypointCam.waypoints[currentWaypoint].position.z));
 
            //显示位置
            Vector3 waypointPos = new Vector3(WaypointCam.waypoints[currentWaypoint].position.x,WaypointCam.waypoints[currentWaypoint].position.y,WaypointCam.waypoints[currentWaypoint].position.z);
 
            //获取旋转信息
            Quaternion wantedRotation = Quaternion.LookRotation(waypointPos - this.transform.position);
            // Slerp covers deltaTime times rotateSpeed of the remaining turn: at speed 1 and 60
            // fps, about a sixtieth per frame.
            this.transform.rotation = Quaternion.Slerp(this.transform.rotation,wantedRotation, Time.deltaTime * rotateSpeed);
 
            //获取移动信息
            Vector3 fwd = transform.TransformDirection(Vector3.forward);
            // Motion follows the current facing rather than a straight line, so the path curves
            // toward the target.
            this.transform.position += fwd * moveSpeed * Time.deltaTime;
 
            //如果小于最大距离，进行下一个点
            if (temp.magnitude < magnitudeMax){
                currentWaypoint++;
                if (currentWaypoint >= WaypointCam.waypoints.Length){
                    currentWaypoint = 0;
                }
            }
        }
    }
}
