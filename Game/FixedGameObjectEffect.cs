/*
 * Places particle effects and moves them over time: the TimeEffect subclasses pin an effect to a
 * GameObject, a fixed point or a role, and the MovingEffect subclasses stretch a beam toward a
 * role or fly an effect to a point or role, straight or on an arc. Each Start first calls the base
 * Start, which builds the particle object, and only then positions, rotates or parents that
 * object. Moving classes override Move to advance the object each frame. On arrival, Arrive hands
 * the point, the role or null to _arriveFun; only GameObjectToPointStretchEffect skips
 * base.Arrive.
 */
using System;
using UnityEngine;

/// <summary>
/// 固定与GameObject上的特效
/// </summary>
public class FixedGameObjectEffect : TimeEffect
{
    protected GameObject _target;

    protected FixedRolePosition _position;

    protected Vector3 _spPos;

    public FixedGameObjectEffect(GameObject target, float time, string et,
                FixedRolePosition position = FixedRolePosition.UNDER_FOOT, Vector3 spPosition = new Vector3(), float enlarge = 1)
        : base(time, et, enlarge)
    {
        _target = target;
        _position = position;
        // spPosition is stored only for SPECIAL; for every other position _spPos stays at zero and
        // is never read.
        if (position == FixedRolePosition.SPECIAL)
        {
            _spPos = spPosition;
        }
    }


    public override void Start()
    {
        base.Start();

        Transform trans = _effPart.ParticleObject.transform;
        // Rotation is copied before parenting, and positions in the switch are world positions.
        // Adding the target's position afterwards turns them into offsets: UNDER_FOOT ends at the
        // target's position plus 0.001 on Y, SPECIAL at the target plus _spPos.
        trans.rotation = _target.transform.rotation;
        trans.parent = _target.transform;

        switch (_position)
        {
            case FixedRolePosition.UNDER_FOOT:
                trans.position = new Vector3(0, 0.001f, 0);
                break;
            case FixedRolePosition.SPECIAL:
                trans.position = _spPos;
                break;
            // Any other position keeps the object's current position, and the target's position is
            // still added to it.
            default:
                break;
        }
        trans.position += _target.transform.position;
    }

}

/// <summary>
/// 固定点的特效
/// </summary>
public class FixedPointEffect : TimeEffect
{

    protected Vector3 _target;
    protected Quaternion _rotation;

    public FixedPointEffect(Vector3 target, Quaternion rotation, float time, string et, float enlarge = 1)
        : base(time, et, enlarge)
    {
        _target = target;
        _rotation = rotation;
    }

    public override void Start()
    {
        base.Start();
        _effPart.ParticleObject.transform.position = _target;
        _effPart.ParticleObject.transform.rotation = _rotation;
    }
}


/// <summary>
///  固定与角色身上的特效
/// </summary>
public class FixedRoleEffect : TimeEffect
{
    protected ObjectBase _target;

    protected FixedRolePosition _position;

    protected Vector3 _spPos;

    public FixedRoleEffect(ObjectBase target, float time, string et,
        FixedRolePosition position = FixedRolePosition.MIDDLE, Vector3 spPosition = new Vector3(), float enlarge = 1)
        : base(time, et, enlarge)
    {
        _target = target;
        _position = position;
        if (position == FixedRolePosition.SPECIAL)
        {
            _spPos = spPosition;
        }
    }

