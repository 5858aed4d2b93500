/*
 * A passive skill that, on each attack by the caster on a role, may fire a linked skill by chance.
 * Init subscribes AttackEvent to the caster's AttackFunc and KillSkill removes it. Init does not
 * call the base Init, so it plays no effects or sound.
 */
using System;
using UnityEngine;

public class SkillType31 : SkillBase
{
    protected float _rate;
    protected int _triggerSkillId;
    public SkillType31(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        UpdateMe();
    }
    #region SkillBase
    public override void Init()
    {
        _rate = GameConfig.skills[Id].other_params[0];
        // Keeps this skill's last three digits: Id 31005 with other_skill 12 gives 12005.
        _triggerSkillId = GameConfig.skills[Id].other_skill * 1000 + Id % 1000;
        _role.AttackFunc += AttackEvent;
    }
    public override void KillSkill(bool isDie)
    {
        _role.AttackFunc -= AttackEvent;
        base.KillSkill(isDie);
    }
    #endregion
    #region Event
    private void AttackEvent(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        // Returns while this skill is still on cooldown.
        if (!attacker.NotInCDNotShow(Id))
        {
            return;
        }
        if (target is RoleBase)
        {
            float f = UnityEngine.Random.Range(0f, 1f);
            // _rate is the trigger chance, so 0.25 fires about one attack in four; SkillNotShow
            // runs first, then the linked skill is released at the target's position.
            if (_rate > f)
            {
                attacker.SkillNotShow(Id, target, target.GameView.transform.position,true);
                SkillManager.Release(_triggerSkillId, attacker, (RoleBase)target, target.GameView.transform.position);
            }
        }
    }
    #endregion

}
