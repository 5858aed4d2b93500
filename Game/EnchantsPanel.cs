/*
 * Drives an equipment enhancement panel. SetItem records the equipment, role and slot, and
 * UpdateShow rebuilds the material grid from the bag and shows the slot's current experience.
 * UpdateShow runs from SetItem once Start has run, or from Start itself. Clicking a material adds
 * one unit to _matItemDic, keyed by item UUId, and attaches a reduce button that takes units back
 * off; each change re-runs SetExperienceBar to preview the resulting experience, level gain and
 * gold cost. OnEnchants sends the selection with a mark built from the role and item UUIds, clears
 * it and raises the displayed level before any reply. Slot data is always read from dr.EnchantInfo
 * at equipController._index - 1.
 */
using System;
using System.Collections.Generic;
using static GameConfig;
using network;
using UnityEngine;

/// <summary>
/// 强化面板
/// </summary>
public class EnchantsPanel : MonoBehaviour
{
	/// <summary>
	/// 强化装备大图标
	/// </summary>
	private ItemIcon _enchantsIcon;

	/// <summary>
	/// 合成界面
	/// </summary>
	private GameObject _compound;

	/// <summary>
	/// 产出界面
	/// </summary>
	private GameObject _output;

	/// <summary>
	/// 强化界面
	/// </summary>
	private GameObject _enchants;

	/// <summary>
	/// 强化按钮
	/// </summary>
	private GameObject _btnEnch;

	/// <summary>
	/// 经验条
	/// </summary>
	private UISlider _expBar;

	/// <summary>
	/// 经验值
	/// </summary>
	private UILabel _expText;

	/// <summary>
	/// 存放材料的总体
	/// </summary>
	private UIGrid _itemGrid;

	/// <summary>
	/// 需要花费的金币数
	/// </summary>
	private UILabel _costText;

	/// <summary>
	/// BaseAtlas
	/// </summary>
	private UIAtlas _baseAtlas;

	/// <summary>
	/// Set in Start; until then SetItem only stores its arguments, and Start performs the first
	/// UpdateShow if an item is already set.
	/// </summary>
	private bool _isStart;

	/// <summary>
	/// 当前物品
	/// </summary>
	private DataItem _nowItem;

	/// <summary>
	/// Cleared by SetExperienceBar once the previewed level reaches the star cap, so further
	/// material clicks show a tip instead of adding; a reduce click or Reset sets it back.
	/// </summary>
	private bool _canEnchat = true;

	/// <summary>
	/// 材料选择框
	/// </summary>
	private Dictionary<GameObject, DataItem> _itemDic;

	/// <summary>
	/// 材料取消框
	/// </summary>
	private Dictionary<GameObject, DataItem> _reduceDic;

	/// <summary>
	/// 当前选择的材料id
	/// </summary>
	private Dictionary<string, cs_hero_enchant_request_item> _matItemDic;

    /// <summary>
    /// 角色身上的装备
    /// </summary>
    private EquipController equipController;

	/// <summary>
	/// 当前角色
	/// </summary>
	private DataRole dr;

	/// <summary>
	/// Bytes of the role UUId text followed by the item UUId text, built in UpdateShow and sent as
	/// request_mark; OnEnchants also copies it to equipController.Mark.
	/// </summary>
	private byte[] _mark;

	/// <summary>
	/// 当前角色
	/// </summary>
	private DataRole _role;

	/// <summary>
	/// 当前装备位置
	/// </summary>
	private int _index;

	/// <summary>
	/// 当前等级
	/// </summary>
	private int _level;   // 当前等级

	/// <summary>
	/// -1 means no baseline. ShowGrid shows attribute gain tips only when this differs from _level,
	/// then stores _level here; SetItem resets it when the item or slot changes, so switching
	/// equipment shows no gains.
	/// </summary>
	private int _oldLevel = -1;  // 用来记录上次等级

	/// <summary>
	/// 加上GameConfig零时等级
	/// </summary>
	private int _lsLevel;

	/// <summary>
	/// Template cloned into the grid once for each bag material.
	/// </summary>
	private GameObject _itemIcon;  // 使用的基本图标

	/// <summary>
	/// Levels gained in the current preview, counted up by GetExceedStar and zeroed again at the
	/// end of SetExperienceBar.
	/// </summary>
	private int exceedStar = 0;  // 溢出的星级

