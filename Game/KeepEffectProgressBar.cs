/*
 * Counts down a fixed duration on a KEEPEFFECT bar and destroys the bar when the time runs out.
 * Player and monster roles drive it through their controller's UpdateEvent with the frame's
 * deltaTime. Any other object gets a PeriodicTimer that calls the parameterless overload, which
 * steps 0.1 seconds per call.
 */
using UnityEngine;

// KEEPEFFECT
public class KeepEffectProgressBar : ParticleProgressBar
{
    private float _time;
    private float _rest;
    private float _percent = 1f;

    private PeriodicTimer _timer;

    public KeepEffectProgressBar(ObjectBase obj, float time) : base(obj, ParticleProgressBarType.KEEPEFFECT)
    {
        _time = time;
        _rest = _time;

        if (obj is PlayerRole)
        {
            (obj as PlayerRole).Controller.UpdateEvent += UpdateKeepEffectBar;
        }
        else if (obj is MonsterRole)
        {
            (obj as MonsterRole).Controller.UpdateEvent += UpdateKeepEffectBar;
        }
        else
        {
            _timer = new PeriodicTimer(0f, UpdateKeepEffectBar, 0.1f);
        }
    }

    private void UpdateKeepEffectBar()
    {
        if (_progressBar == null)
        {
            _timer._active = false;
            return;
        }
        UpdateKeepEffectBar(0.1f);
    }

    private void UpdateKeepEffectBar(float deltaTime)
    {
        _rest -= deltaTime;
        // Gives the fraction of time left: with time 2 and 1.5 seconds elapsed, _rest is 0.5 and
        // the bar shows 0.25.
        _percent = _rest / _time;
        _progressBar.Update(_percent);

        if (_percent <= 0f)
        {
            Destroy();
        }
    }

    public override void Destroy()
    {
        // The unhooking runs only once, because base.Destroy sets _destoryed and later calls skip
        // this block.
        if (!_destoryed)
        {
            if (_roleObj is PlayerRole)
            {
                (_roleObj as PlayerRole).Controller.UpdateEvent -= UpdateKeepEffectBar;
            }
            else if (_roleObj is MonsterRole)
            {
                (_roleObj as MonsterRole).Controller.UpdateEvent -= UpdateKeepEffectBar;
            }
            else
            {
                _timer._active = false;
            }
        }
        base.Destroy();
    }
}
