/*
 * Tracks a soul count per caster in one static table shared by every instance. Each enemy that
 * dies while inside the halo adds souls and raises the caster's attack, up to MAX_SOUL. Trigger
 * enter and exit keep the enemy list and die subscriptions in step, and KillSkill unsubscribes
 * whatever remains. The static GetSoulCount lets other skills read any role's souls.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillType70 : SkillTypeHalo
{
    public const int MAX_SOUL = 36;
    public SkillType70(int skillId, RoleBase role, RoleBase target) : base(skillId, role, target)
    {
        // Each construction prunes entries whose role has no game view. It then adds the caster at
        // zero only if absent, so recasting keeps the souls already gathered.
        List<RoleBase> removeKeys = new List<RoleBase>();
        //クリアーする
        foreach (KeyValuePair<RoleBase, int> kv in _roleCount)
        {
            if (kv.Key.GameView == null)
            {
                removeKeys.Add(kv.Key);
            }
        }

        foreach (RoleBase key in removeKeys)
        {
            _roleCount.Remove(key);
        }

        if (!_roleCount.ContainsKey(role))
        {
            _roleCount[role] = 0;
        }
    }

    protected static Dictionary<RoleBase, int> _roleCount = new Dictionary<RoleBase, int>();
    private float _hp_percent;

    override protected void TriggerEnter(ObjectBase roleBase)
    {
        if (roleBase.isReallyDead)
        {
            return;
        }
        if (_enemieList.Contains(roleBase))
        {
            return;
        }
        if (!roleBase.isReallyDead && roleBase.Camp != _role.Camp)
        {
            _enemieList.Add(roleBase);
            roleBase.DieFunc += DieBack;
        }
    }

    override protected void TriggerExit(ObjectBase roleBase)
    {
        // A role that leaves after really dying keeps its list entry and die subscription until
        // KillSkill.
        if (!roleBase.isReallyDead)
        {
            _enemieList.Remove(roleBase);
            roleBase.DieFunc -= DieBack;
        }
    }

    override public void KillSkill(bool isDie)
    {
        foreach (RoleBase item in _enemieList)
        {
            item.DieFunc -= DieBack;
        }
        base.KillSkill(isDie);
    }

    protected void DieBack(ObjectBase obj)
    {
        if (GameConfig.skills[Id].effect_target.Length > 0)
        {
            EffectManager.CreateEffect(GameConfig.skills[Id].effect_target[0], _role, obj.GameView.transform.position);
        }
        // At the cap no souls are added, though the death effect above still plays.
        if (_roleCount[_role] >= MAX_SOUL)
        {
            return;
        }

        int add = 1;
        if (obj is PlayerRole ||
            (obj as MonsterRole).BossType != BossType.NO)
        {
            // Players and bosses give up to 5 souls, limited by the room left. For example, with
            // 33 souls the add is min(5, 36 − 33) = 3.
            add = System.Math.Min(5, MAX_SOUL - _roleCount[_role]);
        }

        //根据灵魂数量，修改攻击力
        _role.Attack.Modified += add * (GameConfig.skills[Id].gain_target_rivals)["att"].value;
        _roleCount[_role] += add;
    }

    public int GetSoulCount()
    {
        return _roleCount[_role];
    }

    public static int GetSoulCount(RoleBase role)
    {
        if (_roleCount.ContainsKey(role))
        {
            return _roleCount[role];
        }
        return 0;
    }
}