	/// <summary>
	/// Experience left over after the levels in exceedStar have been paid for.
	/// </summary>
	private int exceed = 0;  // 溢出星级后的经验值

	/// <summary>
	/// Child nodes are resolved by fixed paths, so a renamed node makes Find return null and the
	/// following access throws.
	/// </summary>
	private void Awake()
	{
		_itemDic = new Dictionary<GameObject, DataItem>();
		_reduceDic = new Dictionary<GameObject, DataItem>();
		_compound = transform.Find("Compound").gameObject;
		_output = transform.Find("Output").gameObject;
		_enchants = transform.Find("Enchants").gameObject;
		_enchantsIcon = transform.Find("Enchants/InfoPanel/ItemIcon").gameObject.AddComponent<ItemIcon>();
		_btnEnch = transform.Find("Enchants/ButtonBar/ButtonReturn").gameObject;
		_expBar = transform.Find("Enchants/InfoPanel/ExpBar").GetComponent<UISlider>();
		_expText = transform.Find("Enchants/InfoPanel/ExpBar/TextValue").GetComponent<UILabel>();
		_itemGrid = transform.Find("Enchants/SubPanel/GridList").GetComponent<UIGrid>();
		_costText = transform.Find("Enchants/InfoPanel/Cost").GetComponent<UILabel>();
        UIEventListener.Get(_btnEnch).onClick = OnEnchants;
		_itemIcon = transform.Find("Enchants/ItemIcon").gameObject;
		_costText.text = string.Empty;
	}

	private void Start()
	{
		_isStart = true;
		if (_nowItem != null)
		{
			UpdateShow();
		}
	}

	/// <summary>
	/// 设置物品
	/// </summary>
	/// <param name="item">装备</param>
	/// <param name="index">位置</param>
	public void SetItem(DataItem item, DataRole role, int index)
	{
		// Only a different item or slot resets the baseline; re-setting the same item keeps
		// _oldLevel, so a level rise after enhancement shows up as attribute gains.
		if (_nowItem == null || _nowItem.UUId != item.UUId || _index != index)
		{
			_oldLevel = -1;
		}
		_nowItem = item;
		_role = role;
		_index = index;
		_level = role.GetEnchantLevelByPos(index);
        // Experience, slot index and the mark below come from the EquipWin controller's role, not
        // from the role argument.
        equipController = (EquipController)ControlerManager.GetControler("EquipWin");
		dr = equipController._role;
		if (_isStart)
		{
			UpdateShow();
		}
	}

	public void UpdateShow()
	{
		string name = dr.Uuid.ToString() + _nowItem.UUId.ToString();
		_mark = TextUtils.GetBytes(name);

		_compound.SetActive(false);
		_output.SetActive(false);
		_enchants.SetActive(true);
		_enchantsIcon.SetInfo(_nowItem.Id, _level);
		_costText.text = string.Empty;
		ShowGrid();
        // At or above the cap for the item's Star, the bar is shown full and the button hidden,
        // and the method returns before _matItemDic is recreated, so it keeps its earlier value
        // (null on the first show).
        if (dr.EnchantInfo[equipController._index - 1].level >= GameConfig.star_to_lv[_nowItem.Star].lv)
		{
			_expBar.value = 1;
			_expText.text = "该装备已满级";
			_btnEnch.SetActive(false);
			return;
		}
		else
		{
            // Current experience over the requirement for the current level, e.g. 30 of 120 gives
            // 0.25.
            _expBar.value = (float)dr.EnchantInfo[equipController._index - 1].exp / GameConfig.equip_levelup_base[(int)dr.EnchantInfo[equipController._index - 1].level].exp;
            _expText.text = dr.EnchantInfo[equipController._index - 1].exp + "/" + GameConfig.equip_levelup_base[(int)dr.EnchantInfo[equipController._index - 1].level].exp;
		}
		_btnEnch.SetActive(true);
		_canEnchat = true;
		// A fresh dictionary on each show discards any materials chosen earlier.
		_matItemDic = new Dictionary<string, cs_hero_enchant_request_item>();
	}

