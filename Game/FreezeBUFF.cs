/*
 * Freezes the target by raising its cannot-attack, cannot-move and cannot-skill counters, setting
 * its controller speed to 0 and locking it. Removal reverses all of this.
 */
using UnityEngine;

public class FreezeBUFF : BUFFBase
{
    #region Constructor
    public FreezeBUFF(StatusVO status) : base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        base.Buff();

		_target.CannotAttack ++;
		_target.CannotMove ++;
		_target.CannotSkill ++;

        PlayerRole player = _target as PlayerRole;
        if(player != null)
        {
            player.Controller.ChangeSpeed(0);
            player.Controller.lockSpeed = true;
        }
        MonsterRole monster = _target as MonsterRole;
        if (monster != null)
        {
            monster.Controller.ChangeSpeed(0);
            monster.Controller.lockSpeed = true;
        }
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();

        _target.CannotAttack --;
        _target.CannotMove --;
        _target.CannotSkill --;

        PlayerRole player = _target as PlayerRole;
        if (player != null)
        {
            // The lock is cleared before the speed is restored to the battle acceleration. Being a
            // single boolean, it is released by the first overlapping freeze to end, while the
            // counters stay raised until every freeze has ended.
            player.Controller.lockSpeed = false;

            player.Controller.ChangeSpeed(Time.BattleAccel);
        }
        MonsterRole monster = _target as MonsterRole;
        if (monster != null)
        {
            monster.Controller.lockSpeed = false;

            monster.Controller.ChangeSpeed(Time.BattleAccel);
        }
    }
    #endregion
}
