/// <summary>
/// Opens the campaign result window when the server reports a campaign end, and keeps that message
/// in Data for reading.
/// </summary>
public class CampaignResultController : ControllerBase
{
    private CampaignResultWin _mono;
    private network.sc_campaign_end_back _data;
    public int BattleTime;

    public CampaignResultController()
    {
        _windowPath = new string[] { "Windows/Campaign/CampaignResultWin.prefab" };
        // Registering in the constructor lets the end message be caught even while the result
        // window is closed.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CAMPAIGN_END_BACK, new GameEvent.ProtoCallbackEvent(OnCampaignEnd));
    }

    public override int Layer
    {
        get { return 2; }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<CampaignResultWin>();
    }

    private void OnCampaignEnd(object msg)
    {
        _data = (network.sc_campaign_end_back)msg;
        // A result of 2 is stored but does not open the window.
        if (_data.result == 2)
        {
            return;
        }
        WindowManager.GetInstance().AddWindow("CampaignResultWin", null);
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public network.sc_campaign_end_back Data
    {
        get { return _data; }
    }
}
