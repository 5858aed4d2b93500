/*
 * Drives a role in a synchronised PvP battle. For the locally owned fighting hero, it turns battle
 * orders, keyboard keys and AI commands into skill, attack and move messages sent through
 * SocketClient. Other roles play whatever behaviour is set on them and are walked toward
 * RoleServerPos. Update runs the per-frame sequence: jump physics, death, skill ending, repel
 * movement, then BehaviorUpdate, which picks an animation action, and Action, which steers the
 * NavMesh agent for it. A periodic timer calls SyncStickPosition, which uploads movement only
 * after a 0.1 change on X or Z. Repel state is shared with Move and SyncStickPosition, and both
 * stand down while a push is running.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using static GameEvent;
using network;

public class SyncPlayerController : PlayerController
{
    /// <summary>
    /// Position sent as the end point of the previous move upload; it becomes the start point of
    /// the next one and is the reference for SyncStickPosition's 0.1 threshold.
    /// </summary>
    private Vector3 _lastRolePosition = Vector3.zero;
    private bool _isMoving;
    /// <summary>
    /// Created once by StartMoveTimer; null means no timer is running.
    /// </summary>
    private PeriodicTimer _moveTimer;
    private SyncPvpBattleController _syncBattleWinCon;
    /// <summary>
    /// UploadAttackMsg compares skillId / 1000, with and without the 2000000000 offset, against
    /// these values; a match is sent as a shift message through UploadBlinkMoveMsg instead of a
    /// use-skill message.
    /// </summary>
    private int[] FastMoveSkillIdsConst = new int[] { 126, 133, 154, 214, 230, 259 };

    public SyncPlayerController(GameObject gameObject, PlayerRole role, bool autoControlling)
        : base(gameObject, role, autoControlling)
    {
        // Both controllers are looked up by name; the as casts give null if the registered
        // controller has another type.
        _syncBattleWinCon = ControlerManager.GetControler("SyncPvpBattleWin") as SyncPvpBattleController;
        UsingStick = (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).Joystick;
    }

    /// <summary>
    /// AI行为
    /// </summary>
    public override void AIBehavior()
    {
        // Only the locally owned fighting hero takes decisions here. The guards below run in order
        // and each ends the tick: jumping, chaos, a hidden view, then role switching.
        if (!SyncPvpData.IsOwnFightingHero(_role))
        {
            return;
        }

        if (_role.Controller._jumping)
        {
            return;
        }

        // Chaos replaces the order with a move toward getChaosPostion and skips the battle order
        // entirely.
        if (_chaos)
        {
            _order = new ControllerInput("move_behavior", null, getChaosPostion(), 0, 0);
            return;
        }

        // While the view is hidden, any running skill is killed and LastSkill is cleared.
        if (!_role.GameView.activeInHierarchy)
        {
            if (_role.LastSkill != null)
            {
                _role.LastSkill.KillSkill(false);
                _role.LastSkill = null;
            }
            return;
        }
        // Local Controller
        if (SyncPvpData.Instance.IsSwitchingRole)
            //以下内容不执行
        {
            return;
        }

        // 自动战斗
        SyncBattleOrder order = _syncBattleWinCon.GetBattleOrder(true);
        // A positive skillId means the battle order asks for a skill. If that skill is still on
        // cooldown, a normal attack with no stick movement is requested instead, and execution
        // falls through to the input handling below.
        if (order.skillId > 0)
        {
            if (!_role.NotInCD(order.skillId))
            {
                _role.AI.SetPlayerStickInput(true, false, Vector2.zero);
            }
            else
            {
                // A skill that is still running blocks a new one; this path returns without
                // calling UpdateOrder.
                if (_role.LastSkill != null)
                {
                    Debug.LogError("当前技能还未完成");
                    return;
                }
                if (_role.isDead || _role.CannotSkill > 0)
                {
                    return;
                }

                RoleBase testTarget = (_role.AI as SyncPvpAI).GetOneTarget(order.skillId) as RoleBase;

                // Skill ids may carry a 2000000000 offset, which is stripped so that id / 1000
                // gives the group; 2008021005 becomes 8021005 and then 8021.
                int skillIdModNoMatterBase = order.skillId > 2000000000 ? order.skillId - 2000000000 : order.skillId;

                // Groups 8021, 8022 and 8031 compute their standing points locally and send them
                // as a shift-skill message: 8031 through SyncSkillType803, the other two through
                // SyncSkillType802. Each point keeps its x, y and z.
                if (skillIdModNoMatterBase / 1000 == 8021
                || skillIdModNoMatterBase / 1000 == 8022
                || skillIdModNoMatterBase / 1000 == 8031)
                {
                    List<Vector3> stands = null;

                    if (skillIdModNoMatterBase / 1000 == 8031)
                    {
                        stands = SyncSkillType803.CalculateStands(order.skillId, _role, testTarget);
                    }
                    else
                    {
                        stands = SyncSkillType802.CalculateStands(order.skillId, _role, testTarget);
                    }

                    // When no stand points come back, nothing is sent, and the method still
                    // returns, so no use-skill message goes out for this order either.
                    if (stands != null)
                    {
                        cs_shift_skill data = new cs_shift_skill();
                        data.skill_id = (uint)order.skillId;
                        pb_battle_point point = null;
                        for (int i = 0; i < stands.Count; i++)
                        {
                            point = new pb_battle_point();

                            point.pos_x = stands[i].x;
                            point.pos_y = stands[i].y;
                            point.pos_z = stands[i].z;

                            data.pos_list.Add(point);
                        }
                        //攻击目标
                        if (SyncPvpData.Instance.EnemyUuId != null)
                            data.def_uuid = SyncPvpData.Instance.EnemyUuId;
                        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHIFT_SKILL, data);
                    }

                    return;
                }

                // Every other skill goes through UploadAttackMsg, which picks the target UUID and
                // the message type.
                UploadAttackMsg(testTarget, (uint)order.skillId);
                return;
            }
        }

        // A set IsSkill flag is consumed for one tick and the keyboard is ignored; UpdateOrder
        // still runs after it.
        if ((_role as SyncPvpRole).IsSkill)
        {
            (_role as SyncPvpRole).IsSkill = false;
        }
        else if (UsingStick)
        {
            // The WASD keys set the stick axes in turn, so when opposite keys are both held the
            // later check wins: S over W, D over A.
            if (Input.GetKey(KeyCode.W))
            {
                order.inJoystick = true;
                order.joystickDirection.y = 1f;
            }
            if (Input.GetKey(KeyCode.A))
            {
                order.inJoystick = true;
                order.joystickDirection.x = -1f;
            }
            if (Input.GetKey(KeyCode.S))
            {
                order.inJoystick = true;
                order.joystickDirection.y = -1f;
            }
            if (Input.GetKey(KeyCode.D))
            {
                order.inJoystick = true;
                order.joystickDirection.x = 1f;
            }
            // Space adds a normal attack only after the battle has started.
            if (Input.GetKey(KeyCode.Space) && SyncPvpData.Instance.IsSyncPvpStart)
            {
                order.normalAttack = true;
            }

            _role.AI.SetPlayerStickInput(order.normalAttack, order.inJoystick, order.joystickDirection);
        }
        UpdateOrder();
    }

    protected void UpdateOrder()
    {
        // Refreshes _order from the AI, or from the chaos position, and then updates the click
        // markers. Idle clears both markers, a move marks the ground target, and any other
        // behaviour that has a target marks the role.
        if (!SyncPvpData.IsOwnFightingHero(_role))
        {
            return;
        }

        if (_chaos)
        {
            _order = new ControllerInput("move_behavior", null, getChaosPostion(), 0, 0);
        }
        else
        {
            _role.AI.UpdateCurrentState();
            ControllerInput inputInfo = _role.AI.GetAICommand();
            _order = inputInfo;
        }

        if (_order._behavior == "idle_behavior")
        {
            ClickEffectManager.Instance.DestroyGround();
            ClickEffectManager.Instance.DestroyRole();
        }
        else if (_order._behavior == "move_behavior")
        {
            ClickEffectManager.Instance.ClickGround(_order._targetPosition);
        }
        else if (_order._target != null)
        {
            ClickEffectManager.Instance.ClickRole(_order._target);
        }
    }

    public override void Update(float deltaTime)
    {
        // Stored for Action, CheckRepel and the RunDirect move, which read it later in the same
        // frame.
        _deltaTime = deltaTime;

        if (_role.TalentEffect != null)
            _role.TalentEffect.Update(deltaTime);

        // Gravity for the frame is taken off in two halves, one before the move and one after it.
        // The move therefore uses the velocity at the middle of the frame: with an upward speed of
        // 5 and a gravity step of 1, the move uses 4.5 and the speed ends at 4.
        if (_jumping)
        {
            float _gravity = deltaTime * SceneConstant.GRAVITY;

            // update velocity
            _vectSpeed.y -= _gravity / 2;

            // A failing CharController.Move is logged with the role id, and the rest of the frame
            // continues.
            try
            {
                _role.CharController.Move(_vectSpeed * deltaTime);
            }
            catch (Exception err)
            {
                Debug.LogException(err);
                Debug.LogError(_role.Id);
            }

            // The shadow is shifted by the opposite of the vertical move, so it stays at ground
            // height while the body rises or falls.
            _role.Shadow.EffPart.ParticleObject.transform.position -= new Vector3(0, _vectSpeed.y * deltaTime, 0);

            // On landing, the shadow is put 0.001 above the view position, velocity is cleared and
            // the jump ends. DescentFunc runs once and is then cleared, so each handler fires for
            // a single landing. The NavMesh is re-enabled unless the role is really dead.
            if (_role.CharController.isGrounded)
            {
                _role.Shadow.EffPart.ParticleObject.transform.position = _role.GameView.transform.position + new Vector3(0, 0.001f, 0);

                _vectSpeed.Set(0, 0, 0);
                _jumping = false;
                if (DescentFunc != null)
                {
                    DescentFunc(_role);
                }
                DescentFunc = null;
                if (!_role.isReallyDead)
                {
                    EnableNavMesh();
                }

            }
            else
            {
                _vectSpeed.y -= _gravity / 2;
            }
        }

        // At 0 HP, Die is played once, guarded by _hasDead, and every later frame returns here.
        // When HP becomes non-zero again the flag is cleared, so a second death plays Die again.
        if (_role.Hp == 0)
        {
            // die process
            if (!_hasDead)
            {
                if (_gameObject != null)
                {

                    _animations.Action = "Die";
                    Action();
                }
                _hasDead = true;
            }
            return;
        }
        else if (_hasDead)
        {
            _hasDead = false;
        }

        // A target whose view is gone triggers a fresh order; UpdateOrder only acts for the own
        // hero.
        if (_order._target != null && _order._target.GameView == null)
        {
            UpdateOrder();
        }

        if (UpdateEvent != null)
        {
            UpdateEvent(deltaTime);
        }

        // Runs before the LastSkill check, so a skill that finished this frame no longer blocks
        // the code below.
        CheckAndEndSkill();

        // While a skill runs, repel, behaviour and Action are all skipped. A skill that can be cut
        // is killed when the order names a different ongoing skill or carries a new skill id.
        // Otherwise the role keeps facing the skill target and returns. A skill that cannot be cut
        // always returns, turning only when it has a target.
        if (_role.LastSkill != null)
        {
            if (_role.LastSkill.CanBeCut)
            {
                if (_order._skillOnGoing != _role.LastSkill.Id || _order._skillId != 0)
                {
                    _role.LastSkill.KillSkill(false);
                    _role.LastSkill = null;
                }
                else
                {
                    SmoothRotate(_targetForSkillFacingTo);
                    return;
                }
            }
            else
            {
                if (_role.LastSkill.Target != null)
                {
                    SmoothRotate(_targetForSkillFacingTo);
                }
                return;
            }
        }

        CheckRepel();

        BehaviorUpdate();

        Action();

        // For roles that are not locally owned and have a known server position: within 0.1 on XZ,
        // the buffered buff and attack messages for this UUID are run. A pending skill id forces
        // skill_behavior; otherwise IsSkill is cleared when no skill id is set or the action is
        // not Attack01. An idle role more than 0.1 away is walked to the server position.
        if (!SyncPvpData.IsOwnFightingHero(_role) && RoleServerPos != Vector3.zero)
        {
            float dis = VectorUtils.Distance2D(_role.GameView.transform.position, RoleServerPos);
            if (dis < 0.1f)
            {
                SyncPvpManager.Instance.RunBuffAttackMsg(_role.UUID);
            }
            if (_order._skillId > 0)
                _order._behavior = "skill_behavior";
            else if (_order._skillId == 0 || _animations.Action != "Attack01")
            {
                (_role as SyncPvpRole).IsSkill = false;
            }

            if (_order._behavior == "idle_behavior" && dis > 0.1f)
            {
                Move(RoleServerPos);
            }
        }
    }

    /// <summary>
    /// 技能结束时
    /// </summary>
    public override void CheckAndEndSkill()
    {
        // A skill that ended sends a remote role back to idle, while the own hero keeps its order.
        // A skill that is still running when CannotSkill becomes positive is killed with true.
        // Both paths clear LastSkill and tell the AI the skill is over.
        if (_role.LastSkill != null)
        {
            if (_role.LastSkill.Ended)
            {
                if (!SyncPvpData.IsOwnFightingHero(_role))
                {
                    _order._behavior = "idle_behavior";
                }
                _role.LastSkill = null;
                _role.AI.EndSkill();
            }
            else if (_role.CannotSkill > 0)
            {
                _role.LastSkill.KillSkill(true);

                _role.LastSkill = null;
                _role.AI.EndSkill();
            }
        }
    }

    protected override void BehaviorUpdate()
    {
        // Left empty, nextAction keeps the current animation action.
        string nextAction = string.Empty;

        // Remote roles use this reduced switch and return early, with none of the hit, CannotMove,
        // dash or body-shake handling that follows for the own hero.
        if (!SyncPvpData.IsOwnFightingHero(_role))
        {
            switch (_order._behavior)
            {
                case "idle_behavior":
                    nextAction = "Idle";
                    break;
                case "Attidle":
                    nextAction = "Attidle";
                    break;
                case "move_behavior":
                    // Reaching the target on XZ also turns the behaviour to idle; this is what
                    // lets Update move the role again toward RoleServerPos.
                    if (VectorUtils.SamePositionOnXZ(_gameObject.transform.position, _order._targetPosition))
                    {
                        nextAction = "Idle";
                        _order._behavior = "idle_behavior";
                    }
                    else
                    {
                        nextAction = "Run";
                    }
                    break;
                case "attack_behavior":
                    // A new swing starts only once the current time has passed
                    // _realNextAttackTime, and only if the action is not already Attack or the
                    // previous swing's hit has been released (Action then sets the two times
                    // equal). _attackSpace, taken from AttSpeed.Value, is the interval between
                    // swings. With AttActionLock, the action length is the clip length × Value /
                    // BaseValue: a 1.0 clip with Value 0.8 and BaseValue 1.0 gives 0.8. Without
                    // it, the length is the interval itself.
                    float curTime = Time.time;
                    if (_order._target != null && _order._target.Hp > 0)
                    {
                        if (curTime >= _realNextAttackTime)
                        {
                            if ("Attack" != _animations.Action
                                || _nextAttackTime == _realNextAttackTime)
                            {
                                _attackSpace = _role.AttSpeed.Value;
                                AnimationState attackState = _animations.animation["attack"];
                                _attackActionLength = _role.AttActionLock ?
                                    attackState.length * _role.AttSpeed.Value / _role.AttSpeed.BaseValue : _attackSpace;
                                CalActionSpeed(attackState, _attackActionLength * _role.AttackPointCount);
                                if (_role.SwordLight != null)
                                {
                                    _role.SwordLight.EffPart.SetSpeed(attackState.speed);
                                }

                                _nextAttackTime = curTime + _attackSpace;
                                nextAction = "Attack";
                            }
                        }
                        SmoothRotate(_order._target.GameView.transform.position);
                    }
                    else
                    {
                        // _realNextAttackTime − _attackSpace is the start of the last swing, so
                        // the role goes idle only after that swing's action has played out: with a
                        // start of 10 and a length of 0.8, idle begins after 10.8.
                        if (curTime > _realNextAttackTime - _attackSpace + _attackActionLength)
                        {
                            nextAction = "Idle";
                        }
                    }
                    break;
                case "skill_behavior":
                    if (_order._skillId != 0)
                    {
                        // Remote roles start the skill directly; the own hero goes through
                        // TrickShotManager.SetSkillCam with StartSkill as a callback.
                        StartSkill(_order);
                    }
                    if (_role.LastSkill != null)
                    {
                        if (_order._target != null)
                        {
                            SmoothRotate(_order._targetPosition);
                        }
                    }
                    break;
            }
            if (nextAction.Length > 0)
            {
                _animations.Action = nextAction;
            }
            return;
        }

        switch (_order._behavior)
        {

            case "idle_behavior":
                nextAction = "Idle";
                break;
            case "move_behavior":
                if (VectorUtils.SamePositionOnXZ(_gameObject.transform.position, _order._targetPosition))
                {
                    nextAction = "Idle";
                }
                else
                {
                    nextAction = "Run";
                }
                break;
            // For this behaviour _targetPosition holds a direction, not a point: the role faces
            // position + direction, and Action moves it by that direction.
            case "movdir_behavior":
                nextAction = "RunDirect";
                SmoothRotate(_order._targetPosition + _role.GameView.transform.position);
                break;
            case "attack_behavior":
                // Starts at 10000, so if measuring throws, the distance stays far out of range and
                // the role runs.
                float distance = 10000f;
                if (_order._target == null)
                {
                    nextAction = "Idle";
                }
                else
                {
                    try
                    {
                        distance = VectorUtils.Distance2D(_role.GameView.transform.position, _order._target.GameView.transform.position);
                    }
                    catch (Exception err)
                    {
                        Debug.LogError(err.ToString());
                        Debug.Log(_role.Id);
                        Debug.Log(_gameObject.transform.position);
                        Debug.Log(_order._target.Id);
                        Debug.Log(_order._target.GameView.transform.position);
                    }
                    // Edge-to-edge distance: the distance between centres minus both radii.
                    distance -= _role.Radius.Value + _order._target.Radius.Value;

                    float curTime = Time.time;
                    // In range at AttRadius, or up to AttRadius + 1 while a swing is still pending
                    // (curTime < _nextAttackTime). With AttRadius 2, an edge distance of 2.5 keeps
                    // the attack going only until _nextAttackTime.
                    if (distance <= _role.AttRadius.Value
                        || (distance <= _role.AttRadius.Value + 1.0f && curTime < _nextAttackTime))
                    {
                        if (_role.CannotAttack > 0)
                        {
                            nextAction = "Idle";
                        }
                        else if (_order._target != null && _order._target.Hp > 0)
                        {
                            if (curTime >= _realNextAttackTime)
                            {
                                if ("Attack" != _animations.Action
                                    || _nextAttackTime == _realNextAttackTime)
                                {
                                    _attackSpace = _role.AttSpeed.Value;
                                    AnimationState attackState = _animations.animation["attack"];

                                    _attackActionLength = _role.AttActionLock ?
                                        attackState.length * _role.AttSpeed.Value / _role.AttSpeed.BaseValue : _attackSpace;
                                    CalActionSpeed(attackState, _attackActionLength * _role.AttackPointCount);
                                    if (_role.SwordLight != null)
                                    {
                                        _role.SwordLight.EffPart.SetSpeed(attackState.speed);
                                    }
                                    _nextAttackTime = curTime + _attackSpace;
                                    nextAction = "Attack";
                                }
                            }
                            SmoothRotate(_order._targetPosition);
                        }
                        else
                        {
                            if (curTime > _realNextAttackTime - _attackSpace + _attackActionLength)
                            {
                                nextAction = "Idle";
                            }
                        }
                    }
                    else
                    {
                        // Out of range, the role runs; Action steers it toward the target.
                        nextAction = "Run";
                    }
                }
                break;
            case "skill_behavior":
                // With skills blocked the role runs instead, and no skill is started.
                if (_role.CannotSkill > 0)
                {
                    nextAction = "Run";
                }
                else
                {
                    if (_order._skillId != 0)
                    {
                        TrickShotManager.SetSkillCam(_role, new StartSkill(StartSkill), _order);
                    }
                    if (_role.LastSkill != null)
                    {
                        if (_order._target != null)
                        {
                            SmoothRotate(_order._targetPosition);
                        }
                    }
                }
                break;
            default:
                if (_role.LastSkill != null)
                {
                    SmoothRotate(_order._targetPosition);
                }
                break;
        }
        // A pending hit reaction overrides every other action and skips the CannotMove, dash and
        // shake handling.
        if (_role.NeedBeHitAction)
        {
            nextAction = "Hit";
        }
        else
        {
            // Blocked movement turns running into Idle; otherwise _dash turns it into Dash.
            if (nextAction == "Run" || nextAction == "RunDirect")
            {
                if (_role.CannotMove > 0)
                {
                    nextAction = "Idle";
                }
                else if (_dash)
                {
                    nextAction = "Dash";
                }
            }
            // While shake time lasts, each frame places the model at a random point on a circle of
            // radius 0.1 in local XZ. After it expires, ClearBodyShake is called, guarded by the
            // non-zero check.
            if (_role.BodyShakeTime > Time.time)
            {
                float rad = UnityEngine.Random.Range(0.0f, 2 * UnityEngine.Mathf.PI);
                _role.Model.transform.localPosition = new Vector3(0.1f * (float)Math.Cos(rad), 0, 0.1f * (float)Math.Sin(rad));
            }
            else if (_role.BodyShakeTime != 0)
            {
                _role.ClearBodyShake();
            }
        }
        if (nextAction.Length > 0)
        {
            _animations.Action = nextAction;
        }
    }

    protected override void Action()
    {
        // Applies the current animation action to the NavMesh agent; an inactive role is left
        // untouched.
        if (!_role.Active)
        {
            return;
        }
        Vector3 currentObjectLocalPosition;
        switch (_animations.Action)
        {
            case "Attack":
                // For the standing actions, an enabled agent on a visible role is turned off and
                // on again every frame; the running actions never do this.
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }

                // not affected by delta time
                while (_animations.HitRelease())
                {
                    // Each hit point released this frame deals one NormalAttack and sets
                    // _realNextAttackTime, which lets BehaviorUpdate start the next swing.
                    _realNextAttackTime = _nextAttackTime;
                    _role.NormalAttack(_order._target);
                }

                _animations.CheckAndPlaySpecialAttackSound();
                break;
            case "Attack01":
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }


                if (_order._target != null && !_order._target.isDeadOrHiding)
                {
                    currentObjectLocalPosition = _order._target.GameView.transform.position;
                    Quaternion newPose = Quaternion.LookRotation(currentObjectLocalPosition - _role.GameView.transform.position);
                }
                break;
            case "Die":
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }
                break;
            case "Attidle":
            case "Idle":
            case "Hit":
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }
                break;
            case "Dash":
            case "Run":
                // Outside the PvpMode.On camp, the agent heads for _order._targetPosition. Inside
                // it, the agent heads for the target's position, or the order position when there
                // is no target, flattened to the role's own height. Agents whose walkableMask
                // equals 2 are not steered.
                if (_role.Camp != (int)PvpMode.On)
                {
                    if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy && _role.NavMeshA.walkableMask != 2)
                    {
                        _role.NavMeshA.SetDestination(_order._targetPosition);
                    }
                }
                else
                {
                    if (_order._target != null)
                    {
                        currentObjectLocalPosition = _order._target.GameView.transform.position;
                    }
                    else
                    {
                        currentObjectLocalPosition = _order._targetPosition;
                    }

                    currentObjectLocalPosition.y = _role.GameView.transform.position.y;

                    if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy && _role.NavMeshA.walkableMask != 2)
                    {
                        _role.NavMeshA.SetDestination(currentObjectLocalPosition);
                    }
                }
                break;
            case "RunDirect":
                // Path following stops, and the agent moves by direction × deltaTime × speed: (1,
                // 0, 0) with 0.02 and 5 moves it 0.1.
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy && _role.NavMeshA.walkableMask != 2)
                {
                    _role.NavMeshA.Stop();
                    _role.NavMeshA.Move(_order._targetPosition * _deltaTime * _moveSpeed);
                }
                break;
            default:
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }
                break;
        }
    }

    protected override void StartSkill(ControllerInput skillOrder)
    {
        // After the base starts the skill, only the first buffered repel is applied and removed.
        // The break right after Remove ends the foreach before the enumerator would see the
        // changed dictionary.
        base.StartSkill(skillOrder);
        if (_repelBuffer != null && _repelBuffer.Count > 0)
        {
            foreach (var key in _repelBuffer.Keys)
            {
                Repel(key, _repelBuffer[key]);
                _repelBuffer.Remove(key);
                break;
            }
        }
        (_role as SyncPvpRole).IsSkill = false;
    }

    /// <summary>
    /// 瞬间移动
    /// </summary>
    /// <param name="vector"></param>
    public override void Blink(Vector3 vector)
    {
        // _isSpecialMove stops SyncStickPosition from uploading during the teleport. RoleServerPos
        // keeps the requested point, even if the point is moved below.
        _isSpecialMove = true;
        RoleServerPos = vector;
        if (_role.NavMeshA.enabled)
        {
            Vector3 normalSpeedY = (vector - _role.GameView.transform.position).normalized;
            // The number of unit steps back toward the role: from (0, 0, 0) to (3, 0, 4) the
            // direction is (0.6, 0, 0.8), the distance is 5, and so times is 5. Each loop step
            // pulls the point one unit back until NavMesh finds a point within 1 or the steps run
            // out.
            int times = (int)(VectorUtils.Distance2D(vector, _role.GameView.transform.position)
                / VectorUtils.Distance2D(normalSpeedY, new Vector3(0, normalSpeedY.y, 0)));
            NavMeshHit hit;
            while (!NavMesh.SamplePosition(vector, out hit, 1f, 1) && times > 0)
            {
                vector -= normalSpeedY;
                --times;
            }
            // The agent is disabled while the transform is set and enabled again afterwards.
            _role.NavMeshA.enabled = false;
            _role.GameView.transform.position = vector;

            _role.NavMeshA.enabled = true;
        }
        else
        {
            _role.GameView.transform.position = vector;
        }

        // The order's target becomes the landing point, so an active move order ends where the
        // role landed.
        _order._targetPosition = vector;
        _isSpecialMove = false;
    }

    public void StartMoveTimer()
    {
        // Only the own hero gets a timer, and only one: later calls while it exists do nothing.
        if (!SyncPvpData.IsOwnFightingHero(_role))
        {
            return;
        }

        if (_moveTimer == null)
        {
            _moveTimer = new PeriodicTimer(0.1f, new TimerEvent(SyncStickPosition), 0.1f, 1, 0, true);
        }
    }

    public void StopMoveTimer()
    {
        if (_moveTimer != null)
        {
            // The timer is marked inactive and the reference dropped, so StartMoveTimer can create
            // a fresh one.
            _moveTimer._active = false;
            _moveTimer = null;
        }
    }

    public void SyncStickPosition()
    {
        // No uploads during a push or a teleport. Otherwise an upload is sent when X or Z has
        // moved 0.1 or more: from (0, 0, 0) to (0.05, 0, 0.12), the Z change of 0.12 triggers it.
        if (_pushDistance != 0 || _isSpecialMove)
            return;

        {
            float xSd =
                Math.Abs(_role.GameView.transform.position.x - _lastRolePosition.x);
            float zSd =
                Math.Abs(_role.GameView.transform.position.z - _lastRolePosition.z);

            if (xSd >= 0.1f || zSd >= 0.1f)
                UploadRoleMoveMsg();
        }
    }

    /// <summary>
    /// 上传移动位置
    /// </summary>
    public void UploadRoleMoveMsg()
    {
        // With the agent disabled, nothing is sent and _lastRolePosition is not advanced.
        if (!_role.NavMeshA.enabled)
        {
            return;
        }
        cs_move_point data = new cs_move_point();
        pb_battle_point startPoint = new pb_battle_point();
        startPoint.pos_x = _lastRolePosition.x;
        startPoint.pos_y = _lastRolePosition.y;
        startPoint.pos_z = _lastRolePosition.z;
        data.pos_start = startPoint;
        pb_battle_point path = new pb_battle_point();
        // Updated before the path point is filled, so the path is the current position and becomes
        // the start of the next upload.
        _lastRolePosition = _role.GameView.transform.position;
        path.pos_x = _role.GameView.transform.position.x;
        path.pos_y = _role.GameView.transform.position.y;
        path.pos_z = _role.GameView.transform.position.z;

        data.move_path.Add(path);
        data.speed = _role.Speed.Value;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MOVE_POINT, data);
    }

    /// <summary>
    /// 上传瞬移
    /// </summary>
    public void UploadBlinkMoveMsg(int skillId, RoleBase target)
    {
        // The skill is looked up before the dead check.
        _unit_of_skills skill = GameConfig.skills[skillId];
        if (_role.isDeadOrInactiveOrHiding)
        {
            return;
        }

        Vector3 targetPosition = _role.GameView.transform.position;
        float distance = 0;
        // The distance comes from the skill's fast_move self-buff value. If that is 0 and there is
        // a different target, the distance is edge to edge and the role is turned to face the
        // target. With neither, the current position is sent.
        if (skill.gain_self.ContainsKey("fast_move"))
        {
            BuffVO buff = skill.gain_self["fast_move"];
            distance = buff.value;
        }

        if (distance == 0 && target != null && _role != target)
        {
            distance = VectorUtils.Distance2D(targetPosition, target.GameView.transform.position);
            distance -= _role.Radius.Value + target.Radius.Value;
            _role.GameView.transform.LookAt(target.GameView.transform);
        }

        float rotation = _role.GameView.transform.rotation.eulerAngles.y;
        // The point is projected along the facing yaw: x += sin(yaw) × d and z += cos(yaw) × d, so
        // yaw 90 with d 3 adds 3 to x. Y is unchanged.
        targetPosition.x += (float)Math.Sin(rotation / 180f * Math.PI) * distance;
        targetPosition.z += (float)Math.Cos(rotation / 180f * Math.PI) * distance;

        cs_shift_skill data = new cs_shift_skill();
        data.skill_id = (uint)skillId;
        pb_battle_point targetPoint = new pb_battle_point();
        targetPoint.pos_x = targetPosition.x;
        targetPoint.pos_y = targetPosition.y;
        targetPoint.pos_z = targetPosition.z;

        data.pos_list.Add(targetPoint);

        if (!string.IsNullOrEmpty(SyncPvpData.Instance.EnemyUuId))
        {
            data.def_uuid = SyncPvpData.Instance.EnemyUuId;
        }

        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHIFT_SKILL, data);
    }

    /// <summary>
    /// Move the specified pos.
    /// </summary>
    /// <param name="pos">Position.</param>
    public void Move(Vector3 pos)
    {
        // Ignored while a push is running. Otherwise it clears the skill and target fields,
        // enables the agent and turns the order into a move.
        if (_order != null && _pushDistance == 0)
        {
            _order._skillOnGoing = 0;
            _order._skillId = 0;
            _order._target = null;
            _order._targetPosition = pos;
            _role.NavMeshA.enabled = true;
            _order._behavior = "move_behavior";
        }
    }

    /// <summary>
    /// Destination of the current push; reset to zero when the push ends or is cancelled.
    /// </summary>
    private Vector3 _repelPos = Vector3.zero;
    private float _repelSpeed;
    /// <summary>
    /// The latest server-side position of this role. Update walks remote roles to it; Blink and
    /// Repel set it.
    /// </summary>
    public Vector3 RoleServerPos = Vector3.zero;
    //特殊移动中
    private bool _isSpecialMove;
    /// <summary>
    /// Repels deferred to the next StartSkill, keyed by destination; Add throws if the same
    /// destination is already buffered.
    /// </summary>
    private Dictionary<Vector3, float> _repelBuffer = new Dictionary<Vector3, float>();
    /// <summary>
    /// 增加Vector3 位置的击退，如果直移则需要静止。
    /// </summary>
    /// <param name="desPos">Vector.</param>
    public void AddRepel(Vector3 desPos, float sp = 0, bool IsAfterAction = false)
    {
        // A deferred repel with speed 0 gets SceneConstant.IMPULSE_SPEED; an immediate one passes
        // sp as given.
        if (IsAfterAction)
            _repelBuffer.Add(desPos, sp == 0 ? SceneConstant.IMPULSE_SPEED : sp);
        else
            Repel(desPos, sp);
    }

    private void Repel(Vector3 desPos, float sp = 0)
    {
        _repelPos = desPos;
        _repelSpeed = sp;
        RoleServerPos = desPos;
        // From (0, 0, 0) to (4, 0, 3) at speed 10, the remaining distance is 5, the push vector is
        // (8, 0, 6) and _pushSpeed, its horizontal length, is 10.
        _pushDistance = VectorUtils.Distance2D(_role.GameView.transform.position, desPos);
        _pushVector = Vector3.Normalize(desPos - _role.GameView.transform.position) * _repelSpeed;
        _pushSpeed = VectorUtils.Distance2D(default(Vector3), _pushVector);
    }

    public override void Push(Vector3 vector, float distance)
    {
        // Only Monster can be pushed
        // make sure if HERO be hit by left-weapon, the Scene.Move wont disable HERO NavMesh
    }

    public void CheckRepel()
    {
        // A push is active while _pushDistance > 0. A jump or death cancels it and leaves the role
        // idle where it stands.
        if (_pushDistance > 0)
        {
            float dis = VectorUtils.Distance2D(_role.GameView.transform.position, _repelPos);
            if (_jumping || _role.isDeadOrInactive)
            {
                _pushDistance = 0;
                _repelPos = Vector3.zero;
                _order._behavior = "idle_behavior";

                _order._targetPosition = _role.GameView.transform.position;
            }
            else if (dis < _pushSpeed * _deltaTime)
            {
                _pushDistance = 0;
                _role.GameView.transform.position = _repelPos;
                _repelPos = Vector3.zero;
                _order._behavior = "idle_behavior";
                _order._targetPosition = _role.GameView.transform.position;
            }
            else
            {
                // Distance and direction are recomputed every frame from the current position. The
                // step goes through the agent when it is enabled, and through the transform when
                // it is not.
                _pushDistance = VectorUtils.Distance2D(_role.GameView.transform.position, _repelPos);

                _pushVector = Vector3.Normalize(_repelPos - _role.GameView.transform.position) * _repelSpeed;
                if (_role.NavMeshA.enabled)
                {
                    _role.NavMeshA.Move(_pushVector * _deltaTime);
                }
                else
                {
                    _role.GameView.transform.position += _pushVector * _deltaTime;
                }
            }
        }
    }

    /// <summary>
    /// 攻击请求消息
    /// </summary>
    public void UploadAttackMsg(ObjectBase target, uint skillId = 0)
    {
        if (_role.isDead) return;

        cs_use_skill data = new cs_use_skill();
        // Flag 1 marks a normal attack; flag 2 marks a skill.
        data.flag = skillId > 0 ? 2u : 1u;

        string attackMaster = string.Empty;
        if (data.flag == 1)
        {
            // A normal attack on a summon uses the summon's UUID, and one on any other target uses
            // the enemy UUID. With no target it logs and returns.
            if (target != null)
            {
                if (target is SyncSummonRole)
                {
                    attackMaster = (target as SyncSummonRole).Uuid;

                }
                else
                {
                    attackMaster = SyncPvpData.Instance.EnemyUuId;
                }
            }
            else
            {
                Debug.LogError("没有目标，攻击失败");
                return;
            }
        }
        else
        {
            // Skills that need a target use the enemy or summon UUID; skills that need nothing
            // target the player's own UUID. Anything else, including a target skill with a null
            // target, logs and returns.
            if (SkillManager.Need((int)skillId) == SkillManager.NeedEnum.target && target != null)
            {
                if (target is PlayerRole)
                {
                    attackMaster = SyncPvpData.Instance.EnemyUuId;
                    if (attackMaster == null || attackMaster == string.Empty)
                    {
                        Debug.LogError("敌方UUID不存在");
                    }
                }
                else if (target is SyncSummonRole)
                {
                    attackMaster = (target as SyncSummonRole).Uuid;
                    if (attackMaster == null || attackMaster == string.Empty)
                    {
                        Debug.LogError("召唤怪UUID不存在");
                    }
                }
            }
            else if (SkillManager.Need((int)skillId) == SkillManager.NeedEnum.empty)
            {
                attackMaster = GameData.PLAYER_DATA.PlayerUuid;
                if (attackMaster == null || attackMaster == string.Empty)
                {
                    Debug.LogError("玩家UUID不存在");
                }
            }
            else
            {
                Debug.LogError("没有目标，技能施放失败");
                return;
            }
        }
        // An empty UUID from any branch above aborts the send.
        if (attackMaster == null || attackMaster == string.Empty)
        {
            Debug.LogError("没有攻击目标");
            return;
        }
        data.target_player_uuid = attackMaster;
        data.skill_id = skillId;

        // For an id without the offset the unsigned subtraction wraps to a negative group, so only
        // the first test can match.
        if ((FastMoveSkillIdsConst.IndexOf((int)skillId / 1000) != -1 || FastMoveSkillIdsConst.IndexOf((int)(skillId - 2000000000u) / 1000) != -1))
        {
            UploadBlinkMoveMsg((int)skillId, (RoleBase)target);
        }
        else
        {
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_USE_SKILL, data);
        }
    }

    public void ClearRepel()
    {
        // Drops every buffered repel and ends the current push; _repelPos is left as it is.
        if (_repelBuffer != null && _repelBuffer.Count > 0)
            _repelBuffer.Clear();
        _pushDistance = 0;
    }

    /// <summary>
    /// Invoked once on the next landing in Update and then cleared.
    /// </summary>
    public event DescentEvent DescentFunc;

}
