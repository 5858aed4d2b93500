/*
 * Drives a player-side role by reading the battle window's order, keyboard, touch or mouse input,
 * handing it to the role's AI, and adopting the AI's resulting command as the current order.
 * RunPerTenthSecond keeps MoveSpeed in step with the role's speed, scaled while dashing, and then
 * calls AIBehavior. AIBehavior may swap the active role, forward a skill or stick command, or turn
 * a click into a target or ground point before calling UpdateOrder. UpdateOrder advances the AI
 * state, compares the new command's behavior with the previous order to end the dash and
 * optionally schedule a Timer whose event is BeginDash, then updates click markers unless the
 * controller is auto-controlled. _order, _dash, _dashTimer and _gotCommandNotFinished are shared
 * across these calls.
 */
using UnityEngine;
using static GameConfig;

/// <summary>
/// 玩家角色控制器。
/// </summary>
public class PlayerController : Controller<PlayerRole>
{
    /// <summary>
    /// 自动战斗中
    /// </summary>
    public bool _autoControlling;
    /// <summary>
    /// 上一次的半径
    /// </summary>
    private float _lastRadius;

    /// <summary>
    /// When true, AIBehavior reads W/A/S/D and Space as a virtual stick instead of touch or mouse
    /// clicks; it is only read from the system settings for controllers that are not
    /// auto-controlled.
    /// </summary>
    public bool UsingStick;
    /// <summary>
    /// Flips between 0 and 1 on each auto UpdateOrder call, so the auto AI state advances only on
    /// every second call.
    /// </summary>
    private int _autoScheduleCount;

    /// <summary>
    /// Timer whose event is BeginDash; EndDash deactivates and drops any existing one before
    /// creating a replacement.
    /// </summary>
    protected Timer _dashTimer;

    /// <summary>
    /// Set when a touch or mouse click produced a command, and cleared on a later tick in that
    /// branch with no command once the order is no longer move_behavior; while set, UpdateOrder
    /// does not run in auto mode.
    /// </summary>
    protected bool _gotCommandNotFinished;

    public PlayerController(GameObject gameObject, PlayerRole role, bool autoControlling)
        : base(gameObject, role)
    {
        _autoControlling = autoControlling;
        if (!autoControlling)
        {
            this.UsingStick = (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).Joystick;
        }
    }

    public override void Blink(Vector3 vector)
    {
        base.Blink(vector);
        // Keeps the AI's target vector equal to the blink destination.
        _role.AI._targetVector = vector;
    }

    public string GetBehavior()
    {
        return _order._behavior;
    }

    public override void initialize()
    {
        // Manually controlled roles other than Id 1 start with _jumping set, and AIBehavior
        // returns early while it is set.
        if (_role.Id != 1 && !_autoControlling)
        {
            _jumping = true;
        }
        base.initialize();
        _animations.Action = "Idle";
        _role.Model.SetActive(true);
        _role.Model.animation.enabled = true;
    }

    protected override void StartSkill(ControllerInput skillOrder)
    {
        base.StartSkill(skillOrder);
        // Tells the AI the skill has been released once the base controller has started it.
        _role.AI.ReleaseSkill();
    }

    public void BeginDash()
    {
        _dash = true;
        // Dash speed is the role's current speed times DASH_RATE; for example, speed 4 with a rate
        // of 1.5 gives 6.
        MoveSpeed = _role.Speed.Value * SceneConstant.DASH_RATE;
        ResetRunActionSpeed();
    }

    /// <summary>
    /// With startNewTimer false, the role stays at normal speed until something else calls
    /// BeginDash.
    /// </summary>
    public virtual void EndDash(bool startNewTimer = true)
    {
        if (_dashTimer != null)
        {
            _dashTimer._active = false;
            _dashTimer = null;
        }
        
        if (startNewTimer)
        { 
            _dashTimer = new Timer(SceneConstant.DASH_TIME, new TimerEvent(BeginDash), 1, true);
        }
        
        _dash = false;
        MoveSpeed = _role.Speed.Value;
        ResetRunActionSpeed();
    }

    public bool Dash
    {
        get
        {
            return _dash;
        }
    }

    public override void Update(float deltaTime)
    {
        if (_role.TalentEffect != null)
        { 
            _role.TalentEffect.Update(deltaTime);
        }
        base.Update(deltaTime);
    }

