// Stand-in for NGUI: tweens (UITweener, TweenPosition, TweenScale, TweenAlpha, TweenRotation),
// UIPlayTween and ActiveAnimation. They run over frames and then execute their onFinished lists.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public static UITweener current;
    public float delay;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    bool _started;
    float _startTime, _factor, _duration;
    float _amountPerDelta = 1000f;

    // Factor change a second, signed by the direction.
    float amountPerDelta
    {
        get
        {
            if (duration == 0f) return 1000f;
            if (_duration != duration)
            {
                _duration = duration;
                _amountPerDelta = Mathf.Abs(1f / duration) * Mathf.Sign(_amountPerDelta);
            }
            return _amountPerDelta;
        }
    }

    void Start() { Update(); }

    // After the delay the factor moves by (real) deltaTime / duration; the tween ends at 0 or 1.
    void Update()
    {
        float time = RealTime.time;
        if (!_started)
        {
            _started = true;
            _startTime = time + delay;
        }
        if (time < _startTime) return;
        _factor += amountPerDelta * RealTime.deltaTime;
        if (duration == 0f || _factor > 1f || _factor < 0f)
        {
            _factor = Mathf.Clamp01(_factor);
            Sample(_factor, true);
            enabled = false;
            if (current != null) return;
            current = this;
            EventDelegate.Execute(onFinished);
            current = null;
        }
        else Sample(_factor, false);
    }

    void Sample(float factor, bool isFinished) { OnUpdate(Mathf.Clamp01(factor), isFinished); }

    public void Play() { Play(true); }
    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    public void Play(bool forward)
    {
        _amountPerDelta = Mathf.Abs(amountPerDelta);
        if (!forward) _amountPerDelta = -_amountPerDelta;
        enabled = true;
        Update();
    }

    public void ResetToBeginning()
    {
        _started = false;
        _factor = amountPerDelta < 0f ? 1f : 0f;
        Sample(_factor, false);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    // The tween of type T on go (added if absent), set to run once from now over duration.
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        comp._started = false;
        comp.duration = duration;
        comp._factor = 0f;
        comp._amountPerDelta = Mathf.Abs(comp.amountPerDelta);
        comp.enabled = true;
        return comp;
    }

    // Finishes at once when duration is 0.
    protected static T Finish<T>(T comp, float duration) where T : UITweener
    {
        if (duration > 0f) return comp;
        comp.Sample(1f, true);
        comp.enabled = false;
        return comp;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;

    public Vector3 value { get { return transform.localPosition; } set { transform.localPosition = value; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition comp = Begin<TweenPosition>(go, duration);
        comp.from = comp.value;
        comp.to = pos;
        return Finish(comp, duration);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;

    public Vector3 value { get { return transform.localScale; } set { transform.localScale = value; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;

    public Quaternion value { get { return transform.localRotation; } set { transform.localRotation = value; } }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Quaternion.Euler(new Vector3(Mathf.Lerp(from.x, to.x, factor), Mathf.Lerp(from.y, to.y, factor), Mathf.Lerp(from.z, to.z, factor)));
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    UIRect _rect;
    float _alpha = 1f;

    // The widget or panel on the object, else the first below it; without one the value is kept here.
    public float value
    {
        get { return Rect() != null ? _rect.alpha : _alpha; }
        set { if (Rect() != null) _rect.alpha = value; else _alpha = value; }
    }

    UIRect Rect()
    {
        if (_rect == null) _rect = GetComponent<UIRect>();
        if (_rect == null) _rect = GetComponentInChildren<UIRect>();
        return _rect;
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
}

// Plays the tweens on tweenTarget (default: its own object) when clicked, and runs
// onFinished once they all have ended; at once (next frame) when the target has none.
public class UIPlayTween : MonoBehaviour
{
    public GameObject tweenTarget;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    UITweener[] _tweens;

    void OnClick() { if (enabled) Play(true); }

    public void Play(bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        _tweens = go.GetComponents<UITweener>();
        foreach (UITweener t in _tweens) t.Play(forward);
    }

    void Update()
    {
        if (_tweens == null) return;
        foreach (UITweener t in _tweens) if (t != null && t.enabled) return;
        _tweens = null;
        EventDelegate.Execute(onFinished);
    }
}

// Plays a clip on an Animation and runs onFinished once the clip's time is over (at once if the
// clip is missing). The direction and conditions are the game's AnimationOrTween enums, which
// live in the game's assembly: Direction -1/0/1, EnableCondition 0/1, DisableCondition -1/0/1.
public class ActiveAnimation : MonoBehaviour
{
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    Animation _anim;
    float _end;
    int _lastDirection, _disableDirection;
    bool _notify;

    public static ActiveAnimation Play(Animation anim, string clipName, Enum playDirection, Enum enableBeforePlay, Enum disableCondition)
    {
        if (!anim.gameObject.activeInHierarchy)
        {
            if (Convert.ToInt32(enableBeforePlay) != 1) return null;
            anim.gameObject.SetActive(true);
        }
        ActiveAnimation aa = anim.GetComponent<ActiveAnimation>();
        if (aa == null) aa = anim.gameObject.AddComponent<ActiveAnimation>();
        aa._anim = anim;
        aa._disableDirection = Convert.ToInt32(disableCondition);
        aa.onFinished.Clear();
        aa.Play(clipName, Convert.ToInt32(playDirection));
        return aa;
    }

    // Toggle (0) plays forward unless the last play was forward.
    void Play(string clipName, int direction)
    {
        if (direction == 0) direction = _lastDirection != 1 ? 1 : -1;
        if (string.IsNullOrEmpty(clipName) && _anim.clip != null) clipName = _anim.clip.name;
        AnimationState state = !string.IsNullOrEmpty(clipName) && _anim.Play(clipName) ? _anim[clipName] : null;
        _end = Time.time + (state == null || state.speed == 0f ? 0f : state.length / Mathf.Abs(state.speed));
        _lastDirection = direction;
        _notify = true;
        enabled = true;
    }

    void Update()
    {
        if (Time.time < _end) return;
        enabled = false;
        if (!_notify) return;
        _notify = false;
        EventDelegate.Execute(onFinished);
        if (_disableDirection != 0 && _lastDirection == _disableDirection) gameObject.SetActive(false);
    }
}
