/*
 * While active, turns each hit the target takes into healing for the attacker by subscribing to
 * the target's BeHitFunc on Buff and unsubscribing on DeBuff.
 */
using UnityEngine;

public class BeSuckBloodBUFF : BUFFBase
{
    #region Constructor
    public BeSuckBloodBUFF(StatusVO status)
        : base(status)
    {
    }
    #endregion

    #region Buff系统
    protected override void Buff()
    {
        base.Buff();
        _target.BeHitFunc += BeHitFunc;
    }

    protected override void DeBuff()
    {
        base.DeBuff();
        _target.BeHitFunc -= BeHitFunc;
    }
    #endregion

    void BeHitFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        // A positive _num replaces the damage with a flat amount, and a positive _percent then
        // scales it, so 200 damage with _percent 0.3 heals 60.
        if (_num > 0)
        {
            damage = (int)_num;
        }
        if (_percent > 0)
        {
            damage = (int)(damage * _percent);
        }
        Status.ChangeStatus(new StatusVO("ahp", attacker, new BuffVO(damage), null, Skill, false,true));
    }
}
