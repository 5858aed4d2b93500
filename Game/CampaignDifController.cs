/// <summary>
/// Controls the campaign difficulty window on layer 2. It stores the campaign type and wanted item
/// from SetParam and gives the window a back-reference so it can read them.
/// </summary>
public class CampaignDifController : ControllerBase
{
    protected int _wantItem;
    private CampaignDifWin _win;
    private int _type;

    public CampaignDifController()
    {
        _windowPath = new string[] { "Windows/Campaign/CampaignDifWin.prefab" };
    }

    public override int Layer
    {
        get { return 2; }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<CampaignDifWin>();
        _win.Controller = this;
    }

    public int WantItem
    {
        get { return _wantItem; }
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public override void SetParam(object[] param)
    {
        // _wantItem is reset on every call. A null or empty array returns early and leaves _type
        // as it was.
        _wantItem = 0;
        if (param == null || param.Length == 0)
        {
            return;
        }
        _type = (int)param[0];
        if (param.Length > 1)
        {
            // The wanted item is optional; with a single entry it stays 0.
            _wantItem = (int)param[1];
        }
    }

    public override object[] GetParam()
    {
        return new object[] { _type, _wantItem };
    }

    public int Type
    {
        get { return _type; }
    }
}