	/// <summary>
	/// 显示背包里的材料
	/// </summary>
	private void ShowGrid()
	{
		// 清空table
		_itemGrid.transform.RemoveChildren();
		// Maps each new grid cell to its bag item; click and reduce handlers look cells up here.
		_itemDic.Clear();
		_baseAtlas =
			((GameObject)MyResourceManager.GetInstance().GetResource("Windows/Base/BaseAtlas.prefab")).GetComponent
				<UIAtlas>();
        List<DataItem> enchantsItems = GameData.BAG_DATA.EnchantItems;
		// Sorts the bag's list in place with EnchantsSort.
		enchantsItems.Sort(EnchantsSort);
		foreach (DataItem item in enchantsItems)
		{
			GameObject child = NGUITools.AddChild(_itemGrid.gameObject, _itemIcon);
			child.AddComponent<ItemIcon>().SetInfo(item);
			// Lets dragging a cell scroll the scroll view on the grid's parent's parent.
			child.AddComponent<UIDragScrollView>().scrollView = child.transform.parent.parent.GetComponent<UIScrollView>();
			UIEventListener.Get(child).onClick = OnItemClick;
			UIEventListener.Get(child).onPress = OnItemPress;
			// Entries are cleared together with the grid children above.
			_itemDic.Add(child, item);
		}
		_itemGrid.repositionNow = true;

		if (_oldLevel != -1 && _oldLevel != _level)
		{
			List<string> addAttr = new List<string>();
			// Gain per attribute is the table factor at dr.Type*1000 + dr.Phase, times levels
			// gained, times the item's value; e.g. factor 0.1, level 3 to 5 and value 50 give 10.
			foreach (var value in _nowItem.Attributes.Keys)
			{
				// 读取强化表中的属性 * (现在强化等级 - 之前强化等级) * （装备属性 + 精炼属性）
                float attr = GameConfig.equip_levelup_attr[dr.Type * 1000 + dr.Phase].attr[value] * (_level - _oldLevel) * _nowItem.Attributes[value];
				string resultString = Math.Round(attr, 2).ToString();

				// Attributes whose value is below 1 are shown as a percentage of the unrounded
				// gain, e.g. 0.012 becomes "1.2%".
				if (_nowItem.Attributes[value] < 1)
				{
					resultString = (attr*100).ToString() + "%";
				}

				// NGUI color markup: [00ff00] turns the gain green and [-] closes it.
				addAttr.Add(StringUtils.ConvertAttributes(value) + " [00ff00]+" + resultString + "[-]");
			}
			
			TipsUtils.ShowLabelTips(addAttr, new Vector3(0, 170), 0.4f, 1.2f);
		}
		_oldLevel = _level;
	}

	/// <summary>
	/// 创建取消按钮
	/// </summary>
	/// <param name="parent">父节点</param>
	/// <returns>-</returns>
	private GameObject CreateReduce(GameObject parent)
	{
		// Adds a small clickable sprite at the cell's corner; OnItemClick finds it by the name
		// "ItemReduce" so each cell gets only one.
		GameObject obj = NGUITools.AddChild(parent);
		obj.name = "ItemReduce";
		obj.transform.localPosition = new Vector3(38, 38);
		UISprite sprite = obj.AddComponent<UISprite>();
		sprite.width = sprite.height = 20;
		sprite.atlas = _baseAtlas;
		sprite.spriteName = "CutDot";
		sprite.depth = 9 * 10 + 2;
		obj.AddComponent<BoxCollider>().size = new Vector3(40, 40);
		UIEventListener.Get(obj).onClick = OnReduceClick;
		return obj;
	}

	/// <summary>
	/// 取消该元素
	/// </summary>
	/// <param name="btn">-</param>
	private void OnReduceClick(GameObject btn)
	{
		// Takes one unit back. The label shows "selected/owned" while units remain, the owned
		// count alone for stacks, or nothing for a single item.
		if (_reduceDic.ContainsKey(btn))
		{
			if (_matItemDic.ContainsKey(_reduceDic[btn].UUId))
			{
				_canEnchat = true;
				_matItemDic[_reduceDic[btn].UUId].count--;
				if (_matItemDic[_reduceDic[btn].UUId].count > 0)
				{
					btn.transform.parent.Find("TextCount").GetComponent<UILabel>().text = _matItemDic[_reduceDic[btn].UUId].count + "/" +  _itemDic[btn.transform.parent.gameObject].Count;
				}
				else if(_itemDic[btn.transform.parent.gameObject].Count > 1)
				{
					btn.transform.parent.Find("TextCount").GetComponent<UILabel>().text = _itemDic[btn.transform.parent.gameObject].Count.ToString();
				}
				else
				{
					btn.transform.parent.Find("TextCount").GetComponent<UILabel>().text = string.Empty;
				}
				SetExperienceBar();
				if (_matItemDic[_reduceDic[btn].UUId].count < 1)
				{
					_matItemDic.Remove(_reduceDic[btn].UUId);
					// Detaching first stops the parent's Find("ItemReduce") from seeing the button
					// before Unity's deferred Destroy runs, so a later click can add a new one.
					btn.transform.parent = null;
					Destroy(btn);
				}
			}
		}
	}

