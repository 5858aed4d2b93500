/*
 * Two AIs for asynchronous PvP players. AsyncPvpPlayerAI builds a hatred total per attacker from
 * damage taken and targets the highest-hatred visible candidate; its skill id comes from player
 * input. AsyncPvpPlayerComAI ignores input and drives itself, cycling through active skills and
 * returning to idle when no target is left. BeHit, RemoveHatred and GetATarget all read and update
 * _maxHatred and _hatredValue, so the current target follows whoever has dealt the most damage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AsyncPvpPlayerAI : PlayerAI
{
    /// <summary>
    /// Highest hatred among candidates; GetATarget recomputes it from zero and BeHit raises it.
    /// </summary>
    protected int _maxHatred;

    /// <summary>
    /// Accumulated damage per attacker id, truncated to int on each hit.
    /// </summary>
    protected Dictionary<int, int> _hatredValue = new Dictionary<int, int>(16);

    public AsyncPvpPlayerAI(PlayerRole role)
        : base(role, true)
    {   
    }

    protected override ObjectBase GetATarget()
    {
        //设置强制目标
        if (_forceTarget != null && !_forceTarget.isDeadOrInactiveOrHiding && _forceTarget.GameView != null)
        {
            // A valid forced target bypasses hatred entirely.
            return _forceTarget;
        }

        var itor = _targetsInHD.GetEnumerator();
        //死亡或者丢失了目标则删掉
        var idsToRemove = new List<int>();
        //最大仇恨值
        _maxHatred = 0;
        //最大仇恨值的目标
        int target = 0;
        // Truly dead candidates, those not in a FalseDie state, are collected and removed after
        // the loop, because removing them while enumerating would break the enumerator. Visible,
        // active candidates compete on hatred. One with no hatred entry is never picked, and the
        // strict comparison means the first one enumerated wins a tie.
        while (itor.MoveNext())
        {
            if (itor.Current.Value.isDead && !itor.Current.Value.FalseDie)
            {
                idsToRemove.Add(itor.Current.Key);
            }
            else if((!itor.Current.Value.Hiding) && (!itor.Current.Value.isDeadOrInactive))
            {
                int id = itor.Current.Key;
                if (_hatredValue.ContainsKey(id) && _maxHatred < _hatredValue[id])
                {
                    _maxHatred = _hatredValue[id];
                    target = id;
                }
            }
        }

        foreach (int id in idsToRemove)
        {
            _targetsInHD.Remove(id);
        }
        // An id of 0 doubles as "none found". For example, if every candidate has hatred 0 or
        // less, nothing beats the starting maximum of 0 and null is returned.
        if (target == 0)
        {
            return null;
        }
        else
        {
            return _targetsInHD[target];
        }
    }
    //--------------------------------------------------------------------------------

    protected override void BeginState(int state)
    {
        // Does not call the base. Entering idle or move clears the target, and entering skill
        // marks the pending skill as the one in progress.
        switch (state)
        {
            case SM_STATE_IDLE:	// wait
                _hasAPlaceToGo = false;
                _target = null;
                break;
            case SM_STATE_MOVE:	// movtowards
                _target = null;
                break;
            case SM_STATE_ATTACK:	// attack start
                _hasAPlaceToGo = false;
                break;
            case SM_STATE_SKILL:	// attack
                _hasAPlaceToGo = false;
                _skillOnGoing = _skillId;
                break;
            default:
                _hasAPlaceToGo = false;
                break;
        }
    }

    /*HD范围内受到了伤害,视角不该该影响到AI的行为,所以直接使用
     *计算仇恨值,仇恨值超过当前最大值时更换目标
     */
    public override void BeHit(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        //不是自己的敌人,没人的阵营也不主动攻击
        if (attacker.Camp != _role.Camp && attacker.Camp != CampEnum.neutral)
        {
            // The first hit registers the attacker as a candidate and starts its hatred at the
            // damage; later hits add to it. For example, 120.7 damage adds 120.
            if (_hatredValue.ContainsKey(attacker.Id))
                _hatredValue[attacker.Id] += (int)damage;
            else
            {                
                _targetsInHD[attacker.Id] = attacker;
                _hatredValue[attacker.Id] = (int)damage;
            }
            
            // Once the attacker's total exceeds the maximum, it becomes the current target. For
            // example, with a maximum of 300, an attacker reaching 350 takes over and the maximum
            // becomes 350.
            if (_hatredValue[attacker.Id]> _maxHatred)
            {
                foreach (var itor in _targetsInHD)
                {
                    if (itor.Key == attacker.Id)
                    {
                        _target = itor.Value;
                        _maxHatred = _hatredValue[attacker.Id];
                    }
                    
                }
            }
        }
    }

    /// <summary>
    /// Lowers an attacker's hatred, then reruns GetATarget, which recomputes the maximum and may
    /// switch targets; ids never tracked are ignored.
    /// </summary>
    public void RemoveHatred(RoleBase target, float value)
    {
        if (_hatredValue.ContainsKey(target.Id))
        {
            _hatredValue[target.Id] -= (int)value;
            _target = GetATarget();
        }
    }

    public override void SetPlayerInput(PlayerAIInput input)
    {
        // Only the skill id is taken from input; UpdateState acts on it on a later tick.
        _skillId = input._skillId;
    }

}

