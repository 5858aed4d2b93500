/// <summary>
/// Before each attack by the caster while the skill is active, gives the attacker an "ah" status on
/// a role target, scaled by the target's missing HP as (max − current) / max × 100 × param 0. For
/// example, a target at 600 of 1000 HP with param 0 of 0.5 gives 40 × 0.5 = 20. Non-role targets
/// are skipped.
/// </summary>
public class SkillType75 : SkillTypeMany
{
    public SkillType75(int skillId, RoleBase role, RoleBase target)
            : base(skillId, role, target)
    {
    }

    override public void Init()
    {
        base.Init();
        _role.AttackPreFunc += AttackPreFunc;
    }

    override public void KillSkill(bool isDie)
    {
        _role.AttackPreFunc -= AttackPreFunc;
        base.KillSkill(isDie);
    }

    private void AttackPreFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        if (!isActive())
        {
            return;
        }

        if (!(target is RoleBase))
        {
            return;
        }

        float diffHp = (target.HpMax.Value - target.Hp) / (float)target.HpMax.Value * 100 * GameConfig.skills[Id].other_params[0];

        Status.ChangeStatus(new StatusVO("ah", attacker, new BuffVO(diffHp, 0), (RoleBase)target, this));
    }
}
