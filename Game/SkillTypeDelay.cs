/*
 * Damage-over-time area skill. Init creates the collider and, when keep_delay is positive, a
 * PeriodicTimer that calls DelayTime. DelayTime applies gain_rivals_keep to the enemies currently
 * tracked in _enemieList. Enemies that leave the collider, and all remaining ones on KillSkill,
 * lose every buff this skill gave them.
 */
using System.Collections.Generic;
/// <summary>
/// buff持续伤害类型，击中目标给目标添加持续伤害buff
/// </summary>
public class SkillTypeDelay : SkillTypeMany
{
    private PeriodicTimer _delayTimer;
    protected KeepEffectProgressBar _keepEffectBar;

    public SkillTypeDelay(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    public override void Init()
    {
        base.Init();
        CreatCollider();
        float time = GameConfig.skills[Id].keep_delay;
        if (time > 0)
        {
            _delayTimer = new PeriodicTimer(time, DelayTime, time, 1);

            // A progress bar for the duration is shown only when other_params[0] is positive.
            if (GameConfig.skills[Id].other_params.Length > 0 && GameConfig.skills[Id].other_params[0] > 0)
            {
                _keepEffectBar = _role.AddKeepEffect(time);
            }
        }
    }

    //进入碰撞盒列表
    private void DelayTime()
    {
        // Counts live enemies, so with _count = 2 and three live enemies only the first two
        // receive buffs on a tick.
        int faildNum = 0;
        //进入碰撞盒列表增加Buff
        for (int i = 0; i < _enemieList.Count; i++)
        {
            RoleBase roleBase = _enemieList[i] as RoleBase;
            if (roleBase.isDead)
            {
                // Dead entries are dropped; i-- keeps the next element from being skipped.
                _enemieList.RemoveAt(i);
                i--;
                continue;
            }
            faildNum++;
            if (faildNum > _count && _count > 0)
            {
                return;
            }

            Dictionary<string, BuffVO> BuffGroup = GameConfig.skills[Id].gain_rivals_keep;
            if (BuffGroup != null)
            {
                Status.ChangeStatusAll(BuffGroup, _role, roleBase, this);
            }

        }
    }
    public override void KillSkill(bool isDie)
    {
        if (_delayTimer != null)
        {
            _delayTimer._active = false;
        }
        //移除所有的BUFF
        while (_enemieList.Count > 0)
        {
            // Remove always deletes the tracked entry it is given, so the loop ends once the list
            // is empty.
            Remove((RoleBase)_enemieList[0]);
        }

        KillEffect();
        if (_keepEffectBar != null)
        {
            _keepEffectBar.Destroy();
        }
        base.KillSkill(isDie);
    }
    protected override void TriggerExit(ObjectBase roleBase)
    {
        if (roleBase.Camp != _role.Camp)
        {
            Remove(roleBase as RoleBase);
        }
    }

    private void Remove(RoleBase roleBase)
    {
        // Roles that were never tracked are ignored, so a role leaving without having been hit
        // keeps its buffs untouched.
        if (_enemieList.IndexOf(roleBase) == -1)
        {
            return;
        }
        // Buffs are collected first and killed in a second loop, so the loop over roleBase.Buffs
        // finishes before any buff is killed.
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
        _enemieList.Remove(roleBase);
    }
}
