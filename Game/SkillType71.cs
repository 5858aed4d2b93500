/*
 * An area skill whose hit on each role applies every non-magic status directly and bundles any
 * "ap" and "ad" entries into one "magic" buff. That buff's hurt rate grows with the caster's
 * SkillType70 soul count and falls with distance. DieAct, given a dying role, releases each active
 * skill of type 71 it holds.
 */
using System.Collections.Generic;

public class SkillType71 : SkillTypeArea
{
    public SkillType71(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    public override void UpdateTarget(RoleBase roleBase, bool palyEffect = true)
    {
        Hurt(roleBase, GameConfig.skills[Id].gain_rivals);
    }

    public override void UpdateOther(RoleBase roleBase)
    {
        Hurt(roleBase, GameConfig.skills[Id].gain_rivals);
    }

    protected void Hurt(RoleBase roleBase, Dictionary<string, BuffVO> gain_rivals)
    {
        if (gain_rivals != null)
        {
            // "ap" and "ad" are collected here instead of applied, so they end up in a single
            // magic buff below.
            Dictionary<string, BuffVO> magic = new Dictionary<string, BuffVO>();
            foreach (string type in gain_rivals.Keys)
            {
                if (type == "ap" || type == "ad")
                {
                    magic.Add(type, gain_rivals[type]);
                }
                else
                {
                    Status.ChangeStatus(new StatusVO(type, _role, gain_rivals[type], roleBase, this));
                }
            }

            // Edge-to-edge distance in the XZ plane: centre distance minus both radii, clamped at
            // zero for touching or overlapping roles.
            float distance = System.Math.Max(0, VectorUtils.Distance2D(_role.GameView.transform.position, roleBase.GameView.transform.position) - _role.Radius.Value - roleBase.Radius.Value);
            // Worked example: with 18 of 36 souls the first factor is 1 + 1.5 × 0.5 = 1.75. With
            // radius 10 and distance 5 the second factor is (10 − 3.5) / 10 = 0.65, giving 1.1375.
            // At distance 0 the rate is just the soul factor.
            float HurtRate = (1.0f + 1.5f * (SkillType70.GetSoulCount(_role) / (float)SkillType70.MAX_SOUL))
                * (GameConfig.skills[Id].radius - distance * 0.7f) / GameConfig.skills[Id].radius;
            if (magic.Count > 0)
            {
                MagicBUFF magicBuff = Status.ChangeStatus(new StatusVO("magic", _role, new BuffVO(), roleBase, this)) as MagicBUFF;
                if (magicBuff != null)
                {
                    if (magic.ContainsKey("ap")) magicBuff.SetApBuffVo(magic["ap"]);
                    if (magic.ContainsKey("ad")) magicBuff.SetAdBuffVo(magic["ad"]);
                    // The rate is set before Start so the buff begins with the distance- and
                    // soul-scaled value.
                    magicBuff.SetHurtRate(HurtRate);
                    magicBuff.Start();
                }
            }
        }
    }

    public static void DieAct(ObjectBase role)
    {
        foreach (int id in (role as RoleBase).ActiveSkillIds)
        {
            if (GameConfig.skills[id].type == 71)
            {
                SkillManager.Release(id, role as RoleBase, null, new UnityEngine.Vector3());
            }
        }
    }
}
