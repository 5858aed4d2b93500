/*
 * Drives one skill row in a hero's skill panel. SetInfo shows the skill's name, level and icon,
 * plus either its next upgrade gold cost or the strengthen level that unlocks it. The add button
 * checks a feature gate, then runs a chain of upgrade checks, and sends an upgrade request only
 * when every check passes. Pressing the row shows skill tips while it is held.
 */
using UnityEngine;



public class SkillItem : MonoBehaviour
{
	GameObject _goldIcon;
	UILabel _textGold;
	GameObject _iconBg;
	UISprite _icon;
	UILabel _textName;
	int _index;
	DataRole _role;
	DataSkill _skill;

	void Awake()
	{
		EventDelegate.Add(transform.Find("ButtonAdd").GetComponent<UIButton>().onClick,OnAdd);
		_goldIcon = transform.Find("GoldBar/Gold").gameObject;
		_textGold = transform.Find("GoldBar/Text").GetComponent<UILabel>();
		
		_iconBg = transform.Find("SkillIcon").gameObject;
		
		UIEventListener.Get (gameObject).onPress = OnSkill;
		_icon = _iconBg.transform.Find("Icon").GetComponent<UISprite>();
		
		_textName = transform.Find("TextName").GetComponent<UILabel>();
	}
	
	/// <summary>
	/// index is the slot in the role's skill list. Upgrade rows are keyed by (slot + 1) * 1000 +
	/// level. For example, slot 1 at level 7 reads row 2007.
	/// </summary>
	public void SetInfo(int index, DataRole role)
	{
		_index = index;
		_role = role;
		_skill = _role.SkillList[index];

		if (_role.LearnSkill(_skill.Id)) 
		{
			_goldIcon.SetActive(true);
			int pointNum = GameConfig.skill_upgrade [(_index+1) * 1000 + _skill.Level].gold;
			// A negative gold value in the upgrade row is shown as max level instead of a cost.
			if( pointNum >= 0 )
			{
				GameUtils.SetGold (_textGold, pointNum);
			}
			else
			{
				_textGold.text = "已满级";
			}
		}
		else
		{
			_goldIcon.SetActive(false);
			_textGold.text = string.Format("强化{0}开啟",_skill.OpenStrengthen);
		}
		
		// The third argument is true while the role's strengthen level is below the skill's unlock
		// level.
		IconUtils.SetIcon (_icon, _skill.Icon, _skill.OpenStrengthen>_role.StrengthenLevel);
		_textName.text = "[fff1d2]"+_skill.Name+"[-] [ffffff]Lv."+_skill.Level+"[-]";
	}
	
	void OnAdd()
	{
		if (GameConfig.feature [10].battle_id > GameData.BATTLE_DATA.NormalId) 
		{
			TipsUtils.ShowTextTips(string.Format("此功能通关[ff0000]{0}[-]后开放",GameConfig.base_tuitu[GameConfig.feature[10].battle_id].name));
			return;
		}

		// SendUpSkill returns the skill id when every check passes and 0 otherwise. That returned
		// value is what gets passed to SendSkillUpgrade.
		int cost = SendUpSkill (_index + 1);
		if (cost == 0) 
		{
			return;
		}
		SoundManager.GetInstance ().PlaySound ("CSSound/Other/Rating.mp3");
		GameData.MY_ROLE_DATA.SendSkillUpgrade (_role.Uuid, cost);
	}
	
	void OnSkill(GameObject button,bool isPressed)
	{
		if (isPressed) 
		{
			if (_role.LearnSkill (_skill.Id)) 
			{
				TipsUtils.ShowSkillTips(_skill,new Vector3(0,0,0),false);
			}
			else 
			{
				TipsUtils.ShowSkillTips(_skill,new Vector3(0,0,0));
			}
		} 
		else 
		{
			TipsUtils.HideSkillTips ();
		}
	}
	
	
	/// <summary>
	/// cls is slot + 1, the same key prefix SetInfo uses. Checks run in order: max level, then
	/// unlock by strengthen, then the level cap, then skill points, then gold. The first one that
	/// fails shows its message and returns 0.
	/// </summary>
	int SendUpSkill (int cls)
	{
		int condition = _role.Level + 10;

		if (GameConfig.skill_upgrade [cls * 1000 + _skill.Level].max_flag) 
		{
			TipsUtils.ShowEventTips("该技能已达到最高级", new Vector3(0, -15f, 0), 1.5f);
			return 0;
		}
		
		if (!_role.LearnSkill (_skill.Id) && _role.StrengthenLevel < _skill.OpenStrengthen) 
		{
			TipsUtils.ShowEventTips(string.Format("英雄強化到{0}后开放",_skill.OpenStrengthen), new Vector3(0, -15f, 0), 1.5f);
			return 0;
		}
		
		// A skill may not reach role level + 10. For example, a level-30 role blocks a level-40
		// skill, and the message asks for level 31 (40 - 9).
		if (condition <= _skill.Level) 
		{
			TipsUtils.ShowEventTips(string.Format("英雄达到{0}级才能提升该技能！",_skill.Level-9), new Vector3(0, -15f, 0), 1.5f);
			return 0;
		}
		
		if (GameData.PLAYER_DATA.SkillPoint < 1) 
		{
			TipsUtils.ShowBuyTips(VIPType.BuySkills,"技能点不足，是否花费||cost||购买||num||个技能点？（今日已购买||times||次）", 0, null, 1);
			return 0;
		}
		if (GameUtils.CheckCondition (GameConfig.skill_upgrade [(cls * 1000) + _skill.Level].gold, 1))
		{
			return _skill.Id;
		}
		else
		{
			return 0;
		}
	}
	
	/// <summary>
	/// When the user confirms, hands this row's role to the treasure controller before opening its
	/// window, so the window opens on that hero.
	/// </summary>
	void OnTipsCallBack(bool selected)
	{
		if (selected) 
		{
			((TreasureController)ControlerManager.GetControler("TreasureWin")).Role = _role;
			WindowManager.GetInstance().OpenWindow("TreasureWin");
		}
	}
}
