/*
 * Switches the target's model to a black-and-white shader when _num is 1, and resets the shader on
 * removal whatever _num was.
 */
using UnityEngine;

public class ChangeShaderBUFF : BUFFBase
{
    #region Constructor
    public ChangeShaderBUFF(StatusVO status) :
        base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        base.Buff();
        if (_num == 1)
        {
            _target.SetModelShader("Custom/S_DualETCTransparentColored (BlackWhite)");
        }
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();

        _target.ResetModelShader();
    }

    #endregion
}
