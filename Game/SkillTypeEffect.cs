/*
 * Skill that hits either up to _count roles around the caster or only the target, optionally
 * through a flying effect. AttackRole launches the first effect_target entry whose effect type is
 * above 2 as a MovingEffect from the weapon and defers ArriveFun until it arrives; without one,
 * ArriveFun runs immediately. ArriveFun applies target or other buffs and, when gain_target_rivals
 * is set, spreads to roles around the target through TriggerEnter.
 */
using UnityEngine;
/// <summary>
/// 特效类技能，特效上没有AddComponent，只能用特效本身的脚本做时间效果
/// 直接打在身上
/// 多体飞行
/// </summary>
public class SkillTypeEffect : SkillTypeMany
{
    
    public SkillTypeEffect(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    public override void Init()
    {
        base.Init();
        _unit_of_skills skillVO = GameConfig.skills[Id];
        // Area mode needs a positive radius and count and no gain_target_rivals; otherwise only
        // _target is hit.
        if (_radius > 0 && _count > 0 && (skillVO.gain_target_rivals == null || skillVO.gain_target_rivals.Count == 0))
        {
            var targetList = SkillUtils.getAreaRoles(_role, _role, _radius, _count);
            foreach (var item in targetList)
            {
                AttackRole(item);
            }
        }
        else if (_target != null)
        {
            AttackRole(_target);
        }
    }

    private void AttackRole(RoleBase roleBase)
    {
        bool attack = false;
        Vector3 pos = _role.Weapon.position;
        int[] effects = GameConfig.skills[_id].effect_target;
        if (effects != null && effects.Length > 0)
        {
            for (int i = 0; i < effects.Length; i++)
            {
                int effectId = effects[i];
                if (GameConfig.effects[effectId].type > 2)
                {
                    MovingEffect effect = EffectManager.CreateEffect(effectId, roleBase,
                        pos, _role) as MovingEffect;
                    if (effect != null)
                    {
                        effect._arriveFun += ArriveFun;
                        attack = true;
                    }
                    // Only the first effect of type above 2 is tried, even if its cast to
                    // MovingEffect fails.
                    break;
                }
            }
        }

        if (!attack)
        {
            ArriveFun(roleBase);
        }
    }

    private void ArriveFun(object obj)
    {
        RoleBase role = obj as RoleBase;
        if (role.isDead)
        {
            return;
        }
        // In area mode, non-target roles get UpdateOther; the target, or any role outside area
        // mode, gets UpdateTarget.
        if (_radius > 0 && _count > 0 && role != _target)
        {
            UpdateOther(role);
        }
        else
        {
            UpdateTarget(role);
        }

        _unit_of_skills skill = GameConfig.skills[Id];
        if (role == _target && skill.gain_target_rivals != null && skill.gain_target_rivals.Count > 0)
        {
            // Centring the area on the target makes TriggerEnter use UpdateTargetArea for the
            // nearby enemies.
            _areaTarget = _target;
            var targetList = SkillUtils.getAreaRoles(_role, _target, _radius, _count);
            foreach (var item in targetList)
            {
                TriggerEnter(item);
            }
        }
    }
}
