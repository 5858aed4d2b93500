/// <summary>
/// Grants the caster status effects sized by the target's current HP. Against a monster whose
/// configured class is normal, it applies "ahp" of percent × target HP plus a flat value (params 1
/// and 0) and "ah" equal to the target's HP aimed at the target, then stops. Otherwise it calls
/// UpdateTarget and, when at least four params exist, applies "ahp" from params 3 and 2. Without a
/// target, nothing happens after the base Init.
/// </summary>
public class SkillType68 : SkillBase
{
    public SkillType68(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        UpdateMe();
    }

    private float _hp_percent;
    public override void Init()
    {
        base.Init();
        if (_target == null)
        {
            return;
        }

        _unit_of_skills skillUnit = GameConfig.skills[Id];
        _hp_percent = skillUnit.other_params[1];

        MonsterRole targetMonster = Target as MonsterRole;
        if (targetMonster != null)
        {
            int resId = targetMonster.MonsterId;
            if (GameConfig.monsters[resId].cls == Monster8Type.normal)
            {
                float ahp = _hp_percent * _target.Hp + skillUnit.other_params[0];
                Status.ChangeStatus(new StatusVO("ahp", _role, new BuffVO(ahp), null, this));
                Status.ChangeStatus(new StatusVO("ah", _role, new BuffVO(_target.Hp), _target, this));
                PlayTargetEffect(_target);
                return;
            }
        }

        UpdateTarget(_target);
        // Reads indices 2 and 3, so the table needs four values here.
        if (skillUnit.other_params.Length > 3)
        {
            _hp_percent = skillUnit.other_params[3];
            float ahp = _hp_percent * _target.Hp + skillUnit.other_params[2];
            Status.ChangeStatus(new StatusVO("ahp", _role, new BuffVO(ahp), null, this));
        }
    }
}
