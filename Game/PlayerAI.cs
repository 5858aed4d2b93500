/*
 * Turns player commands and auto-battle decisions into changes among wait, move, attack start,
 * skill and stick movement for a hero. Input methods (SetPlayerInput, SetPlayerStickInput,
 * SetSkillCmd) only write shared fields such as _target, _targetVector, _skillId, _stick and
 * _hasAPlaceToGo, and end any running skill. UpdateState then reads those fields each update for
 * manual play, while UpdateCurrentStateAuto drives UpdateStateAuto, which decides through
 * GetNextStateAuto, GetATargetAuto and the scene's GetAutoPos. Every route into state 2 passes
 * through CalculateSkillState, and the auto route goes through CalculateSkillStateAuto first.
 * SetState is only called when the chosen state differs from the current one, so BeginState runs
 * once per real transition.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One command from the player: optional target, ground position and skill id, where 0 means a
/// normal attack or move.
/// </summary>
public class PlayerAIInput
{
    public int _skillId;
    /// <summary>
    /// When no target is given, SetPlayerInput treats a default zero vector here as no ground
    /// position at all.
    /// </summary>
    public Vector3 _targetPosition;
    public ObjectBase _target;

    public PlayerAIInput(ObjectBase target, Vector3 targetPosition, int skillId)
    {
        _target = target;
        _targetPosition = targetPosition;
        _skillId = skillId;
    }
}

/// <summary>
/// Player hero state machine. States 0 to 3 are as in the monster AI, and state 4 is direct stick
/// movement. UpdateState handles manual play and UpdateStateAuto handles auto battle.
/// </summary>
public class PlayerAI : RoleAI<PlayerRole>
{
    /// <summary>
    /// Looked up once in the constructor; BeHit reads its BeatBack flag on every hit.
    /// </summary>
    private SystemCtrlController _sysCtrl;

    //对于玩家也通用的全局技能cd
    protected float _nextPublicCdTime;

    //由摇杆直接控制的方向
    protected Vector2 _stick;

    //是否有一个去的地方
    protected bool _hasAPlaceToGo;

    /// <summary>
    /// When false, CalculateSkillStateAuto never picks a skill itself and only a queued _skillId
    /// can be cast.
    /// </summary>
    protected bool _autoSkill;	// 自动挑选技能释放(只有当技能需要选择目标时才有问题了,暂时这种情况下只适用已有的技能类型)
    /// <summary>
    /// Set true while the auto path tries skills and false by SetSkillCmd; CalculateSkillState
    /// shows the out-of-range tip only when it is false.
    /// </summary>
    protected bool _autoPickSkill;

    /// <summary>
    /// Besides storing the role and the auto flag, this adds the behavior name for state 4 and
    /// subscribes BeHit to the role's hit event, so attackers enter _targetsInHD.
    /// </summary>
    public PlayerAI(PlayerRole role, bool autoSkill)
    {
        //动作的转换
        _stateToBehavior[4] = "movdir_behavior";
        _role = role;
		
        // Starting with the current position as destination means nothing moves until a command or
        // the scene supplies a real point.
        _targetVector = role.GameView.transform.position;
        _autoSkill = autoSkill;
        _role.BeHitFunc += BeHit;
        _sysCtrl = ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController;
    }

    public virtual void CleanInput()
    {
        _target = null;
        _skillId = 0;
        _targetVector = _role.GameView.transform.position;
        // Assigned directly rather than through SetState, so BeginState for wait does not run.
        _currentState = SM_STATE_IDLE;
    }
		
    /// <summary>
    /// Three cases. A target given: its position becomes the destination and _hasAPlaceToGo is left
    /// as it is. No target and a nonzero point: the point is taken, after a nav mesh check when the
    /// agent is enabled. No target and a zero point: only the target is cleared and the skill id
    /// stored.
    /// </summary>
    public virtual void SetPlayerInput(PlayerAIInput input)
    {
        //设置释放技能心法为输入的技能ID
        _target = input._target;
        _skillId = input._skillId;

        //设置释放技能的目标
        if (_target != null)
        {
            _targetVector = input._targetPosition;
        }
        else if (input._targetPosition != default(Vector3))
        {
            NavMeshPath path = new NavMeshPath();
            if (_role.NavMeshA.enabled)
            {
                // The path is worked out from the agent's current position, so a point on an
                // unconnected part of the mesh does not give a complete path.
                _role.NavMeshA.CalculatePath(input._targetPosition,path);
                // The destination is only accepted if the nav mesh can fully reach it; partial or
                // invalid paths are ignored.
                if (path.status == NavMeshPathStatus.PathComplete)
                {
                    _targetVector = input._targetPosition;
                    _hasAPlaceToGo = true;
                }
            }
            else
            {
                _targetVector = input._targetPosition;
                _hasAPlaceToGo = true;
            }
        }
        // Ends the running skill so the new command takes effect on the next update.
        EndSkill();
    }

    /// <summary>
    /// normalAttack and stick input can both apply in one call. The attack part fills a missing or
    /// invalid target. The stick part replaces _stick with a unit direction, or zeroes it when the
    /// stick is released or not in use.
    /// </summary>
    public virtual void SetPlayerStickInput(bool normalAttack, bool onStick, Vector2 stick)
    {
        if (normalAttack) //普通攻击
        {
            if (_target == null || _target.isDeadOrInactiveOrHiding) //没有目标或目标不合法
            {
                _target = GetATargetAuto();
            }

            // 如果有预设目标点,会出发此时的巡路,巡路的时候也会做是否攻击的判定
            if (_target == null)
            {
                // The result of GetAutoPos is ignored here; only its side effects on _targetVector
                // and _hasAPlaceToGo matter, so a scene destination is set up for the next update.
                bool isDoor = true;
                GetAutoPos(ref isDoor);
            }

            _skillId = 0;
            EndSkill();
        }

        if (onStick && (stick.x != 0 || stick.y != 0))
        {
            Vector3 cameraAngle = SceneController._nowSceneManager._roleCamera.CameraOffset;
            // The stick angle is turned by pi and rotated by the camera heading, so stick
            // directions are screen-relative rather than world-relative.
            float angle = VectorUtils.ConvertPositionToAngleDistance2D(stick).x + Mathf.PI
                + VectorUtils.ConvertPositionToAngleDistance(cameraAngle).x;
            // Only the stick's angle is kept and the distance passed back is 1, so how far the
            // stick is pushed does not change _stick.
            _stick = VectorUtils.ConvertAngleDistanceToPos2D(new Vector2(angle, 1));
            _skillId = 0;
            EndSkill();
        }
        else
            _stick = new Vector2();
    }
		
    /// <summary>
    /// No dead or inactive check is made here, unlike the hit path, which skips attackers that are
    /// dead or hiding.
    /// </summary>
    public override void GoIntoView(ObjectBase role)
    {
        if (role.Camp != _role.Camp && role.Camp != CampEnum.neutral)
        {
            _targetsInHD[role.Id] = role;
        }
    }
			
    /// <summary>
    /// A manual skill command. Clearing _autoPickSkill lets a failed range check show the tip to
    /// the player.
    /// </summary>
    public void SetSkillCmd(int skillId)
    {
        _autoPickSkill = false;
        _skillId = skillId;
        EndSkill();
    }

    //HD范围内受到了伤害,视角不该该影响到AI的行为,所以直接使用
    public override void BeHit(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        // Hits are ignored when strike-back is switched off in system settings, or while the
        // player is steering or dashing.
        if (!_sysCtrl.BeatBack || _role.Controller.UsingStick || _role.Controller.Dash)
        {
            return;
        }

        //不是自己的敌人,没人的阵营也不主动攻击
        if (attacker.Camp != _role.Camp && attacker.Camp != CampEnum.neutral && !attacker.isDeadOrHiding)
        {
            _targetsInHD[attacker.Id] = attacker;
        }
    }

    /// <summary>
    /// Always returns null in this class; it is virtual, so a subclass can supply a target.
    /// </summary>
    public virtual ObjectBase PickTargetForSkill(int skillId)
    {
        return null;
    }

    /// <summary>
    /// Checks whether _skillId can be cast now. Returns 2 to cast. On failure the skill is cleared
    /// and the unit returns to 0 from attack, or stays in its state otherwise. Target skills with
    /// no live target try every enemy in turn.
    /// </summary>
    public virtual int CalculateSkillState(int state)
    {
        // The first check uses the current target and destination; the target-specific checks
        // below only run if cooldown, mana and local CD all passed.
        int canSkill = _role.CanSkill(_skillId, _target, _targetVector);
        if ((canSkill & (SkillManager.CanSkillCode.outOfCD | SkillManager.CanSkillCode.noEnoughMp | SkillManager.CanSkillCode.localCD)) != 0)
        {
            _skillId = 0;
            return (state == SM_STATE_SKILL) ? SM_STATE_IDLE : state;
        }

        // 没有目标或者超出释放距离
        if (SkillManager.Need(_skillId) == SkillManager.NeedEnum.target)
        {
            if (_target == null || _target.isDeadOrInactiveOrHiding)
            {
                _target = null;
                // The enemy list comes from the scene in its own order, so the first castable
                // enemy wins, not the nearest.
                List<ObjectBase> enemies = MyScene.GetInstance().NowBattleScene.GetEnemies(_role);
                if (enemies.Count == 0)
                {
                    bool isDoor = true;
                    // With no enemies at all, the unit moves to the scene's automatic destination
                    // instead of casting.
                    return GetAutoPos(ref isDoor);
                }
                else
                {
                    foreach (ObjectBase obj in enemies)
                    {
                        // Each candidate is tested with the old _targetVector, which is only moved
                        // to the chosen enemy once one is found.
                        canSkill = _role.CanSkill(_skillId, obj, _targetVector);
                        // Takes the first enemy for which CanSkill reports nothing besides ok.
                        if ((canSkill & ~(SkillManager.CanSkillCode.ok)) == 0)
                        {
                            _target = obj;
                            break;
                        }
                    }
                    if (_target == null)
                    {
                        Debug.LogWarning("无法选取合法目标");
                        _skillId = 0;
                        return (state == SM_STATE_SKILL) ? SM_STATE_IDLE : state;
                    }
                    // Moving the destination to the chosen enemy keeps position-based checks aimed
                    // at it.
                    _targetVector = _target.GameView.transform.position;
                }
            }
            else if ((canSkill & SkillManager.CanSkillCode.targetOutOfDistance) != 0)
            {
                // The tip is shown only for the local player's own manual commands, not for
                // auto-picked skills or other units.
                if (_role == MyScene.GetInstance().NowBattleScene.PlayerRole && !_autoPickSkill)
                {
                    TipsUtils.ShowEventTips("不能对当前目标释放技能");
                }
                _skillId = 0;
                return (state == SM_STATE_SKILL) ? SM_STATE_IDLE : state;
            }
        }
        // Committing the skill here lets state 2 stay active until _skillOnGoing is cleared
        // elsewhere.
        _skillOnGoing = _skillId;
        return SM_STATE_SKILL;
    }

    /// <summary>
    /// Attack and skill clear _hasAPlaceToGo, so when the fight ends the unit waits instead of
    /// resuming an older walk.
    /// </summary>
    protected override void BeginState(int state)
    {
        switch (state)
        {
            case SM_STATE_IDLE: // wait
                _hasAPlaceToGo = false;
                _target = null;
                // Entering wait or move forgets every known enemy, so targets must be seen or hit
                // again.
                _targetsInHD.Clear();
                break;
            case SM_STATE_MOVE: // movtowards
                _target = null;
                _targetsInHD.Clear();
                break;
            case SM_STATE_ATTACK: // attack start
                _hasAPlaceToGo = false;
                break;
            case SM_STATE_SKILL: // attack
                _hasAPlaceToGo = false;
                // Set again on entry because _skillId may have changed between the last
                // CalculateSkillState call and the state change.
                _skillOnGoing = _skillId;
                break;
            default:
                _hasAPlaceToGo = false;
                break;
        }
    }

    //更新当前状态
    protected override void UpdateState(int state)
    {
        // Manual play. While the stick is in use, each state checks in this order: queued skill,
        // target in range with an attack ready, stick direction, target, destination, then wait.
        // Without the stick, a target or skill moves the unit to state 1 or 2 with no range check.
        int nextState;
        switch (state)
        {
            case SM_STATE_IDLE: 
                // wait
                if (_role.Controller.UsingStick)
                {
                    if (_skillId != 0)
                    {
                        nextState = CalculateSkillState(state);
                    }
                    else if (_target != null && TargetInAttackRangeAndNotCanStartAttack(_target))
                    {
                        nextState = SM_STATE_ATTACK;
                    }
                    else if (_stick.x != 0 || _stick.y != 0)
                    {
                        // A forced target overrides stick movement; the unit keeps fighting it or
                        // its destination.
                        if (_forceTarget == null)
                        {
                            _target = null;
                            // In stick mode _targetVector holds the unit stick direction with y 0,
                            // not a world position.
                            _targetVector = new Vector3(_stick.x, 0, _stick.y);
                            // 4 is the stick-movement state, which shares its update logic with
                            // state 3 below.
                            nextState = 4;
                        }
                        else
                        {
                            if (_target != null)
                            {
                                nextState = SM_STATE_ATTACK;
                            }
                            else if (_hasAPlaceToGo)
                            {
                                nextState = SM_STATE_MOVE;
                            }
                            else
                            {
                                nextState = SM_STATE_IDLE;
                            }
                        }
                    }
                    else if (_target != null)
                    {
                        nextState = SM_STATE_ATTACK;
                    }
                    else if (_hasAPlaceToGo)
                    {
                        nextState = SM_STATE_MOVE;
                    }
                    else
                    {
                        nextState = SM_STATE_IDLE;
                    }
                }
                else 
                {
                    if (_skillId != 0)
                    {
                        nextState = CalculateSkillState(state);
                    }
                    else if (_target != null)
                    {
                        nextState = SM_STATE_ATTACK; //当有攻击目标时转为攻击开始
                    }
                    else if (_targetVector.y != INVALID_Y && _hasAPlaceToGo)
                    {
                        nextState = SM_STATE_MOVE;
                    }
                    else
                    {
                        // Only this last branch of manual wait looks for a target on its own,
                        // through the base class's GetATarget.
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
                }
                
                break;
            case SM_STATE_MOVE:	// movtowards
            // States 3 and 4 share this logic; only the arrival test below treats them
            // differently.
            case 4:
                // 按住摇杆时计算移动的终点
                if (_role.Controller.UsingStick)
                {
                    if (_skillId != 0)
                    {
                        nextState = CalculateSkillState(state);
                    }
                    else if (_target != null && TargetInAttackRangeAndNotCanStartAttack(_target))
                    {
                        nextState = SM_STATE_ATTACK;
                    }
                    else if (_stick.x != 0 || _stick.y != 0)
                    {
                        if (_forceTarget == null)
                        {
                            _target = null;
                            _targetVector = new Vector3(_stick.x, 0, _stick.y);
                            nextState = 4;
                        }
                        else
                        {
                            if (_target != null)
                            {
                                nextState = SM_STATE_ATTACK;
                            }
                            else if (_hasAPlaceToGo)
                            {
                                nextState = SM_STATE_MOVE;
                            }
                            else
                            {
                                nextState = SM_STATE_IDLE;
                            }
                        }
                    }
                    else if (_target != null)
                    {
                        nextState = SM_STATE_ATTACK;
                    }
                    else if (_hasAPlaceToGo)
                    {
                        nextState = SM_STATE_MOVE;
                    }
                    else
                    {
                        nextState = SM_STATE_IDLE;
                    }
                }
                else
                {
                    // Here a target takes precedence over a queued skill, while in wait the skill
                    // is checked first.
                    if (_target != null)
                    {
                        nextState = SM_STATE_ATTACK;
                    }
                    else if (_skillId != 0)
                    {
                        nextState = CalculateSkillState(state);
                    }
                    else
                    {
                        // State 4 has no end point, so dropping the stick returns to wait at once;
                        // state 3 waits until the XZ position matches the destination.
                        if (state == 4 || VectorUtils.SamePositionOnXZ(_role.GameView.transform.position, _targetVector))
                        {
                            nextState = SM_STATE_IDLE;
                        }
                        else
                        {
                            nextState = SM_STATE_MOVE;
                        }
                    }
                }
                break;
            case SM_STATE_ATTACK:	// attack start
                if (_role.Controller.UsingStick)
                {
                    if (_skillId != 0)
                    {
                        nextState = CalculateSkillState(state); 
                    }
                    else if (Time.time > _role.Controller.NextAttackTime)
                    {
                        if (_stick.x != 0 || _stick.y != 0)
                        {
                            if (_forceTarget == null)
                            {
                                _target = null;
                                _targetVector = new Vector3(_stick.x, 0, _stick.y);
                                nextState = 4;
                            }
                            else
                            {
                                if (_target != null && !_target.isDeadOrInactiveOrHiding)
                                {
                                    nextState = SM_STATE_ATTACK;
                                }
                                else if (_hasAPlaceToGo)
                                {
                                    nextState = SM_STATE_MOVE;
                                }
                                else
                                {
                                    nextState = SM_STATE_IDLE;
                                }
                            }
                        }
                        else if (_target != null && !_target.isDeadOrInactiveOrHiding)
                        {
                            nextState = SM_STATE_ATTACK;
                        }
                        else if (_hasAPlaceToGo)
                        {
                            nextState = SM_STATE_MOVE;
                        }
                        else
                        {
                            nextState = SM_STATE_IDLE;
                        }
                    }
                    else if (_target != null && _target.GameView != null)
                    {
                        nextState = SM_STATE_ATTACK;
                    }
                    else
                    {
                        nextState = SM_STATE_IDLE;
                    }
                }
                else
                {
                    if (_target == null)
                    {
                        nextState = SM_STATE_IDLE;
                    }
                    else if (_target.isDeadOrInactiveOrHiding && Time.time > _role.Controller.NextAttackTime)
                    {
                        _target = GetATarget();
                        if (_target != null)
                        {
                            nextState = SM_STATE_ATTACK;
                        }
                        else
                        {
                            nextState = SM_STATE_IDLE;
                            _target = null;
                            // Invalidating the destination stops the wait state from walking to a
                            // stale point.
                            _targetVector.y = INVALID_Y;
                        }
                    }
                    else if (_skillId != 0)
                    {
                        // A skill queued during an attack is checked only when the target is still
                        // valid.
                        nextState = CalculateSkillState(state); 
                    } 
                    else 
                    {
                        // With a live target and no skill, the unit stays in state 1.
                        nextState = SM_STATE_ATTACK;
                    }
                }
                break;
            case SM_STATE_SKILL:	// attack
                if (_skillId != 0)
                {
                    nextState = CalculateSkillState(state);
                }
                else
                {
                    // The skill is over when _skillOnGoing is back at 0; until then the unit stays
                    // in state 2 even with no target.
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
                                    _target = null;
                                    // As in attack, the destination is invalidated so wait does
                                    // not walk to a stale point.
                                    _targetVector.y = INVALID_Y;
                                }
                            }
                        }
                        else
                        {
                            _target = null;
                            nextState = SM_STATE_IDLE;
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

    public bool TargetInAttackRangeAndNotCanStartAttack(ObjectBase target)
    {
        // True when the target is in range and the next attack is already allowed, despite the
        // name.
        return _role.InAttackRange(target) && Time.time > _role.Controller.NextAttackTime;
    }

    //释放技能
    public override void ReleaseSkill()
    {
        // After the base release, the 2 second public cooldown starts. Example: a release at 10.0
        // stops CalculateSkillStateAuto from picking a new skill until Time.time reaches 12.0.
        base.ReleaseSkill();
        //设置主角的公共CD
        _nextPublicCdTime = Time.time + 2f;
    }

    /// <summary>
    /// Entry point for auto battle. A live forced target is applied before the auto table runs on
    /// the current state, as UpdateState does for monsters.
    /// </summary>
    public void UpdateCurrentStateAuto()
    {
        if (_forceTarget != null && !_forceTarget.isDeadOrInactiveOrHiding && _forceTarget.GameView != null)
        {
            _target = _forceTarget;
        }
        UpdateStateAuto(_currentState);
    }

    /// <summary>
    /// Returns the first living, visible enemy in scene order, with no distance check.
    /// </summary>
    public virtual ObjectBase GetATargetAuto()
    {
        List<ObjectBase> enemies = MyScene.GetInstance().NowBattleScene.GetEnemies(_role);
        foreach (ObjectBase obj in enemies)
        {
            if (!obj.isDeadOrInactiveOrHiding)
            {
                return obj;
            }
        }
        return null;
    }

    // 已经处理过主动技能为空的情况
    public virtual int CalculateSkillStateAuto(int state)
    {
        // With no queued skill, active skills are tried in list order once the public cooldown has
        // passed. Target skills are skipped while there is no target, and the first skill for
        // which CalculateSkillState returns 2 is cast.
        if (_skillId == 0)
        {
            if (_autoSkill && _nextPublicCdTime <= Time.time)
            {
                foreach (int skillId in _role.ActiveSkillIds)
                {
                    if (SkillManager.Need(skillId) != SkillManager.NeedEnum.target || _target != null)
                    {
                        _skillId = skillId;
                        _autoPickSkill = true;
                        // CalculateSkillState clears _skillId on failure, so a skill that fails
                        // here does not stay queued.
                        int ret = CalculateSkillState(state);
                        if (ret == SM_STATE_SKILL)
                            return ret;
                    }
                }
                // No skill could be cast: from state 2 the unit drops to wait, otherwise the state
                // chosen by the caller stands.
                _skillId = 0;
                return (state == SM_STATE_SKILL) ? SM_STATE_IDLE : state;
            }
            else
            {
                // Auto skills off or the public cooldown still running: the caller's state is kept
                // unchanged.
                return state;
            }
        }
        else
        {
            // A queued skill, such as a manual command, is checked even when auto skills are off
            // or the public cooldown has not passed.
            int ret = CalculateSkillState(state);
            // A failed queued skill outside attack keeps the current state instead of dropping to
            // wait.
            if (ret == SM_STATE_IDLE && state != SM_STATE_SKILL)
                return state;
            return ret;
        }
    }

    /// <summary>
    /// Returns 3 and marks a destination if the scene supplies one, otherwise returns 0. isDoor is
    /// read by the scene and may be written back.
    /// </summary>
    protected virtual int GetAutoPos(ref bool isDoor)
    {
        // The scene writes the destination straight into _targetVector through ref, and only
        // reports whether one exists.
        if (MyScene.GetInstance().NowBattleScene.GetAutoPos(ref _targetVector, _role, ref isDoor))
        {
            _hasAPlaceToGo = true;
            return SM_STATE_MOVE;
        }
		
        return SM_STATE_IDLE;
    }
			
    /// <summary>
    /// Picks what to do in auto mode. A live forced target is always attacked. Otherwise the first
    /// live enemy is weighed against the scene destination, and the result then goes through skill
    /// selection.
    /// </summary>
    protected int GetNextStateAuto()
    {
		int nextState;
        //获取新的目标
		if (_forceTarget != null && !_forceTarget.isDeadOrInactiveOrHiding && _forceTarget.GameView != null)
		{
			_target = _forceTarget;
			nextState = SM_STATE_ATTACK; 
		}
		else
		{
			//目标1指获取的新目标
			_target = GetATargetAuto();

			//目标2指预设的目标地点
			bool isDoor = false;
			// isDoor starts false and only the scene can set it; when true, the destination does
			// not hold the unit back from attacking.
			nextState = GetAutoPos(ref isDoor);
			if (_target != null)
			{
				// With no destination, or one flagged as a door, any found enemy is attacked.
				if (nextState == SM_STATE_IDLE || isDoor)
				{
					//没有预设目的地，则直接攻击
					nextState = SM_STATE_ATTACK;
				}
				else
				{
					//目标比目的地要近则攻击
					float distToTarget = VectorUtils.Distance2D(_target.GameView.transform.position, _role.GameView.transform.position);
					// The gap between the two units' edges is compared with attack reach. Example:
					// distance 5, radii 1 and 1, AttRadius 4 gives 3 < 4, so attack.
					if (distToTarget - _target.Radius.Value - _role.Radius.Value < _role.AttRadius.Value)
					{
						// Either test is enough to attack. Example: an enemy 6 away and out of
						// reach still gets attacked when the destination is 10 away.
						nextState = SM_STATE_ATTACK;
					}

					//到目的地比攻击敌人离得近则不攻击
					if (distToTarget < VectorUtils.Distance2D(_targetVector, _role.GameView.transform.position))
					{
						nextState = SM_STATE_ATTACK;
					}
				}

				// Clearing the unused target keeps state 3 from treating it as a live target.
				if (nextState != SM_STATE_ATTACK)
				{
					// An enemy not worth attacking is dropped so the unit moves on toward its
					// destination.
					_target = null;
				}
			}
		}

		// Every auto decision passes through skill selection, so a ready skill can replace the
		// chosen state.
		nextState = CalculateSkillStateAuto(nextState);
        return nextState;
    }

    /// <summary>
    /// Auto play. Wait and move make a new decision on every update, attack keeps its target only
    /// while it stays valid and in reach, and skill waits for the running skill to end.
    /// </summary>
    protected virtual void UpdateStateAuto(int state)
    {
        int nextState;
        switch (state)
        {
            case SM_STATE_IDLE:	// wait
            case SM_STATE_MOVE:	// movtowards
                nextState = GetNextStateAuto();
                break;
            case SM_STATE_ATTACK:	// attack start
                // An out-of-reach target is not chased here; GetNextStateAuto decides again
                // whether it is worth attacking or whether to head for the destination.
                if (_target == null || _target.isDeadOrInactiveOrHiding || !_role.InAttackRange(_target))
                {
                    nextState = GetNextStateAuto();
                }
                else
                {
                    nextState = CalculateSkillStateAuto(SM_STATE_ATTACK);
                }
                break;
            case SM_STATE_SKILL:	// attack
                if (_skillId != 0)
                {
                    nextState = CalculateSkillStateAuto(SM_STATE_SKILL);
                }
                else
                {
                    if (_skillOnGoing == 0)
                    {
                        nextState = GetNextStateAuto();
                    }
                    else
                    {
                        nextState = SM_STATE_SKILL;
                        // While a skill still runs, the target is picked again, and with no enemy
                        // left the scene destination is refreshed so the unit knows where to go
                        // next.
                        _target = GetATargetAuto();
                        if (_target == null)
                        {
                            bool isDoor = true;
                            GetAutoPos(ref isDoor);
                        }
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
		
    /// <summary>
    /// No state needs cleanup on exit; every reset is done in BeginState of the next state.
    /// </summary>
    protected override void EndState(int state)
    {
        switch (state)
        {
            default:
                break;
        }
    }
}
