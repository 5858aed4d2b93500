/// <summary>
/// Removal makes the target targetable again only when no other NotBeTarget buff is left on it.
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
        _target.CanBeTarget = !_target.Buffs.Exists(b => b is NotBeTarget);
    }
}
