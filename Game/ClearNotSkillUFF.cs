/*
 * Instantly ends the target's "not_skill" buffs and any "speed" or "att_speed" buffs with a
 * positive Num or Percent.
 */
using System;
using System.Collections.Generic;

public class ClearNotSkillUFF : BUFFBase
{
    public ClearNotSkillUFF(StatusVO status) : base(status)
    {
    }

    protected override void Buff()
    {
        base.Buff();
        List<BUFFBase> list = new List<BUFFBase>();
        foreach (var buff in _target.Buffs)
        {
            bool notSkill = buff.GetStatus().Type == "not_skill";
            // A speed buff with only zero or negative values is kept, but one with Num -10 and
            // Percent 0.2 still matches because its Percent is positive.
            bool attSpeed = buff.GetStatus().Type == "att_speed" && (buff.GetStatus().Num > 0 || buff.GetStatus().Percent > 0);
            bool speed = buff.GetStatus().Type == "speed" && (buff.GetStatus().Num > 0 || buff.GetStatus().Percent > 0);
            if (notSkill || attSpeed || speed)
                list.Add(buff);
        }
        foreach (var buff in list)
        {
            buff.KillBuff();
        }
    }
}
