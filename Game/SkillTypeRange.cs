/*
 * Scales a skill's buffs by how far each hit role stands from where the caster was when the skill
 * began. Init stores that position and the per-unit percentage, then runs the base setup.
 * UpdateTarget scales the rival buffs and can also play the target effect. UpdateTargetArea scales
 * the area buffs and plays no effect. Both pass a fresh dictionary of scaled buffs to
 * Status.ChangeStatusAll.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 距离衰减的增益方法(子弹飞行效果方法)
/// 参数依旧依照距离变化
/// </summary>
public class SkillTypeRange : SkillTypeEffect
{
    private float _rangePercent;
    /// <summary>
    /// Fixed at Init, so a caster who moves later does not change the distances measured.
    /// </summary>
    private Vector3 _myPosition;

    public SkillTypeRange(int skillId, RoleBase role, RoleBase target)
     : base(skillId, role, target)
    {
    }

    public override void Init()
    {
        // Read before base.Init, because base.Init can hit targets at once, and those hits
        // measure from the caster's position.
        _rangePercent = GameConfig.skills[_id].range_percent;
        _myPosition = _role.GameView.transform.position;
        base.Init();
    }

    /// <summary>
    /// A null gain_rival skips the buffs, but the target effect still plays when palyEffect is
    /// true.
    /// </summary>
    public override void UpdateTarget(RoleBase roleBase, bool palyEffect = true)
    {
        Dictionary<string, BuffVO> BuffGroup = GameConfig.skills[Id].gain_rival;
        if (BuffGroup != null)
        {
            Dictionary<string, BuffVO> NewBuffGroup = new Dictionary<string, BuffVO>();
            foreach (string key in BuffGroup.Keys)
            {
                Vector3 pos = roleBase.GameView.transform.position;
                BuffVO buff = BuffGroup[key];
                float distance = VectorUtils.Distance2D(pos, _myPosition);
                // The buff grows linearly with the flat distance. Example: range_percent 0.1 at 5
                // units gives ×1.5 on both value and time.
                buff.value *= 1 + _rangePercent * distance;
                buff.time *= 1 + _rangePercent * distance;
                // The keys come from a dictionary, so this Add never meets a duplicate key.
                NewBuffGroup.Add(key, buff);
            }
            // With range_percent 0 the factor is 1, and the buffs apply unscaled.
            Status.ChangeStatusAll(NewBuffGroup, Role, roleBase, this);
        }
        if (palyEffect)
        {
            PlayTargetEffect(roleBase);
        }
    }

    /// <summary>
    /// Works like UpdateTarget, but reads gain_target_rivals and plays no target effect.
    /// </summary>
    public override void UpdateTargetArea(RoleBase roleBase)
    {
        Dictionary<string, BuffVO> BuffGroup = GameConfig.skills[Id].gain_target_rivals;
        if (BuffGroup != null)
        {
            Dictionary<string, BuffVO> NewBuffGroup = new Dictionary<string, BuffVO>();
            foreach (string key in BuffGroup.Keys)
            {
                Vector3 pos = roleBase.GameView.transform.position;
                BuffVO buff = BuffGroup[key];
                float distance = VectorUtils.Distance2D(pos, _myPosition);
                buff.value *= 1 + _rangePercent * distance;
                buff.time *= 1 + _rangePercent * distance;
                NewBuffGroup.Add(key, buff);
            }
            Status.ChangeStatusAll(NewBuffGroup, Role, roleBase, this);
        }
    }
}
