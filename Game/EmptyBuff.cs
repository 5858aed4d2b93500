/*
 * Placeholder buff built without a status; every lifecycle method is empty, so it never registers
 * on a target or changes anything.
 */
using UnityEngine;

public class EmptyBuff : BUFFBase
{
    public EmptyBuff() : base()
    {

    }

    #region Buff系统
    protected override void Buff()
    {

    }

    protected override void DeBuff()
    {

    }

    protected override void Init()
    {

    }

    public override void KillBuff()
    {
        
    }
    #endregion
}
