/// <summary>
/// Monster controller fed by the role's AI. UpdateOrder fetches a new AI command and plays effect
/// 5010 when the monster gains a target it lacked and _isShowWarning is set. It also shows the boss
/// health bar the first time a target exists; under _chaos the monster wanders instead.
/// CheckAndEndSkill reports ended or cancelled skills back to the AI, StartSkill tells it a skill
/// was released, and Blink updates its target vector.
/// </summary>
public class MonsterController : Controller<MonsterRole>
{
    public bool _isBossAndNotShownBloodBar;

    public bool _isShowWarning = true;

    public MonsterController(UnityEngine.GameObject gameObject, MonsterRole role) : base(gameObject, role)
    {
    }

    /// <summary>
    /// After base setup, the view-distance and click-area objects are moved onto the monster's
    /// view.
    /// </summary>
    public override void initialize()
    {
        base.initialize();
        this._role.ViewDistance.transform.position = this._role.GameView.transform.position;
        this._role.ClickArea.transform.position = this._role.GameView.transform.position;
    }

    public override void Blink(UnityEngine.Vector3 vector)
    {
        base.Blink(vector);
        this._role.AI._targetVector = vector;
    }

    protected override void StartSkill(ControllerInput skillOrder)
    {
        base.StartSkill(skillOrder);
        this._role.AI.ReleaseSkill();
    }

    /// <summary>
    /// An ended skill is dropped. A skill under CannotSkill is killed unless SkillCannotBeStop is
    /// set. Either way the AI is told through EndSkill.
    /// </summary>
    public override void CheckAndEndSkill()
    {
        if (this._role.LastSkill != null)
        {
            if (this._role.LastSkill.Ended)
            {
                this._role.LastSkill = null;
                this._role.AI.EndSkill();
            }
            else if (this._role.CannotSkill > 0 && !this._role.SkillCannotBeStop)
            {
                this._role.LastSkill.KillSkill(true);
                this._role.LastSkill = null;
                this._role.AI.EndSkill();
            }
        }
    }

    public override void AIBehavior()
    {
        if (!this._chaos)
        {
            this._role.AI.UpdateCurrentState();
            this.UpdateOrder();
            bool noTarget = false;
            if (this._order._target == null)
            {
                noTarget = true;
            }
            if (noTarget && this._order._target != null && this._isShowWarning)
            {
                EffectManager.CreateEffect(5010, this._role, default(UnityEngine.Vector3), null, -2f);
            }
        }
        // The boss bar is shown once; the flag clears the first time a target exists.
        if (this._isBossAndNotShownBloodBar && this._order._target != null)
        {
            MyScene.GetInstance().NowBattleScene._bossBloodbarShown = true;
            this._isBossAndNotShownBloodBar = false;
            MyScene.GetInstance().NowBattleScene.BattleWinCon.ShowBossBar(GameConfig.monsters[this._role.MonsterId].icon, GameConfig.monsters[this._role.MonsterId].name, this._role.Hp, this._role.HpMax.Value);
        }
    }

    protected override void UpdateOrder()
    {
        if (this._chaos)
        {
            this._order = new ControllerInput("move_behavior", null, this.getChaosPostion(), 0, 0);
            return;
        }
        bool noTarget = false;
        if (this._order._target == null)
        {
            noTarget = true;
        }
        this._role.AI.UpdateCurrentState();
        this._order = this._role.AI.GetAICommand();
        if (noTarget && this._order._target != null && this._isShowWarning)
        {
            EffectManager.CreateEffect(5010, this._role, default(UnityEngine.Vector3), null, -2f);
        }
        if (this._isBossAndNotShownBloodBar && this._order._target != null)
        {
            MyScene.GetInstance().NowBattleScene._bossBloodbarShown = true;
            this._isBossAndNotShownBloodBar = false;
            MyScene.GetInstance().NowBattleScene.BattleWinCon.ShowBossBar(GameConfig.monsters[this._role.MonsterId].icon, GameConfig.monsters[this._role.MonsterId].name, this._role.Hp, this._role.HpMax.Value);
        }
    }
}
