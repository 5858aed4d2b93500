/*
 * Drives one battle role's movement, animation and attacks each frame, for any role type. Update
 * handles jump physics, knockback, death, order refresh and skill upkeep in turn, then
 * BehaviorUpdate maps the current ControllerInput order to an animation action name. Action
 * carries that action out on the nav agent or as hits. Movement switches between the nav mesh
 * agent and the character controller: Jump calls EnableControl and landing calls EnableNavMesh.
 * Animation speeds come from CalActionSpeed using move speed, attack speed and battle
 * acceleration, so MoveSpeed, ChangeSpeed and ResetRunActionSpeed must stay in step. Subclasses
 * supply orders through AIBehavior, UpdateOrder and CheckAndEndSkill.
 */
using System;

public class Controller<T> where T : RoleBase
{
    public UnityEngine.GameObject _gameObject;

    public Animations _animations;

    public bool _jumping;

    /// <summary>
    /// Velocity used only while jumping; Jump sets its upward part, Update applies gravity to y,
    /// and landing zeroes it.
    /// </summary>
    protected UnityEngine.Vector3 _vectSpeed = new UnityEngine.Vector3(0f, 0f, 0f);

    /// <summary>
    /// Units per second of the current push, taken from the length of _pushVector in Push.
    /// </summary>
    protected float _pushSpeed;

    /// <summary>
    /// Push distance still to cover; Update counts it toward zero, and a value of either sign means
    /// a push is running.
    /// </summary>
    protected float _pushDistance;

    protected UnityEngine.Vector3 _pushVector = new UnityEngine.Vector3(0f, 0f, 0f);

    protected UnityEngine.Rigidbody _rigid;

    /// <summary>
    /// When true, run actions become Dash and NewModel scales move speed by
    /// SceneConstant.DASH_RATE.
    /// </summary>
    protected bool _dash;

    /// <summary>
    /// Latch that lets the Die animation play only once per death; it clears when the role is no
    /// longer dead.
    /// </summary>
    protected bool _hasDead;

    public T _role;

    public ControllerInput _order;

    /// <summary>
    /// Point the role keeps turning to while its last skill runs; StartSkill stores it from the
    /// skill order.
    /// </summary>
    protected UnityEngine.Vector3 _targetForSkillFacingTo;

    /// <summary>
    /// When the current attack interval ends; _realNextAttackTime is copied from it as a hit is
    /// actually released, so the two are equal once the scheduled swing has landed.
    /// </summary>
    protected float _nextAttackTime;

    protected float _realNextAttackTime;

    /// <summary>
    /// Seconds between attacks, refreshed from AttSpeed; _attackActionLength is how long the attack
    /// clip should take.
    /// </summary>
    protected float _attackSpace = 0.8f;

    protected float _attackActionLength = 0.8f;

    /// <summary>
    /// Battle speed multiplier applied to nav speed and to every animation speed.
    /// </summary>
    public float _accelerateSpeed = 1f;

    protected float _moveSpeed;

    /// <summary>
    /// While set, ChangeSpeed leaves the acceleration and all speeds unchanged.
    /// </summary>
    public bool lockSpeed;

    /// <summary>
    /// While true, subclasses replace AI orders with moves toward getChaosPostion.
    /// </summary>
    public bool _chaos;

    protected float _nextGetChaosTime;

    protected UnityEngine.Vector3 _lastChaosPostion;

    /// <summary>
    /// Frame time stored by Update for SmoothRotate and Action.
    /// </summary>
    protected float _deltaTime;

    protected BattleControler _battleWinCon;

    public GameEvent.TimeEvent UpdateEvent;

    /// <summary>
    /// Invoked once with the role when a jump lands, then cleared.
    /// </summary>
    public event GameEvent.DescentEvent DescentFunc;