    public override void Start()
    {
        base.Start();

        Transform trans = _effPart.ParticleObject.transform;
        // With no view the effect is neither rotated, placed nor parented, so it stays wherever
        // base Start left it.
        if (_target.GameView == null) return;

        trans.rotation = _target.GameView.transform.rotation;

        switch (_position)
        {
            case FixedRolePosition.UNDER_FOOT:
                // The world position is set before parenting, so the offset is kept and the effect
                // then moves with the role's view.
                trans.position = new Vector3(0, 0.001f, 0) + _target.GameView.transform.position;
                trans.parent = _target.GameView.transform;
                break;
            case FixedRolePosition.MIDDLE:
                trans.position = new Vector3(0, _target.Height.Value / 2, 0) + _target.GameView.transform.position;
                trans.parent = _target.GameView.transform;
                break;
            case FixedRolePosition.ABOVE:
                trans.position = new Vector3(0, _target.Height.Value, 0) + _target.GameView.transform.position;
                trans.parent = _target.GameView.transform;
                break;
            case FixedRolePosition.FRONT:
                trans.rotation = _target.GameView.transform.rotation;
                // The yaw is turned into radians, and the offset lies one Radius out from the role
                // at half its Height. Example: yaw 0 gives offset (Radius, Height/2, 0); yaw 90
                // gives (0, Height/2, -Radius).
                float angle = trans.rotation.eulerAngles.y * Mathf.Deg2Rad;
                trans.position = new Vector3((float)Math.Cos(angle) * _target.Radius.Value, _target.Height.Value / 2, (float)(0 - Math.Sin(angle)) * _target.Radius.Value) + _target.GameView.transform.position;
                trans.parent = _target.GameView.transform;
                break;
            case FixedRolePosition.BACK:
                trans.rotation = _target.GameView.transform.rotation;
                angle = trans.rotation.eulerAngles.y * Mathf.Deg2Rad;
                // Same as FRONT with X and Z negated, so the offset points to the opposite side of
                // the role.
                trans.position = new Vector3((float)(0 - Math.Cos(angle)) * _target.Radius.Value, _target.Height.Value / 2, (float)Math.Sin(angle) * _target.Radius.Value) + _target.GameView.transform.position;
                trans.parent = _target.GameView.transform;
                break;
            case FixedRolePosition.HEAD:
                trans.rotation = _target.GameView.transform.rotation;
                // Rotation is set in world space first. After parenting to the hang point, a zero
                // local position puts the effect exactly on that point, and it follows the point's
                // animation. These positions need the target to be a RoleBase with this hang
                // entry.
                Transform target_pos = (_target as RoleBase).HangTrans["FXHead"].transform;
                trans.parent = target_pos;
                trans.localPosition = new Vector3();
                break;
            case FixedRolePosition.LEFTHAND:
                trans.rotation = _target.GameView.transform.rotation;
                target_pos = (_target as RoleBase).HangTrans["FXlefthand"].transform;
                trans.parent = target_pos;
                trans.localPosition = new Vector3();
                break;
            case FixedRolePosition.RIGHTHAND:
                trans.rotation = _target.GameView.transform.rotation;
                target_pos = (_target as RoleBase).HangTrans["FXrighthand"].transform;
                trans.parent = target_pos;
                trans.localPosition = new Vector3();
                break;
            case FixedRolePosition.WEAPON:
                trans.rotation = _target.GameView.transform.rotation;
                target_pos = (_target as RoleBase).HangTrans["FXweapon"].transform;
                trans.parent = target_pos;
                trans.localPosition = new Vector3();
                break;
            case FixedRolePosition.BODY:
                trans.rotation = _target.GameView.transform.rotation;
                target_pos = (_target as RoleBase).HangTrans["FXbody"].transform;
                trans.parent = target_pos;
                trans.localPosition = new Vector3();
                break;
            case FixedRolePosition.SPECIAL:
                // SPECIAL is not parented, so the effect stays at this world point even if the
                // role moves.
                trans.position = _spPos + _target.GameView.transform.position;
                break;
            default:
                break;
        }
    }

}

/// <summary>
/// 朝着指定点，伸出物体伸展特效
/// </summary>
public class GameObjectToPointStretchEffect : MovingEffect
{
    protected ObjectBase _role;
    protected Vector3 _targetPos;

    protected ParticleSystemRenderer _pRenderer;

    protected Transform _eff_trans;

    public bool IsKeepPos = false;
    private Vector3 _lastPostion;

