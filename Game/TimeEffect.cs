/*
 * Effect with a lifetime set at construction. A positive time destroys it after that many seconds,
 * while a negative time uses the effect's MaxTime and calls RealDestroy instead. Zero sets no
 * timer and skips CheckCanCreateEffect, and _endTime records when the lifetime ends.
 */
using UnityEngine;

/// <summary>
/// 时间特效（有存在时间）
/// </summary>
public class TimeEffect : EffectShowBase {
    protected float _lastTime;
    protected float _endTime;

    protected TimeEffect(float time, string et, float enlarge = 1f)
        : base(et, enlarge) {
            _lastTime = time;
    }

    public override void Start() {
        if (_lastTime != 0) {
            CheckCanCreateEffect();
        }
        base.Start();

        if (_lastTime > 0) {
            _endTime = Time.time + _lastTime;
            new Timer(_lastTime, new TimerEvent(Destroy), 1, false);
        } else if (_lastTime < 0) {
            _lastTime = _effPart.MaxTime;
            _endTime = Time.time + _lastTime;
            new Timer(_lastTime, new TimerEvent(RealDestroy), 1, false);
        }
    }
}
