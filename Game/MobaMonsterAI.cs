/*
 * A lane monster AI that heads for its role's final target and fights what comes into view on the
 * way. It attacks towers only when nothing else can be targeted. Each tick UpdateState picks the
 * next state from the current target and the view dictionary, and calls SetState only when the
 * state changes; BeginState then sets the move point or attack point. GetATarget both prunes that
 * dictionary and picks the target.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using T = System.Single;

public class MobaMonsterAI : MonsterAI
{
    //-----------------------------------------------------
    public MobaMonsterAI(MonsterRole monster) : base(monster) { }

    /// <summary>
    /// The leaving object is also cleared as the current target, not only removed from the view
    /// list.
    /// </summary>
    public override void Leave(ObjectBase role)
    {
        base.Leave(role);
		if(_target == role)
			_target = null;
    }
	
	protected override ObjectBase GetATarget()
    {
        if (_targetsInHD.Count > 0)
        {
			var target = _targetsInHD.GetEnumerator();
			target.MoveNext();
			
			// Only the front of the enumeration is pruned. Dead or inactive entries are removed
			// one at a time, with a fresh enumerator after each removal because the dictionary
			// changed, until the first entry is live or the dictionary is empty.
			while(_targetsInHD.Count > 0 && target.Current.Value.isDeadOrInactive)
			{
				_targetsInHD.Remove(target.Current.Key);
				target = _targetsInHD.GetEnumerator();
				target.MoveNext();	
			}
        }

		ObjectBase tower = null;
		// Distance is the 2D centre distance minus the candidate's radius, and a tower is kept
		// only when that distance is under 10000 units.
		float nearest = 10000.0f;
		ObjectBase target2 = null;
		
        if (_targetsInHD.Count > 0)
        {
            foreach (KeyValuePair<int, ObjectBase> entity in _targetsInHD)
            {
                var v = entity.Value;
                if (!v.isDeadOrInactiveOrHiding  && v.CanBeTarget)
				{
					// Until a non-tower is found, only the nearest tower is tracked. The first
					// non-tower resets nearest to its own distance, and after that only later
					// non-tower candidates can replace it.
					if(target2 == null)
					{
						if(entity.Value is Tower)
						{
							float d = VectorUtils.Distance2D(v.GameView.transform.position, _role.GameView.transform.position) - v.Radius.Value;
							if(d < nearest)
							{
								tower = v;
								nearest = d;
							}
						}
						else
						{
							target2 = v;
							nearest= VectorUtils.Distance2D(v.GameView.transform.position, _role.GameView.transform.position) - v.Radius.Value;
						}
					}
					else
					{
						float d = VectorUtils.Distance2D(v.GameView.transform.position, _role.GameView.transform.position) - v.Radius.Value;;
						if(d < nearest && !(v is Tower))
						{
							nearest = d;
							target2 = v;
						}
                    }
                }
            }            
        }

        // Example: a tower at 3 and a creep at 8 give the creep. With only the tower, the tower is
        // returned; with neither, null.
        if (target2 != null)
            return target2;
        else
            return tower;
    }

    protected override void BeginState(int state)
    {
        switch (state)
        {
            case SM_STATE_IDLE:
                // Entering idle rewrites the state to move in place, without calling EndState or
                // BeginState for move, and heads for the final target.
                _currentState = SM_STATE_MOVE;
				_targetVector = (_role as MobaMonster).FinalTarget;
                break;
            case SM_STATE_MOVE:
                _target = null;
                _targetVector = (_role as MobaMonster).FinalTarget;
                break;
            case SM_STATE_ATTACK:
                // This needs a non-null target; every transition into attack in UpdateState is
                // made with _target set.
                _targetVector = _target.GameView.transform.position;
                _role.ResetSkillPublicCD();
                break;
            case SM_STATE_SKILL:
                break;
            default:
                break;
        }
    }

    protected override void UpdateState(int state)
    {
        if (_target != null)
        {
            if (_target.isDeadOrHiding)
            {
                _target = null;
                _targetVector = _role.GameView.transform.position;
            }
        }


        int newState;
        switch (state)
        {
            case SM_STATE_IDLE:

                _target = GetATarget();
                if (_target != null)
                {
                    newState = SM_STATE_ATTACK;
                }
                else if (_nextGetPatrolTime < Time.time)
                {
                    newState = SM_STATE_MOVE;
                }
                else
                {
                    newState = SM_STATE_IDLE;
                }
                break;
            case SM_STATE_MOVE:

                _target = GetATarget();
                if (_target != null)
                {
                    newState = SM_STATE_ATTACK;
                }
                else
                {
                    newState = SM_STATE_MOVE;
					
					// Reaching the move point on the XZ plane switches to idle, whose BeginState
					// sends the monster back toward the final target.
					if( VectorUtils.SamePositionOnXZ(_role.GameView.transform.position, _targetVector)) 
						newState = SM_STATE_IDLE;
                }
                break;
            case SM_STATE_ATTACK:

                if (_target != null)
                {
                    // Because && binds tighter than ||, the target is dropped when it is dead,
                    // inactive or hiding, or when the monster cannot move and the target has left
                    // its view list.
                    if (_target.isDeadOrInactiveOrHiding || _role.Speed.Base == 0 && !_targetsInHD.ContainsKey(_target.Id))
                    {
                        _target = null;
                    }
                }

                if (_target == null)
                {
                    _target = GetATarget();
                    if (_target != null)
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
                	// While the target is a tower it is picked again each tick, so a non-tower
                	// that comes into view takes over.
                	if(_target is Tower)//塔不要追
						_target = GetATarget();

                    newState = CalculateSkillState(SM_STATE_ATTACK);
                }
                break;
            case SM_STATE_SKILL:
                if (_skillId != (int)SkillId.SKILL_NONE)
                {
                    newState = CalculateSkillState(state);
                }
                else
                {
                    // With no pending skill, the AI stays in the skill state while a skill is
                    // still ongoing and re-picks the target meanwhile. Otherwise it returns to
                    // attack or move.
                    if (_skillOnGoing == (int)SkillId.SKILL_NONE)
                    {
                        if(_target != null)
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
                        _target = GetATarget();
                    }
                }
                break;
            default:
                newState = SM_STATE_IDLE;
                break;
        }


        if (newState != state)
        {
            SetState(newState);
        }
    }
}
