/// <summary>
/// Expedition player controller whose orders come from the role's AI, or are random wander moves
/// from getChaosPostion while _chaos is set.
/// </summary>
public class ExpeditionPlayerController : PlayerController
{
    protected bool _controlling;

    public ExpeditionPlayerController(UnityEngine.GameObject gameObject, PlayerRole role) : base(gameObject, role, true)
    {
    }

    /// <summary>
    /// The periodic AI pass uses UpdateCurrentState; the target-lost refresh in UpdateOrder uses
    /// UpdateCurrentStateAuto instead.
    /// </summary>
    public override void AIBehavior()
    {
        if (this._chaos)
        {
            this._order = new ControllerInput("move_behavior", null, this.getChaosPostion(), 0, 0);
        }
        else
        {
            this._role.AI.UpdateCurrentState();
            this._order = this._role.AI.GetAICommand();
        }
    }

    protected override void UpdateOrder()
    {
        if (this._chaos)
        {
            this._order = new ControllerInput("move_behavior", null, this.getChaosPostion(), 0, 0);
        }
        else
        {
            this._role.AI.UpdateCurrentStateAuto();
            this._order = this._role.AI.GetAICommand();
        }
    }
}
