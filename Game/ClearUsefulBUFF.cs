/*
 * Instantly ends every buff on the target that Status.IsUsefulBuff accepts. The buffs are
 * collected before being killed so the target's buff collection is not changed mid-enumeration.
 */
using System.Collections.Generic;

public class ClearUsefulBUFF : BUFFBase
{
    public ClearUsefulBUFF(StatusVO status) : base(status)
    {
    }

    protected override void Buff()
    {
        base.Buff();
        List<BUFFBase> list = new List<BUFFBase>();
        foreach (var buff in _target.Buffs)
        {
            if (Status.IsUsefulBuff(buff.GetStatus()))
                list.Add(buff);
        }
        foreach (var buff in list)
        {
            buff.KillBuff();
        }
    }
}