    public Controller(UnityEngine.GameObject gameObject, T role)
    {
        this._gameObject = gameObject;
        this._role = role;
        // Animations must exist before MoveSpeed and ResetRunActionSpeed, which read its clips.
        // MoveSpeed is set while _accelerateSpeed is still 1; ChangeSpeed then reapplies the
        // battle acceleration to nav speed and clips when it differs from 1.
        this._animations = new Animations(this._gameObject.transform.Find("model").gameObject, this._role);
        this.MoveSpeed = this._role.Speed.Value;
        this._battleWinCon = (ControlerManager.GetControler("BattleWin") as BattleControler);
        this._accelerateSpeed = Time.BattleAccel;
        if (this._accelerateSpeed != 1f)
        {
            this.ChangeSpeed(this._accelerateSpeed);
        }
        else
        {
            this.ResetRunActionSpeed();
        }
        this._rigid = this._gameObject.GetComponent<UnityEngine.Rigidbody>();
        // The first order is idle at the spawn point, so BehaviorUpdate has an order to read on
        // the first frame.
        this._order = new ControllerInput("idle_behavior", null, this._gameObject.transform.position, 0, 0);
    }

    /// <summary>
    /// Puts the role on the nav agent unless a jump is in progress; in that case landing re-enables
    /// the agent.
    /// </summary>
    public virtual void initialize()
    {
        if (!this._jumping)
        {
            this.EnableNavMesh();
        }
    }

    /// <summary>
    /// Applies a new battle acceleration. Nav speed becomes MoveSpeed times speed and every clip
    /// plays at speed. Run and dash clips are refitted, and the attack clip is fitted to AttSpeed
    /// times AttackPointCount seconds. Does nothing without a view or while lockSpeed is set.
    /// </summary>
    public void ChangeSpeed(float speed)
    {
        if (this._role.GameView == null || this.lockSpeed)
        {
            return;
        }
        this._accelerateSpeed = speed;
        this._role.NavMeshA.speed = this.MoveSpeed * this._accelerateSpeed;
        foreach (UnityEngine.AnimationState animationState in this._animations.animation)
        {
            animationState.speed = this._accelerateSpeed;
        }
        this.ResetRunActionSpeed();
        this._attackSpace = this._role.AttSpeed.Value;
        this.CalActionSpeed(this._animations.animation["attack"], this._attackSpace * this._role.AttackPointCount);
    }

    /// <summary>
    /// Base move speed before acceleration. The setter pushes value times _accelerateSpeed to the
    /// nav agent when one exists; for example, 3 at acceleration 2 gives agent speed 6.
    /// </summary>
    public float MoveSpeed
    {
        get
        {
            return this._moveSpeed;
        }
        set
        {
            this._moveSpeed = value;
            if (this._role.NavMeshA != null)
            {
                this._role.NavMeshA.speed = value * this._accelerateSpeed;
            }
        }
    }

    public float NextAttackTime
    {
        get
        {
            return this._nextAttackTime;
        }
    }

    protected void Move(UnityEngine.Vector3 vect)
    {
        this._gameObject.transform.position += vect;
    }

    /// <summary>
    /// Hands movement from the character controller back to the nav agent. A role whose base speed
    /// is 0 or less keeps the agent disabled. Also ends the jumping state.
    /// </summary>
    public void EnableNavMesh()
    {
        this._role.CharController.enabled = false;
        if (this._role.Speed.Base > 0f)
        {
            this._role.NavMeshA.enabled = true;
        }
        this._jumping = false;
    }

    private void SetNotwalkable()
    {
        this._role.NavMeshA.walkableMask = 2;
    }

    /// <summary>
    /// Reverse of EnableNavMesh, used by Jump so CharController.Move can drive the body; a role
    /// whose current speed is 0 gets walkable mask 7.
    /// </summary>
    public void EnableControl()
    {
        this._role.CharController.enabled = true;
        this._role.NavMeshA.enabled = false;
        if (this._role.Speed.Value == 0f)
        {
            this._role.NavMeshA.walkableMask = 7;
        }
    }

    /// <summary>
    /// Shuts the agent down the same way as EnableControl but leaves the character controller
    /// alone; returns at once when the role has no agent.
    /// </summary>
    public void DisableNavMesh()
    {
        if (this._role.NavMeshA == null)
        {
            return;
        }
        this._role.NavMeshA.enabled = false;
        if (this._role.Speed.Value == 0f)
        {
            this._role.NavMeshA.walkableMask = 7;
        }
    }

