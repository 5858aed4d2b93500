/*
 * Lets linked monsters share aggro. After the normal MonsterAI handling of a hit or a sighting,
 * the same enemy is added to the candidate dictionary of each living link, so the whole group
 * turns on it. The write goes straight into each link's _targetsInHD instead of calling its
 * GoIntoView or BeHit. That keeps the spread to one hop and avoids links re-notifying each other
 * in a loop.
 */
using System.Collections.Generic;
using UnityEngine;

public class MonsterLinkAI : MonsterAI
{
    public List<MonsterAI> _links = new List<MonsterAI>();
    public MonsterLinkAI(MonsterRole role) : base(role) { }

    public override void BeHit(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        base.BeHit(attacker, target, damage, atkSp);
        //不是自己的敌人,没人的阵营也不主动攻击
        if (attacker.Camp != _role.Camp && attacker.Camp != CampEnum.neutral && !attacker.isDeadOrHiding)
        {
            foreach (var link in _links)
            {
                // Dead or inactive links are skipped so they gain no candidates.
                if (!link._role.isDeadOrInactive)
                {
                    link._targetsInHD[attacker.Id] = attacker;
                }
            }
        }
    }

    public override void GoIntoView(ObjectBase role)
    {
        base.GoIntoView(role);
        if(role.Camp != _role.Camp && role.Camp != CampEnum.neutral && !role.isDeadOrInactive)
        {
            foreach (var link in _links)
            {
                if (!link._role.isDeadOrInactive)
                {
                    link._targetsInHD[role.Id] = role;
                }
            }
        }
    }
}
