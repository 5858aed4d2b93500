/// <summary>
/// Shows the async arena rules window on layer 3 by attaching AsynchRuleWin to the loaded object,
/// keeping no reference to it.
/// </summary>
public class AsynchRuleController : ControllerBase
{
    public AsynchRuleController()
    {
        _windowPath = new string[] { "Windows/AsynchPvp/RuleWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<AsynchRuleWin>();
    }
}
