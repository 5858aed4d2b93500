/*
 * Adds a retreat rule on top of the automatic state machine it inherits. In the idle, move, attack
 * and skill states, the role checks its health fraction. If that fraction drops below
 * _escapeCoeff, it switches to SM_STATE_MOVE_AUTO, and entering that state points it at its
 * birthplace. It leaves that state only when health reaches 0.9 of max, then returns to idle and
 * normal automatic target selection.
 */
using UnityEngine;

public class MobaPlayerAI : PlayerAI
{
    //血量少于多少时撤退
    private float _escapeCoeff;//需为百分比

    public MobaPlayerAI(MobaPlayer role, bool autoSkill, float escapeCoeff)
        : base(role, autoSkill)
    {
        _escapeCoeff = escapeCoeff;
    }

    protected override void BeginState(int state)
    {
        // The base runs first, so the retreat fields set below take precedence over any the base
        // sets for the same state.
        base.BeginState(state);
        if (state == SM_STATE_MOVE_AUTO)
        {
            _hasAPlaceToGo = true;
            // Dropping the target and setting _targetVector together send the role toward its
            // birthplace instead of chasing an enemy.
            _target = null;
            _targetVector = _role.BornPlace;//撤退
        }
    }

    protected override void UpdateStateAuto(int state)
    {
        int nextState;
        switch (state)
        {
            case SM_STATE_IDLE:	// wait
            case SM_STATE_MOVE:	// movtowards
                // The float cast matters: integer division would give 0 for any HP below max, so
                // every unit would retreat once hurt at all.
                if (_role.Hp / (float)_role.HpMax.Value < _escapeCoeff)//撤退
                {
                    nextState = SM_STATE_MOVE_AUTO;
                }
                else
                {
                    nextState = GetNextStateAuto();
                }
                break;
            // The retreat check comes first, so a hurt role abandons even a valid target. A
            // missing, hidden or out-of-range target hands off to GetNextStateAuto. Otherwise a
            // skill is attempted.
            case SM_STATE_ATTACK:	// attack start
                if (_role.Hp / (float)_role.HpMax.Value < _escapeCoeff)//撤退
                {
                    nextState = SM_STATE_MOVE_AUTO;
                }
                else if (_target == null || _target.isDeadOrInactiveOrHiding || !_role.InAttackRange(_target))
                {
                    nextState = GetNextStateAuto();
                }
                else
                {
                    nextState = CalculateSkillStateAuto(SM_STATE_ATTACK);
                }
                break;
            case SM_STATE_SKILL:	// attack
                if (_role.Hp / (float)_role.HpMax.Value < _escapeCoeff)//撤退
                {
                    nextState = SM_STATE_MOVE_AUTO;
                }
                else if (_skillId != 0)
                {
                    nextState = CalculateSkillStateAuto(SM_STATE_SKILL);
                }
                else if (_skillOnGoing == 0)
                {
                    nextState = GetNextStateAuto();
                }
                else
                {
                    nextState = SM_STATE_SKILL;
                    _target = GetATargetAuto();
                    if (_target == null)
                    {
                        bool isDoor = true;
                        GetAutoPos(ref isDoor);
                    }
                }
                break;
            case SM_STATE_MOVE_AUTO://撤退
                // The exit threshold is far above the entry threshold to avoid flip-flopping. With
                // _escapeCoeff 0.3, a role healed to 50% keeps retreating and resumes fighting
                // only at 90%.
                if (_role.Hp / (float)_role.HpMax.Value >= 0.9f)//撤退
                {
                    nextState = SM_STATE_IDLE;
                }
                else
                {
                    nextState = SM_STATE_MOVE_AUTO;
                }
                break;
            // Any unrecognised state falls back to idle.
            default:
                nextState = SM_STATE_IDLE;
                break;
        }
        
        if (nextState != state)
            SetState(nextState);
    }
}
