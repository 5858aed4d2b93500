/*
 * Sets the chaos flag on the target's player or monster controller while active and clears it on
 * removal.
 */
using UnityEngine;

public class ChaosBUFF : BUFFBase
{
    #region Constructor
    public ChaosBUFF(StatusVO status) :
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
            // The flag is a plain boolean, not a counter, so when chaos buffs overlap, the first
            // one removed clears it for all of them.
            player.Controller._chaos = true;
        }
        MonsterRole monster = _target as MonsterRole;
        if (monster != null)
        {
            monster.Controller._chaos = true;
        }
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();
        PlayerRole player = _target as PlayerRole;
        if (player != null)
        {
            player.Controller._chaos = false;
        }
        MonsterRole monster = _target as MonsterRole;
        if (monster != null)
        {
            monster.Controller._chaos = false;
        }
    }

    #endregion
}
