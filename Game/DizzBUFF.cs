/*
 * Stuns the target by raising its cannot-attack, cannot-move and cannot-skill counters while
 * active and lowering them on removal. Using counters lets overlapping stuns end independently.
 */
using UnityEngine;

public class DizzBUFF : BUFFBase
{
    #region Constructor
    public DizzBUFF(StatusVO status) : base(status)
    {
    }

    #endregion

    #region BUFF System

    protected override void Init()
    {
        // With no effect configured, effect id 3004 is used instead; this has to happen before
        // base.Init creates the effect.
        if (_effect_id == EffectPiecer.NoneEffectId)
        {
            _effect_id = 3004;
        }
        base.Init();
    }

    protected override void Buff()
    {
        base.Buff();
        _target.CannotAttack++;
        _target.CannotMove++;
        _target.CannotSkill++;
    }

    protected override void DeBuff()
    {
        base.DeBuff();
        // on server, make the buff last
        _target.CannotAttack--;
        _target.CannotMove--;
        _target.CannotSkill--;
    }

    #endregion
}
