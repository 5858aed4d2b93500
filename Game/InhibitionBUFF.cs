/// <summary>
/// Stops the target from both attacking and moving by raising two counters while it lasts and
/// lowering them again on removal.
/// </summary>
public class InhibitionBUFF: BUFFBase
{
    public InhibitionBUFF(StatusVO status)
        : base(status)
    {
    }
    
    protected override void Buff()
    {
        base.Buff();
        
        _target.CannotAttack++;
        _target.CannotMove++;
    }
    
    protected override void DeBuff()
    {
        base.DeBuff();
        
        _target.CannotAttack--;
        _target.CannotMove--;
    }
}
