/// <summary>
/// Buff whose removal invokes the assignable DebuffFunc callback once, passing itself, then clears
/// the callback so a later removal cannot run it again.
/// </summary>
public class CallBackBUFF : BUFFBase
{
    public GameEvent.DeBuffEvent DebuffFunc;

    public CallBackBUFF(StatusVO status) : base(status)
    {
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();

        if (DebuffFunc != null)
        {
            DebuffFunc(this);
            DebuffFunc = null;
        }
    }
}