    /// <summary>
    /// The -1 marks that no ParticleSystem was found in Start; length updates then fall back to a
    /// factor of 0.9.
    /// </summary>
    protected float _scale = -1f;
    public GameObjectToPointStretchEffect(ObjectBase role, Vector3 origin, Vector3 targetPos, float speed, float time, string et, float enlarge = 1)
        : base(origin, speed, et, enlarge)
    {
        _role = role;
        _targetPos = targetPos;
    }

    public override void Start()
    {
        Debug.Log("Effect Started");
        base.Start();
        _eff_trans = _effPart.ParticleObject.transform;
        // _targetPos is used only for this first facing; Move then aims the beam at the role's
        // middle every frame.
        _eff_trans.LookAt(_targetPos);
        ParticleSystem pSys = _effPart.ParticleObject.GetComponentInChildren<ParticleSystem>();
        if (pSys != null)
        {
            _pRenderer = pSys.GetComponent<ParticleSystemRenderer>();
            _scale = _pRenderer.lengthScale;
            // The configured length scale is remembered and the beam starts at zero length, so it
            // grows from the origin instead of popping in.
            _pRenderer.lengthScale = 0;
        }
        _eff_trans.position = _origin;
    }

    public override void Update(float deltaTime, params object[] obj)
    {
        // Ends the effect as soon as the role is inactive or has lost its view, since Move and the
        // keep branch read both.
        if (!_role.Active || _role.GameView == null)
        {
            Destroy();
            return;
        }
        // With IsKeepPos the beam stays aimed at the last role position Move recorded instead of
        // following the role. Before any Move has run that position is zero.
        if (IsKeepPos)
        {
            _eff_trans.position = _origin + new Vector3(0, _role.Height.Value * 0.5f, 0);
            if (_pRenderer != null)
                _pRenderer.lengthScale = Vector3.Distance(_eff_trans.position, _lastPostion) * (_scale != -1 ? _scale : 0.9f);
            _eff_trans.LookAt(_lastPostion);
            return;
        }
        base.Update(deltaTime, obj);
    }

    public override void Move(float deltaTime)
    {
        // Aims at half the role's Height, and the origin is raised by the same amount, so the beam
        // runs level with the role's middle.
        Vector3 _target_position = _role.GameView.transform.position + new Vector3(0, _role.Height.Value * 0.5f, 0);
        _eff_trans.position = _origin + new Vector3(0, _role.Height.Value * 0.5f, 0);
        if (_pRenderer != null)
            _pRenderer.lengthScale = Vector3.Distance(_eff_trans.position, _target_position) * (_scale != -1 ? _scale : 0.9f);
        _eff_trans.LookAt(_target_position);
        _lastPostion = _target_position;
    }

    public override void Arrive()
    {
        // Passes null because the beam has no single end point, and base.Arrive is not called.
        if (_arriveFun != null)
            _arriveFun(null);
    }
}

/// <summary>
/// 周着指定点抛物线飞行
/// </summary>
public class MoveToPointCurveEffect : MovingEffect
{
    protected Vector3 _target;

    protected Vector3 _directionSpeed;

    protected float _radian;//总弧度
    protected float _total_time;//总时间
    protected float _current_radian;//目前弧度
    protected float _vr;//弧度变化率

    protected Vector3 _effxz_postion;//虚拟xz位置
    protected float _current_heigh;//高度

    protected float _center=0.5f;//飞行轨迹 贝塞尔曲线控制点在位移中的比例 单体特效
    public MoveToPointCurveEffect(Vector3 target, Vector3 origin, float speed, string et, float enlarge = 1, float rota = 45)
        : base(origin, speed, et, enlarge)
    {
        _target = target;
        _directionSpeed = Vector3.Normalize(_target - _origin) * _speed;

        //初始化总时间
        _total_time = Vector3.Distance(_target, _origin) / _speed;

        //初始化虚拟xz位置
        _effxz_postion = _origin;

        //赋值总弧度
        rota -= (10 - Vector3.Distance(_effxz_postion, _target));
        // The arc angle grows with the distance and is clamped between 15 and 75 degrees before
        // conversion to radians. Example: rota 45 at distance 6 becomes 45 - (10 - 6) = 41
        // degrees, about 0.716 rad; at distance 40 it becomes 75.
        rota = Math.Max(15, rota);
        rota = Math.Min(75, rota);
        _radian = (float)(rota / 180 * Math.PI);

        //初始化目前弧度
        _current_radian = _radian;
    }

