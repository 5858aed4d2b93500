/*
 * Instantly ends every buff on the target whose status Status.IsDamageBuff reports as a damage
 * buff.
 */
using System.Collections.Generic;

public class ClearHarmfulBUFF : BUFFBase
{
    public ClearHarmfulBUFF(StatusVO status) : base(status)
    {
    }

    protected override void Buff()
    {
        base.Buff();
        // Matches are collected first and killed afterwards, because killing a buff removes it
        // from the very collection being enumerated.
        List<BUFFBase> list = new List<BUFFBase>();
        foreach(var buff in _target.Buffs)
        {
            if (Status.IsDamageBuff(buff.GetStatus()))
                list.Add(buff);
        }
        foreach(var buff in list)
        {
            buff.KillBuff();
        }
    }
}