    public override void RunPerTenthSecond()
    {
        if (_dash)
        {
            // Recomputed on each tick so that changes to the role's speed take effect mid-dash;
            // the 0.01 tolerance avoids resetting the run animation speed over float noise.
            float speed = _role.Speed.Value * SceneConstant.DASH_RATE;
            if (System.Math.Abs(MoveSpeed - speed) > 0.01)
            {
                MoveSpeed = speed;
                ResetRunActionSpeed();
            }
        }
        else if (MoveSpeed != _role.Speed.Value)
        {
            MoveSpeed = _role.Speed.Value;
            ResetRunActionSpeed();
        }

        AIBehavior();
    }

    /// <summary>
    /// A finished skill is cleared, and an unfinished one is killed when CannotSkill is positive;
    /// in both cases the AI is told the skill ended.
    /// </summary>
    public override void CheckAndEndSkill()
    {
        if (_role.LastSkill != null)
        {
            if (_role.LastSkill.Ended)
            {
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

    /// <summary>
    /// 计算控制器的控制指令
    /// </summary>
    public override void AIBehavior()
    {

        // While jumping, no input is read and the current order stays as it is.
        if (_role.Controller._jumping)
        {
            return;
        }

        if  (_chaos)
        {
            _order = new ControllerInput("move_behavior", null, getChaosPostion(), 0, 0);
            return;
        }

        // When the role's view is inactive, any running skill is killed and input is ignored for
        // this tick.
        if  (!_role.GameView.activeInHierarchy)
        {
            if (_role.LastSkill != null)
            {
                _role.LastSkill.KillSkill(false);
                _role.LastSkill = null;
            }
            return;
        }
        bool hasCommand = false;

        BattleOrder battleOrder = _battleWinCon.GetBattleOrder(true);

        // A swap request outranks every other input this tick, but only if the scene allows
        // swapping to that id.
        if (battleOrder.swapId > 0 && MyScene.GetInstance().NowBattleScene.CanSwap(battleOrder.swapId))
        {
            MyScene.GetInstance().NowBattleScene.SwapPlayerRole(battleOrder.swapId);
            return;
        }
        if (battleOrder.skillId > 0)
        {
            _role.AI.SetSkillCmd(battleOrder.skillId);
            // If the requested skill is not off cooldown, a normal-attack stick input with no
            // direction is sent instead.
            if (!_role.NotInCD(battleOrder.skillId))
            {
                _role.AI.SetPlayerStickInput(true, false, new Vector2());
            }
        }
        else if (UsingStick)
        {
            // Keys are checked in this order and later ones overwrite the same axis, so W+S gives
            // y = -1 and A+D gives x = 1.
            if (Input.GetKey(KeyCode.W))
            {
                battleOrder.inJoystick = true;
                battleOrder.joystickDirection.y = 1;
            }
            if (Input.GetKey(KeyCode.A))
            {
                battleOrder.inJoystick = true;
                battleOrder.joystickDirection.x = -1;
            }
            if (Input.GetKey(KeyCode.S))
            {
                battleOrder.inJoystick = true;
                battleOrder.joystickDirection.y = -1;
            }
            if (Input.GetKey(KeyCode.D))
            {
                battleOrder.inJoystick = true;
                battleOrder.joystickDirection.x = 1;
            }
            if (Input.GetKey(KeyCode.Space))
            {
                battleOrder.normalAttack = true;
            }        
            _role.AI.SetPlayerStickInput(battleOrder.normalAttack, battleOrder.inJoystick, battleOrder.joystickDirection);
            if (battleOrder.normalAttack || battleOrder.inJoystick)
            { 
                hasCommand = true;
            }
        }
        else
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer
                || Application.platform == RuntimePlatform.Android)
            {
                if (Input.touchCount > 0 && !_autoControlling)
                {
                    // Touches are tried in order, and the first one that yields a command wins.
                    foreach (Touch touch in Input.touches)
                    {
                        hasCommand = GetCmdFromPlayerClick(touch.position);
                        if (hasCommand)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                if (Input.GetMouseButton(0) && !_autoControlling)
                {
                    hasCommand = GetCmdFromPlayerClick(Input.mousePosition);
                }
                // On desktop, W prints the role's buffs, and E raises or R lowers CannotSkill by
                // one on every tick the key is held; E wins if both are held.
                if (Input.GetKey(KeyCode.W))
                {
                   _role.PrintAllBuff();
                }
                if (Input.GetKey(KeyCode.E))
                {
                    _role.CannotSkill++;
                }
                else if (Input.GetKey(KeyCode.R))
                {
                    _role.CannotSkill--;
                }
            }
            if (hasCommand)
            {
                _gotCommandNotFinished = true;
            }
            else if (_order._behavior != "move_behavior")
            {
                _gotCommandNotFinished = false;
            }
        }
        // In auto battle, a role below 30% health is swapped out if the scene allows it; for
        // example, 290 of 1000 HP gives 0.29 and triggers AutoSwap. The float cast keeps the
        // division from being integer division.
        if (_battleWinCon.AutoBattle && _role.Hp / (float)_role.HpMax.Value < 0.3)
        {
            if (MyScene.GetInstance().NowBattleScene.CanSwap(0))
            {
                MyScene.GetInstance().NowBattleScene.AutoSwap();
                return;
            }
        }
        // Auto decisions apply only when auto battle is on, no input arrived this tick, and no
        // clicked command is still pending.
        UpdateOrder(!hasCommand && _battleWinCon.AutoBattle && !_gotCommandNotFinished);
    }

    /// <summary>
    /// Any hit through the UI camera swallows the click. Otherwise, the main-camera ray picks a
    /// targetable non-player unit on the ClickMonster layer or a ground point on the Block layer.
    /// If the first hit was something else, it takes the first Block hit within 20 units along the
    /// same ray.
    /// </summary>
    protected virtual bool GetCmdFromPlayerClick(Vector3 hitPoint)
    {
        bool hasCommand = false;
        RaycastHit hitInfo;
        Ray ray;
        bool hitUI = false;
        if (SceneController._nowSceneManager._uiCam != null)
        {
            ray = SceneController._nowSceneManager._uiCam.ScreenPointToRay(hitPoint);
            if (Physics.Raycast(ray, out hitInfo))
            {
                hitUI = true;
                return false;
            }
        }
        ray = Camera.main.ScreenPointToRay(hitPoint);
        if (!hitUI && Physics.Raycast(ray, out hitInfo))
        {
            if (hitInfo.collider.gameObject.layer == Layers.ClickMonster) //role layer
            {
                // The BaseData component sits on the parent of the clicked collider's object.
                ObjectBase objBase = hitInfo.collider.gameObject.transform.parent.GetComponent<BaseData>()._objBase;
                if (objBase.Camp != Camps.PLAYER && objBase.CanBeTarget)
                {
                    _role.AI.SetPlayerInput(new PlayerAIInput(objBase, objBase.GameView.transform.position, 0));
                    hasCommand = true;
                }
            }
            else if (hitInfo.collider.gameObject.layer == Layers.Block)
            {
                _role.AI.SetPlayerInput(new PlayerAIInput(null, hitInfo.point, 0));
                hasCommand = true;
            }
            else if (Physics.Raycast(ray, out hitInfo, 20, 1 << Layers.Block))
            {
                Debug.Log(hitInfo);
                _role.AI.SetPlayerInput(new PlayerAIInput(null, hitInfo.point, 0));
                hasCommand = true;
            }
        }
        return hasCommand;
    }

    /// <summary>
    /// 决定控制器单位的行动
    /// </summary>
    protected override void UpdateOrder()
    {
        UpdateOrder(_battleWinCon.AutoBattle);
    }

    protected void UpdateOrder(bool auto)
    {
        if (_chaos)
        {
            _order = new ControllerInput("move_behavior", null, getChaosPostion(), 0, 0);
        }
        else
        {
            if (auto)
            {
                _autoScheduleCount = 1 - _autoScheduleCount;
                if (_autoScheduleCount == 0)
                {
                    _role.AI.UpdateCurrentStateAuto();
                }
            }
            else
            {
                _role.AI.UpdateCurrentState();
            }
            ControllerInput aiCommand = _role.AI.GetAICommand();
            if (!_autoControlling)
            {
                // Switching into move_behavior ends the dash and schedules a restart, and
                // switching into movdir_behavior ends it without one. Skill or attack commands
                // schedule a restart only if none is pending, and an attack during the Attack
                // animation cancels the pending restart. Any other behavior ends the dash
                // outright.
                if (aiCommand._behavior == "move_behavior")
                {
                    if (_order._behavior != aiCommand._behavior)
                    {
                        this.EndDash(true);
                    }
                }
                else if (aiCommand._behavior == "movdir_behavior")
                {
                    if (_order._behavior != aiCommand._behavior)
                    {
                        this.EndDash(false);
                    }
                }
                else if (aiCommand._behavior == "skill_behavior")
                {
                    if (this._dashTimer == null)
                    {
                        this.EndDash(true);
                    }
                }
                else if (aiCommand._behavior == "attack_behavior")
                {
                    if (this._dashTimer == null)
                    {
                        this.EndDash(true);
                    }
                    else if (this._dashTimer != null && _animations.Action == "Attack")
                    {
                        this.EndDash(false);
                    }
                }
                else
                {
                    this.EndDash(false);
                }
            }
            _order = aiCommand;
        }
        // Auto-controlled roles show no click markers.
        if (_autoControlling)
            return;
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
}
