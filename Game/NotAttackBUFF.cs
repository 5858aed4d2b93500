/// <summary>
/// Blocks both skills and normal attacks on the target through two counters, raised on apply and
/// lowered on removal.
/// </summary>
public class NotAttackBUFF: BUFFBase
{
    public NotAttackBUFF(StatusVO status)
        : base(status)
    {
    }
    
    protected override void Buff()
    {
        base.Buff();
        
        _target.CannotSkill++;
        _target.CannotAttack++;
    }
    
    protected override void DeBuff()
    {
        base.DeBuff();
        _target.CannotSkill--;
        _target.CannotAttack--;
    }
}
