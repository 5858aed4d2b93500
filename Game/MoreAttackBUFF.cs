/*
 * Repeatedly grants a set of buffs that last a limited number of attacks. Setting DelelyTime
 * starts a periodic timer that calls ActiveBuff. ActiveBuff resets the attack count and, when none
 * are live, creates one buff per entry from SetBuffVos. Each attack by the role counts up and, at
 * MaxCount, kills the set. DeBuff stops the timer and kills whatever remains.
 */
using System.Collections.Generic;

public class MoreAttackBUFF : BUFFBase
{
    private List<BUFFBase> _buffs = new List<BUFFBase>();
    private Dictionary<string, BuffVO> _buffVos;
    private int _max_count;
    private int _count;
    private float _deleyTime;
    private PeriodicTimer _deleyTimer;
    
    public MoreAttackBUFF(StatusVO status)
        : base(status)
    {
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
        _deleyTimer._active = false;
        DisposeBuff();
    }
    
    public void SetBuffVos(Dictionary<string, BuffVO> vo)
    {
        _buffVos = vo;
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
    
    public float DelelyTime
    {
        set {
            _deleyTime = value;
            _deleyTimer = new PeriodicTimer(0f, ActiveBuff,  _deleyTime);//delay
        }
    }
    
    private void AttackFunc(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        _count++;
        
        // E.g. MaxCount 3: the third attack since the last ActiveBuff call kills the set, and the
        // next call grants it again.
        if (_count >= _max_count && _buffs.Count > 0) {
            DisposeBuff();
        }
    }
    
    private void DisposeBuff()
    {
        foreach (BUFFBase buff in _buffs) {
            if (buff != null)
                buff.KillBuff();
        }
        
        _buffs.Clear();
    }
    
    private void ActiveBuff()
    {
        _count = 0;
        
        if (_buffs.Count > 0)
            return;
            
        foreach (KeyValuePair<string, BuffVO> kv in _buffVos) {
            // Granted buffs go from the role onto this buff's target, without overlay.
            _buffs.Add(Status.ChangeStatus(new StatusVO(kv.Key, _role, kv.Value, _target, Skill, false, true)));
        }
    }
}
