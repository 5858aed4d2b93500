/*
 * Orbits an effect around a point attached to a target object. Start creates an empty pivot
 * parented to the target at the given world center and hangs the effect on it at the origin point.
 * Each Move rotates the pivot about the normalized axis, carrying the effect around, and Destroy
 * removes the pivot together with the effect.
 */
using UnityEngine;

/// <summary>
/// 自旋转
/// </summary>
public class SurroundEffect : MovingEffect {
    private Vector3 _uv;                // 绕动轴
    private Vector3 _center;            // 中心点
    private GameObject _center_obj;      // 中心点obj
    private GameObject _target;     // 目标

    public SurroundEffect(GameObject target,        // 绕动目标
                         Vector3 center,       // 绕动中心点
                         Vector3 uv,           // 绕动轴
                         Vector3 origin,       // 开始点
                         float speed,          // 绕动速度
                         string et, float enlarge = 1f)   // 倍数
        : base(origin, speed, et,enlarge)
    {
        _target = target;
        _center = center;
        _uv = uv;
        // Normalizing here lets callers pass an axis of any nonzero length.
        _uv.Normalize();
    }

    public override void Start() {
        base.Start();
        _center_obj = new GameObject();
        _center_obj.transform.parent = _target.transform;
        _center_obj.transform.position = _center;
        _effPart.ParticleObject.transform.parent = _center_obj.transform;
        _effPart.ParticleObject.transform.position = _origin;
    }

    public override void Move(float deltaTime) {
        // Transform.Rotate takes degrees and by default turns in the pivot's local space; e.g.
        // speed 180 at deltaTime 0.02 turns it 3.6 degrees.
        _center_obj.transform.Rotate(_uv, _speed * deltaTime);
    }
    public override void Arrive() {
        if (_arriveFun != null) {
            // Unlike the other moving effects, the callback gets the starting point rather than an
            // object.
            _arriveFun(_origin);
        }
        base.Arrive();
    }
    public override void Destroy() {
        base.Destroy();
        Object.Destroy(_center_obj);
    }
}
