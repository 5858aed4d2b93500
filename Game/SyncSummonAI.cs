/*
 * Summon state machine for synchronized PvP, moving between idle, move, attack and skill states
 * based on its target and its distance to its master.
 */
using UnityEngine;

// 用于SyncPvp的网络模式
public class SyncSummonAI : SummonAI
{
    public SyncSummonAI(SummonRole role) : base(role)
    {
    }

    protected override void BeginState(int state)
    {
        switch (state)
        {
            case SM_STATE_IDLE: //发呆
                break;
            case SM_STATE_MOVE: //跑步(向留己身畔)
                // Entering move drops the target; entering attack copies the target's position, so
                // a target must be set first.
                _target = null;
                break;
            case SM_STATE_ATTACK: //战斗
                _targetVector = _target.GameView.transform.position;
                break;
            case SM_STATE_SKILL: //后摇
                break;
        }
    }

    protected override void UpdateState(int state)
    {
        if (this._target != null && this._target.isDeadOrHiding)
        {
            this._target = null;
            this._targetVector = this._role.GameView.transform.position;
        }

        int newState;
        float distance;
        // Without a master or its view, the distance counts as 0.1, which keeps the summon near
        // enough not to follow.
        if (this._master == null || this._master.GameView == null)
        {
            distance = 0.1f;
        }
        else
        {
            distance = VectorUtils.Distance2D(this._role.GameView.transform.position, this._master.GameView.transform.position);
        }

        switch (state)
        {
            case SM_STATE_IDLE:
                this._target = GetATarget();
                if (this._target != null)
                {
                    newState = SM_STATE_ATTACK;
                }
                else if (distance > this._max_range)
                {
                    newState = SM_STATE_MOVE;
                }
                else
                {
                    newState = SM_STATE_IDLE;
                }
                break;
            case SM_STATE_MOVE:
                this._target = GetATarget();
                if (this._target != null)
                {
                    newState = SM_STATE_ATTACK;
                }
                else
                {
                    newState = SM_STATE_MOVE;
                    // Move ends only below _max_range, so at exactly the range (e.g. 3 with range
                    // 3) a moving summon keeps moving while an idle one stays idle.
                    if (distance < this._max_range)
                    {
                        newState = SM_STATE_IDLE;
                    }
                }
                break;
            case SM_STATE_ATTACK:
                // This check also drops inactive targets, which the isDeadOrHiding check above
                // keeps.
                if (this._target != null && this._target.isDeadOrInactiveOrHiding)
                {
                    this._target = null;
                }
                if (this._target == null)
                {
                    this._target = GetATarget();
                    if (this._target != null)
                    {
                        newState = SM_STATE_ATTACK;
                    }
                    else
                    {
                        newState = SM_STATE_MOVE;
                    }
                }
                else
                {
                    newState = CalculateSkillState(SM_STATE_ATTACK);
                }
                break;
            case SM_STATE_SKILL:
                // A pending skill id decides the state; with none and no skill running, it goes to
                // attack or move; otherwise it stays in skill.
                if (this._skillId != 0)
                {
                    newState = CalculateSkillState(state);
                }
                else if (this._skillOnGoing == 0)
                {
                    if (this._target != null)
                    {
                        newState = SM_STATE_ATTACK;
                    }
                    else
                    {
                        newState = SM_STATE_MOVE;
                    }
                }
                else
                {
                    newState = SM_STATE_SKILL;
                }
                break;
            default:
                newState = SM_STATE_IDLE;
                break;
        }

        // SetState runs only on a change, so BeginState runs only on transitions.
        if (newState != state)
        {
            SetState(newState);
        }
    }
}
