/*
 * Holds buffs handed in through AddBuff until the role has made MaxCount attacks, then kills them
 * all and unhooks itself. When ChangeTargetOver is set to true, it also ends early if an attack is
 * about to land on a target other than the one last struck.
 */
using System.Collections.Generic;

public class OnceAttackBUFF : BUFFBase
{
    private List<BUFFBase> _buffs;
    private int _max_count;
    private int _count;
    private bool _changeTargetOver;
    private ObjectBase _currentTarget;
    
    public OnceAttackBUFF(StatusVO status)
        : base(status)
    {
        _buffs = new List<BUFFBase>();
    }
    
    protected override void Buff()
    {
        base.Buff();
        _role.AttackFunc += AttackFunc;
    }
    
    protected override void DeBuff()
    {
        if (_disposed)
            return;

        base.DeBuff();
        _role.AttackFunc -= AttackFunc;
        
        if (_changeTargetOver)
            _role.AttackPreFunc -= AttackPreFunc;
            
        foreach (BUFFBase buff in _buffs) {
            buff.KillBuff();
        }
        // After every held buff is killed, a fresh list replaces the old one.
        _buffs = new List<BUFFBase>();
    }
    
    public void AddBuff(BUFFBase buff)
    {
        if (_buffs != null)
            _buffs.Add(buff);
    }
    
    public int MaxCount
    {
        get {
            return _max_count;
        }
        
        set {
            _max_count = value;
        }
    }
    
    public bool ChangeTargetOver
    {
        get {
            return _changeTargetOver;
        }
        
        set {
            _changeTargetOver = value;
            
            // Only true hooks the pre-attack listener, and DeBuff unhooks it only if the flag is
            // still true at that point.
            if (_changeTargetOver)
                _role.AttackPreFunc += AttackPreFunc;
        }
    }
    
    private void AttackFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        _currentTarget = target;
        _count++;
        
        // E.g. MaxCount 2 ends the buff on the second attack, while MaxCount 0 or 1 ends it on the
        // first.
        if (_count >= _max_count)
            DeBuff();
    }
    
    private void AttackPreFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        if (_currentTarget != null && _currentTarget != target)
            DeBuff();
    }
}
