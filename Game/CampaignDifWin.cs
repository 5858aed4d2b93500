/*
 * Shows the difficulty choices for one campaign group and sends the player on to team selection.
 * Start reads the group's dup_id_list, labels up to six buttons, puts an effect on a difficulty
 * whose rewards contain the controller's WantItem, and shows the energy cost and the remaining
 * tries. The Controller setter must be assigned before Start runs, because Start reads Type and
 * WantItem from it. A click checks unlock, energy and level, then closes this window and opens
 * CampaignFightWin with the group type and the 1-based difficulty.
 */
using UnityEngine;

public class CampaignDifWin : MonoBehaviour {

	private CampaignDifController _controller;

	private UILabel _textEnergy;
	private UILabel _textTimes;
    private GameObject _pointEffect;

	private Transform _uiGrid;

	private int _energy = 0;
	private int[] _dupIdList;

	public CampaignDifController Controller { set { _controller = value; } }

	private void Awake()
    {
		Transform trans = transform;
		Transform tempTrans = trans.Find("Background/Content/InfoBar");
		_textEnergy = tempTrans.Find("TextEnergy").GetComponent<UILabel>();
		_textTimes = tempTrans.Find("TextTimes").GetComponent<UILabel>();
		_uiGrid = trans.Find("Background/Content/SubPanel/GridList");
        _pointEffect = trans.Find("PointEffect").gameObject;
        _pointEffect.SetActive(false);
		UIEventListener.Get(trans.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
	}

	private void Start()
    {
		_dupIdList = GameConfig.base_campaign_group[_controller.Type].dup_id_list;
		// There are always six button slots. Button i+1 maps to _dupIdList[i], and slots past the
		// end of the list are hidden.
		for (int i = 0; i < 6; i++)
        {
			Transform tempTrans = _uiGrid.Find("Difficulty" + (i + 1));
			if (i < _dupIdList.Length)
            {
				UIEventListener.Get(tempTrans.gameObject).onClick = OnDifficulty;
				_unit_of_base_campaign vo = GameConfig.base_campaign[_dupIdList[i]];
                // When the name is empty, the label falls back to the level requirement.
                if (vo.name.Length == 0)
                {
                    tempTrans.Find("Label").GetComponent<UILabel>().text = string.Format("军团等级{0}级", vo.player_level_limit);
                }
                else
                {
                    tempTrans.Find("Label").GetComponent<UILabel>().text = vo.name;
                }
                tempTrans.Find("TextLimit").GetComponent<UILabel>().text = vo.hero_cls_desc2;
			}
			else
            {
				tempTrans.gameObject.SetActive(false);
			}
		}
        int savePoint = -1;
        if (_controller.WantItem != 0)
        {
            // Only the first four difficulties are scanned. The break leaves only the reward loop,
            // so if several difficulties match, the last matching one wins.
            for (int i = 0; i < 4; i++)
            {
                _unit_of_base_campaign vo = GameConfig.base_campaign[_dupIdList[i]];
                foreach (RewardItem ri in vo.rewards1.reward_items)
                {
                    if (ri.item_id == _controller.WantItem && ri.item_type == "item")
                    {
                        savePoint = i;
                        break;
                    }
                }
            }
        }
        if (savePoint != -1)
        {
            // The effect is reparented under the matched button so it follows it. The local
            // position is set after reparenting, so it is relative to that button.
            _pointEffect.transform.parent = _uiGrid.Find("Difficulty" + (savePoint + 1));
            _pointEffect.SetActive(true);
            _pointEffect.transform.localPosition = new Vector3(2, 65);
        }
        else
        {
            _pointEffect.SetActive(false);
        }
		// Energy is read once per group, so every difficulty costs the same amount.
		_energy = GameConfig.base_campaign_group[_controller.Type].requires["energy"];
		network.pb_campaign_status data = GameData.MY_CAMPAIGN_DATA.GetCampaignForId(_controller.Type);
		_textEnergy.text = string.Format("[ffeba7]体力消耗：[-][fff5d4]{0}[-]", _energy.ToString());
		_textTimes.text = string.Format("[ffeba7]今日可挑战次数：[-][fff5d4]{0}[-]", data.times.ToString());
	}

	public void OnDifficulty(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Substring(10) strips the ten-letter "Difficulty" prefix. For example, "Difficulty3"
        // gives 3, which maps to _dupIdList[2].
        int diff = int.Parse(go.name.Substring(10));
        // Difficulty 5 also requires CommonFucntionControl to be at least 1.
        if (diff == 5 && GameData.PLAYER_DATA.CommonFucntionControl < 1)
        {
            TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
            return;
        }
		if (GameData.PLAYER_DATA.Energy < _energy)
        {
            TipsUtils.ShowTextTips("体力不足，无法进入副本。", null, "关闭");
            return;
		}
        _unit_of_base_campaign vo = GameConfig.base_campaign[_dupIdList[diff - 1]];
        if (GameData.PLAYER_DATA.Level < vo.player_level_limit)
        {
            TipsUtils.ShowTextTips(string.Format("军团等级低于{0}级无法进入副本", vo.player_level_limit), null, "关闭");
            return;
        }
        // The window closes before the next one opens. Type and diff become CampaignFightWin's
        // controller Type and Dif.
        WindowManager.GetInstance().CloseWindow("CampaignDifWin");
        WindowManager.GetInstance().OpenWindow("CampaignFightWin", _controller.Type, diff);
	}

	public void OnClose(GameObject button = null)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().CloseWindow("CampaignDifWin");
	}
}
