/*
 * Moves its GameObject in a straight line toward a target at 0.07 units per frame, then hides it.
 * Fly sets the start, target and per-frame step and shows the object. Update advances the object
 * until it is within 0.07, snaps it onto the target and starts a timer for Die. Die moves the
 * object to the origin and starts a timer that hides it. Fly and OnDestroy set any pending timer's
 * _active to false, so an old timer cannot act after a new flight starts.
 */
using UnityEngine;

class GuideFlyEffect : MonoBehaviour
{
    private Transform _myTrans;

    private bool _flying;
    private Vector3 _targetPos;         //目标位置
    private Vector3 _directionSpeed;

    private Timer _dieTimer;
    private Timer _enabledTimer;

    void Awake()
    {
        _myTrans = base.transform;
        Enabled = false;
    }

    void Update()
    {
        if (_flying)
        {
            float distance = Vector3.Distance(_myTrans.position, _targetPos);
            // The snap threshold equals the step length, so once the object is within one step it
            // is placed exactly on the target instead of overshooting.
            if (distance < 0.07F)
            {
                _myTrans.position = _targetPos;
                _flying = false;
                _dieTimer = new Timer(0.5F, new TimerEvent(Die), 0, true);
            }
            else
                _myTrans.position += _directionSpeed;
        }
    }

    //销毁时停止定时器
    void OnDestroy()
    {
        if (_dieTimer != null)
            _dieTimer._active = false;
        if (_enabledTimer != null)
            _enabledTimer._active = false;
    }

    //死亡
    private void Die()
    {
        // If the transform is already gone, Die returns before touching the timers.
        if (_myTrans == null)
            return;

        _myTrans.position = new Vector3();
        _dieTimer._active = false;
        _dieTimer = null;
        _enabledTimer = new Timer(1, new TimerEvent(EnabledDie), 0, true);
    }

    //隐藏
    private void EnabledDie()
    {
        Enabled = false;
    }

    //飞行
    public void Fly(Vector3 from, Vector3 to)
    {
        _myTrans.position = from;
        _targetPos = to;
        _flying = true;
        Enabled = true;
        // The direction is computed after the position is set to from. If from equals to,
        // Normalize gives a zero vector, and Update snaps on the first frame because the distance
        // is 0.
        _directionSpeed = Vector3.Normalize(_targetPos - _myTrans.position) * 0.07F;
         
        if (_dieTimer != null)
            _dieTimer._active = false;
        if (_enabledTimer != null)
            _enabledTimer._active = false;
    }

    //是否激活
    public bool Enabled
    {
        get
        {
            // Reads activeInHierarchy, so it returns false under an inactive parent even after
            // Enabled was set to true.
            return gameObject != null && gameObject.activeInHierarchy;
        }
        set
        {
            if (gameObject != null)
                gameObject.SetActive(value);
        }
    }
}
