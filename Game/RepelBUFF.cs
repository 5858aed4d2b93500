

/*
 * Pushes the target away from the role when _num is positive, or pulls it toward the role when
 * negative, through the target's controller. It then reports a zero-damage hit to the target's AI.
 * Nothing happens when the role targets itself or when the target is dead or inactive. Players and
 * monsters take separate, matching branches.
 */
using UnityEngine;

public class RepelBUFF : BUFFBase
{
    /// <summary>
    /// Pull speed is shared by every instance; pushes use SceneConstant.IMPULSE_SPEED instead.
    /// </summary>
    public static float PULL_SPEED = 1.5f;

    public RepelBUFF(StatusVO status)
        : base(status)
    {
    }

    protected override void Buff()
    {
        base.Buff();

        if (_role == _target || _target.isDeadOrInactive) {
            return;
        }

        PlayerRole playerRole = _target as PlayerRole;

        if (playerRole != null) {
            Vector3 dir = Vector3.zero;
            if (_num > 0) {
                dir = Vector3.Normalize(playerRole.GameView.transform.position - _role.GameView.transform.position);
                // Direction is flattened to the horizontal plane.
                dir.y = 0;

                playerRole.Controller.Push(dir * SceneConstant.IMPULSE_SPEED, _num);
            }

            if (_num < 0) {
                dir = Vector3.Normalize(_role.GameView.transform.position - playerRole.GameView.transform.position);
                dir.y = 0;

                if (_role != null) {
                    float distance = Vector3.Distance(_role.GameView.transform.position, playerRole.GameView.transform.position);
                    // A pull is capped at the current gap: _num -5 at distance 3 becomes -3.
                    _num = distance < System.Math.Abs(_num) ? -distance : _num;
                }
                playerRole.Controller.Push(dir * PULL_SPEED, _num);
            }

            playerRole.AI.BeHit(_role, playerRole, 0, AttackSpecial.NORMAL);
        }

        MonsterRole monsterRole = _target as MonsterRole;

        if (monsterRole != null) {
            Vector3 dir = Vector3.zero;
            if (_num > 0) {
                dir = Vector3.Normalize(monsterRole.GameView.transform.position - _role.GameView.transform.position);
                dir.y = 0;

                monsterRole.Controller.Push(dir * SceneConstant.IMPULSE_SPEED, _num);
            } else {
                dir = Vector3.Normalize(_role.GameView.transform.position - monsterRole.GameView.transform.position);
                dir.y = 0;

                if (monsterRole != null) {
                    float distance = Vector3.Distance(_role.GameView.transform.position, monsterRole.GameView.transform.position);
                    _num = distance < System.Math.Abs(_num) ? -distance : _num;
                }
                monsterRole.Controller.Push(dir * PULL_SPEED, _num);
            }

            monsterRole.AI.BeHit(_role, monsterRole, 0, AttackSpecial.NORMAL);
        }
    }
}
