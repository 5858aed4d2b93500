/*
 * Drives the main battle camera in one of two modes chosen in Awake. The classic mode follows a
 * single _target at a fixed offset. The framing mode places the camera to fit all tracked heroes
 * together with either registered fixed positions or nearby monsters. LateUpdate runs the mode's
 * update and then ShakeCamera, so shake offsets land on the position just computed. Targets enter
 * through AddTarget or ForceAddTarget and leave through RemoveTarget, which is also hooked to each
 * target's DieFunc. Shakes are counted through AddShaking and RemoveShaking, and RefreshCamera
 * reapplies the lens and the framing constants each time Enabled is set to true.
 */
using network;
using System;
using System.Collections.Generic;
using UnityEngine;

public class MyCamera : MonoBehaviour {
    public Transform _target;
    /// <summary>
    /// Largest range among active shakes; ShakeCamera uses it as the displacement amplitude.
    /// </summary>
    protected float _maxRange = 0;

    /// <summary>
    /// World bounds on the camera's x and z. Only WatchPos and the classic update apply them; the
    /// framing mode never clamps.
    /// </summary>
    protected float _xMin = -1000;
    protected float _xMax = 1000;
    protected float _zMin = -1000;
    protected float _zMax = 1000;
    protected float _fieldOfView = 23;
    protected float _clippingPlanesNear = 0.01f;
    /// <summary>
    /// Offset from the watched point to the camera. LookAt aims at position minus this offset plus
    /// _lookAtPoint, which is the watched point raised by _lookAtPoint.
    /// </summary>
    protected Vector3 _cameraOffset = new Vector3(20, 11, 0);
    public Vector3 _lookAtPoint = new Vector3(0, 1, 0);


    /// <summary>
    /// Flips between 0 and 1 each LateUpdate, so a shake displacement is applied only every second
    /// frame.
    /// </summary>
    protected int _shakingCounter = 0;
    /// <summary>
    /// Count of active shakes per type, indexed 0 to 2; any other type index throws. Only types 1
    /// and 2 move the camera.
    /// </summary>
    protected int[] _shakingTypes = new int[3];
    /// <summary>
    /// Ranges of active shakes. Duplicates are allowed, and each RemoveShaking call removes one
    /// matching entry.
    /// </summary>
    protected List<float> _shakingRanges = new List<float>();

    private Camera _cam;
    private Vector3 _nowWatchingPoint;
    private Vector3 _cameraVector;
    /// <summary>
    /// Factor that turns the framed extent into camera distance; set in SerialTargetCameraRefresh.
    /// </summary>
    protected float _distanceRate;
    /// <summary>
    /// Average hero position from the last framing update. It keeps its value when heroes leave,
    /// and AddTarget measures monster distance from it.
    /// </summary>
    protected Vector3 _heroCenter;

    public HashSet<ObjectBase> _heroes = new HashSet<ObjectBase>();
    public HashSet<ObjectBase> _monsters = new HashSet<ObjectBase>();
    /// <summary>
    /// Fixed points keyed by id. While any exist they replace monsters in the framing maths.
    /// </summary>
    public Dictionary<int, Vector3> _positions = new Dictionary<int, Vector3>();

    /// <summary>
    /// The follow speed is the distance to the goal times _distanceSpeedRate, clamped between
    /// _minSpeed and _maxSpeed.
    /// </summary>
    public float _maxSpeed = 20;
    public float _minSpeed = 2;
    public float _distanceSpeedRate = 6;
    /// <summary>
    /// Both distance limits are overwritten by SerialTargetCameraRefresh, so these start values are
    /// used only until the first refresh.
    /// </summary>
    public float _maxDistance = 30f;
    public float _minDistance = 19f;

    /// <summary>
    /// Seconds after an accepted shake during which AddShaking ignores new shakes.
    /// </summary>
    private float _shakeWait = 5;
    private bool _isClassic;

    private float _shakeTime;

    private void Awake() {
        _cam = GetComponent<Camera>();
        // This runs before _isClassic is assigned, while it is still false, so this first refresh
        // always takes the framing path.
        RefreshCamera();
        //是否经典摄像机
        NormalBattleScene battleScene = MyScene.GetInstance().NowBattleScene;
        // Classic mode applies when the scene id lies strictly between 10000 and 20000, or the
        // scene is an expedition or moba scene. With no battle scene the framing mode is used.
        _isClassic = battleScene != null && ((battleScene.Id > 10000 && battleScene.Id < 20000) || battleScene is ExpeditionBattleScene || battleScene as MobaBattleScene != null);
    }

