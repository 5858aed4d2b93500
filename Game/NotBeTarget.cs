/// <summary>
/// Removal forces CanBeTarget back to true, even if another source also set it false.
/// </summary>
public class NotBeTarget: BUFFBase
{
    public NotBeTarget(StatusVO status)
        : base(status)
    {
    }

    protected override void Buff()
    {
        base.Buff();
        _target.CanBeTarget = false;
    }

    protected override void DeBuff()
    {
        // Repeated removals return early here.
        if (_disposed)
            return;

        base.DeBuff();
        _target.CanBeTarget = true;
    }
}
