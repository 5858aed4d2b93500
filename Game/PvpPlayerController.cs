/*
 * Player controller for the asynchronous PvP battle window; it is always built as auto-controlled
 * and uses the full player logic only when controlling is true.
 */
using UnityEngine;
/// <summary>
/// 异步Pvp专用玩家控制器
/// </summary>
public class PvpPlayerController : PlayerController
{

    protected bool _controlling;
    public PvpPlayerController(GameObject gameObject, PlayerRole role, bool controlling)
        :base(gameObject, role, true)
    {
        _controlling = controlling;
        _battleWinCon = ControlerManager.GetControler("AsynchPvpBattleWin") as BattleControler;
    }

    public override void AIBehavior()
    {
        if (_controlling)
        {
            base.AIBehavior();
            return;
        }
        if (_chaos)
        {
            _order = new ControllerInput("move_behavior", null, getChaosPostion(), 0, 0);
            return;
        }

        // Without control, the AI state advances on every call and the command is taken directly,
        // skipping swaps, input and dash handling.
        _role.AI.UpdateCurrentState();
        _order = _role.AI.GetAICommand();
    }
}
