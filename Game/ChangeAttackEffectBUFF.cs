/*
 * While active, replaces the target's Ballistic value with _num truncated to int, and restores the
 * value it saw when applied.
 */
using UnityEngine;

public class ChangeAttackEffectBUFF : BUFFBase
{
    #region Constructor
    private int _base_effect;

    public ChangeAttackEffectBUFF(StatusVO status) :
        base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        base.Buff();
        // Each instance restores what it saved, so overlapping instances return the original value
        // only when they are removed in reverse order.
        _base_effect = _target.Ballistic;
        _target.Ballistic = (int)_num;
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();

        _target.Ballistic = _base_effect;
    }

    #endregion
}
