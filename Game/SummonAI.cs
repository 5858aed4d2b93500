/*
 * Summon AI keeps its summon near its master. The summon idles within _max_range of the master on
 * the XZ plane, moves toward the master's current position when farther away, and attacks whatever
 * GetATarget returns, using MonsterAI's skill logic. SetMaster must be called before the first
 * UpdateState, because UpdateState and GetNextPatrolPoint dereference _master. Unlike MonsterAI,
 * it looks for a target on every idle and move tick and applies no forced target.
 */
using UnityEngine;

public class SummonAI : MonsterAI
{
    //召唤物的攻击和移动逻辑相对于普通的monster要简单，攻击某目标就好了
    protected RoleBase _master;
    //召唤物与主人在xz平面上的距离
    protected float _min_range = 0;
    /// <summary>
    /// Defaults to 5 until SetMaster replaces it with the master's radius + 3; for example, a
    /// radius of 1.5 gives 4.5.
    /// </summary>
    protected float _max_range = 5;

    public SummonAI(SummonRole role)
        :base(role)
    {
        
    }

    public void SetMaster(RoleBase role)
    {
        _master = role;

        _max_range = _master.Radius.Value + 3;
    }

    /// <summary>
    /// Replaces MonsterAI's entry logic, so there is no patrol timer and no skill public cooldown
    /// reset.
    /// </summary>
    protected override void BeginState(int state)
    {
        switch (state)
        {
            case SM_STATE_IDLE:	// wait
                break;
            case SM_STATE_MOVE:	// movtowards
                _target = null;
                _targetVector = GetNextPatrolPoint();
                break;
            case SM_STATE_ATTACK:	// attack start
                // UpdateState enters attack only when _target is non-null.
                _targetVector = _target.GameView.transform.position;
                break;
            case SM_STATE_SKILL:	// attack
                break;
            default:
                break;
        }
    }
    //召唤物永远跟着主人，主人死亡则原地不动
    protected Vector3 GetNextPatrolPoint()
    {
        // If the master is dead or inactive, the summon returns its own position, so it stays
        // where it is.
        if (_master.isDeadOrInactive)
        {
            return _role.GameView.transform.position;
        }
        
        return _master.GameView.transform.position;
    }

    protected override void UpdateState(int state)
    {
        //目标死掉或者即将隐身时丢失
        if (_target != null && _target.isDeadOrHiding)
        {
            _target = null;
            _targetVector = _role.GameView.transform.position;
        }

        int nextState;
        float distance;
        
        if (_master.GameView == null)
        {
            // A placeholder distance of 0.1 is within the default 5 and within radius + 3 for any
            // non-negative radius, so a summon whose master has no view idles or stops moving.
            distance = 0.1f;
        }
        else
        {
            distance = VectorUtils.Distance2D(_role.GameView.transform.position, _master.GameView.transform.position);
        }
        
        switch (state)
        {
            case SM_STATE_IDLE:	// wait
                // The target is reacquired on every idle tick, replacing the previous one.
                _target = GetATarget();

                if (_target != null)
                {
                    nextState = SM_STATE_ATTACK;
                }
                else if (distance > _max_range)
                {
                    nextState = SM_STATE_MOVE;
                }
                else
                {
                    nextState = SM_STATE_IDLE;
                }
                break;
            case SM_STATE_MOVE://wander   //检查是否回到主人身边，是的话停下
                _target = GetATarget();

                if (_target != null)
                {
                    nextState = SM_STATE_ATTACK;
                }
                else
                {
                    nextState = SM_STATE_MOVE;
                    // The destination is refreshed each tick so the summon tracks a moving master.
                    // With a range of 4.5, a distance of 6 keeps it moving and 4 stops it.
                    if (distance < _max_range)
                    {
                        nextState = SM_STATE_IDLE;
                    }
                    else
                    {
                        _targetVector = GetNextPatrolPoint();
                    }
                }
                break;
            case SM_STATE_ATTACK:	// attack start
                if (_target != null)   //看不到目标则找下一个目标
                {
                    // Unlike MonsterAI, there is no stationary-monster check; only a dead,
                    // inactive or hiding target is dropped.
                    if (_target.isDeadOrInactiveOrHiding)
                    {
                        _target = null;
                    }
                } 
                
                if (_target == null)//再找一遍
                {
                    _target = GetATarget();

                    if (_target != null)//找到目标
                    {
                        nextState = SM_STATE_ATTACK;
                    }
                    else//目标不合法或者丢失了
                    {
                        nextState = SM_STATE_MOVE;
                    }
                }
                else
                {
                    nextState = CalculateSkillState(SM_STATE_ATTACK);
                }
                break;
            case SM_STATE_SKILL:	// attack  
                if (_skillId != 0)
                {
                    nextState = CalculateSkillState(state);
                }
                else
                {
                    // When the cast is finished, the summon returns to attack or to following its
                    // master. While the cast runs, it stays in the skill state without refreshing
                    // its target.
                    if (_skillOnGoing == 0)
                    {
                        if (_target != null)
                        {
                            nextState = SM_STATE_ATTACK;
                        }
                        else
                        {
                            nextState = SM_STATE_MOVE;
                        }
                    }
                    else
                    {
                        nextState = SM_STATE_SKILL;
                    }
                }
                break;
            default:  
                nextState = SM_STATE_IDLE;
                break;
        }


        if (nextState != state)
            SetState(nextState);
    }
}
