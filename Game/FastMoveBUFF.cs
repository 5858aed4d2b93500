/*
 * Instantly moves the caster, not the target, forward along its facing by _num through its
 * controller's Blink.
 */
using System;
using UnityEngine;

public class FastMoveBUFF : BUFFBase
{
    #region Constructor
    public FastMoveBUFF(StatusVO status) :
        base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        base.Buff();
        Vector3 _tartget_pos = _role.GameView.transform.position;
        // With _num 0 and a distinct target, the distance becomes the gap between the two edges,
        // so targets 10 apart with radii 1 and 1.5 give 7.5. The caster turns to face the target
        // first.
        if (_num == 0 && _role != _target)
        {
            _num = VectorUtils.Distance2D(_tartget_pos, _target.GameView.transform.position);
            _num -= _role.Radius.Value + _target.Radius.Value;
            _role.GameView.transform.LookAt(_target.GameView.transform);
        }
        float _direction_y = _role.GameView.transform.rotation.eulerAngles.y;
        // The yaw in degrees is converted to radians, with sin going to x and cos to z, so yaw 0
        // moves along +z and yaw 90 along +x.
        _tartget_pos.x += (float)Math.Sin(_direction_y / 180 * Math.PI) * _num;
        _tartget_pos.z += (float)Math.Cos(_direction_y / 180 * Math.PI) * _num;

        PlayerRole player = _role as PlayerRole;
        if (player != null)
        {
            player.Controller.Blink(_tartget_pos);
        }
        MonsterRole monster = _role as MonsterRole;
        if (monster != null)
        {
            monster.Controller.Blink(_tartget_pos);
        }
    }
    #endregion
}
