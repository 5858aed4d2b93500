/*
 * Moves its GameObject toward the target object's mid-height at _speed units per second. Once the
 * horizontal distance falls within the target's radius, it passes the target, cast to RoleBase, to
 * handler and destroys itself. With no target it stays still.
 */
using UnityEngine;

/// <summary>
/// 追踪算法
/// </summary>
public class TrackingAlgorithm : MonoBehaviour {

    public ObjectBase _rObj;
    public float _speed;
    public GameEvent.SkillTrigger handler;  // 回调
    Vector3 _startVec;
    Vector3 _endVec;

    void Start() {
    }

    // Update is called once per frame
    void Update() {
        if (_rObj == null) {
            return;
        }

        _endVec = _rObj.GameView.transform.position;
        _endVec += new Vector3(0, _rObj.Height.Value / 2, 0);
        Vector3 v = _endVec - transform.position;
        Vector3 s = v.normalized * Time.deltaTime * _speed;
        // Uses 2D distance, so a height gap alone does not prevent the hit.
        if (VectorUtils.Distance2D(_endVec, transform.position) > _rObj.Radius.Value) {
            transform.position += s;
        } else {
            handler((RoleBase)_rObj);
            Destroy(gameObject, 0);
        }
    }
}
