/*
 * Controls the synchronous PvP battle window and gathers player input into one pending
 * SyncBattleOrder. Input handlers set fields through the setters. GetBattleOrder hands out a copy
 * and, by default, clears the one-shot inputs. Battle end and timer calls are forwarded to the
 * window.
 */
using System.Collections;
using UnityEngine;

public class SyncPvpBattleController : ControllerBase
{
    public const float rolecd = 12f;

    protected bool _autoBattleOn;
    private ArrayList playerSkill;
    private Camera _camera;
    protected SyncPvpBattleWin _bw;
    protected SyncBattleOrder _battleOrder;

    public SyncPvpBattleController()
    {
        _waitType = 0;
        _windowPath = new string[] { "Windows/SynchPvp/SyncPvpBattleWin.prefab" };
    }

    public SyncPvpBattleWin BWMono
    {
        get { return _bw; }
    }

    protected override void Init()
    {
        // The order is created before base.Init, so the setters can be used as soon as the window
        // is built.
        _battleOrder = new SyncBattleOrder(0, false, default(Vector2), false, string.Empty);
        base.Init();
        _bw = _mono_object.AddComponent<SyncPvpBattleWin>();
    }

    public SyncBattleOrder GetBattleOrder(bool clearOrder = true)
    {
        if (_battleOrder == null)
        {
            _battleOrder = new SyncBattleOrder(0, false, default(Vector2), false, string.Empty);
        }
        // The caller gets a copy, so clearing below does not change the returned order.
        SyncBattleOrder order = _battleOrder.Clone();
        if (clearOrder)
        {
            // Skill, attack, direction and swap are cleared after each read, but inJoystick is
            // kept. A held joystick therefore stays held across reads until it is set false.
            SetBattleOrderSkillId(0);
            SetBattleOrderNormalAttack(false);
            SetBattleOrderJoystickDirection(default(Vector2));
            SetBattleOrderSwap(string.Empty);
        }
        return order;
    }

    public void SetBattleOrderSwap(string uid)
    {
        // The setters dereference _battleOrder, which exists only after Init or a GetBattleOrder
        // call.
        _battleOrder.swapId = uid;
    }

    public void SetBattleOrderSkillId(int id)
    {
        _battleOrder.skillId = id;
    }

    public void SetBattleOrderNormalAttack(bool value)
    {
        _battleOrder.normalAttack = value;
    }

    public void SetBattleOrderJoystickDirection(Vector2 direction)
    {
        _battleOrder.joystickDirection = direction;
    }

    public void SetBattleOrderInJoystick(bool value)
    {
        _battleOrder.inJoystick = value;
    }

    public void EndBattle()
    {
        // These forward to the window created in Init, so they need Init to have run.
        _bw.SetEndBattle();
        _bw.ShowSkillCDEffect(false);
    }

    public virtual void SetAndStartTime(float t = 0)
    {
        _bw.SetAndStartTime(t);
    }

    public virtual void StopTime()
    {
        _bw.StopTime();
    }
}
