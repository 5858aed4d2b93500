/// <summary>
/// Controller that loads the fair-PvP rule prefab and attaches a FairRuleWin component to its
/// window object in Init.
/// </summary>
public class FairRuleController : ControllerBase
{
    public FairRuleController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/FairRuleWin.prefab" };
    }

    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 1; }
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<FairRuleWin>();
    }
}
