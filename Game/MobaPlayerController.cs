/// <summary>
/// Moba player controller that, when auto-controlled, skips turns while jumping and wanders under
/// chaos. It drops a running skill while hidden and may ask the battle scene to swap out a
/// low-health hero.
/// </summary>
public class MobaPlayerController : PlayerController
{
    public MobaPlayerController(UnityEngine.GameObject gameObject, PlayerRole role, bool autoControlling) : base(gameObject, role, autoControlling)
    {
    }

    public override void EndDash(bool startNewTimer = true)
    {
    }

    public override void AIBehavior()
    {
        if (!this._autoControlling)
        {
            base.AIBehavior();
            return;
        }
        if (this._role.Controller._jumping)
        {
            return;
        }
        if (this._chaos)
        {
            this._order = new ControllerInput("move_behavior", null, this.getChaosPostion(), 0, 0);
            return;
        }
        if (!this._role.GameView.activeInHierarchy)
        {
            if (this._role.LastSkill != null)
            {
                this._role.LastSkill.KillSkill(false);
                this._role.LastSkill = null;
            }
            return;
        }
        // Below half health, such as 400 of 1000, an available enemy swap runs instead of a new
        // order.
        if (this._role.Hp / (float)this._role.HpMax.Value < 0.5f && (MyScene.GetInstance().NowBattleScene as MobaBattleScene).EnemyCanSwap(0))
        {
            (MyScene.GetInstance().NowBattleScene as MobaBattleScene).EnemyAutoSwap();
            return;
        }
        this.UpdateOrder(this._autoControlling);
    }

    /// <summary>
    /// Auto battle on the win controller also counts as auto control when the order is refreshed.
    /// </summary>
    protected override void UpdateOrder()
    {
        this.UpdateOrder(this._battleWinCon.AutoBattle || this._autoControlling);
    }
}
