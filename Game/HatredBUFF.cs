/*
 * Taunts the target by forcing its AI onto the caster and feeding it a hit from the caster with
 * _num as the amount. Removal releases the forced target.
 */
using UnityEngine;

public class HatredBUFF : BUFFBase
{
    #region Constructor

    public HatredBUFF(StatusVO status) :
        base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        base.Buff();

        PlayerRole player = _target as PlayerRole;
        if (player != null)
        {
            player.AI._forceTarget = _role;
            player.AI.BeHit(_role, player, _num, AttackSpecial.NORMAL);
        }
        MonsterRole monster = _target as MonsterRole;
        if (monster != null)
        {
            monster.AI._forceTarget = _role;
            monster.AI.BeHit(_role, monster, _num, AttackSpecial.NORMAL);
        }
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();

        PlayerRole player = _target as PlayerRole;
        // The forced target is cleared only if it still points at this caster, so a later taunt
        // from another role is left in place.
        if (player != null && player.AI._forceTarget == _role)
        {
            player.AI._forceTarget = null;
        }
        MonsterRole monster = _target as MonsterRole;
        if (monster != null && monster.AI._forceTarget == _role)
        {
            monster.AI._forceTarget = null;
        }
    }
    #endregion
}
