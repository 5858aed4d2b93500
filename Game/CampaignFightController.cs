/// <summary>
/// Controls the campaign battle-setup window on layer 3. It loads the window together with the
/// hero-selection prefab and keeps the campaign type, difficulty and current page.
/// </summary>
public class CampaignFightController : ControllerBase
{
    private CampaignFightWin _mono;
    private int _type;
    private int _dif;
    private int _nowPage = 1;

    public CampaignFightController()
    {
        _windowPath = new string[] { "Windows/Campaign/CampaignFightWin.prefab", "Windows/Unit/HeroChosen.prefab" };
    }

    public override int Layer
    {
        get { return 3; }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<CampaignFightWin>();
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        // The parameter array must hold at least two ints, type then difficulty; there is no
        // length check.
        _type = (int)param[0];
        _dif = (int)param[1];
    }

    public override object[] GetParam()
    {
        return new object[] { _type, _dif };
    }

    /// <summary>
    /// The page starts at 1 and is not carried by GetParam, so a window rebuilt from its params
    /// begins again at 1.
    /// </summary>
    public int NowPage
    {
        get { return _nowPage; }
        set { _nowPage = value; }
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public int Type
    {
        get { return _type; }
    }

    public int Dif
    {
        get { return _dif; }
    }
}
