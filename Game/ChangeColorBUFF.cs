/*
 * Tints the target's model main colour while active, choosing a preset by _num, and resets the
 * colour on removal.
 */
using UnityEngine;

public class ChangeColorBUFF : BUFFBase
{
    #region Constructor
    public ChangeColorBUFF(StatusVO status) :
        base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        base.Buff();
        // _num 1 and 2 pick the two fixed colours; any other value leaves the tint white.
        Color bw = new Color(1, 1, 1, 1);
        if (_num == 1)
        {
            bw = new Color(0.1f, 0.1f, 0.1f, 1);
        }
        else if (_num == 2)
        {
            bw = new Color(0.32941176470588235294117647058824f, 0.69803921568627450980392156862745f, 0.95686274509803921568627450980392f);
        }
        _target.SetModelMainColor(bw);
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();

        _target.ResetModelMainColor();
    }
    #endregion
}