	/// <summary>
	/// 点击元素
	/// </summary>
	/// <param name="btn">-</param>
	private void OnItemClick(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		if (_canEnchat)
		{
			// Null before UpdateShow creates it, or while the slot is at its cap.
			if (_matItemDic == null)
			{
				return;
			}
			if (_matItemDic.ContainsKey(_itemDic[btn].UUId))
			{
				// Selection can never exceed the owned Count.
				if (_matItemDic[_itemDic[btn].UUId].count >= _itemDic[btn].Count)
				{
					TipsUtils.ShowTextTips("该物品已经用完", null, "关闭");
					return;
				}
				_matItemDic[_itemDic[btn].UUId].count++;
			}
			else
			{
				cs_hero_enchant_request_item item = new cs_hero_enchant_request_item();
				item.item_uuid = _itemDic[btn].UUId;
				item.item_base_id = ((ulong)_itemDic[btn].Id);
				item.count = 1;
				_matItemDic.Add(item.item_uuid, item);
			}
			// Adds the reduce button on the first selection and registers it with the item it
			// takes back from.
			if (!btn.transform.Find("ItemReduce"))
			{
				_reduceDic.Add(CreateReduce(btn), _itemDic[btn]);
			}
			btn.transform.Find("TextCount").GetComponent<UILabel>().text = _matItemDic[_itemDic[btn].UUId].count + "/" + _itemDic[btn].Count;
			SetExperienceBar();
		}
		else
		{
			TipsUtils.ShowTextTips("经验值已满", null, "关闭");
		}
	}

	/// <summary>
	/// 长按物品框
	/// </summary>
	private void OnItemPress(GameObject btn, bool isPressed)
	{
		if (isPressed)
		{
			string tips = btn.GetComponent<ItemIcon>().Data.Name;
			TipsUtils.ShowEventTips(tips, Vector3.zero, 0f);
		}
		else
		{
			TipsUtils.HideEventTips();
		}
	}

	/// <summary>
	/// 设置经验条
	/// </summary>
	private void SetExperienceBar()
	{
		// Example: exp 50 plus 200 from materials gives 250. With requirements 100 at level 3 and
		// 120 at level 4, GetExceedStar yields exceedStar 2 and exceed 30, and the bar uses the
		// level 5 requirement.
		int total = GetTotalExp();
		GetExceedStar(total);
		int levelExpcount = GameConfig.equip_levelup_base[(int)dr.EnchantInfo[equipController._index - 1].level + exceedStar].exp;
		// When the preview reaches the cap, the bar shows the previous level's requirement as full
		// and adding is disabled.
		if (dr.EnchantInfo[equipController._index - 1].level + exceedStar >= GameConfig.star_to_lv[_nowItem.Star].lv)
		{
            levelExpcount = GameConfig.equip_levelup_base[(int)dr.EnchantInfo[equipController._index - 1].level + exceedStar - 1].exp;
			_expBar.value = (float)levelExpcount / levelExpcount;
			_expText.text = levelExpcount + "/" + levelExpcount;
			_canEnchat = false;
		}
		else
		{
			_expBar.value = (float)exceed / levelExpcount;
			_expText.text = exceed + "/" + levelExpcount;
		}
		// Previewed level that OnEnchants applies to the display.
		_lsLevel = _level + exceedStar;
		exceedStar = 0;
        // Cost is 10 gold per point of added experience, e.g. 200 added costs 2000; OnEnchants
        // checks gold with the same formula.
        _costText.text = string.Format("需要金币：{0}", ((total - (int)dr.EnchantInfo[equipController._index - 1].exp) * 10).ToString());
	}

