/*
 * Shows one hero card with an experience bar and animates the bar when experience is added.
 * SetInfor must run first, because it records the role's fill ratio and level as the baseline.
 * Each UpdateProgress call passes the level gain and both ratios to ExpBar, then stores the new
 * values as the baseline for the next call.
 */
using UnityEngine;

public class ConsumeUnit : MonoBehaviour {

	// 组件
	private HeroIcon _heroUnit;		// 英雄框
	private UILabel _heroName;		// 名字标签
	private UILabel _heroStrength;	// 强化标签
	private UISprite _heroType;		// 兵力类型
	private UISprite _tag;			// 兵团战备
	private ExpBar _expBar;			// 术兵经验条
	// 属性
	private DataRole _role;
	public DataRole Role {
		get {return _role;}
	}
	private float _curRate;			// 增加经验前的进度
	private int _curLv;				// 术兵等级

	void Awake () {
		_expBar = transform.Find("ExpBar").gameObject.AddComponent<ExpBar>();
		_heroUnit = transform.Find("HeroIcon").gameObject.AddComponent<HeroIcon>();
		_expBar.SetLvLabel(_heroUnit.transform.Find("Level").GetComponent<UILabel>());
		_heroName = transform.Find("NameBar/TextName").GetComponent<UILabel>();
		_heroStrength = transform.Find("NameBar/TextStrengthen").GetComponent<UILabel>();
		_heroType = transform.Find("NameBar/Type/Text").GetComponent<UISprite>();
		_tag = transform.Find("Tag/Text").GetComponent<UISprite>();
	}

	// 设置信息
	public void SetInfor(DataRole role) {
		_role = role;
		// The fill ratio runs from 0 to 1; for example, 30 of 120 experience gives 0.25.
		_curRate = role.Exp / (float)role.MaxExp;
		_curLv = role.Level;
		// 经验条及等级
		_expBar.SetInfo(ExpBar.Type.Normal, (int)role.Exp,(int)role.MaxExp);
		// 英雄框
		_heroUnit.SetInfo(role);
		// 名称及强化等级
		_heroName.text = role.Name;												// 名字
		_heroStrength.text = "+"+role.StrengthenLevel;							// 强化等级
		// 类型
		_heroType.spriteName = "HeroType"+role.Type;
		// 战备及标记
		_tag.transform.parent.gameObject.SetActive(_role.FightList.Count > 0);
		if(_role.FightList.Contains(1)) {
			_tag.spriteName = "TagFighting";
		}
		else if(_role.FightList.Contains(2)) {
			_tag.spriteName = "TagAttack";
		}
		else if(_role.FightList.Contains(3)) {
			_tag.spriteName = "TagDefense";
		}
	
	}
	// 更新进度
	public void UpdateProgress(DataRole role) {
		// Despite its name, this holds the levels gained since the baseline: going from level 5 to
		// 7 gives 2.
		int curRate = role.Level - _curLv;
		float newRate = role.Exp / (float)role.MaxExp;
		Debug.Log(_curRate+" "+newRate+" "+curRate);
		_expBar.SetInfo(ExpBar.Type.IncRate,_curRate,newRate,curRate);
		// Storing the new ratio and level makes the next call animate from where this one ended.
		_curRate = newRate;
		_curLv = role.Level;
	}

}