    public override void Start()
    {
        base.Start();

        _effPart.ParticleObject.transform.LookAt(_target);
    }

    public override void Move(float deltaTime)
    {
		var trans = this._effPart.ParticleObject.transform;
        // The effect steps along the straight line from origin to target, and the arc is drawn by
        // adding a separate height on top of that point.
        Vector3 deltaSpeed = Vector3.Normalize(_target - _effxz_postion) * _speed * deltaTime;


        // Height changes by the step length times the tangent of the current angle, so a positive
        // angle climbs and a negative one descends.
        _current_heigh += Vector3.Distance(deltaSpeed, new Vector3()) * (float)Math.Tan(_current_radian);

        _effxz_postion += deltaSpeed;

        // Arrives when the target is within one frame's step, or once the angle has swung past
        // minus the starting angle, and snaps onto the target.
        if (Vector3.Distance(_effxz_postion, _target) < _speed * deltaTime || _current_radian < -_radian)
        {
            trans.position = _target;
            Arrive();
        }
        else
        {
            Vector3 currentp = _effxz_postion + new Vector3(0, _current_heigh, 0);
            _effPart.ParticleObject.transform.LookAt(currentp);
            trans.position = currentp;

            //反复计算时间，计算高度变化率
            _total_time = Vector3.Distance(_target, _effxz_postion) / _speed;

            if (_current_radian > 0)
            {
                // The angle drops in proportion to its distance from -_radian divided by the time
                // left. Example: both angles 0.785, 2 s left, deltaTime 0.1 and _center 0.5 give 1
                // × 1.57 / 2 × 0.1 = 0.0785. The climb uses _center and the descent uses 1 -
                // _center.
                _vr = _center*2 * (_radian + _current_radian) / _total_time * deltaTime;
            }
            else
            {
                _vr = (1-_center)*2  * (_radian + _current_radian) / _total_time * deltaTime;
            }


            _current_radian -= _vr;
        }
    }

    public override void Arrive()
    {
        if (_arriveFun != null)
            _arriveFun(_target);
		base.Arrive ();
    }
}

/// <summary>
/// 朝着指定点飞行
/// </summary>
public class MoveToPointEffect : MovingEffect
{
    protected Vector3 _target;

    protected Vector3 _directionSpeed;
    public MoveToPointEffect(Vector3 target, Vector3 origin, float speed, string et, float enlarge = 1)
        : base(origin, speed, et, enlarge)
    {
        _target = target;
        // Velocity is fixed here, so the effect keeps flying along the first direction even if
        // Move sees a different line later.
        _directionSpeed = Vector3.Normalize(_target - _origin) * _speed;
    }

    public override void Start()
    {
        base.Start();

        _effPart.ParticleObject.transform.LookAt(_target);
    }

    public override void Move(float deltaTime)
    {
        var trans = this._effPart.ParticleObject.transform;

        float distance = Vector3.Distance(trans.position, _target);

        // Arrival comes when the effect is closer than one frame's travel. Example: speed 10 and
        // deltaTime 0.02 give a 0.2 step, so within 0.2 it snaps to the target instead of
        // overshooting.
        if (distance < _speed * deltaTime)
        {
            trans.position = _target;
            Arrive();
        }
        else
            trans.position += _directionSpeed * deltaTime;
    }

    public override void Arrive()
    {
        if (_arriveFun != null)
            _arriveFun(_target);
        base.Arrive();
    }
}

