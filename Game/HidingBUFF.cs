/*
 * Hides a role until it acts or the effect ends. In a synchronised PvP battle, a hero not
 * controlled locally is hidden outright: its view is deactivated and its talent effect destroyed.
 * Elsewhere the role is only flagged hidden, and with _num at zero its next attack, skill or hit
 * ends the hide. DeBuff clears the flag and, in synchronised PvP, shows the view again.
 */
using System;

using UnityEngine;

public class HidingBUFF : BUFFBase
{
    public HidingBUFF(StatusVO status)
        : base(status)
    {
        
    }
    
    protected override void Buff()
    {
        base.Buff();
        _target.Hiding = true;
        
        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene && 
            !SyncPvpData.IsOwnFightingHero(_target as PlayerRole))
        {
            _target.GameView.transform.gameObject.SetActive(false);
            
            PlayerRole role = _target as PlayerRole;
            if (role.TalentEffect != null)
            {
                (_target as SyncPvpRole).DestroyTalent();
            }
        }
        else
        {
            // AddEvent is handed to a Timer with min(1, _time) as its delay, e.g. 1 for a 5-second
            // hide and 0.4 for a 0.4-second one.
            new Timer(Math.Min(1f, _time), AddEvent);
        }
    }
    
    private void AddEvent()
    {
        // The _disposed check keeps a hide that ended during the wait from hooking listeners
        // afterwards.
        if (_num == 0f && !_disposed) {
            _target.AttackFunc += AttackFunc;
            _target.SkillFunc += SkillFunc;
            _target.BeHitFunc += BeHitFunc;
        }
    }
    
    private void AttackFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        DeBuff();
    }
    
    private void SkillFunc(RoleBase role, int skillId)
    {
        DeBuff();
    }
    
    private void BeHitFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        DeBuff();
    }
    
    protected override void DeBuff()
    {
        if (_disposed)
            return;
        
        base.DeBuff();
        
        _target.Hiding = false;
        if (_num == 0f)
        {
            _target.AttackFunc -= AttackFunc;
            _target.SkillFunc -= SkillFunc;
            _target.BeHitFunc -= BeHitFunc;
        }
        
        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene) {
            if (!SyncPvpData.IsOwnFightingHero(_target as PlayerRole)) {
                _target.GameView.transform.position = (((_target as PlayerRole).Controller) as SyncPlayerController).RoleServerPos;
                if ((_target as SyncPvpRole).TalentEffect == null)
                {
                    (_target as SyncPvpRole).InitTalentEffect();
                }
            }
            _target.GameView.transform.gameObject.SetActive(true);
        }
    }
}