	/// <summary>
	/// 点击了强化按钮
	/// </summary>
	private void OnEnchants(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		if (_matItemDic == null || _matItemDic.Count == 0)
		{
			return;
		}
        if (!GameUtils.CheckCondition((GetTotalExp() - (int)dr.EnchantInfo[equipController._index - 1].exp) * 10, GameUtils.GOLD, true))
		{
			return;
		}
		cs_hero_enchant_request request = new cs_hero_enchant_request();
		// Role UUId and slot position are read from the EquipWin controller again for the request.
		request.uuid_main = ((EquipController)ControlerManager.GetControler("EquipWin"))._role.Uuid;
		request.materials.AddRange(_matItemDic.Values);
		request.pos = ((EquipController)ControlerManager.GetControler("EquipWin"))._index;
		request.request_mark = _mark;
		equipController.Mark = _mark;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_ENCHANT_REQUEST, request);
		_matItemDic.Clear();
		// Clears the preview state; _lsLevel still holds the level from the last SetExperienceBar
		// and becomes the displayed level.
		Reset();
		_level = _lsLevel;
		_enchantsIcon.SetInfo(_nowItem.Id, _level);
    }

	/// <summary>
	/// 获取总共得到的经验值
	/// </summary>
	/// <returns>经验值</returns>
	private int GetTotalExp()
	{
        // Current slot experience plus, for each selected material, its enchant_exp from
        // GameConfig.items times the selected count.
        int total = (int)dr.EnchantInfo[equipController._index - 1].exp;
		foreach (cs_hero_enchant_request_item item in _matItemDic.Values)
		{
			int exp = GameConfig.items[(int)item.item_base_id].enchant_exp;
			total += exp*(int)item.count;
		}
		return total;
	}

	/// <summary>
	/// 获取星级
	/// </summary>
	private void GetExceedStar(int total)
	{
		// 如果既不满足最大等级，总经验值又大于等于单次升级经验值

        if (dr.EnchantInfo[equipController._index - 1].level + exceedStar <= GameConfig.star_to_lv[_nowItem.Star].lv)
		{
            // Recursively pays each level's requirement while at or below the cap; a zero
            // requirement stops the recursion so it cannot repeat forever.
            if (total >= GameConfig.equip_levelup_base[(int)dr.EnchantInfo[equipController._index - 1].level + exceedStar].exp)
			{
                if (GameConfig.equip_levelup_base[(int)dr.EnchantInfo[equipController._index - 1].level + exceedStar].exp != 0)
				{
                    total -= GameConfig.equip_levelup_base[(int)dr.EnchantInfo[equipController._index - 1].level + exceedStar].exp;
					exceedStar++;
					GetExceedStar(total);
					return;
				}
			}
			
		}
		// Whatever could not pay for another level is the leftover shown on the bar.
		exceed = total;
	}

	/// <summary>
	/// Items with Type 1204 come first, then those whose Type / 100 is below 3 (e.g. 250 before
	/// 310), then ascending EnchatsExp, then ascending Id.
	/// </summary>
	private int EnchantsSort(DataItem item1, DataItem item2)
	{
		// 金币排第一
		// 属性丹排第二
		// 精炼材料排第三
		if (item1.Type == 1204 && item2.Type != 1204)
        {
            return -1;
        }
		if (item1.Type != 1204 && item2.Type == 1204)
        {
            return 1;
        }
        int item1Type = item1.Type / 100;
		int item2Type = item2.Type / 100;
		if (item1Type < 3 && item2Type >= 3)
        {
            return -1;
        }
		if (item1Type >= 3 && item2Type < 3)
        {
            return 1;
        }
		if (item1.EnchatsExp.CompareTo(item2.EnchatsExp) != 0)
        {
            return item1.EnchatsExp.CompareTo(item2.EnchatsExp);
        }
		if (item1.Id.CompareTo(item2.Id) != 0)
        {
            return item1.Id.CompareTo(item2.Id);
        }
        return 0;
	}

	/// <summary>
	/// Clears preview state so the next selection starts from the slot's stored level and
	/// experience.
	/// </summary>
	public void Reset()
	{
		// 溢出的星和经验值
		_canEnchat = true;
		exceedStar = 0;
		exceed = 0;
	}
}
