/*
 * Draws a beam from a role toward a target. The effect sits at the role's position plus an offset,
 * faces the target's mid-height and stretches its particle length to the gap. Arrive fires the
 * callback after 0.3 s without destroying the effect. The beam lives until its own _time timer, or
 * until either object becomes inactive or loses its view.
 */
using UnityEngine;

public class StretchEffect : MovingEffect {
    protected ObjectBase _role;
    protected ObjectBase _target;
    protected float _time;

    protected ParticleSystemRenderer _pRenderer;    // 特效组件
    protected Transform _eff_trans;                 // 特效组件
    protected bool _arrived;
    /// <summary>
    /// -1 marks that no particle renderer was found.
    /// </summary>
    protected float _scale = -1;
    public StretchEffect(ObjectBase target,        // 目标
                         Vector3 origin,        // 开始点
                         ObjectBase role,             // 闪烁特效附着的人物
                         float speed,           // 移动速度
                         float time,            // 停滞时间
                         string et, float enlarge = 1f)   // 倍数
        : base(origin, speed, et,enlarge) {

        _target = target;
        _role = role;
        _time = time;
    }

    public override void Start() {
        base.Start();
        _eff_trans = _effPart.ParticleObject.transform;
        _eff_trans.LookAt(_target.GameView.transform);

        ParticleSystem ps = _effPart.ParticleObject.GetComponentInChildren<ParticleSystem>();
        if (ps != null) {
            _pRenderer = ps.GetComponent<ParticleSystemRenderer>();
            // Stores the prefab's length scale as the unit, then zeroes it so the beam stays
            // invisible until the first Move.
            _scale = _pRenderer.lengthScale;
            _pRenderer.lengthScale = 0;
        }

        // Replaces the position set in MovingEffect.Start, so here _origin acts as an offset from
        // the role rather than a world point.
        _eff_trans.position = _role.GameView.transform.position + _origin;
        new Timer(0.3f, Arrive);
        new Timer(_time, new TimerEvent(Destroy));
        // A _time under 0.3 destroys the effect before the Arrive timer fires, and that case is
        // logged as an error.
        if (_time < 0.3f) {
            Debug.LogError("StretchEffect time error: " + _time);
        }
    }

    public override void Update(float deltaTime, params object[] obj) {
        if (!_target.Active ||
          _target.GameView == null ||
          !_role.Active ||
          _role.GameView == null) {
          Destroy();
          return;
      }
        base.Update(deltaTime, obj);
    }

    // 移动特效位置
    public override void Move(float deltaTime) {
        _eff_trans.position = _role.GameView.transform.position + _origin;
        Vector3 target_pos = _target.GameView.transform.position + new Vector3(0, _target.Height.Value / 2, 0);
        if (_pRenderer != null)
            _pRenderer.lengthScale =  (Vector3.Distance(_eff_trans.position, target_pos) - _role.Radius.Value) * ( _scale!=-1?_scale:0.9f);//控制贴图长度
        _eff_trans.LookAt(target_pos);
    }

    /// <summary>
    /// Unlike the base, this does not destroy, so the beam remains after reaching the target.
    /// </summary>
    public override void Arrive() {
        if (_arriveFun != null) {
            _arriveFun(_target);
        }
    }
}
