using UnityEngine;

/// <summary>
/// Adds a retreat state 5 to the automatic player AI: below the escape fraction of max HP the unit
/// walks back to its birth place and stays there until healed.
/// </summary>
public class MobaPlayerAI : PlayerAI
{
    //血量少于多少时撤退
    private float _escapeCoeff;//需为百分比

    public MobaPlayerAI(MobaPlayer role, bool autoSkill, float escapeCoeff)
        : base(role, autoSkill)
    {
        // Compared against Hp / HpMax, so this is a fraction such as 0.3, not a whole percentage
        // like 30.
        _escapeCoeff = escapeCoeff;
    }

    protected override void BeginState(int state)
    {
        base.BeginState(state);
        if (state == 5)
        {
            // Target is cleared and the destination set so movement heads home instead of chasing;
            // the flag marks the vector as a real destination.
            _hasAPlaceToGo = true;
            _target = null;
            _targetVector = _role.BornPlace;//撤退
        }
    }

    protected override void UpdateStateAuto(int state)
    {
        int nextState;
        switch (state)
        {
            case 0:	// wait
            case 3:	// movtowards
                // The float cast matters: integer division would give 0 for any HP below max, so
                // every unit would retreat once hurt at all.
                if (_role.Hp / (float)_role.HpMax.Value < _escapeCoeff)//撤退
                {
                    // The retreat check runs before any target or skill logic in every combat
                    // state, so low HP always wins over attacking.
                    nextState = 5;
                }
                else
                {
                    nextState = GetNextStateAuto();
                }
                break;
            case 1:	// attack start
                if (_role.Hp / (float)_role.HpMax.Value < _escapeCoeff)//撤退
                {
                    nextState = 5;
                }
                else if (_target == null || _target.isDeadOrInactiveOrHiding || !_role.InAttackRange(_target))
                {
                    nextState = GetNextStateAuto();
                }
                else
                {
                    nextState = CalculateSkillStateAuto(1);
                }
                break;
            case 2:	// attack
                if (_role.Hp / (float)_role.HpMax.Value < _escapeCoeff)//撤退
                {
                    nextState = 5;
                }
                else if (_skillId != 0)
                {
                    nextState = CalculateSkillStateAuto(2);
                }
                else if (_skillOnGoing == 0)
                {
                    nextState = GetNextStateAuto();
                }
                else
                {
                    nextState = 2;
                    _target = GetATargetAuto();
                    if (_target == null)
                    {
                        bool isDoor = true;
                        GetAutoPos(ref isDoor);
                    }
                }
                break;
            case 5://撤退
                // Leaving retreat needs 90% HP, well above a typical escape fraction, so a unit
                // hovering near the threshold does not flip between states every frame. Example:
                // escape 0.3, HP back to 0.5 still stays in retreat.
                if (_role.Hp / (float)_role.HpMax.Value >= 0.9f)//撤退
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 5;
                }
                break;
            default:
                nextState = 0;
                break;
        }
        
        // Only calling SetState on a real change keeps BeginState from re-running every frame and
        // resetting target and destination.
        if (nextState != state)
            SetState(nextState);
    }
}
