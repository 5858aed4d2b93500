/// <summary>
/// Blocks skill use on the target through a counter raised on apply and lowered on removal.
/// </summary>
public class SilenceBUFF: BUFFBase
{
    public SilenceBUFF(StatusVO status)
        : base(status)
    {
    }
    
    protected override void Buff()
    {
        base.Buff();
        _target.CannotSkill++;
    }
    
    protected override void DeBuff()
    {
        base.DeBuff();
        _target.CannotSkill--;
    }
}
