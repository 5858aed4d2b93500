/*
 * Singleton that starts a campaign by id. SetCampaign stores as Type the first group in
 * base_campaign_group whose dup_id_list holds the id, and MyScene later reads Type to pick the
 * campaign resources. It then starts either a MyLevel run or a CampaignInfiniteBattleScene from
 * the campaign's battle_id.
 */
using System;
using System.Linq;
using network;

public class MyCampaign
{
    private int _campaignId;

    protected MyCampaign() { }

    private static MyCampaign _instance = null;
    private int _sceneIndex;
    private string _result;
    private int _campaignType;
    public static MyCampaign Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MyCampaign();
            }
            return _instance;
        }
    }

    public void SetCampaign(int campaignId)
    {
        // If no group lists the id, Type keeps whatever value the previous call left.
        foreach (int key in GameConfig.base_campaign_group.Keys)
        {
            if (GameConfig.base_campaign_group[key].dup_id_list.Contains(campaignId))
            {
                _campaignType = key;
                break;
            }
        }
        _campaignId = campaignId;
        _unit_of_base_campaign item = GameConfig.base_campaign[_campaignId];

        // Type 1 goes through MyLevel; any other type starts at level 1 and grow level 1.
        if (item.type == 1)
        {
            MyLevel.Instance.SetLevel(item.battle_id);
        }
        else
        {
            InfiniteBattleSceneBase scene = new CampaignInfiniteBattleScene(item.battle_id);
            scene.SetLevel(1);
            scene.SetGrow_level(1);
            MyScene.GetInstance().SetScene(scene);
        }
    }

    public int Type 
    {
        get { return _campaignType; }
    }

    public int CampaignId
    {
        get { return _campaignId; }
    }

    public string Result
    {
        get { return _result; }
        set { _result = value; }
    }
}
