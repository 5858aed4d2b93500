/// <summary>
/// Controls the campaign window on layer 1. It keeps the selected campaign class (Type), an
/// optional wanted item, and the group id to highlight (PointEffectLockType, -1 for none). SetParam
/// fills these values, and when only a wanted item is given it finds the matching group itself.
/// Campaign data updates refresh the window's items once it exists.
/// </summary>
public class CampaignController : ControllerBase
{
    protected int _type;
    protected int _wantItem;
    protected int _pointEffectLockType;
    private CampaignWin _mono;

    public CampaignController()
    {
        _windowPath = new string[] { "Windows/Campaign/CampaignWin.prefab" };
        _openBattleId = FeatureManager.Instance.GetFeatureOpenBattleId("Campaign");
        // The subscription is made in the constructor, so CampaignUpdate can fire before Init. It
        // null-checks _mono for that reason.
        GameData.MY_CAMPAIGN_DATA.DataUpdate += new DataEvent.ProtoSignal(CampaignUpdate);
    }

    public override int Layer
    {
        get { return 1; }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<CampaignWin>();
    }

    private void CampaignUpdate()
    {
        if (_mono != null)
        {
            _mono.UpdateItems();
        }
    }

    public void ShowTips(int type)
    {
        if (_mono != null)
        {
            _mono.ShowTips(type);
        }
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    protected void FindWantItemsCampaignType()
    {
        // The search looks through the open groups in order and keeps the first group whose class
        // equals Type and whose client item rewards include WantItem. If no group matches, the
        // result stays -1.
        _pointEffectLockType = -1;
        foreach (int groupId in GameData.MY_CAMPAIGN_DATA.OpenTypes)
        {
            if (GameConfig.base_campaign_group[groupId].cls == Type && _pointEffectLockType == -1)
            {
                _unit_of_base_campaign_group group = GameConfig.base_campaign_group[groupId];
                // Groups that have no "item" reward key are skipped before the index lookup.
                if (group.rewards_in_client.ContainsKey("item") && ExtensionMethod.IndexOf(group.rewards_in_client["item"], WantItem) != -1)
                {
                    _pointEffectLockType = groupId;
                }
            }
        }
    }

    public int Type
    {
        get { return _type; }
        set { _type = value; }
    }

    public int WantItem
    {
        get { return _wantItem; }
    }

    public int PointEffectLockType
    {
        get { return _pointEffectLockType; }
    }

    public override object[] GetParam()
    {
        // The lock type is not returned. Feeding this array back into SetParam sets _wantItem and
        // runs the group search again.
        return new object[] { _type, _wantItem };
    }

    public override void SetParam(object[] param)
    {
        _pointEffectLockType = -1;
        _wantItem = 0;
        if (param != null && param.Length > 0)
        {
            _type = (int)param[0];
            // With three or more entries the lock group is taken directly and _wantItem stays 0.
            // With exactly two, as in [2, 1005], Type becomes 2, WantItem becomes 1005 and the
            // group is searched. With one entry only Type is set.
            if (param.Length > 2)
            {
                _pointEffectLockType = (int)param[2];
            }
            else if (param.Length > 1)
            {
                _wantItem = (int)param[1];
                FindWantItemsCampaignType();
            }
        }
        else
        {
            // A null or empty parameter array defaults Type to 1.
            _type = 1;
        }
    }
}
