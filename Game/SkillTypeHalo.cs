/*
 * Aura skill that gives allies the skill's shared buffs. Init passes every current ally except the
 * caster through TriggerEnter, then the collider handles roles that enter later, with duplicates
 * skipped by the tracking lists. Leaving the collider removes this skill's buffs, and KillSkill
 * with isDie strips them from everyone tracked and from the caster.
 */
using System.Collections.Generic;
/// <summary>
/// 光环技能，对范围内所有友军作用
/// 可对自身作用
/// </summary>
public class SkillTypeHalo : SkillTypeMany
{
    public SkillTypeHalo(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    public override void Init()
    {
        base.Init();
        List<RoleBase> targetArr = MyScene.GetInstance().NowBattleScene.GetFriends(_role);
        foreach (var item in targetArr)
        {
            // Ally sharing in the base TriggerEnter only happens while _areaTarget is the caster.
            if (item != null && item != _role)
            {
                TriggerEnter(item);
            }
        }

        CreatCollider();
    }
    protected override void TriggerExit(ObjectBase roleBase)
    {
        if (_enemieList.IndexOf(roleBase) != -1)
        {
            RemoveBuff(roleBase as RoleBase);
            _enemieList.Remove(roleBase as RoleBase);
        }
        else if (_playList.IndexOf(roleBase as RoleBase) != -1)
        {
            RemoveBuff(roleBase as RoleBase);
            _playList.Remove(roleBase as RoleBase);
        }
    }

    public override void KillSkill(bool isDie)
    {
        base.KillSkill(isDie);
        if (isDie)
        {
            foreach (RoleBase roleBase in _playList)
            {
                RemoveBuff(roleBase);
            }

            foreach (RoleBase roleBase in _enemieList)
            {
                RemoveBuff(roleBase);
            }
            RemoveBuff(_role);

            _playList.Clear();
            _enemieList.Clear();
        }
    }

    private void RemoveBuff(RoleBase roleBase)
    {
        // Buffs are gathered before being killed, so the loop over roleBase.Buffs finishes before
        // any buff is killed.
        List<BUFFBase> Temp = new List<BUFFBase>();
        //寻找属于自己的BUFF
        foreach (BUFFBase Item in roleBase.Buffs)
        {
            if (Item.Skill == this)
                Temp.Add(Item);
        }
        //清空Buff
        foreach (BUFFBase Item in Temp)
        {
            Item.KillBuff();
        }
    }
}
