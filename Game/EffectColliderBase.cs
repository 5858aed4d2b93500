/*
 * Builds trigger volumes for skill effects from shape prefabs and reports which roles enter and
 * leave them. The base constructor instantiates, scales and rotates a prefab and attaches a
 * TriggerMono. The TriggerMono keeps the set of roles currently inside and calls the enter and
 * exit delegates that callers set through EnterFunc and ExitFunc. The follow variant parents the
 * volume to an object so it moves with it, while the stand variant is placed at a fixed point in
 * Start and may be handed to a timer. Destroy reports each role still inside through DestroyFunc
 * before removing the object.
 */
using System.Collections.Generic;
using UnityEngine;
using static GameUtils;
using static GameEvent;

public class EffectColliderBase
{
    protected ColliderType _ct;
    protected GameObject _colliderObject;
    protected TriggerMono _triggerMono;
    protected DestroyTrigger _destroyFunc;

    /// <summary>
    /// sizeValues needs at least one value, or two for RECTANGLE. The prefab spawns at the world
    /// origin with identity rotation, and the subclasses set the position afterwards.
    /// </summary>
    protected EffectColliderBase(ColliderType ct, Quaternion rotation, float[] sizeValues)
    {
        //创建游戏对象
        switch (ct)
        {
            case ColliderType.ROUND:
                _colliderObject = (GameObject)GameObject.Instantiate(MyResourceManager.GetInstance().GetResource(@"CSGo/Trigger/Round.prefab"), new Vector3(), Quaternion.identity);
                // Round and sector shapes scale x and z by the same first value, so sizeValues {3}
                // gives scale (3, 1, 3); the height stays 1.
                _colliderObject.transform.localScale = new Vector3(sizeValues[0], 1, sizeValues[0]);
                _triggerMono = _colliderObject.AddComponent<TriggerMono>();
                break;
            case ColliderType.RECTANGLE:
                _colliderObject = (GameObject)GameObject.Instantiate(MyResourceManager.GetInstance().GetResource(@"CSGo/Trigger/Rectangle.prefab"), new Vector3(), Quaternion.identity);
                // For rectangles the second value scales x and the first scales z, so {4, 2} gives
                // scale (2, 1, 4).
                _colliderObject.transform.localScale = new Vector3(sizeValues[1], 1, sizeValues[0]);
                _triggerMono = _colliderObject.AddComponent<TriggerMono>();
                break;
            case ColliderType.SECTOR30:
                _colliderObject = (GameObject)GameObject.Instantiate(MyResourceManager.GetInstance().GetResource(@"CSGo/Trigger/S30.prefab"), new Vector3(), Quaternion.identity);
                _colliderObject.transform.localScale = new Vector3(sizeValues[0], 1, sizeValues[0]);
                // For sectors the TriggerMono goes on the named child, while the root stays the
                // object that is scaled, rotated and destroyed.
                _triggerMono = _colliderObject.transform.Find("Sector30").gameObject.AddComponent<TriggerMono>();
                break;
            case ColliderType.SECTOR60:
                _colliderObject = (GameObject)GameObject.Instantiate(MyResourceManager.GetInstance().GetResource(@"CSGo/Trigger/S60.prefab"), new Vector3(), Quaternion.identity);
                _colliderObject.transform.localScale = new Vector3(sizeValues[0], 1, sizeValues[0]);
                _triggerMono = _colliderObject.transform.Find("Sector60").gameObject.AddComponent<TriggerMono>();
                break;
            case ColliderType.SECTOR90:
                _colliderObject = (GameObject)GameObject.Instantiate(MyResourceManager.GetInstance().GetResource(@"CSGo/Trigger/S90.prefab"), new Vector3(), Quaternion.identity);
                _colliderObject.transform.localScale = new Vector3(sizeValues[0], 1, sizeValues[0]);
                _triggerMono = _colliderObject.transform.Find("Sector90").gameObject.AddComponent<TriggerMono>();
                break;
            default:
                break;
        }

        // The rotation is set on the root after scaling, so it also turns a sector child.
        _colliderObject.transform.rotation = rotation;
    }

    public virtual void Start()
    {
    }

    /// <summary>
    /// The delegates live on the TriggerMono, so they must be set before contact for the first
    /// entries to be reported.
    /// </summary>
    public virtual EffectTriggerEnter EnterFunc
    {
        get { return _triggerMono._enterFunc; }
        set { _triggerMono._enterFunc = value; }
    }