    public bool Enabled {
        get {
            return enabled;
        }
        set {
            enabled = value;
            if (value) {
                RefreshCamera();
                // Enabling starts the view at three quarters of the target field of view, and a
                // periodic timer widens it back. With 23 it starts at 17.25.
                _cam.fieldOfView = _fieldOfView * 3 / 4;
                new PeriodicTimer(0.03f, GradualChangeFieldOfView, 0.03f, 1, 11);
            }
        }
    }

    /// <summary>
    /// Each call adds one twenty-fourth of the target, so from three quarters six calls reach it
    /// (17.25 + 6 × 0.958 ≈ 23). Later calls do nothing.
    /// </summary>
    protected void GradualChangeFieldOfView() {
        if (_cam.fieldOfView < _fieldOfView) {
            _cam.fieldOfView += _fieldOfView / 24;
            // Clamps float overshoot so the final value equals _fieldOfView exactly.
            if (_cam.fieldOfView > _fieldOfView) {
                _cam.fieldOfView = _fieldOfView;
            }
        }
    }

    private void ClassicCameraRefresh() {
        Camera cam = GetComponent<Camera>();
        cam.fieldOfView = _fieldOfView;
        cam.nearClipPlane = _clippingPlanesNear;
        transform.LookAt(transform.position - _cameraOffset + _lookAtPoint);
    }

    private void SerialTargetCameraRefresh() {
        Camera cam = GetComponent<Camera>();
        cam.fieldOfView = _fieldOfView;
        cam.nearClipPlane = _clippingPlanesNear;
        transform.LookAt(transform.position - _cameraOffset + _lookAtPoint);

        // _fieldOfView / 360 × π is half the view angle in radians. With 23° and a 1280×720
        // screen: 1 / tan(11.5°) ≈ 4.915, halved to 2.457, then / 1080 × 720 ≈ 1.638.
        _distanceRate = 1 / (float)Math.Tan(_fieldOfView / 360 * Math.PI) / 2 / (Screen.width - 200) * Screen.height;
        _minDistance = 20;
        if (MyScene.GetInstance().NowBattleScene is PvpBattleSceneBase) {
            // The cap scales with aspect ratio. For 1280×720 it is 45 in PvP scenes, and 27
            // otherwise from the branch below.
            _maxDistance = 80f / Screen.width * Screen.height;
        }
        else {
            _maxDistance = 48f / Screen.width * Screen.height;
        }
        // Unit direction from the look point back to the camera; the framing update backs the
        // camera off along it.
        _cameraVector = (_cameraOffset - _lookAtPoint).normalized;
        // direct = true snaps the camera to its goal instead of easing toward it.
        SerialTargetCameraUpdate(true);
    }
    public void RefreshCamera() {
        if (_isClassic) {
            ClassicCameraRefresh();
        }
        else {
            SerialTargetCameraRefresh();
        }
    }

    /// <summary>
    /// Places the camera at watching + _cameraOffset, with x and z clamped to the bounds and y left
    /// free, and re-aims it.
    /// </summary>
    public void WatchPos(Vector3 watching) {
        Vector3 pos = watching + _cameraOffset;
        if (pos.x < _xMin) {
            pos.x = _xMin;
        } else if (pos.x > _xMax) {
            pos.x = _xMax;
        }
        if (pos.z < _zMin) {
            pos.z = _zMin;
        } else if (pos.z > _zMax) {
            pos.z = _zMax;
        }
        transform.position = pos;
        transform.LookAt(transform.position - _cameraOffset + _lookAtPoint);
    }

    public void AddShaking(int type, float range) {
        // Throttles shakes: a new one is ignored until _shakeWait seconds after the last accepted
        // one.
        if (UnityEngine.Time.time - _shakeWait < _shakeTime) {
            return;
        }
        _shakeTime = UnityEngine.Time.time;
        _shakingTypes[type] += 1;
        _shakingRanges.Add(range);
		if (range > _maxRange) {
            _maxRange = range;
		}
    }

