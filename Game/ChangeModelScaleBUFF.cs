/*
 * Grows or shrinks the target's model by _num - 1 while active and shows a keep-effect bar for the
 * duration.
 */
using UnityEngine;

public class ChangeModelScaleBUFF : BUFFBase
{
    #region Constructor
    public ChangeModelScaleBUFF(StatusVO status) :
        base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        base.Buff();

        if (!_target.isReallyDead)
        {
            // Scale is added as an offset, so _num 1.5 adds 0.5 and removal subtracts the same
            // 0.5, which lets overlapping buffs stack.
            _target.AddModelScale(_num - 1);
        }

        _keepEffectBar = _target.AddKeepEffect(_time);
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();

        if (!_target.isReallyDead)
        {
            _target.RemoveModelScale(_num - 1);
        }
    }

    #endregion
}