/// <summary>
/// 朝着指定角色抛物线飞行
/// </summary>
public class MoveToRoleCurveEffect : MovingEffect
{
    protected ObjectBase _target;

    protected float _radian;//总弧度
    protected float _total_time;//总时间
    protected float _current_radian;//目前弧度
    protected float _vr;//弧度变化率

    protected Vector3 _effxz_postion;//虚拟xz位置
    protected float _current_heigh;//高度

    protected Vector3 _tmp_target_postion;

    protected float _center=0.5f;//飞行轨迹 贝塞尔曲线控制点在位移中的比例单体特效
    public MoveToRoleCurveEffect(ObjectBase target, Vector3 origin, float speed, string et, float enlarge = 1, float rota = 45)
        : base(origin, speed, et, enlarge)
    {
        _target = target;

        //初始化虚拟xz位置
        _effxz_postion = origin;

        // The target's middle at creation time is remembered, so the target needs a view here.
        // Move compares each frame's middle with it.
        _tmp_target_postion = _target.GameView.transform.position + new Vector3(0, _target.Height.Value / 2, 0);

        //赋值总弧度
        rota -= (10 - Vector3.Distance(_effxz_postion, _tmp_target_postion));
        rota = Math.Max(15, rota);
        rota = Math.Min(75, rota);
        _radian = (float)(rota / 180 * Math.PI);

        //初始化目前弧度
        _current_radian = _radian;
    }


    public override void Start()
    {
        base.Start();

        _effPart.ParticleObject.transform.LookAt(_target.GameView.transform);
    }

    public override void Update(float deltaTime, params object[] obj)
    {
        // Ends the flight when the target goes inactive, since Move reads its view every frame.
        if (!_target.Active)
        {
            Destroy();
            return;
        }
        base.Update(deltaTime, obj);
    }

    public override void Move(float deltaTime)
    {

		var trans = this._effPart.ParticleObject.transform;
        // The aim point is re-read every frame at half the target's Height, so the arc follows a
        // moving target.
        Vector3 target_heart = _target.GameView.transform.position + new Vector3(0, _target.Height.Value / 2, 0);
        Vector3 deltaSpeed = Vector3.Normalize(target_heart - _effxz_postion) * _speed * deltaTime;

        _current_heigh += Vector3.Distance(deltaSpeed, new Vector3()) * (float)Math.Tan(_current_radian);

        _effxz_postion += deltaSpeed;

        if (Vector3.Distance(_effxz_postion, target_heart) < _speed * deltaTime || _current_radian < -_radian)
        {
            // On arrival the effect snaps to the target's base position, not to the middle it was
            // aiming at.
            trans.position = _target.GameView.transform.position;
            Arrive();
        }
        else
        {

            Vector3 currentp = _effxz_postion + new Vector3(0, _current_heigh, 0);
            _effPart.ParticleObject.transform.LookAt(currentp);
            trans.position = currentp;

            //反复计算时间，计算高度变化率
            _total_time = Vector3.Distance(target_heart, _effxz_postion) / _speed;

            if (_current_radian > 0)
            {
                _vr = _center*2 * (_radian + _current_radian) / _total_time * deltaTime;
            }
            else
            {
                _vr = (1-_center)*2 * (_radian + _current_radian) / _total_time * deltaTime;
            }

            // The angle change is corrected by how far the target's distance from the origin
            // shifted since last frame. Example: if the target moved 0.5 farther in a 0.1 s frame,
            // _vr drops by 0.05, so the effect keeps climbing a little longer.
            _vr += (Vector3.Distance(_origin, _tmp_target_postion) - Vector3.Distance(_origin, target_heart)) * deltaTime;

            _tmp_target_postion = target_heart;

            _current_radian -= _vr;
        }
    }

    public override void Arrive()
    {
        if (_arriveFun != null)
            _arriveFun(_target);
        base.Arrive();
    }
}
