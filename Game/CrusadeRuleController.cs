/// <summary>
/// Controls the rules window on layer 3 for either the expedition or the challenge mode. The window
/// reads RuleType through its back-reference.
/// </summary>
public class CrusadeRuleController : ControllerBase
{
    private Type _type;

    public CrusadeRuleController()
    {
        _windowPath = new string[] { "Windows/Crusade/RuleWin.prefab" };
    }

    public override int Layer
    {
        get { return 3; }
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<CrusadeRuleWin>().Controller = this;
    }

    public override void SetParam(object[] param)
    {
        if (param != null)
        {
            // The first entry is an int cast to the nested enum, so 0 gives CRUSADE and 1 gives
            // CHALLENGE. A null array defaults to CRUSADE.
            _type = (Type)(int)param[0];
        }
        else
        {
            _type = Type.CRUSADE;
        }
    }

    public override object[] GetParam()
    {
        return new object[] { _type };
    }

    public Type RuleType
    {
        get { return _type; }
    }

    public enum Type
    {
        CRUSADE = 0,
        CHALLENGE = 1,
    }
}
