/*
 * Base for a visible skill effect: it holds the effect's type id and scale and creates its
 * EffectBehaviour in Start. A static set counts the registered effects, and CheckCanCreateEffect
 * uses it with the current frame rate to cap how many may run. Destroy and RealDestroy share a
 * once-only guard and both run the end callback. Destroy lets the particle object linger for a
 * delay, while RealDestroy tears it down at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static GameEvent;

public class EffectShowBase
{
    protected const int MAX_EFFECT_FPS_MIN = 5;
    protected const int MAX_EFFECT_FPS15 = 10;
    protected const int MAX_EFFECT_FPS20 = 20;

    protected String _typeId;
    protected EffectBehaviour _effPart;
    protected float _enlarge;
    /// <summary>
    /// Shared by all instances. Entries are added by CheckCanCreateEffect and removed by either
    /// destroy method.
    /// </summary>
    protected static HashSet<EffectShowBase> _nowEffects = new HashSet<EffectShowBase>();

    public EndEffectEvent _destroyFunc;

    /// <summary>
    /// Set by the first destroy call, so later calls return early and EffectManager drops the
    /// effect on its next Update.
    /// </summary>
    public bool _destroyed;

    protected EffectShowBase(string et, float enlarge = 1)
    {
        _typeId = et;
        _enlarge = enlarge;
    }

    /// <summary>
    /// 开始时的执行方法
    /// </summary>
    public virtual void Start()
    {
        // The effect part exists only once Start has run, so EffPart, Enable, Enlarge and
        // SetShaking depend on it.
        _effPart = new EffectBehaviour(_typeId);
        //设置放大
        _effPart.ParticleObject.transform.localScale = new Vector3(_enlarge, _enlarge, _enlarge);
    }

    /// <summary>
    /// 激活状态是效果可见
    /// </summary>
    public bool Enable
    {
        get { return _effPart.ParticleObject.activeSelf; }
        set { _effPart.ParticleObject.SetActive(value); }
    }

    public EffectBehaviour EffPart
    {
        get { return _effPart; }
    }

    public float Enlarge
    {
        get { return _enlarge; }
        set
        {
            // Rescales by the ratio of the new size to the current one, so changing 2 to 3
            // multiplies the size by 1.5.
            this._effPart.SizeTimes(value / _enlarge);
            _enlarge = value;
        }
    }

    /// <summary>
    /// 更新时的执行方法
    /// </summary>
    /// <param name="deltaTime"></param>
    public virtual void Update(float deltaTime, params object[] obj)
    {

    }

    /// <summary>
    /// 因为技能施放时间过长或者其他原因需要销毁技能而使用
    /// 等待粒子播放完毕自动销毁
    /// 注:父类结束方法
    /// </summary>
    public virtual void Destroy()
    {
        if (_destroyed) return;
        _destroyed = true;

        _nowEffects.Remove(this);

        // A failing callback is only logged, so the shaking is still removed and the object still
        // destroyed.
        try
        {
            if (_destroyFunc != null)
                _destroyFunc();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }

        _effPart.RemoveCameraShaking();

        // The value returned by SetNoNewParticle is the destroy delay in seconds. MovingEffect
        // instances pass true and all others pass false.
        GameObject.Destroy(_effPart.ParticleObject, (this is MovingEffect) ? this._effPart.SetNoNewParticle(true) : this._effPart.SetNoNewParticle(false));
    }

    /// <summary>
    /// 粒子播放自动结束时执行的方法
    /// </summary>
    public virtual void RealDestroy()
    {
        if (_destroyed) return;

        _destroyed = true;

        _nowEffects.Remove(this);

        try
        {
            if (_destroyFunc != null)
                _destroyFunc();
        }
        catch (Exception ex)
        {
            Debug.LogError(ex);
        }
        _effPart.Destroy();
    }

    /// <summary>
    /// 特效的唯一标识
    /// </summary>
    public string TypeId
    {
        get { return _typeId; }
    }

    /// <summary>
    /// Caps effects by frame rate: above 25 fps there is no limit, above 20 up to 20, above 15 up
    /// to 10, otherwise up to 5. At 18 fps with 10 already registered, this effect is not added and
    /// its type id is cleared.
    /// </summary>
    protected void CheckCanCreateEffect()
    {
        //FPS好的就不用推出直接加了
        if (Exit.fps > 25.0f) _nowEffects.Add(this);
        else if (Exit.fps > 20.0f)
        {
            if (_nowEffects.Count < MAX_EFFECT_FPS20)//数量少于界限加入之
                _nowEffects.Add(this);
            else
            {
                _typeId = string.Empty;
            }
        }
        else if (Exit.fps > 15.0f)
        {
            if (_nowEffects.Count < MAX_EFFECT_FPS15)
                _nowEffects.Add(this);
            else
            {
                _typeId = string.Empty;
            }
        }
        else if (_nowEffects.Count < MAX_EFFECT_FPS_MIN)
            _nowEffects.Add(this);
        else
        {
            _typeId = string.Empty;
        }
    }

    /// <summary>
    /// 摄像机震动触发
    /// </summary>
    /// <param name="type">震动类型</param>
    /// <param name="delay">震动延迟</param>
    /// <param name="time">震动时间</param>
    /// <param name="range">震动范围</param>
    public virtual void SetShaking(int type, float delay, float time, float range)
    {
        _effPart.SetShaking(type, delay, time, range);
    }
}