public class AsyncPvpPlayerComAI : AsyncPvpPlayerAI
{
    /// <summary>
    /// Round-robin position in ActiveSkillIds for automatic casting.
    /// </summary>
    public int _skillIndex;
    public AsyncPvpPlayerComAI(PlayerRole role) : base(role) { }

    public override void SetPlayerInput(PlayerAIInput input)
    {
        //电脑控制，忽略玩家输入
    }

    /// <summary>
    /// Wraps the index, picks the skill if none is pending, and lets CalculateSkillState decide.
    /// Any result other than the skill state advances the index, so the next attempt tries the next
    /// skill.
    /// </summary>
    protected int GetAutoSkillState(int state)
    {
        if (_role.ActiveSkillIds.Count == 0)
        {
            return state;
        }

        if (_skillId == 0)
        {
            if (_skillIndex >= _role.ActiveSkillIds.Count)
                _skillIndex = 0;

            _skillId = _role.ActiveSkillIds[_skillIndex];
        }
        state = CalculateSkillState(state);
        if (state != SM_STATE_SKILL)
        {
            _skillIndex++;
        }

        return state;
    }

    //更新当前状态
    protected override void UpdateState(int state)
    {
        int nextState;
        switch (state)
        {
            case SM_STATE_IDLE:	// wait 当获取到目标时才进行攻击状态
                // A pending skill takes priority over attacking; with no target, one is looked up.
                if (_skillId != 0)
                {
                    nextState = CalculateSkillState(state);
                }
                else if (_target != null)
                {
                    nextState = SM_STATE_ATTACK;
                }
                else
                {
                    _target = GetATarget();
                    if (_target != null)
                    {
                        nextState = SM_STATE_ATTACK;
                    }
                    else
                    {
                        nextState = SM_STATE_IDLE;
                    }
                }
                break;
            case SM_STATE_MOVE:	// movtowards
                if (_target != null)
                {
                    nextState = SM_STATE_ATTACK;
                }
                else if(_skillId != 0)
                {
                    nextState = CalculateSkillState(state);
                }
                else
                {
                    nextState = SM_STATE_IDLE; 
                }
                break;
            case SM_STATE_ATTACK:	// 攻击开始
                if (_target == null)
                {
                    nextState = SM_STATE_IDLE;
                }
                else if (_target.isDeadOrHiding && Time.time > _role.Controller.NextAttackTime)
                {
                    _target = GetATarget();
                    if (_target != null)
                    {
                        nextState = SM_STATE_ATTACK;
                    }
                    else
                    {
                        nextState = SM_STATE_IDLE;
                        //以防死锁,攻击开始无目标将会将目标点设置为无效
                        _target = null;
                        // Only y is overwritten, so x and z of the old destination remain.
                        _targetVector.y = INVALID_Y;
                    }
                }
                else 
                { 
                    nextState = GetAutoSkillState(state);
                }
                break;
            case SM_STATE_SKILL:	// attack  
                if (_skillId != 0)
                {
                    nextState = CalculateSkillState(state);
                }
                else
                {
                    // When no cast is running, the role returns to attack if the target is still
                    // valid, tries a new target if it is not, and goes idle if none is found.
                    // While a cast runs, it stays in the skill state and reacquires its target.
                    if (_skillOnGoing == 0)
                    {
                        if (_target != null)
                        {
                            if (!_target.isDeadOrHiding)
                            {
                                nextState = SM_STATE_ATTACK;
                            }
                            else
                            {
                                _target = GetATarget();
                                if (_target != null)
                                {
                                    nextState = SM_STATE_ATTACK;
                                }
                                else
                                {
                                    nextState = SM_STATE_IDLE;
                                    //以防死锁
                                    _target = null;
                                    _targetVector.y = INVALID_Y;
                                }
                            }
                        }
                        else
                        {
                            nextState = SM_STATE_IDLE;
                        }   
                    }
                    else
                    {
                        nextState = SM_STATE_SKILL;
                        _target = GetATarget();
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
