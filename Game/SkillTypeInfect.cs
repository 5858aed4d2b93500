/*
 * Chain skill: each initial hit starts its own infection group, and each arrival hops to another
 * role near the last one hit, with later hops applying gain_rival scaled by infect_params. Init
 * seeds group 1 with the target and further groups with other roles within _radius of the caster.
 * Attack appends the role to its group and either launches effects or calls ArriveFun directly.
 * ArriveFun works out the hop number from the group, applies the buffs, then either attacks the
 * next role from GetInfectRoles or ends the group through InfectEnd.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 不打自己的传染
/// </summary>
public class SkillTypeInfect : SkillBase
{
    protected int _count;
    protected float _radius;
    protected float _infect_radius;
    protected float[] _percents;
    protected int _turn_back;
    /// <summary>
    /// Every role hit so far across all groups; inClose uses it to stop repeats when _turn_back is
    /// 0.
    /// </summary>
    protected List<RoleBase> _target_close;
    /// <summary>
    /// Maps a group id to the roles hit in that chain, in order; the last entry is the role whose
    /// arrival is pending.
    /// </summary>
    protected Dictionary<int, List<RoleBase>> _infect_group = new Dictionary<int, List<RoleBase>>();

    public SkillTypeInfect(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        UpdateMe();
    }

    public override void Init()
    {
        base.Init();
        _unit_of_skills skillVO = GameConfig.skills[Id];
        _count = skillVO.count;
        _radius = skillVO.radius;
        _percents = skillVO.infect_params;
        // other_params[0] controls revisits: 0 skips roles already hit, and 2 bounces back to the
        // same role when no other is found. other_params[1], if present, replaces _radius as the
        // hop radius.
        _turn_back = (int)skillVO.other_params[0];
        _infect_radius = _radius;
        if (skillVO.other_params.Length > 1)
        {
            _infect_radius = skillVO.other_params[1];
        }
        _target_close = new List<RoleBase>();
        if (_radius > 0)
        {
            var targetList = SkillUtils.getAreaRoles(_role, _role, _radius, _count);
            // Ids start at 1, so groupId 0 in ArriveFun means no group was found.
            int subId = 1;
            if (_target != null)
            {
                _infect_group.Add(subId, new List<RoleBase>());
                _target_close.Add(_target);
                Attack(_role, _target, subId);
                subId++;
            }

            foreach (var item in targetList)
            {
                if (item != _target)
                {
                    _infect_group.Add(subId, new List<RoleBase>());
                    _target_close.Add(item);
                    Attack(_role, item, subId);
                    subId++;
                }
            }
        }

    }

    protected virtual void Attack(RoleBase role, RoleBase target, int groupId)
    {
        _infect_group[groupId].Add(target);
        bool attack = false;
        int[] effects = GameConfig.skills[_id].effect_target;
        // Every effect id launches its own MovingEffect from the attacker's weapon; a self-hit, or
        // having no effects, calls ArriveFun at once.
        if (role != target && effects != null && effects.Length > 0)
        {
            Vector3 pos = role.Weapon.position;
            for (int i = 0; i < effects.Length; i++)
            {
                int effectId = effects[i];
                MovingEffect effect = EffectManager.CreateEffect(effectId, target,
                    pos, role) as MovingEffect;
                if (effect != null)
                {
                    effect._arriveFun += ArriveFun;
                    attack = true;
                }
            }
        }

        if (!attack)
        {
            ArriveFun(target);
        }
    }

    protected void ArriveFun(object obj)
    {
        RoleBase role = obj as RoleBase;

        int infcetNum = 0;
        int groupId = 0;
        //判断为第几次传染
        foreach (int item in _infect_group.Keys)
        {
            if (_infect_group[item].Count > 0)
            {
                if (_infect_group[item][_infect_group[item].Count - 1] == role)
                {
                    infcetNum = _infect_group[item].Count;
                    groupId = item;
                    break;
                }
            }
        }

        if (role.isDead)
        {
            InfectEnd(groupId, role);
            return;
        }
        if (infcetNum == 0 || groupId == 0)
        {
            Debug.LogError("not in group");
            InfectEnd(groupId, role);
            return;
        }
        // E.g. with two percents, hops 1 to 3 apply and a fourth hop ends the group without
        // effect.
        if (infcetNum > _percents.Length + 1)
        {
            InfectEnd(groupId, role);
            return;
        }

        // The first hit gets the full target buffs; hop n ≥ 2 scales value and percent by
        // _percents[n - 2], e.g. by 0.5 on hop 2 when the first percent is 0.5.
        if (infcetNum == 1)
        {
            UpdateTarget(role);
        }
        else
        {
            //伤害率
            Dictionary<string, BuffVO> BuffGroup = GameConfig.skills[Id].gain_rival;
            if (BuffGroup != null)
            {
                Dictionary<string, BuffVO> BuffDict = new Dictionary<string, BuffVO>();
                foreach (var item in BuffGroup.Keys)
                {
                    BuffVO buff = BuffGroup[item];
                    buff.value = buff.value * _percents[infcetNum - 2];
                    buff.percent = buff.percent * _percents[infcetNum - 2];
                    BuffDict.Add(item, buff);
                }
                Status.ChangeStatusAll(BuffDict, _role, role, this);
            }
        }

        RoleBase targetNext = GetInfectRoles(role);
        if (targetNext != null)
        {
            _target_close.Add(targetNext);
            Attack(role, targetNext, groupId);
        }
        else
        {
            InfectEnd(groupId, role);
        }

    }

    /// <summary>
    /// Virtual hook; here it only forgets the group, which also stops ArriveFun from matching it.
    /// </summary>
    protected virtual void InfectEnd(int groupId, RoleBase endRole)
    {
        _infect_group.Remove(groupId);
    }

    protected RoleBase GetInfectRoles(RoleBase target)
    {
        // Returns the first role found around the current one, skipping roles already hit only
        // when _turn_back is 0.
        var targetList = SkillUtils.getAreaRoles(_role, target, _infect_radius, 0);
        foreach (var item in targetList)
        {
            if (_turn_back == 0 && inClose(item))
            {
                continue;
            }
            return item;
        }
        if (_turn_back == 2)
        {
            return target;
        }
        return null;
    }

    protected bool inClose(RoleBase target)
    {
        foreach (var item in _target_close)
        {
            if (item == target)
            {
                return true;
            }
        }
        return false;
    }
}
