/*
 * Monster AI runs a four-state machine over enemy candidates stored in _targetsInHD: idle, patrol
 * move, attack start and skill. The constructor seeds that dictionary with enemies already within
 * Vd; GoIntoView and BeHit, which is hooked to the role's BeHitFunc, add more later. Each
 * UpdateState applies any forced target, drops a dead or hiding target, then chooses the next
 * state. BeginState sets the destination when a state is entered. CalculateSkillState cycles
 * through ActiveSkillIds round-robin, advancing the index whenever a skill cannot be cast.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MonsterAI : RoleAI<MonsterRole>
{
    /*monster AI对应的状态机切换表详细：
     *  0等待-0 1攻击之前（决定技能目标）-1 2攻击之中（普攻或技能）-2 3移动向某点-3
     * 等待时：
     *      若有目标：到攻击之前
     *        行动时：
     *           若有预设目标点，且不存在攻击目标，巡逻到该点 （输赢判定区附近的怪物等）
     *           若不存在攻击目标，有检测范围，且时间到达，则随机巡逻到一点（怪物普通情况下大部分时间都是此状态）
     *           若不存在攻击目标，有检测范围，时间未到达，则原地等待
     * 攻击之前：
     *    切换目标在出目标的视野后，1秒钟取消原有目标，目标无法选择时，若有预设目标点，巡逻到该点
     *    若不存在攻击目标，则随机巡逻到一个点
     *    若存在,则会尝试释放技能
     *        如果不成功：回到巡逻状态（若没有预设目标点就随机巡逻）
     *        如果成功：释放技能（若是释放技能到目标身上且目标丢失的则释放技能的有效目标为该点的会做出技能瞄准区域效果，比如旺财的技能）
     *        普通攻击；
     * 执行攻击中：
     *        技能结束后，到攻击之前（目标拉住Own）
     * 
     * 巡逻中：
     *       如果走过了预设点，到达目标位置，到等待状态，没有则仍然走，若移动速度为0则到等待状态
     *       如果期间见到了敌人，则到攻击之前（目标拉住Own）
     *        
     */

    public int _skillIndex;
    /// <summary>
    /// Game time after which an idle monster with no target starts patrolling; BeginState sets it 1
    /// to 3 seconds ahead.
    /// </summary>
    public float _nextGetPatrolTime;

    public MonsterAI(MonsterRole role)
    {
        _role = role;
        _targetVector = role.GameView.transform.position;

        List<ObjectBase> enemies = MyScene.GetInstance().NowBattleScene.GetEnemies(_role);
        foreach (ObjectBase obj in enemies)
        {
            var distance = VectorUtils.Distance2D(_role.GameView.transform.position, obj.GameView.transform.position);
            // The enemy's radius is added, so its edge counts. With Vd 5 and radius 0.5, an enemy
            // at distance 5.3 is tracked.
            var r = _role.Vd + obj.Radius.Value;
            if (distance < r)
            {
                _targetsInHD[obj.Id] = obj;
            }
        }

        // Subscribing here makes attackers become candidates even when they were never seen.
        _role.BeHitFunc += BeHit;
    }

    public override void GoIntoView(ObjectBase role)
    {
        // Same-camp, neutral, dead and inactive roles are skipped. Keying by Id means a repeat
        // sighting just overwrites the entry.
        if (role.Camp != _role.Camp && role.Camp != CampEnum.neutral && !role.isDeadOrInactive)
        {
            _targetsInHD[role.Id] = role;
        }
    }

    public override void BeHit(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        //不是自己的敌人,没人的阵营也不主动攻击
        if (attacker.Camp != _role.Camp && attacker.Camp != CampEnum.neutral && !attacker.isDeadOrHiding)
        {
            _targetsInHD[attacker.Id] = attacker;
        }
    }

    /// <summary>
    /// With no active skills, the state is returned unchanged. Otherwise, when no skill is pending,
    /// the one at _skillIndex is picked, wrapping past the end. For example, with 3 skills, an
    /// index of 3 wraps to 0.
    /// </summary>
    public virtual int CalculateSkillState(int state)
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

        int canSkill = _role.CanSkill(_skillId, _target, _targetVector);
        // If any cooldown, mana or local cooldown bit is set, the skill is dropped and the index
        // advances so the next call tries the next skill. From the skill state this returns idle
        // so the monster does not stay stuck casting; from other states it keeps the state.
        if ((canSkill & (SkillManager.CanSkillCode.outOfCD | SkillManager.CanSkillCode.noEnoughMp | SkillManager.CanSkillCode.localCD)) != 0)
        {
            _skillId = 0;
            _skillIndex++;
            return (state == SM_STATE_SKILL) ? SM_STATE_IDLE : state;
        }
        
        // Skills that need a target also fail when the target is gone, dead, inactive or hiding,
        // or out of cast distance, with the same index advance.
        if (SkillManager.Need(_skillId) == SkillManager.NeedEnum.target)
        {
            // 没有目标或者超出释放距离
            if (_target == null || _target.isDeadOrInactiveOrHiding)
            {
                _skillId = 0;
                _skillIndex++;
                return (state == SM_STATE_SKILL) ? SM_STATE_IDLE : state;
            }
            else if ((canSkill & SkillManager.CanSkillCode.targetOutOfDistance) != 0)
            {
                _skillId = 0;
                _skillIndex++;
                return (state == SM_STATE_SKILL) ? SM_STATE_IDLE : state;
            }
        }

        // Recording the cast lets the skill branch of UpdateState tell a running cast from a
        // finished one.
        _skillOnGoing = _skillId;
        return SM_STATE_SKILL;
    }

    protected override void BeginState(int state)
    {
        switch (state)
        {
            case SM_STATE_IDLE:
                // A random 1 to 3 second pause before patrol keeps monsters from all moving at
                // once; the destination resets to the birthplace.
                _nextGetPatrolTime = Time.time + UnityEngine.Random.Range(1f, 3f);
                _targetVector = _role.BornPlace;
                break;
            case SM_STATE_MOVE:
                _target = null;
                _targetVector = _role.GetNextPatrolPoint();
                break;
            case SM_STATE_ATTACK:
                // This dereferences _target; UpdateState only switches into attack when _target is
                // non-null.
                _targetVector = _target.GameView.transform.position;
                //进入战斗状态时调用
                _role.ResetSkillPublicCD();
                break;
            case SM_STATE_SKILL:				// 攻击
                break;
            default:
                break;
        }
    }

    protected override void UpdateState(int state)
    {
        //设置强制目标
        if (_forceTarget != null && !_forceTarget.isDeadOrInactiveOrHiding && _forceTarget.GameView != null)
        {
            _target = _forceTarget;
        }
        //目标死掉或者即将隐身时丢失
        if (_target != null && _target.isDeadOrHiding)
        {
            _target = null;
            // Resetting the destination to the monster's own position stops it where it stands.
            _targetVector = _role.GameView.transform.position;
        }

        int nextState;

        switch (state)
        {
            case SM_STATE_IDLE:// wait
                if (_target == null)
                {
                    _target = GetATarget();
                }

                if (_target != null)
                {
                    nextState = SM_STATE_ATTACK;
                }
                else if (_nextGetPatrolTime < Time.time)
                {
                    nextState = SM_STATE_MOVE;
                }
                else
                {
                    nextState = SM_STATE_IDLE;
                }
                break;
            case SM_STATE_MOVE://wander
                if (_target == null)
                {
                    _target = GetATarget();
                }

                if (_target != null)
                {
                    nextState = SM_STATE_ATTACK;
                }
                else
                {
                    nextState = SM_STATE_MOVE;
                    //检查是否走到头，是的话重新设置
                    if (VectorUtils.SamePositionOnXZ(_role.GameView.transform.position, _targetVector))
                    {
                        nextState = SM_STATE_IDLE;
                    }
                }
                break;
            case SM_STATE_ATTACK:// attack start
                if (_target != null)//看不到目标则找下一个目标
                {
                    // A monster with base speed 0 cannot chase, so it drops a target that is no
                    // longer a candidate.
                    if (_target.isDeadOrInactiveOrHiding || (_role.Speed.Base == 0 && !_targetsInHD.ContainsKey(_target.Id)))
                    {
                        _target = null;
                    }
                }

                if (_target == null)//再找一遍
                {
                    _target = GetATarget();

                    // Staying in attack with a new target does not call SetState, so BeginState
                    // does not rerun and _targetVector keeps the previous target's position.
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
                // A pending skill is rechecked. When nothing is casting, the monster returns to
                // attack if it has a target, or to patrol if not. While a cast runs, it stays in
                // the skill state and refreshes its target.
                if (_skillId != 0)
                {
                    nextState = CalculateSkillState(state);
                }
                else
                {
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

    protected override void EndState(int state)
    {
        // Ends every state without doing anything.
        switch (state)
        {
            default:
                break;
        }
    }
}
