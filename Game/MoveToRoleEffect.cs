/*
 * Projectile effects built on MovingEffect, which places the effect at an origin on Start and
 * calls Move on each Update. MoveToRoleEffect homes on a target object's mid-height at a fixed
 * speed, facing it every frame. On reaching it, the arrive callback receives the target and the
 * effect is destroyed. If the target becomes inactive or loses its view first, the effect is
 * destroyed without the callback.
 */
using UnityEngine;

/// <summary>
/// 移向目标人物的特效
/// </summary>
public class MoveToRoleEffect : MovingEffect {
    protected ObjectBase _target;

    public MoveToRoleEffect(ObjectBase target, Vector3 origin, float speed, string et, float enlarge = 1f)
        : base(origin, speed, et, enlarge) {
        _target = target;
    }
    public override void Start() {

        base.Start();

        _effPart.ParticleObject.transform.LookAt(_target.GameView.transform);
    }

    public override void Update(float deltaTime, params object[] obj) {
        if (!_target.Active || _target.GameView == null) {
            Destroy();
            return;
        }
        base.Update(deltaTime, obj);
    }

    public override void Move(float deltaTime) {
        Transform et = _effPart.ParticleObject.transform;
        Vector3 target_pos = _target.GameView.transform.position + new Vector3(0, _target.Height.Value / 2, 0);
        et.LookAt(target_pos);
        float d = Vector3.Distance(et.position, target_pos);
        // Arrives when the remaining distance fits within one frame's step; e.g. speed 10 at
        // deltaTime 0.02 moves 0.2 per frame, so any distance under 0.2 ends the flight.
        if (d < _speed * deltaTime) {
            // The final snap takes the target's x and z but keeps the effect's current height.
            et.position = new Vector3(_target.GameView.transform.position.x, et.position.y, _target.GameView.transform.position.z);
            Arrive();
        } else {
            et.position += Vector3.Normalize(target_pos - et.position) * _speed * deltaTime;
        }
    }

    public override void Arrive() {
        if (_arriveFun != null) {
            // The callback runs before base.Arrive destroys the effect.
            _arriveFun(_target);
        }
        base.Arrive();
    }
}

public class MovingEffect : EffectShowBase {
    protected Vector3 _origin;              // 开始点
    protected float _speed;
    public GameEvent.ArriveEvent _arriveFun;  // 到达回调

    protected MovingEffect(Vector3 origin,              // 开始点
                         float speed,                  // 移动速度
                         string et, float enlarge = 1f)   // 倍数
        : base(et, enlarge) {
        _origin = origin;
        _speed = speed;
    }

    public override void Start() {
        CheckCanCreateEffect();
        base.Start();
        _effPart.ParticleObject.transform.position = _origin;
    }

    /// <summary>
    /// Subclasses put their per-frame motion in Move.
    /// </summary>
    public override void Update(float deltaTime, params object[] obj) {
        Move(deltaTime);
    }

    // 移动特效位置
    public virtual void Move(float deltaTime) {
        if (_destroyed) {
            throw new System.Exception("此特效已注销");
        }

    }

    // 到达目的地
    public virtual void Arrive() {
        // Default arrival only destroys; subclasses that override without calling base keep the
        // effect alive.
        Destroy();
    }
}