    public virtual EffectTriggerExit ExitFunc
    {
        get { return _triggerMono._exitFunc; }
        set { _triggerMono._exitFunc = value; }
    }

    public virtual HashSet<ObjectBase> ObjectInCollider
    {
        get { return _triggerMono._inTrigger; }
    }

    public DestroyTrigger DestroyFunc
    {
        get { return _destroyFunc; }
        set { _destroyFunc = value; }
    }

    /// <summary>
    /// Each role still inside receives DestroyFunc before the object goes, so per-role work done on
    /// enter can be undone. Destroying the root also removes a child's TriggerMono.
    /// </summary>
    public virtual void Destroy()
    {
        if (_destroyFunc != null)
        {
            HashSet<ObjectBase>.Enumerator enumerator = _triggerMono._inTrigger.GetEnumerator();
            while (enumerator.MoveNext())
            {
                _destroyFunc(enumerator.Current);
            }
        }
        GameObject.Destroy(_colliderObject);
    }
}

public class EffectColliderFollow : EffectColliderBase
{
    protected GameObject _father;
    public EffectColliderFollow(GameObject father, ColliderType ct, Quaternion rotation, params float[] sizeValues)
        : base(ct, rotation, sizeValues)
    {
        _father = father;
        // Snapping to the father's position before parenting leaves a zero local offset, so the
        // volume then moves with the father.
        _colliderObject.transform.position = father.transform.position;
        _colliderObject.transform.parent = father.transform;
    }
}

public class EffectColliderStand : EffectColliderBase
{
    protected float _lastTime;
    protected Vector3 _position;
    public EffectColliderStand(Vector3 position, float time, ColliderType ct, Quaternion rotation, float[] sizeValues)
        : base(ct, rotation, sizeValues)
    {
        // The position is only stored here and is applied in Start.
        _lastTime = time;
        _position = position;
    }

    public override void Start()
    {
        base.Start();
        _colliderObject.transform.position = _position;
        // A zero or negative time creates no timer, so the volume stays until Destroy is called
        // elsewhere.
        if (_lastTime > 0)
        {
            // Passes Destroy and _lastTime to a Timer, so the volume can remove itself and report
            // the roles still inside.
            new Timer(_lastTime, new TimerEvent(Destroy), 1, true);
        }
    }
}

/// <summary>
/// 完成碰撞触发逻辑
/// </summary>
public class TriggerMono : MonoBehaviour
{
    public EffectTriggerEnter _enterFunc;
    public EffectTriggerExit _exitFunc;

    public HashSet<ObjectBase> _inTrigger = new HashSet<ObjectBase>();

    /// <summary>
    /// Unity lets OnTriggerEnter run as a coroutine, which makes the one-frame wait below possible.
    /// </summary>
    private System.Collections.IEnumerator OnTriggerEnter(Collider other)
    {
        // 防止为空
        BaseData data = other.gameObject.GetComponent<BaseData>();

        if (data == null)
        {
            // If the entering object has no BaseData yet, one retry is made at the end of the
            // frame. This gives components added later in the same frame a chance to appear.
            yield return new WaitForEndOfFrame();
            data = other.gameObject.GetComponent<BaseData>();
        }

        try
        {
            /*
             * 碰撞触发：
             * 1. 防止重复触发
             * 2. 确定是英雄类型（默认触发中心的类型一定是HeroBase）
             */
            if (!_inTrigger.Contains(data._objBase) && data._objBase is RoleBase)
            {
                _inTrigger.Add(data._objBase);
                if (_enterFunc != null)
                {
                    _enterFunc(data._objBase);
                }
            }
        }
        catch (System.Exception e)
        {
            // The other object's name is logged before rethrowing, to identify which collider
            // caused the failure.
            Debug.Log(other.gameObject.name);
            throw e;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        BaseData data = other.gameObject.GetComponent<BaseData>();

        // Only objects recorded on entry are removed and reported. Non-role objects and ones
        // filtered out on entry never produce an exit call.
        if (data != null && _inTrigger.Contains(data._objBase))
        {
            _inTrigger.Remove(data._objBase);
            if (_exitFunc != null)
            {
                _exitFunc(data._objBase);
            }
        }
    }
}
