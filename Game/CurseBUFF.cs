/*
 * Makes roles in an area around the target attack that target. Buff fetches the roles with
 * SkillUtils.getAreaRoles using _num and sets each one's AI forced target. DeBuff clears the
 * forced target on that same list.
 */
using System.Collections.Generic;
using UnityEngine;

public class CurseBUFF : BUFFBase
{
    private List<RoleBase> _targetList;

    public CurseBUFF(StatusVO status) : base(status)
    {
    }

    protected override void Buff()
    {
        base.Buff();

        // The list is captured once, at apply time, so roles that enter the area later are not
        // affected.
        _targetList =  SkillUtils.getAreaRoles(_role, _target, _num, 0);

        foreach (var role in _targetList)
        {
            PlayerRole player = role as PlayerRole;
            if (player != null)
            {
                player.AI._forceTarget = _target;
            }
            MonsterRole monster = role as MonsterRole;
            if (monster != null)
            {
                monster.AI._forceTarget = _target;
            }
        }
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();

        foreach (var role in _targetList)
        {
            PlayerRole player = role as PlayerRole;
            if (player != null)
            {
                // The forced target is cleared unconditionally, even if something else has since
                // pointed it at a different role.
                player.AI._forceTarget = null;
            }
            MonsterRole monster = role as MonsterRole;
            if (monster != null)
            {
                monster.AI._forceTarget = null;
            }
        }
    }
}
