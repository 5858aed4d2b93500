/*
 * Shows one hero or mob as a list item. Awake looks up each optional child widget once and leaves
 * a missing one null, so later steps skip it. SetInfo stores the role, the display flags and the
 * click callback, then SetRoleToStart refills every widget that is present from the role, the bag
 * counts and the config tables. UpdateEquipShow and UpdateSkillShow fill the equip and skill
 * slots, and the equip pass also reports whether the dot should light. Clicks go through
 * OnItemClick to the stored callback, so SetInfo must run before the item can be clicked.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HeroItem : MonoBehaviour
{
	/// <summary>
	/// Added to the "HeroIcon" child at runtime, and given the same star, level and strengthen
	/// flags as this item.
	/// </summary>
	private HeroIcon _icon;
	private UISprite _type;
	private UILabel _name;
    private UILabel _strengthen;
    private UISprite _tag;
    private GameObject _newTag;
	private GameObject _dot;
	private UILabel _expText;
	private UISlider _soulStoneExpSlider;
	private UILabel _soulStoneExpText;
	private Transform _transProperty;
	private UILabel _textHp;
	private UILabel _textAttack;
	private UILabel _textSpeed;
	private UILabel _textDefense;
	private GameObject _stars;
	private UILabel _textLevel;
	/// <summary>
	/// Equip slots in child order. UpdateEquipShow reads indexes 0 to 5, so a prefab that has any
	/// equip slots needs all six.
	/// </summary>
	private List<GameObject> _equipList;
	private Transform _equips;
	/// <summary>
	/// Key into GameConfig.heroes_equipments, built as Id * 1000 + Phase. For example, Id 12 at
	/// Phase 3 gives 12003.
	/// </summary>
	private int _equipIndex;
    /// <summary>
    /// UpdateSkillShow reads indexes 0 to 3, so a prefab that has any skill slots needs all four.
    /// </summary>
    private List<SkillIcon> _skillList;
	
	private int _exp;
	private int _expExpect;
	private int _level;
	private int _levelExpect;
	private int _expIncrease;
	
	private DataRole _role;
	
	private GameEvent.HeroIconCallBack _callBack;
    private BoxCollider _collider;
	
	/// <summary>
	/// Passed straight to HeroIcon.SetInfo on each refill.
	/// </summary>
	private bool _showStar;
	private bool _showLevel;
	private bool _showStrengthen;
    private GameObject _textMobs;
	
	private void Awake()
	{
		Transform nameBar = transform.Find("NameBar");
		_icon = transform.Find("HeroIcon").gameObject.AddComponent<HeroIcon>();
		Transform TypeText = nameBar.Find("Type/Text");
		if (TypeText != null)
		{
			_type = TypeText.gameObject.GetComponent<UISprite>();
		}
		_name = nameBar.Find("TextName").GetComponent<UILabel>();
		Transform TextStrengthen = nameBar.Find("TextStrengthen");
		if (TextStrengthen != null)
		{
			_strengthen = TextStrengthen.gameObject.GetComponent<UILabel>();
		}
		
		Transform TagText = transform.Find("Tag/Text");
		if (TagText != null)
		{
			_tag = TagText.gameObject.GetComponent<UISprite>();
		}
		
		Transform TagNewTrans = transform.Find("TagNew");
		if (TagNewTrans != null)
		{
			_newTag = TagNewTrans.gameObject;
		}
		
		Transform DotTrans = transform.Find("Dot");
		if (DotTrans != null)
		{
			_dot = DotTrans.gameObject;
		}
		
		Transform ExpTextTrans = transform.Find("ExpText");
		if (ExpTextTrans != null)
		{
			_expText = ExpTextTrans.GetComponent<UILabel>();
		}
		
		Transform soulStoneExpBarTrans = transform.Find("SoulStoneExpBar");
		if (soulStoneExpBarTrans != null)
		{
			_soulStoneExpSlider = soulStoneExpBarTrans.gameObject.GetComponent<UISlider>();
			Transform soulStoneExpTextTrans = soulStoneExpBarTrans.Find("Foreground/Text");
			if (soulStoneExpTextTrans != null) 
			{
				_soulStoneExpText = soulStoneExpTextTrans.GetComponent<UILabel>();
			}
		}
		_transProperty = transform.Find("Property");
		if (_transProperty != null)
		{
			_textHp = _transProperty.Find("TextHp").GetComponent<UILabel>();
			_textAttack = _transProperty.Find("TextAttack").GetComponent<UILabel>();
			_textSpeed = _transProperty.Find("TextSpeed").GetComponent<UILabel>();
			_textDefense = _transProperty.Find("TextDefense").GetComponent<UILabel>();
		}
		
		Transform starsTrans = transform.Find("Stars");
		if (starsTrans != null)
		{
			_stars = starsTrans.gameObject;
		}
		
		Transform textLevel = transform.Find("TextLevel");
		if (textLevel != null)
		{
			_textLevel = textLevel.GetComponent<UILabel>();
		}
		
		UIEventListener.Get(gameObject).onClick = OnItemClick;
        _collider = GetComponent<BoxCollider>();
        // The collider follows the callback, so the item takes clicks only while there is a
        // callback to call. SetInfo sets it again.
        if (_collider != null)
            _collider.enabled = _callBack != null;
		
		_equipList = new List<GameObject>();
		// Looks for "Equip1" to "Equip6". A missing child is skipped, which moves the later slots
		// down one place in the list.
		for (int i = 1; i <= 6; i++) 
		{
			Transform e = transform.Find("Equips/Equip" + i);
			if (e != null)
			{
				GameObject equip = e.gameObject;
				equip.AddComponent<EquipItem>();
				_equipList.Add(equip);
			}
		}
		_equips = transform.Find("Equips");
		
        _skillList = new List<SkillIcon>();
        for (int i = 0; i < 4; i++)
        {
            Transform skill = transform.Find("Skills/Skill" + (i + 1));
            if (skill != null)
            {
                GameObject skillObj = skill.gameObject;
                SkillIcon skillIcon = skillObj.AddComponent<SkillIcon>();
                _skillList.Add(skillIcon);
            }
        }
		
		// The lookup reads .gameObject directly, so the prefab must have a TextMobs child.
		_textMobs = transform.Find("TextMobs").gameObject;
	}

	private void OnItemClick(GameObject icon)
	{
		// Roles whose Type is 4 never reach the callback.
		if (_role.Type == 4)
		{
			return;
		}
        if (_callBack != null)
        {
            _callBack(icon, _role);
        }
	}
	
	private void Start()
	{
		
	}
    /// <summary>
    /// Every refill goes through this method. The flags default to showing stars only, with no
    /// callback, which leaves the collider disabled.
    /// </summary>
    public void SetInfo(DataRole role, GameEvent.HeroIconCallBack callBack = null, bool showStar = true, bool showLevel = false, bool showStrengthen = false)
    {
        _showStar = showStar;
		_showLevel = showLevel;
		_showStrengthen = showStrengthen;
		_callBack = callBack;
        if (_collider != null)
            _collider.enabled = _callBack != null;
        _role = role;
        SetRoleToStart();
    }
 
    private void SetRoleToStart()
    {
        _icon.SetInfo(_role, null, _showStar, _showLevel, _showStrengthen);
		if (_type != null)
		{
			_type.spriteName = "HeroType" + _role.Type;
		}
		_name.text = _role.Name;
        if (_strengthen != null)
        {
			// A MobRole shows "×Count", and only when Count is above 1. Any other role shows
			// "+StrengthenLevel", and only when the level is above 0. For example, three grouped
			// mobs show "×3".
			if (_role as MobRole == null)
			{
				_strengthen.gameObject.SetActive(_role.StrengthenLevel > 0);
				_strengthen.text = "+" + _role.StrengthenLevel;
			}
			else
			{
				MobRole mobRole = _role as MobRole;
				_strengthen.gameObject.SetActive(mobRole.Count > 1);
				_strengthen.text = string.Format("×{0}", mobRole.Count);
			}
        }
		
		// Set by UpdateEquipShow and used only in the dot condition below.
		bool showBox = false;
		
		if (_equips != null)
		{
			// Only owned roles (Star > 0) whose Type is below RoleType.MOBS show equipment.
			_equips.gameObject.SetActive(_role.Star > 0 && _role.Type < RoleType.MOBS);
		}
		
		if (_textMobs != null)
		{
			_textMobs.SetActive(_role.Type == RoleType.MOBS);
		}
		
		// Owned roles get the "Panel7" background and unowned roles get "Panel19".
		gameObject.GetComponent<UISprite>().spriteName = _role.Star > 0 ? "Panel7" : "Panel19";
		if (_equipList.Count > 0 && _role.Star > 0 && _role.Type < RoleType.MOBS)
		{
			_equipIndex = _role.Id * 1000 + _role.Phase;
			showBox = UpdateEquipShow();
		}
        if (_skillList.Count > 0)
        {
            UpdateSkillShow();
        }
        if (_tag != null)
        {
            // The tag shows when the role is in any fight list. The sprite is taken from the first
            // match in the order P1v1, ATTACK, DEFENSE, CRUSADE. If the list holds none of these,
            // the previous sprite stays.
            _tag.transform.parent.gameObject.SetActive(_role.FightList.Count > 0);

            if (_role.FightList.Contains((uint)PvpType.P1v1))
            {
                _tag.spriteName = "TagFighting";
            }
            else if (_role.FightList.Contains((uint)PvpType.ATTACK))
            {
                _tag.spriteName = "TagAttack";
            }
            else if (_role.FightList.Contains((uint)PvpType.DEFENSE))
            {
                _tag.spriteName = "TagDefense";
            }
            else if (_role.FightList.Contains((uint)PvpType.CRUSADE))
            {
                _tag.spriteName = "TagCrusade";
            }
        }

        if (_newTag != null)
        {
            _newTag.SetActive(GameData.MY_ROLE_DATA.NewHeroList.Contains(_role.Uuid));
        }
		
		if (_dot != null)
		{
			// && binds tighter than ||. The dot lights either for a non-mob role with Star 1 to 5
			// that has enough soul stones for the next star, or for a role in a fight list whose
			// equip pass set showBox. For example, Star 6 with many stones lights the dot only
			// through the second case.
			if (_role.Type != RoleType.MOBS && _role.Star > 0 && _role.Star < 6 && 
				GameData.BAG_DATA.OtherBag.GetCountById(GameConfig.hero_category[_role.Category].soul_stone) >=
				GameConfig.hero_upgrade_star[_role.Star].soul_stone_cost || _role.FightList.Count > 0 && showBox)
			{
                // The tag and the new-hero marker stay hidden while the dot is shown.
                if (_tag != null)
                {
                    _tag.transform.parent.gameObject.SetActive(false);
                }

                if (_newTag != null)
                {
                    _newTag.SetActive(false);
                }
				_dot.SetActive(true);
			}
			else
			{
				_dot.SetActive(false);
			}
		}
		
		if (_expText != null)
		{
			// The current exp uses one colour below MaxExp and switches to the same colour as the
			// max value once it reaches it.
			if (_role.Exp < _role.MaxExp)
			{
				_expText.text = "[f2e0ab]" + _role.Exp + "/[-][4a1f0a]" + _role.MaxExp + "[-]";
			}
			else
			{
				_expText.text = "[4a1f0a]" + _role.Exp + "/[-][4a1f0a]" + _role.MaxExp + "[-]";
			}
		}
		
		if (_soulStoneExpSlider != null)
		{
			// The bar shows when the prefab has no equip slots, or when the role is not owned yet.
			_soulStoneExpSlider.gameObject.SetActive(_equipList.Count == 0 || (_equipList.Count > 0 && _role.Star == 0));
			// Mobs have no soul stones, so the bar is emptied and shows "0/0".
			if (_role.Type == RoleType.MOBS)
			{
				_soulStoneExpSlider.value = 0;
				if (_soulStoneExpText != null)
				{
					_soulStoneExpText.text = "0/0";
				}
			}
			else
			{
				int count = GameData.BAG_DATA.OtherBag.GetCountById(GameConfig.hero_category[_role.Category].soul_stone);
				// The star table is indexed by Star, as in the dot check above. Unowned heroes do
				// not use it.
				_unit_of_hero_upgrade_star starData = _role.Star > 0 ? GameConfig.hero_upgrade_star[_role.Star] : default(_unit_of_hero_upgrade_star);
				// Owned roles measure stones against the cost of the next star. Unowned roles
				// measure them against the summon cost of their category.
				int soulStoneCost = _role.Star > 0 ? starData.soul_stone_cost : GameConfig.hero_category[_role.Category].soul_stone_cost;
				if (soulStoneCost != 0)
				{
					// The fill is capped at 1. For example, 7/10 fills 0.7, while 15/10 and 25/10
					// both fill 1.
					_soulStoneExpSlider.value = count / (float)soulStoneCost <= 1 ? count / (float)soulStoneCost : 1f;
					if (_soulStoneExpText != null)
					{
						// Shows "count/cost" until the count reaches the cost, then a fixed prompt
						// string.
						_soulStoneExpText.text = count < soulStoneCost ? (count + "/" + soulStoneCost) : "点击召唤";
					}
				}
				else
				{
					// A zero cost would divide by zero, so the bar is shown full with "Max".
					_soulStoneExpSlider.value = 1f;
					if (_soulStoneExpText != null)
					{
						_soulStoneExpText.text = "Max";
					}
				}
			}
		}
		
		if (_transProperty != null)
		{
			_textHp.text = string.Format("[260202]血量[-] [710000]{0}[-]", _role.Hp);
			_textAttack.text = string.Format("[260202]攻击[-] [710000]{0}[-]", _role.Attack);
			// Attack speed and armor go through MathUtils.ReservedDecimal with 2 before being
			// formatted.
			_textSpeed.text = string.Format("[260202]攻速[-] [710000]{0}[-]", MathUtils.ReservedDecimal(_role.AttackSpeed, 2));
			_textDefense.text = string.Format("[260202]护甲[-] [710000]{0}[-]", MathUtils.ReservedDecimal(_role.Armor, 2));
		}
		
		if (_stars != null)
		{
			GameUtils.SetStarLevel(_stars, _role.Star);
		}
		
		if (_textLevel != null)
		{
			_textLevel.text = _role.Level.ToString();
		}
    }

    /// <summary>
    /// Writes all four slots. Skills past the end of the role's SkillList are given id 0.
    /// </summary>
    private void UpdateSkillShow()
    {
        for (int i = 0; i < 4; i++)
        {
            if (i < _role.SkillList.Count)
            {
                _skillList[i].SetInfo(_role.SkillList[i].Id);
            }
            else
            {
                _skillList[i].SetInfo(0);
            }
        }
    }
	
	/// <summary>
	/// Fills the six slots from the config entry for _equipIndex. If there is no entry, it logs an
	/// error and returns false without touching the slots. An equipped slot shows the equipped item
	/// with its enchant level. An empty slot shows a new item built from the configured id. The
	/// method returns true if any empty slot's compound state, checked against the role's level, is
	/// 0 or 4.
	/// </summary>
	private bool UpdateEquipShow()
	{
        if (!GameConfig.heroes_equipments.ContainsKey(_equipIndex))
        {
            Debug.LogError("英雄：" + _role.Name + ",ID：" + _role.Id + "没有装备数据信息");
            return false;
        }
		bool showBox = false;
		for (int i = 1; i <= 6; i++)
		{
			int itemId = GameConfig.heroes_equipments[_equipIndex].pos[i - 1];
			int state = ItemUtils.CheckItemCompound(itemId, _role.Level);
			EquipItem equipIcon = _equipList[i - 1].GetComponent<EquipItem>();
			if (_role.EquipDict.ContainsKey(i))
			{
				equipIcon.SetInfo(true, state, _role.EquipDict[i], _role.GetEnchantLevelByPos(i));
			}
			else
			{
				equipIcon.SetInfo(false, state, new DataItem(itemId), 0);
				if (state == 0 || state == 4)
				{
					showBox = true;
				}
			}
		}
		return showBox;
	}

    /// <summary>
    /// Null until SetInfo has been called.
    /// </summary>
    public DataRole Role { get { return _role; } }
}
