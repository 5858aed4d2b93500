/*
 * A minimal state machine base that keeps the current state as an int code. SetState runs EndState
 * on the old state, records the switch time, then runs BeginState on the new one.
 * UpdateCurrentState forwards each tick to UpdateState. Subclasses override these three hooks,
 * which are all empty here.
 */
using System;
using UnityEngine;

using T = System.Single;

public class AIBase
{
	public const float INVALID_Y = 999999.0f;

    protected const int SM_STATE_IDLE = 0;
    protected const int SM_STATE_ATTACK = 1;
    protected const int SM_STATE_SKILL = 2;
    protected const int SM_STATE_MOVE = 3;
    protected const int SM_STATE_MOVE_AUTO = 5;

    //--------------------------------------------------------------------
    protected int _currentState;

    /// <summary>
    /// Holds Time.time from the last SetState; GetTimeInCurState subtracts it from the current
    /// time.
    /// </summary>
    protected float _startInCurrent;

    //--------------------------------------------------------------------
    public AIBase()
    {
        _currentState = SM_STATE_IDLE;
    }

    protected virtual void BeginState(int state)
    {
    }

    protected virtual void UpdateState(int state)
    {
    }


    protected virtual void EndState(int state)
    {
    }

    //----------------------------
    public void SetState(int state)
    {
        EndState(_currentState);
        _currentState = state;
        _startInCurrent = Time.time;
        BeginState(_currentState);
    }


    public virtual void UpdateCurrentState()
    {
        UpdateState(_currentState);
    }

    //-----------------------------------------------------
    float GetTimeInCurState()
    {
        return Time.time - _startInCurrent;
    }

    int GetState()
    {
        return _currentState;
    }
}