    /// <summary>
    /// Returns a wander point up to 2 units off the role on x and z. The point is held for a random
    /// 0.5 to 1 seconds, so calls within that window return the same point. A zero cached point
    /// also forces a new pick.
    /// </summary>
    public UnityEngine.Vector3 getChaosPostion()
    {
        if (this._nextGetChaosTime < Time.time || this._lastChaosPostion == UnityEngine.Vector3.zero)
        {
            this._lastChaosPostion = this._role.GameView.transform.position + new UnityEngine.Vector3(UnityEngine.Random.Range(-2f, 2f), 0f, UnityEngine.Random.Range(-2f, 2f));
            this._nextGetChaosTime = Time.time + UnityEngine.Random.Range(0.5f, 1f);
        }
        return this._lastChaosPostion;
    }

    /// <summary>
    /// Rebinds animations to a swapped model and reapplies move speed (dash-scaled while dashing)
    /// and run clip speeds. Zeroing both attack times lets the next attack start at once.
    /// </summary>
    public void NewModel(UnityEngine.GameObject newModel)
    {
        this._animations = new Animations(newModel, this._role);
        if (!this._dash)
        {
            this.MoveSpeed = this._role.Speed.Value;
        }
        else
        {
            this.MoveSpeed = this._role.Speed.Value * SceneConstant.DASH_RATE;
        }
        this.ResetRunActionSpeed();
        this._nextAttackTime = 0f;
        this._realNextAttackTime = 0f;
    }

    /// <summary>
    /// Per-frame step in a fixed order: jump, push, death, order refresh, UpdateEvent,
    /// CheckAndEndSkill, skill upkeep, then BehaviorUpdate and Action. Death and a skill that holds
    /// the role return early, so behavior and action run only for a living role that is free to
    /// act.
    /// </summary>
    public virtual void Update(float deltaTime)
    {
        this._deltaTime = deltaTime;
        if (this._jumping)
        {
            // Half of gravity is applied before the move and half after, so each frame moves by
            // the average of the start and end vertical speeds.
            float gravityStep = deltaTime * SceneConstant.GRAVITY;
            this._vectSpeed.y -= gravityStep / 2f;
            try
            {
                this._role.CharController.Move(this._vectSpeed * deltaTime);
            }
            catch (Exception exception)
            {
                UnityEngine.Debug.LogException(exception);
                UnityEngine.Debug.LogError(this._role.Id);
            }
            // The shadow particle moves against the vertical motion, so it stays at ground level
            // while the body rises and falls.
            this._role.Shadow.EffPart.ParticleObject.transform.position -= new UnityEngine.Vector3(0f, this._vectSpeed.y * deltaTime, 0f);
            if (this._role.CharController.isGrounded)
            {
                // On landing the shadow snaps just above the view's position and the velocity
                // clears. The descent callback fires once and is then cleared.
                this._role.Shadow.EffPart.ParticleObject.transform.position = this._role.GameView.transform.position + new UnityEngine.Vector3(0f, 0.001f, 0f);
                this._vectSpeed.Set(0f, 0f, 0f);
                this._jumping = false;
                if (this.DescentFunc != null)
                {
                    this.DescentFunc(this._role);
                }
                this.DescentFunc = null;
                // A role that truly died in the air is left off the nav agent.
                if (!this._role.isReallyDead)
                {
                    this.EnableNavMesh();
                }
            }
            else
            {
                this._vectSpeed.y -= gravityStep / 2f;
            }
        }
        // Each frame moves _pushVector times deltaTime and subtracts pushSpeed times deltaTime
        // from the remaining distance. The final frame moves exactly the remainder along the
        // normalized vector. For example, vector (4,0,0), distance 1 and dt 0.1 move 0.4, then
        // 0.4, then 0.2 and stop.
        if (this._pushDistance > 0f)
        {
            // A jump, death or inactivity cancels any push.
            if (this._jumping || this._role.isDeadOrInactive)
            {
                this._pushDistance = 0f;
            }
            else if (this._pushSpeed * deltaTime > this._pushDistance)
            {
                // With the agent enabled, the move goes through it so the role stays on the nav
                // mesh; otherwise the transform is moved directly.
                if (this._role.NavMeshA.enabled)
                {
                    this._role.NavMeshA.Move(UnityEngine.Vector3.Normalize(this._pushVector) * this._pushDistance);
                }
                else
                {
                    this._role.GameView.transform.position += UnityEngine.Vector3.Normalize(this._pushVector) * this._pushDistance;
                }
                this._pushDistance = 0f;
            }
            else
            {
                try
                {
                    if (this._role.NavMeshA.enabled)
                    {
                        this._role.NavMeshA.Move(this._pushVector * deltaTime);
                    }
                    else
                    {
                        this._role.GameView.transform.position += this._pushVector * deltaTime;
                    }
                }
                catch (Exception exception2)
                {
                    UnityEngine.Debug.LogError(string.Concat(new object[]
                    {
                        this._role.GameView.name,
                        " ",
                        this._role.GameView.transform.position.x,
                        ",",
                        this._role.GameView.transform.position.y
                    }));
                    UnityEngine.Debug.LogException(exception2);
                }
                this._pushDistance -= this._pushSpeed * deltaTime;
            }
        }
        else if (this._pushDistance < 0f)
        {
            // A negative distance counts up toward zero the same way and still moves along
            // _pushVector itself; this branch always moves through the agent.
            if (this._jumping || this._role.isDeadOrInactive)
            {
                this._pushDistance = 0f;
            }
            else if (this._pushSpeed * deltaTime > UnityEngine.Mathf.Abs(this._pushDistance))
            {
                this._role.NavMeshA.Move(UnityEngine.Vector3.Normalize(this._pushVector) * UnityEngine.Mathf.Abs(this._pushDistance));
                this._pushDistance = 0f;
            }
            else
            {
                try
                {
                    this._role.NavMeshA.Move(this._pushVector * deltaTime);
                }
                catch (Exception exception3)
                {
                    UnityEngine.Debug.LogError(string.Concat(new object[]
                    {
                        this._role.GameView.name,
                        " ",
                        this._role.GameView.transform.position.x,
                        ",",
                        this._role.GameView.transform.position.y
                    }));
                    UnityEngine.Debug.LogException(exception3);
                }
                this._pushDistance += this._pushSpeed * deltaTime;
            }
        }
        // Die is set and played once, guarded by _hasDead. The method then returns every frame
        // until the role is alive again, which clears the latch.
        if (this._role.isDead)
        {
            if (!this._hasDead)
            {
                if (this._gameObject != null)
                {
                    this._animations.Action = "Die";
                    this.Action();
                }
                this._hasDead = true;
            }
            return;
        }
        else if (this._hasDead)
        {
            this._hasDead = false;
        }
        // An order whose target has lost its view is replaced through UpdateOrder.
        if (this._order._target != null && this._order._target.GameView == null)
        {
            this.UpdateOrder();
        }
        if (this.UpdateEvent != null)
        {
            this.UpdateEvent(deltaTime);
        }
        this.CheckAndEndSkill();
        // A skill that cannot be cut keeps the role facing its target and blocks behavior. A
        // cuttable skill is kept only while the order still names it and no new skill is queued;
        // any other order kills it so the new order can run.
        if (this._role.LastSkill != null)
        {
            if (!this._role.LastSkill.CanBeCut)
            {
                if (this._role.LastSkill.Target != null)
                {
                    this.SmoothRotate(this._targetForSkillFacingTo);
                }
                return;
            }
            if (this._order._skillOnGoing == this._role.LastSkill.Id && this._order._skillId == 0)
            {
                this.SmoothRotate(this._targetForSkillFacingTo);
                return;
            }
            this._role.LastSkill.KillSkill(false);
            this._role.LastSkill = null;
        }
        this.BehaviorUpdate();
        this.Action();
    }

