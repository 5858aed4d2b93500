/*
 * Counts damage the caster takes and casts a follow-up skill each time the running total reaches a
 * threshold. Init sets the threshold from config and records current HP, and the HP event adds
 * only HP drops to the total. In synced PvP battles Init returns before subscribing, so nothing is
 * tracked there.
 */
using UnityEngine;

public class SkillType65 : SkillBase
{
    public SkillType65(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        UpdateMe();
    }

    private float _maxDamage;
    private float _totalDamage;
    private float _recodeHp;

    public override void Init()
    {
        base.Init();

        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
        {
            return;
        }

        _maxDamage = GameConfig.skills[Id].other_params[0];
        if (GameConfig.skills[Id].other_params.Length > 2)
        {
            // Example: other_params [500, X, 0.1] with HpMax 2000 gives a threshold of 500 + 0.1 ×
            // 2000 = 700.
            _maxDamage += GameConfig.skills[Id].other_params[2] * _role.HpMax.Value;
        }

        _recodeHp = _role.Hp;
        _role._hpEvent += HpEvent;
    }

    public override void KillSkill(bool isDie)
    {
        _role._hpEvent -= HpEvent;
        base.KillSkill(isDie);
    }

    private void HpEvent(ObjectBase body)
    {
        // Healing gives a negative difference that is clamped to zero, so heals never lower the
        // total. _recodeHp is refreshed on every event so each drop is counted once.
        _totalDamage += Mathf.Max(_recodeHp - _role.Hp, 0.0f);
        _recodeHp = _role.Hp;

        if (_totalDamage >= _maxDamage)
        {
            // The total resets to zero rather than keeping the excess, so damage beyond the
            // threshold does not carry over to the next trigger.
            _totalDamage = 0.0f;
            int skillId = (int)GameConfig.skills[Id].other_params[1];
            // The configured id is used as a prefix: the first owned skill whose decimal id starts
            // with it is cast instead (prefix 12 matches owned 1203). With no match, the
            // configured id itself is cast if positive.
            foreach (int skillIdItem in _role.SkillIds)
            {
                if (skillIdItem.ToString().StartsWith(skillId.ToString()))
                {
                    skillId = skillIdItem;
                    break;
                }
            }

            if (skillId > 0)
            {
                _role.Skill(skillId, _target, new Vector3(), false);
            }
        }
    }
}