    public void RemoveShaking(int type, float range) {
        // Ignored when no shake of this type is active. The range must match a stored value
        // exactly; if it does not, the type count is left unchanged.
        if (_shakingTypes[type] == 0) {
            return;
        }
        if (_shakingRanges.Remove(range)) {
            // The maximum is rescanned only when the removed range was the current maximum.
            if (_maxRange == range) {
                _maxRange = 0;
                foreach (float r in _shakingRanges) {
					if (r > _maxRange) {
                    	_maxRange = r;
					}
                }
            }
            _shakingTypes[type] -= 1;
            // The viewport rect is restored to full screen once no type 1 or type 2 shake remains.
            if (_shakingTypes[1] == 0 && _shakingTypes[2] == 0 && _cam != null) {
                _cam.rect = new Rect(0.0f, 0.0f, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// 震动
    /// </summary>
    void ShakeCamera() {
        if (_shakingTypes[1] == 0 && _shakingTypes[2] == 0) {
            return;
        }
        if (_shakingCounter == 1) {
            if (_shakingTypes[1] > 0) {
                // Type 1 moves x and z by 0.5 to 1 times _maxRange and y by up to half of it, each
                // with a random sign.
                _cam.transform.position += new Vector3(_maxRange * (UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1) * UnityEngine.Random.Range(0.5f, 1f) , 
                    _maxRange * (UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1) * UnityEngine.Random.value / 2,
                                           _maxRange * (UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1) * UnityEngine.Random.Range(0.5f, 1f));
            } else {
                // Without an active type 1 shake, only a vertical jolt of up to _maxRange is
                // applied.
                _cam.transform.position += new Vector3(0, _maxRange * (UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1) * UnityEngine.Random.value, 0);
            }
            _shakingCounter = 0;
        } else {
            _shakingCounter = 1;
        }
    }

    private void ClassicCameraUpdate() {
        // Unity's overloaded check also treats a destroyed target as absent.
        if (!_target) {
            return;
        }
        // Only the position follows the target; the rotation stays as the last refresh left it.
        Vector3 pos = _target.transform.position + _cameraOffset;
        if (pos.x < _xMin) {
            pos.x = _xMin;
        } else if (pos.x > _xMax) {
            pos.x = _xMax;
        }
        if (pos.z < _zMin) {
            pos.z = _zMin;
        } else if (pos.z > _zMax) {
            pos.z = _zMax;
        }
        transform.position = pos;
    }

    private void SerialTargetCameraUpdate(bool direct = false) {
        // With nothing to frame the camera stays where it is.
        if (_heroes.Count + _monsters.Count == 0) {
            return;
        }
        // Height starts at 1, so short targets still get that minimum margin.
        float heightOfTargets = 1;
        float distanceOfTargets = 0;
        Vector3 heroCenter = new Vector3(), monsterCenter = new Vector3(), positionCenter = new Vector3();
        Vector3 heroPosition, monsterPosition;
        
        // Compares every pair of heroes by squared distance; the square root is taken once, later.
        foreach (ObjectBase hero in _heroes) {
            if (hero.Height.Value > heightOfTargets) {
                heightOfTargets = hero.Height.Value;
            }
            heroPosition = hero.GameView.transform.position;
            heroCenter += heroPosition;
            foreach (ObjectBase ht in _heroes) {
                float d = (heroPosition - ht.GameView.transform.position).sqrMagnitude;
                if (d > distanceOfTargets) {
                    distanceOfTargets = d;
                }
            }
        }
        if (_heroes.Count > 0) {
            // With no heroes the previous centre is kept.
            _heroCenter = heroCenter / _heroes.Count;
        }
        // Fixed positions take priority over monsters, and monster heights are ignored while any
        // position exists.
        if (_positions.Count > 0) {
            Vector3 pos;
            foreach (KeyValuePair<int, Vector3> p in _positions) {
                pos = p.Value;
                positionCenter += pos;
                // Spread is measured only against heroes; without heroes, distanceOfTargets stays
                // 0 for positions and monsters.
                foreach (ObjectBase ht in _heroes) {
                    float d = (pos - ht.GameView.transform.position).sqrMagnitude;
                    if (d > distanceOfTargets) {
                        distanceOfTargets = d;
                    }
                }
            }
        }
        else if (_monsters.Count > 0) {
            foreach (ObjectBase monster in _monsters) {
                if (monster.Height.Value > heightOfTargets) {
                    heightOfTargets = monster.Height.Value;
                }
                monsterPosition = monster.GameView.transform.position;
                monsterCenter += monsterPosition;
                foreach (ObjectBase ht in _heroes) {
                    float d = (monsterPosition - ht.GameView.transform.position).sqrMagnitude;
                    if (d > distanceOfTargets) {
                        distanceOfTargets = d;
                    }
                }
            }
        }
        // Example: a widest squared spread of 100 (10 units), height 2 and rate 1.638 give 1.638 ×
        // 13 ≈ 21.3.
        float distanceTemp = _distanceRate * ((float)Math.Sqrt(distanceOfTargets) + 1 + heightOfTargets);
        Vector3 centerTemp;
        if (_heroes.Count > 0) {
            float rate = 0.5f;
            if (distanceTemp > _maxDistance) {
                // When distance is capped, the centre leans toward the heroes. For 54 against a
                // cap of 27, rate = 1 − 27/54/2 = 0.75, so heroes get 75% of the weight.
                rate = 1 - _maxDistance / distanceTemp / 2;
                distanceTemp = _maxDistance;
            } else if (distanceTemp < _minDistance) {
                distanceTemp = _minDistance;
            }
            if (_positions.Count > 0) {
                centerTemp = _heroCenter * rate + positionCenter / _positions.Count * (1 - rate);
            } else if (_monsters.Count > 0) {
                centerTemp = _heroCenter * rate + monsterCenter / _monsters.Count * (1 - rate);
            } else {
                centerTemp = _heroCenter;
            }
        } else {
            // No heroes means fixed positions, or else monsters alone, drive the camera, and the
            // early return above guarantees the monster count is above zero.
            centerTemp = _positions.Count > 0 ? positionCenter / _positions.Count : monsterCenter / _monsters.Count;
        }
        // The goal is the centre raised by half the tallest height, then pushed back along
        // _cameraVector by distanceTemp.
        Vector3 ToPos = centerTemp + new Vector3(0, heightOfTargets / 2, 0) + _cameraVector * distanceTemp;
        Vector3 direct_vec = ToPos - transform.position;
        // Example: a goal 10 units away gives 10 × 6 = 60, clamped to 20 units per second.
        float speedTemp = Math.Max(_minSpeed, Math.Min(_maxSpeed, direct_vec.magnitude * _distanceSpeedRate));
        // Snaps instead of stepping when this frame's step would overshoot the goal.
        if (speedTemp * Time.deltaTime < direct_vec.magnitude && !direct) {
            transform.position += direct_vec.normalized * speedTemp * Time.deltaTime;
        } else {
            transform.position = ToPos;
        }
    }

    // 调整摄像机位置
    void LateUpdate () {
        if (_isClassic) {
            ClassicCameraUpdate();
        } else {
            SerialTargetCameraUpdate();
        }
        ShakeCamera();
    }

    // 添加拍摄对象
    public bool AddTarget(ObjectBase target, bool addRemoveCallback = true) {
        // Dead targets are rejected. The method returns true only when the target was newly added.
        if (target.isDead) {
            return false;
        }
        if (target.Camp == Camps.PLAYER) {
            if (_heroes.Add(target)) {
                if (addRemoveCallback) {
                    target.DieFunc += this.RemoveTarget;
                }
                return true;
            }
        } else if (!_monsters.Contains(target)){
            // A monster joins only when there are no heroes, or it lies within
            // SceneConstant.TARGET_FOR_WATCH_DIS of _heroCenter.
            if (_heroes.Count == 0 || (_heroCenter - target.GameView.transform.position).magnitude < SceneConstant.TARGET_FOR_WATCH_DIS) {
                if (_monsters.Add(target)) {
                    if (addRemoveCallback) {
                        target.DieFunc += this.RemoveTarget;
                    }
                    return true;
                }
            }
        }
        return false;
    }
    public bool ForceAddTarget(ObjectBase target, bool addRemoveCallback = true) {
        // Same as AddTarget but with no distance filter for monsters.
        if (target.isDead) {
            return false;
        }
        if (target.Camp == Camps.PLAYER) {
            if (_heroes.Add(target)) {
                if (addRemoveCallback) {
                    target.DieFunc += this.RemoveTarget;
                }
                return true;
            }
        } else if (!_monsters.Contains(target)) {
            if (_monsters.Add(target)) {
                if (addRemoveCallback) {
                    target.DieFunc += this.RemoveTarget;
                }
                return true;
            }
        }
        return false;
    }
    // 清空拍摄对象
    public void RemoveAllTarget() {
        // Fixed positions are kept. DieFunc subscriptions stay in place, and RemoveTarget on an
        // absent target does nothing.
        _heroes.Clear();
        _monsters.Clear();
    }
    //移除目标
    public void RemoveTarget(ObjectBase target) {
        _heroes.Remove(target);
        _monsters.Remove(target);
    }

    public void AddPos(int id, Vector3 pos) {
        // Reusing an id overwrites that position.
        _positions[id] = pos;
    }

    public void RemovePos(int id) {
        _positions.Remove(id);
    }

    /******************************
     属性
     ******************************/
    public float XMin {
        get { return _xMin; }
        set { _xMin = value; }
    }
    public float XMax {
        get { return _xMax; }
        set { _xMax = value; }
    }
    public float ZMin {
        get { return _zMin; }
        set { _zMin = value; }
    }
    public float ZMax {
        get { return _zMax; }
        set { _zMax = value; }
    }
    /// <summary>
    /// A new value takes effect at the next RefreshCamera.
    /// </summary>
    public float FieldOfView {
        get { return _fieldOfView; }
        set { _fieldOfView = value; }
    }
    public float ClippingPlanesNear {
        get { return _clippingPlanesNear; }
        set { _clippingPlanesNear = value; }
    }
    /// <summary>
    /// _cameraVector is recomputed only in RefreshCamera, so a new offset fully applies to framing
    /// after the next refresh.
    /// </summary>
    public Vector3 CameraOffset {
        get { return _cameraOffset; }
        set { _cameraOffset = value; }
    }
}