    /// <summary>
    /// Launch speed is sqrt(2 * GRAVITY * height), which peaks at height under constant gravity;
    /// with GRAVITY 10 and height 5 it is 10. Switches to the character controller so Update can
    /// move the body.
    /// </summary>
    public virtual void Jump(float height)
    {
        UnityEngine.Vector3 zero = UnityEngine.Vector3.zero;
        zero.y = (float)Math.Sqrt((double)(2f * SceneConstant.GRAVITY * height));
        this._vectSpeed = zero;
        this._jumping = true;
        this.EnableControl();
    }

    /// <summary>
    /// Starts a knockback unless the role is immune. Speed comes from the vector's length, so
    /// vector sets both direction and speed, and distance sets how far. A new push replaces one
    /// already running.
    /// </summary>
    public virtual void Push(UnityEngine.Vector3 vector, float distance)
    {
        if (this._role.CannotBePush)
        {
            return;
        }
        this._pushDistance = distance;
        this._pushVector = vector;
        this._pushSpeed = VectorUtils.Distance2D(UnityEngine.Vector3.zero, this._pushVector);
    }

    /// <summary>
    /// Teleports to vector. On the nav mesh it steps back toward the role one direction unit at a
    /// time until a point within 1 unit of the mesh is found or the step count runs out; the count
    /// comes from the horizontal distance. The agent is off while the transform is set and on again
    /// afterward. The destination is then set to the landing point, so the agent's path ends where
    /// the role now stands.
    /// </summary>
    public virtual void Blink(UnityEngine.Vector3 vector)
    {
        if (this._role.NavMeshA.enabled)
        {
            UnityEngine.Vector3 direction = (vector - this._role.GameView.transform.position).normalized;
            int steps = (int)(VectorUtils.Distance2D(vector, this._role.GameView.transform.position) / VectorUtils.Distance2D(direction, new UnityEngine.Vector3(0f, direction.y, 0f)));
            UnityEngine.NavMeshHit navMeshHit;
            while (!UnityEngine.NavMesh.SamplePosition(vector, out navMeshHit, 1f, 1) && steps > 0)
            {
                vector -= direction;
                steps--;
            }
            this._role.NavMeshA.enabled = false;
            this._role.GameView.transform.position = vector;
            this._role.NavMeshA.enabled = true;
        }
        else
        {
            this._role.GameView.transform.position = vector;
        }
        this._role.NavMeshA.SetDestination(vector);
    }

