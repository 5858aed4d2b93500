/*
 * On each attack by the caster, gated by an optional rate, starts a new infection group seeded
 * with the hit target and spreads it to one more role chosen by GetInfectRoles. Groups are keyed
 * by next_group_id, which rises by one per triggered attack.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillType66 : SkillTypeInfect
{
    private float _rate;
    private int next_group_id = 1;
    public SkillType66(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        UpdateMe();
    }

    public override void Init()
    {
        if (GameConfig.skills[Id].other_params.Length > 2)
        {
            _rate = GameConfig.skills[Id].other_params[2];
        }
        base.Init();
        _role.AttackFunc += AttackFunc;
    }

    void AttackFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        // With a rate of 0.3 the attack proceeds only when the roll is at most 0.3. A rate of zero
        // or less, including when the third parameter is absent, lets every attack trigger.
        if (_rate > 0.0f && Random.Range(0.0f, 1.0f) > _rate)
        {
            return;
        }
        _infect_group.Add(next_group_id, new List<RoleBase>());

        _target_close.Clear();
        RoleBase roleBase = target as RoleBase;
        _target_close.Add(roleBase);
        _infect_group[next_group_id].Add(roleBase);

        RoleBase infetRole = GetInfectRoles(roleBase);
        if (infetRole != null)
        {
            _target_close.Add(infetRole);
            Attack(roleBase, infetRole, next_group_id);
        }
        else
        {
            // A group that found no second role is dropped, but the id still advances below, so
            // group ids are never reused.
            _infect_group.Remove(next_group_id);
        }

        ++next_group_id;
    }

    public override void KillSkill(bool isDie)
    {
        _role.AttackFunc -= AttackFunc;
        base.KillSkill(isDie);
    }
}
