/*
 * Wraps an instantiated effect prefab in a handle that plays, stops, rescales and destroys it, and
 * can pair it with a camera shake. The constructor instantiates the prefab and walks its hierarchy
 * to sort child components into three lists, which the play, stop, speed, emission and size
 * methods then act on. The shake fields are shared by Play, Stop, Destroy and the shake helpers.
 * SetShaking must set a nonzero type before Play or Stop will touch the camera. AddCameraShaking
 * subscribes to the scene-switch event so that a scene change also ends the shake.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static wrappers whose method groups are passed to List.ForEach in Play and Stop.
/// </summary>
public static class EffectAnimationAction
{
    public static void Play(Animation anim) { anim.Play(); }
    public static void Stop(Animation anim) { anim.Stop(); }
}

public class EffectBehaviour
{
    protected GameObject _effObj;
    protected AssetBundle ab;
    protected bool _enable;
    protected int _shakingType;
    protected float _shakingDelay, _shakingTime, _shakingRange;
    /// <summary>
    /// Holds the start-delay timer until the shake begins, then the duration timer made in
    /// AddCameraShaking; setting _active to false is how the code cancels either one.
    /// </summary>
    protected Timer _shakingTimer;
    protected bool _isShaking;
    /// <summary>
    /// Filled only by GetChilds; each child lands in at most one list, tested in the order particle
    /// system, emitter, animation.
    /// </summary>
    public List<ParticleSystem> _psList = new List<ParticleSystem>();//粒子特效	
    protected List<ParticleEmitter> _peList = new List<ParticleEmitter>();//粒子善后
    protected List<Animation> _anim = new List<Animation>();//动画效果

    /// <summary>
    /// A null or empty path gives a bare GameObject with nothing to drive. Otherwise ".prefab" is
    /// appended when absent, the resource is placed at (0, -30, 0) and its children are scanned. If
    /// instantiation yields null, the error is logged and the constructor returns before _enable is
    /// set, so it stays false and the lists stay empty.
    /// </summary>
    public EffectBehaviour(string path_name)
    {
        if (path_name == null || path_name.Length == 0)
            _effObj = new GameObject();
        else
        {
            if (!path_name.Contains(".prefab"))
                path_name += ".prefab";
            _effObj = Object.Instantiate(MyResourceManager.GetInstance().GetResource(path_name), new Vector3(0, -30, 0), new Quaternion()) as GameObject;
            if(_effObj == null)
            {
                Debug.LogError("该特效不存在");
                return;
            }
            GetChilds(_effObj);
        }
        _enable = true;
    }
    /// <summary>
    /// Depth-first recursion over every descendant of gObj, but not gObj itself, so components on
    /// the prefab root are never collected.
    /// </summary>
    private void GetChilds(GameObject gObj)
    {
        int len = gObj.transform.childCount;
        for (int i = 0; i < len; ++i)
        {
            GameObject temp = gObj.transform.GetChild(i).gameObject;
            if (temp.GetComponent<ParticleSystem>())
                _psList.Add(temp.GetComponent<ParticleSystem>());
            else if (temp.GetComponent<ParticleEmitter>())
                _peList.Add(temp.GetComponent<ParticleEmitter>());
            else if (temp.GetComponent<Animation>())
                _anim.Add(temp.GetComponent<Animation>());
            GetChilds(temp);
        }
    }

    /// <summary>
    /// A shake is restarted only when none is running, and the old timer is deactivated first so a
    /// pending delayed start cannot fire twice.
    /// </summary>
    public void Play()
    {
        if (_shakingType != 0 && !_isShaking)
        {
            if (_shakingTimer != null) _shakingTimer._active = false;
            if (_shakingDelay > 0)
                _shakingTimer = new Timer(_shakingDelay, AddCameraShaking, 1);
            else
                AddCameraShaking();
        }
        if (_psList != null)
        {
            foreach (ParticleSystem ps in _psList)
            {
                // Clearing before playing restarts each system from empty; false limits the call
                // to this system, since child systems are already separate list entries.
                ps.Clear(false);
                ps.Play(false);
            }
        }
        if (_peList != null) _peList.ForEach(EffectParticleEmitterAction.Play);//收尾
        if (_anim != null) _anim.ForEach(EffectAnimationAction.Play);//动画播放
    }

    public void SetSpeed(float speed)
    {
        if (_psList != null)
        {
            foreach (ParticleSystem ps in _psList)
                ps.playbackSpeed = speed;
        }
    }

    public void Stop()
    {
        // The timer is cancelled even when no shake is running, so a delayed start that has not
        // yet fired never begins after Stop.
        if (_shakingType != 0)
        {
            if (_shakingTimer != null) _shakingTimer._active = false;
            if (_isShaking)
                RemoveCameraShaking();
        }
        if (_psList != null)
        {
            foreach (ParticleSystem ps in _psList)
            {
                // Stop then Clear removes live particles at once instead of letting them fade.
                ps.Stop(false);
                ps.Clear(false);
            }
        }
        if (_peList != null) _peList.ForEach(EffectParticleEmitterAction.Stop);//收尾
        if (_anim != null) _anim.ForEach(EffectAnimationAction.Stop);//动画终止
    }

    public void Destroy()
    {
        if (_shakingType != 0)
        {
            if (_shakingTimer != null) _shakingTimer._active = false;
            if (_isShaking)
                RemoveCameraShaking();
        }
        // Shake handling matches Stop; the lists keep references to the destroyed components.
        Object.Destroy(_effObj);
    }

    public GameObject ParticleObject { get { return _effObj; } }

    /// <summary>
    /// Returns the seconds until the last world-space particles die. Local-space systems get
    /// maxParticles 0 and replay, so they vanish at once and add no time. Other systems stop
    /// emitting and report startLifetime + startDelay; systems at 1.5+0.2 and 1.0+0 return 1.7.
    /// With isMoving every such system counts; otherwise only those still emitting. Looping is
    /// turned off on all.
    /// </summary>
    public float SetNoNewParticle(bool isMoving = false)
    {
        if (ParticleObject == null)
        {
            return 0f;
        }
        float time = 0;
        if (isMoving)
        {
            foreach (ParticleSystem ps in _psList)
            {
                if (ps.simulationSpace == ParticleSystemSimulationSpace.Local)
                {
                    ps.maxParticles = 0;
                    ps.Play(false);
                }
                else
                {
                    ps.emissionRate = 0;
                    if (ps.startLifetime + ps.startDelay > time)
                        time = ps.startLifetime + ps.startDelay;
                }
                ps.loop = false;
            }
        }
        else
        {
            foreach (ParticleSystem ps in _psList)
            {
                if (ps.simulationSpace == ParticleSystemSimulationSpace.Local)
                {
                    ps.maxParticles = 0;
                    ps.Play(false);
                }
                else if (ps.emissionRate > 0)
                {
                    ps.emissionRate = 0;
                    if (ps.startLifetime + ps.startDelay > time)
                        time = ps.startLifetime + ps.startDelay;
                }
                ps.loop = false;
            }
        }
        //停止正常累计
        return time;
    }

    /// <summary>
    /// Start size of every system and the local position of every descendant are multiplied, so
    /// spacing grows with size; with rate 2 a child at (0,1,0) moves to (0,2,0). The root's own
    /// position is untouched.
    /// </summary>
    public void SizeTimes(float rate)
    {
        foreach (ParticleSystem ps in _psList)
        {
            ps.startSize *= rate;
        }
        foreach (Transform trans in ParticleObject.transform)
            PosSizeTimes(trans, rate);
    }
    void PosSizeTimes(Transform father, float rate)
    {
        father.localPosition *= rate;
        foreach (Transform trans in father)
            PosSizeTimes(trans, rate);
    }

    /// <summary>
    /// Calling this is what arms shake handling in Play, Stop and Destroy; the shake starts now or
    /// after shakingDelay seconds.
    /// </summary>
    public void SetShaking(int shakingType, float shakingDelay, float shakingTime, float shakingRange)
    {
        _shakingType = shakingType; _shakingDelay = shakingDelay; _shakingTime = shakingTime; _shakingRange = shakingRange;
        if (_shakingDelay > 0)
            _shakingTimer = new Timer(_shakingDelay, AddCameraShaking, 1);
        else
            AddCameraShaking();
    }
    /// <summary>
    /// The _isShaking guard keeps at most one AddShaking per RemoveShaking. A shakingTime of zero
    /// or less creates no end timer, so the shake lasts until Stop, Destroy, RemoveCameraShaking or
    /// a scene switch.
    /// </summary>
    private void AddCameraShaking()
    {
        if (!_isShaking)
        {
            SceneController._nowSceneManager._roleCamera.AddShaking(_shakingType, _shakingRange);
            _isShaking = true;
            if (_shakingTime > 0)
                _shakingTimer = new Timer(_shakingTime, RemoveCameraShaking, 1);
            MyScene.GetInstance().SwitchFunc += RemoveCameraShakingWhenSwitch;
        }
    }
    private void RemoveCameraShakingWhenSwitch()
    {
        // The handler is not removed here; MyScene.LoadComplete clears SwitchFunc after running it.
        if (_isShaking)
        {
            SceneController._nowSceneManager._roleCamera.RemoveShaking(_shakingType, _shakingRange);
            _isShaking = false;
        }
        else
            Debug.LogError("Shaking has been stopped. Effect:" + _effObj.name);
    }
    /// <summary>
    /// Passes the same type and range as AddShaking so the camera can undo that shake, then
    /// unsubscribes and cancels the duration timer. Does nothing when no shake is running.
    /// </summary>
    public void RemoveCameraShaking()
    {
        if (_isShaking)
        {
            SceneController._nowSceneManager._roleCamera.RemoveShaking(_shakingType, _shakingRange);
            _isShaking = false;
            MyScene.GetInstance().SwitchFunc -= RemoveCameraShakingWhenSwitch;
            if (_shakingTimer != null) _shakingTimer._active = false;
        }
    }

    /// <summary>
    /// Largest startDelay + startLifetime across the particle systems, or 0 when there are none;
    /// emitters and animations are ignored.
    /// </summary>
    public float MaxTime
    {
        get
        {
            float time = 0;
            for (int i = 0; i < _psList.Count; ++i)
            {
                if (_psList[i].startDelay + _psList[i].startLifetime > time)
                    time = _psList[i].startDelay + _psList[i].startLifetime;
            }
            return time;
        }
    }
}