    /// <summary>
    /// Resyncs MoveSpeed and run clip speeds when the role's speed value has changed, then lets the
    /// subclass choose a new order through AIBehavior. Errors in the resync are logged and do not
    /// stop AIBehavior.
    /// </summary>
    public virtual void RunPerTenthSecond()
    {
        try
        {
            if (this.MoveSpeed != this._role.Speed.Value)
            {
                this.MoveSpeed = this._role.Speed.Value;
                this.ResetRunActionSpeed();
            }
        }
        catch (Exception exception)
        {
            UnityEngine.Debug.LogException(exception);
            UnityEngine.Debug.Log(this._role.GameView.name);
        }
        this.AIBehavior();
    }

    /// <summary>
    /// Hook for subclasses to end or cancel LastSkill; it runs every living frame before skill
    /// upkeep.
    /// </summary>
    public virtual void CheckAndEndSkill()
    {
    }

    public virtual void AIBehavior()
    {
    }

    /// <summary>
    /// Turns toward target on the horizontal plane, using the frame time stored by the last Update.
    /// The slerp fraction 500 / angle * deltaTime makes each step about 500 * deltaTime degrees;
    /// angle 90 and dt 0.02 give 0.111, a 10-degree turn. A fraction of 1 or more snaps straight to
    /// the target rotation.
    /// </summary>
    public virtual void SmoothRotate(UnityEngine.Vector3 target)
    {
        UnityEngine.Vector3 position = target;
        UnityEngine.Transform transform = this._gameObject.transform;
        position.y = transform.position.y;
        if (position == transform.position)
        {
            return;
        }
        UnityEngine.Vector3 direction = position - transform.position;
        UnityEngine.Quaternion to = UnityEngine.Quaternion.LookRotation(direction);
        float angle = UnityEngine.Quaternion.Angle(transform.rotation, to);
        if (angle == 0f)
        {
            return;
        }
        float turnFraction = 500f / angle * this._deltaTime;
        if (turnFraction >= 1f)
        {
            turnFraction = 1f;
            transform.rotation = to;
        }
        else
        {
            try
            {
                transform.rotation = UnityEngine.Quaternion.Slerp(transform.rotation, to, turnFraction);
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Hook that replaces _order; Update calls it when the order's target has lost its view.
    /// </summary>
    protected virtual void UpdateOrder()
    {
    }

    /// <summary>
    /// Carries out the current animation action. Attack, Attack01, Die, Idle, Attidle, Hit and any
    /// unlisted name halt the agent by switching it off and on. Run and Dash path to the target or
    /// target point. RunDirect moves the agent along _targetPosition used as a direction.
    /// </summary>
    protected virtual void Action()
    {
        UnityEngine.Vector3 position = new UnityEngine.Vector3();
        string action = this._animations.Action;
        if (!(action == "Attack"))
        {
            if (!(action == "Attack01"))
            {
                if (!(action == "Die"))
                {
                    if (!(action == "Attidle") && !(action == "Idle") && !(action == "Hit"))
                    {
                        if (!(action == "Dash") && !(action == "Run"))
                        {
                            if (!(action == "RunDirect"))
                            {
                                if (this._role.NavMeshA.enabled && this._role.GameView.activeInHierarchy)
                                {
                                    this._role.NavMeshA.enabled = false;
                                    this._role.NavMeshA.enabled = true;
                                }
                            }
                            else
                            {
                                // Here _targetPosition is a direction: the agent moves by it times
                                // deltaTime times MoveSpeed. While walkableMask is 2, as
                                // SetNotwalkable sets it, neither RunDirect nor Run steers the
                                // agent.
                                if (this._role.NavMeshA.enabled && this._role.GameView.activeInHierarchy && this._role.NavMeshA.walkableMask != 2)
                                {
                                    this._role.NavMeshA.Stop();
                                    this._role.NavMeshA.Move(this._order._targetPosition * this._deltaTime * this.MoveSpeed);
                                }
                            }
                        }
                        else
                        {
                            // The destination is flattened to the role's own height before
                            // path-finding.
                            if (this._order._target != null)
                            {
                                position = this._order._target.GameView.transform.position;
                            }
                            else
                            {
                                position = this._order._targetPosition;
                            }
                            position.y = this._role.GameView.transform.position.y;
                            if (this._role.NavMeshA.enabled && this._role.GameView.activeInHierarchy && this._role.NavMeshA.walkableMask != 2)
                            {
                                this._role.NavMeshA.SetDestination(position);
                            }
                        }
                    }
                    else
                    {
                        if (this._role.NavMeshA.enabled && this._role.GameView.activeInHierarchy)
                        {
                            this._role.NavMeshA.enabled = false;
                            this._role.NavMeshA.enabled = true;
                        }
                    }
                }
                else
                {
                    if (this._role.NavMeshA.enabled && this._role.GameView.activeInHierarchy)
                    {
                        this._role.NavMeshA.enabled = false;
                        this._role.NavMeshA.enabled = true;
                    }
                }
            }
            else
            {
                if (this._role.NavMeshA.enabled && this._role.GameView.activeInHierarchy)
                {
                    this._role.NavMeshA.enabled = false;
                    this._role.NavMeshA.enabled = true;
                }
                if (this._order._target != null && !this._order._target.isDeadOrHiding)
                {
                    position = this._order._target.GameView.transform.position;
                    UnityEngine.Quaternion.LookRotation(position - this._role.GameView.transform.position);
                }
            }
        }
        else
        {
            if (this._role.NavMeshA.enabled && this._role.GameView.activeInHierarchy)
            {
                this._role.NavMeshA.enabled = false;
                this._role.NavMeshA.enabled = true;
            }
            // Each hit point released this frame deals one normal attack and marks the scheduled
            // swing as landed by copying _nextAttackTime into _realNextAttackTime.
            while (this._animations.HitRelease())
            {
                this._realNextAttackTime = this._nextAttackTime;
                this._role.NormalAttack(this._order._target);
            }
            this._animations.CheckAndPlaySpecialAttackSound();
        }
    }

    /// <summary>
    /// Maps _order._behavior to an action name. Idle gives Idle; move gives Run until the XZ
    /// position matches; movdir gives RunDirect while facing along the direction; attack and skill
    /// are handled below. Hit, movement locks and dash then override the result, and an empty
    /// result leaves the current action playing.
    /// </summary>
    protected virtual void BehaviorUpdate()
    {
        string action = string.Empty;
        if (!(this._order._behavior == "idle_behavior"))
        {
            if (!(this._order._behavior == "move_behavior"))
            {
                if (!(this._order._behavior == "movdir_behavior"))
                {
                    if (this._order._behavior == "attack_behavior")
                    {
                        // If the target lookup throws, distance stays 10000, which is out of range
                        // and yields Run.
                        float distance = 10000f;
                        try
                        {
                            distance = VectorUtils.Distance2D(this._gameObject.transform.position, this._order._target.GameView.transform.position);
                        }
                        catch (Exception ex)
                        {
                            UnityEngine.Debug.LogError(ex.ToString());
                            UnityEngine.Debug.Log(this._role.Id);
                            UnityEngine.Debug.Log(this._gameObject.transform.position);
                            if (this._order._target != null)
                            {
                                UnityEngine.Debug.Log(this._order._target.Id);
                                if (this._order._target.GameView != null)
                                {
                                    UnityEngine.Debug.Log(this._order._target.GameView.transform.position);
                                }
                            }
                        }
                        // Distance is measured edge to edge by subtracting both radii.
                        distance -= this._role.Radius.Value + (this._order._target != null ? this._order._target.Radius.Value : 0f);
                        float now = Time.time;
                        // Within AttRadius the role attacks. Up to one unit beyond it, the role
                        // keeps attacking until the current interval ends; with AttRadius 2 and
                        // distance 2.5 it attacks only while now < _nextAttackTime.
                        if (distance <= this._role.AttRadius.Value || (distance <= this._role.AttRadius.Value + 1f && now < this._nextAttackTime))
                        {
                            if (this._role.CannotAttack > 0)
                            {
                                action = "Idle";
                            }
                            else if (this._order._target != null && this._order._target.Hp > 0)
                            {
                                // A new swing needs now past the end of the last landed interval,
                                // and either a non-Attack action or a scheduled swing that has
                                // already landed.
                                if (now >= this._realNextAttackTime && ("Attack" != this._animations.Action || this._nextAttackTime == this._realNextAttackTime))
                                {
                                    this._attackSpace = this._role.AttSpeed.Value;
                                    UnityEngine.AnimationState animationState = this._animations.animation["attack"];
                                    if (this._role.AttActionLock)
                                    {
                                        // With AttActionLock the clip runs for its own length
                                        // scaled by AttSpeed over its base value; otherwise it is
                                        // stretched over the whole interval. For example, interval
                                        // 0.8, one hit point and a 1.2 s clip at acceleration 1
                                        // give speed 1.5.
                                        this._attackActionLength = animationState.length * this._role.AttSpeed.Value / this._role.AttSpeed.BaseValue;
                                    }
                                    else
                                    {
                                        this._attackActionLength = this._attackSpace;
                                    }
                                    this.CalActionSpeed(animationState, this._attackActionLength * this._role.AttackPointCount);
                                    if (this._role.SwordLight != null)
                                    {
                                        this._role.SwordLight.EffPart.SetSpeed(animationState.speed);
                                    }
                                    this._nextAttackTime = now + this._attackSpace;
                                    action = "Attack";
                                }
                                this.SmoothRotate(this._order._targetPosition);
                            }
                            else if (now > this._realNextAttackTime - this._attackSpace + this._attackActionLength)
                            {
                                // With no live target, Idle waits until the last swing's clip has
                                // finished, which is its start (_realNextAttackTime minus
                                // _attackSpace) plus _attackActionLength.
                                action = "Idle";
                            }
                        }
                        else
                        {
                            action = "Run";
                        }
                    }
                    else if (this._order._behavior == "skill_behavior")
                    {
                        if (this._role.CannotSkill > 0)
                        {
                            action = "Run";
                        }
                        else
                        {
                            if (this._order._skillId != 0)
                            {
                                // In range, the skill starts through TrickShotManager with
                                // StartSkill as its callback; out of range, the role runs toward
                                // it.
                                if (SkillManager.InRange(this._order._skillId, this._role, this._order._target as RoleBase, this._order._targetPosition))
                                {
                                    TrickShotManager.SetSkillCam(this._role, new GameEvent.StartSkill(this.StartSkill), this._order);
                                }
                                else
                                {
                                    action = "Run";
                                }
                            }
                            if (this._role.LastSkill != null && this._order._target != null)
                            {
                                this.SmoothRotate(this._order._targetPosition);
                            }
                        }
                    }
                    else
                    {
                        if (this._role.LastSkill != null)
                        {
                            this.SmoothRotate(this._order._targetPosition);
                        }
                    }
                }
                else
                {
                    action = "RunDirect";
                    this.SmoothRotate(this._order._targetPosition + this._gameObject.transform.position);
                }
            }
            else
            {
                if (VectorUtils.SamePositionOnXZ(this._gameObject.transform.position, this._order._targetPosition))
                {
                    action = "Idle";
                }
                else
                {
                    action = "Run";
                }
            }
        }
        else
        {
            action = "Idle";
        }
        // A pending hit reaction overrides every other action.
        if (this._role.NeedBeHitAction)
        {
            action = "Hit";
        }
        else
        {
            if (action == "Run" || action == "RunDirect")
            {
                // CannotMove turns movement into Idle; dashing turns it into Dash.
                if (this._role.CannotMove > 0)
                {
                    action = "Idle";
                }
                else if (this._dash)
                {
                    action = "Dash";
                }
            }
            // While shaking, the model is offset 0.1 units in a random horizontal direction each
            // frame. After the shake time passes, ClearBodyShake is called while BodyShakeTime is
            // non-zero.
            if (this._role.BodyShakeTime > Time.time)
            {
                float a = UnityEngine.Random.Range(0f, 6.28318548f);
                this._role.Model.transform.localPosition = new UnityEngine.Vector3(0.1f * (float)Math.Cos((double)a), 0f, 0.1f * (float)Math.Sin((double)a));
            }
            else if (this._role.BodyShakeTime != 0f)
            {
                this._role.ClearBodyShake();
            }
        }
        if (action.Length > 0)
        {
            this._animations.Action = action;
        }
    }

    /// <summary>
    /// Faces the order's target, creates its skill, then picks and times the clip. Clears _skillId
    /// so the order is not started again. _targetForSkillFacingTo keeps Update facing the skill's
    /// point.
    /// </summary>
    protected virtual void StartSkill(ControllerInput skillOrder)
    {
        if (skillOrder._target != null)
        {
            this._role.GameView.transform.LookAt(skillOrder._target.GameView.transform.position);
        }
        this._role.LastSkill = this._role.Skill(skillOrder._skillId, skillOrder._target as RoleBase, skillOrder._targetPosition, true);
        if (this._role.LastSkill == null)
        {
            UnityEngine.Debug.LogError("技能错误");
            return;
        }
        if (this._role.LastSkill.Action > 0f)
        {
            // Ids above 2000000000 have that offset removed, and the clip is looked up by id /
            // 1000; 2000105003 becomes 105003 and key 105. Ids without an entry use attack01.
            int skillId = (skillOrder._skillId <= 2000000000) ? skillOrder._skillId : (skillOrder._skillId - 2000000000);
            string clipName;
            UnityEngine.AnimationState animationState;
            if (this._role.ArtInfo.skill_action.ContainsKey(skillId / 1000))
            {
                clipName = this._role.ArtInfo.skill_action[skillId / 1000];
                animationState = this._animations.animation[clipName];
            }
            else
            {
                clipName = "attack01";
                animationState = this._animations.animation["attack01"];
            }
            try
            {
                // Clips that play once are fitted to the skill's Action duration; looping clips
                // play at the battle acceleration.
                if (this._animations.WrapModes[clipName] == UnityEngine.WrapMode.Once)
                {
                    this.CalActionSpeed(animationState, this._role.LastSkill.Action);
                }
                else
                {
                    animationState.speed = this._accelerateSpeed;
                }
            }
            catch (Exception exception)
            {
                UnityEngine.Debug.LogException(exception);
            }
            this._animations.Action = clipName;
            this.Action();
        }
        else
        {
            // With no action time, Action is set to Idle and straight back to its previous value
            // before Action runs.
            string action = this._animations.Action;
            this._animations.Action = "Idle";
            this._animations.Action = action;
            this.Action();
        }
        this._order._skillId = 0;
        this._targetForSkillFacingTo = skillOrder._targetPosition;
    }

    /// <summary>
    /// Sets the clip speed so one full play lasts space seconds, shortened by acceleration: length
    /// * accel / space. A 1.2 s clip with space 0.8 at accel 1 gives 1.5. space must be non-zero.
    /// </summary>
    protected float CalActionSpeed(UnityEngine.AnimationState animationState, float space)
    {
        animationState.speed = animationState.length * this._accelerateSpeed / space;
        return animationState.speed;
    }

    /// <summary>
    /// Fits the run and dash clips so one cycle covers the step range at the current move speed;
    /// StepRange 2 at speed 4 means 0.5 s per cycle. At move speed 0 it returns early and leaves
    /// the clip speeds as they were.
    /// </summary>
    public void ResetRunActionSpeed()
    {
        if (this.MoveSpeed == 0f)
        {
            return;
        }
        this.CalActionSpeed(this._animations.animation["run"], this._role.StepRange.Value / this.MoveSpeed);
        this.CalActionSpeed(this._animations.animation["dash"], this._role.DashStepRange.Value / this.MoveSpeed);
    }
}
