using UnityEngine;

public class HeroInfo : MonoBehaviour
{
	/// <summary>
	/// 数据
	/// </summary>
	private DataRole _role;
	
	private HeroIcon _icon;
	private UISlider _soulStoneBar;
	private UILabel _soulStoneText;
	private UILabel _textPower;
	
	void Awake()
	{
		Transform rootTransform = transform;
		
        _icon = rootTransform.Find("HeroIcon").gameObject.AddComponent<HeroIcon>();
        _soulStoneBar = rootTransform.Find("SoulStone/SoulStoneBar").GetComponent<UISlider>();
		_soulStoneText = _soulStoneBar.transform.Find("Foreground/Text").GetComponent<UILabel>();
		_textPower = rootTransform.Find("Power/TextPower").GetComponent<UILabel>();
	}
	
	public void SetInfo(DataRole role, GameEvent.HeroIconCallBack callback = null)
	{
		_role = role;
		
		_icon.SetInfo(_role, callback, true, true, true);
		
		// Soul stones are counted from the other bag by the stone id of the hero's category.
		int curCount = GameData.BAG_DATA.OtherBag.GetCountById(GameConfig.hero_category[_role.Category].soul_stone);
		
		// The upgrade table is keyed by the hero's current star, e.g. a 3-star hero uses entry 3.
		_unit_of_hero_upgrade_star info = GameConfig.hero_upgrade_star[_role.Star];
		int needCount = info.soul_stone_cost;
		
		// A cost of zero means no further upgrade, so the bar shows full with "Max".
		if(needCount != 0)
		{
			// The ratio is capped at 1, e.g. 10/20 shows 0.5, while 30/20 and 50/20
			// both show 1.
			_soulStoneBar.value = curCount / (float)needCount <= 1? curCount / (float)needCount : 1;
			_soulStoneText.text = curCount + "/" + needCount;
		}
		else
		{
            _soulStoneBar.value = 1;
            _soulStoneText.text = "Max";
		}
        _textPower.text = _role.Power.ToString();
	}
}
