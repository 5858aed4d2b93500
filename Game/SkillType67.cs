/*
 * Links the target and the roles around it so that damage any one of them takes is shared with the
 * others. Init gathers the area roles plus the target, subscribes to each one's be-hit event and
 * plays its target effect. KillSkill unsubscribes the same list.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillType67 : SkillTypeMany
{
    private float _damagePercent;
    private List<RoleBase> _allRole;
    private bool _locked;

    public SkillType67(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    public override void Init()
    {
        base.Init();

        _damagePercent = GameConfig.skills[Id].other_params[0];
        _allRole = SkillUtils.getAreaRoles(_role, _target, _radius, _count);
        _allRole.Add(_target);

        foreach (RoleBase roleBase in _allRole)
        {
            roleBase.BeHitFunc += HandleBeHitFunc;
            PlayTargetEffect(roleBase);
        }

    }

    private void HandleBeHitFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        if (_locked)
        {
            return;
        }
        // The BeHit calls below raise the other linked roles' be-hit events. While _locked is set,
        // those nested events return at once, so each hit is shared exactly one level deep.
        _locked = true;

        foreach (RoleBase roleBase in _allRole)
        {
            if (roleBase != target && !roleBase.isDead)
            {
                // Every other living linked role takes the hit scaled by the configured percent;
                // for example, 200 damage at 0.3 deals 60 to each.
                roleBase.BeHit(attacker, DamageType.NORMAL, damage * _damagePercent, atkSp, this);
            }
        }
        if (_allRole.Count > 0)
        {
            if (GameConfig.skills[_id].sound_hurted.Length > 0)
            {
                SoundManager.GetInstance().PlaySound(GameConfig.skills[_id].sound_hurted, false);
            }
        }
        _locked = false;
    }

    public override void KillSkill(bool isDie)
    {
        base.KillSkill(isDie);
        foreach (RoleBase roleBase in _allRole)
        {
            roleBase.BeHitFunc -= HandleBeHitFunc;
        }
    }
}
