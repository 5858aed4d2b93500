/*
 * Shows one equipment slot of a hero, picks the single action its control button offers, and opens
 * a side panel for enchanting or for getting the item. The controller must be assigned before
 * Start, which copies the slot data from it through SetInfo and then builds the view in
 * UpdateShow. The button runs the action held in _ctrlType, the value UpdateShow last set. The
 * side object _source hosts either an EnchantsPanel or a SourcePanel, never both, because each
 * opener destroys the other kind first. The callback methods redraw this view and whichever panel
 * is present after bag, hero or enchant results arrive.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipWin : MonoBehaviour
{
	private EquipController _controller;
    /// <summary>
    /// Button captions indexed by _ctrlType: 0 enchant, 1 equip, 2 synthesis formula, 3 ways to
    /// obtain.
    /// </summary>
    private string[] _ctrlArr = new string[4] { "附魔", "装备", "合成公式", "获取途径" };

	/// <summary>
	/// 出错回掉标记
	/// </summary>
	public byte[] _mark;
	
	/// <summary>
	/// Must be set before Start runs, because Start reads the slot data from it.
	/// </summary>
	public EquipController Controller
	{
		get { return _controller; }
		set { _controller = value; }
	}	
	
	/// <summary>
	/// 装备item
	/// </summary>
	private ItemIcon _itemIcon;
	/// <summary>
	/// 装备名字
	/// </summary>
	private UILabel _textName;
	/// <summary>
	/// 数量
	/// </summary>
	private UILabel _textCount;
	/// <summary>
	/// 描述
	/// </summary>
	private UILabel _textDesc;
	/// <summary>
	/// 装备提示
	/// </summary>
	private UILabel _textTips;
	/// <summary>
	/// 属性
	/// </summary>
	private UILabel _textProperty;
	/// <summary>
	/// 控制文本
	/// </summary>
	private UILabel _textCtrl;
	/// <summary>
	/// 控制按钮
	/// </summary>
	private UIButton _buttonCtrl;
	
	/// <summary>
	/// 获得来源
	/// </summary>
	private GameObject _source;
	/// <summary>
	/// 附魔
	/// </summary>
	private GameObject _equipment;
	
	/// <summary>
	/// 装备item
	/// </summary>
	private DataItem _item;
	/// <summary>
	/// 装备的英雄
	/// </summary>
	private DataRole _role;
	/// <summary>
	/// 装备的位置
	/// </summary>
	private int _index;
	/// <summary>
	/// 类型
	/// </summary>
	private int _type = 0;
	/// <summary>
	/// 是否已经装备
	/// </summary>
	private bool _haveEquip = false;
	/// <summary>
	/// 注视类型
	/// </summary>
	private int _ctrlType = 0;

	/// <summary>
	/// 当前装备的id
	/// </summary>
	private int _id;

	/// <summary>
	/// Caption used only when the item is already worn; OnEnchants switches it between the enchant
	/// label and the back label as the enchant panel opens and closes.
	/// </summary>
	private string _ctrlLabel = "附魔";
	#region 数值增加动画

	//数值增加动画
	private GameObject _flyText;

    /// <summary>
    /// Queue of attribute-name and increase pairs filled by EnchantsCallBack and drained one entry
    /// per tick by OnFlyTimer.
    /// </summary>
    private List<string[]> _attriList;

    private PeriodicTimer _flyTimer;

	//飘字列表
	private List<GameObject> _gObjLst;

	#endregion

    /// <summary>
    /// Caches the labels, icon and panels under Equipment/Content and wires the mask and control
    /// button; every lookup path must exist in the prefab or the lookup returns null.
    /// </summary>
    void Awake()
	{
		Transform rootTransform = transform.Find("Equipment/Content");

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = onClose;
		_itemIcon = rootTransform.Find("ItemIcon").gameObject.AddComponent<ItemIcon>();
		_textName = rootTransform.Find("TextName").GetComponent<UILabel>();
		_textCount = rootTransform.Find("TextCount").GetComponent<UILabel>();
		_textDesc = rootTransform.Find("TextDesc").GetComponent<UILabel>();
		_textTips = rootTransform.Find("TextTips").GetComponent<UILabel>();
		_textProperty = rootTransform.Find("AttributeBar/TextAttribute").GetComponent<UILabel>();
    
        Transform buttonBarTransform = transform.Find("Equipment/ButtonBar/ButtonCtrl");
        _buttonCtrl = buttonBarTransform.GetComponent<UIButton>();
		_textCtrl = _buttonCtrl.transform.Find("Button/Text").GetComponent<UILabel>();

        EventDelegate.Add(_buttonCtrl.onClick, _onCtrl);
		_source = transform.Find("Source").gameObject;
		_equipment = transform.Find("Equipment").gameObject; 
	}
	
	// Use this for initialization
	void Start ()
	{
		// Start relies on Controller already being assigned, otherwise this line throws.
		SetInfo(_controller._haveEquip, _controller._index, _controller._role, _controller._id);
		UpdateShow();
    }

    /// <summary>
    /// Only stores the slot state; callers must follow it with UpdateShow to redraw.
    /// </summary>
    public void SetInfo(bool haveEquip, int index, DataRole role, int id)
	{
		_haveEquip = haveEquip;
        _index = index;
		_role = role;
		_id = id;
	}	
	
	public void UpdateShow()
	{
		#region 设置装备类型
        // The compound state depends on the hero's level and selects the tip and button in the
        // switch below.
        _type = ItemUtils.CheckItemCompound(_id, _role.Level);
		
        // An item the bag does not hold gets a placeholder with an empty UUId so its name,
        // description and level can still be shown.
        _item = GameData.BAG_DATA.EquipBag.GetItemById(_id);
		
		//如果没有的话，新建一个
		if(_item == null)
		{
			_item = new DataItem(_id);
			_item.UUId = string.Empty;
		}

        _itemIcon.SetInfo(_item.Id, _role.GetEnchantLevelByPos(_index));
		_textName.text = _item.Name;
		if (EngineManager.GetInstance().SysType == 0)
			_textName.text += " " + _item.Id;
		_textCount.text = GameData.BAG_DATA.EquipBag.GetCountById(_item.Id).ToString();
		_textDesc.text = _item.Desc;
        _textProperty.text = string.Empty;
		
		// _index is 1-based, so slot 1 reads EnchantInfo[0]; an enchanted slot shows base plus
		// bonus, otherwise the raw attribute lines.
		if(_role.EnchantInfo[_index - 1].level > 0)
		{
            _textProperty.text = GetEnchantsText(_item);
		}
        else
        {
            foreach (string content in _item.AttributesList)
                _textProperty.text += content + "\n";
        }
		#endregion
		
		#region 设置提示
		// A worn item always offers the enchant action, and its caption comes from _ctrlLabel so
		// an open enchant panel keeps showing back.
		if(_haveEquip)
		{
			_textTips.text = string.Format("[9eec23]需求英雄等级：{0}[-]", _item.Level);
			_ctrlType = 0;
			_textCtrl.text = _ctrlLabel;
		}
		else
		{
			string str = string.Empty;
			// Maps the compound state to a tip and an action: states 0 and 1 offer equip, 2 offers
			// the formula when the item can be synthesized and otherwise the ways to obtain it, 3
			// and 4 offer the formula. A state outside 0 to 4 leaves the tip empty and keeps the
			// previous action.
			switch(_type)
			{
			//装备已被穿戴
			case 0:
				str = "[9eec23]装备后会与该英雄绑定[-]";
				_ctrlType = 1;
				break;
			//已有更高级装备	
			case 1:
				str = string.Format("[a00b0b]需求英雄等级：{0}[-]", _item.Level);
				_ctrlType = 1;
				break;
			//可以合成	
			case 2:
				// Green when the hero meets the level requirement, red otherwise; for example, a
				// level 20 hero and a level 25 item give red.
				str = string.Format("[{0}]需求英雄等级：{1}[-]", _role.Level >= _item.Level? "9eec23" : "a00b0b", _item.Level);
				_ctrlType = ItemUtils.CanCompound(_item.Id) == true? 2 : 3;
				break;
			//材料不足	
			case 3:
				str = string.Format("[a00b0b]需求英雄等级：{0}[-]", _item.Level);
				_ctrlType = 2;
				break;
			//可以直接装备
			case 4:
				str = "[9eec23]装备后会与该英雄绑定[-]";
				_ctrlType = 2;
				break;
			}
			_textTips.text = str;
			_textCtrl.text = _ctrlArr[_ctrlType];
		}
		#endregion
	}

	/// <summary>
	/// 显示附魔属性文本
	/// </summary>
	private string GetEnchantsText(DataItem item)
	{
		// Builds one line per attribute: the base value, then in green the enchant bonus.
		string text = string.Empty;
		
		foreach (string name in _item.Attributes.Keys)
		{
            float oldValue = _item.Attributes[name];
			float newValue;
			
            // The growth table is keyed by hero type times 1000 plus phase, so type 2 at phase 3
            // reads entry 2003.
            _unit_of_equip_levelup_attr equip_levelup_attr = GameConfig.equip_levelup_attr[_role.Type * 1000 + _role.Phase];
            // Bonus equals the table multiplier times the enchant level times the base value; a
            // multiplier of 0.1 at level 3 on a base of 50 gives 15.
            newValue = equip_levelup_attr.attr[name] * _role.EnchantInfo[_index - 1].level * _item.Attributes[name];
			
			string oldValueStr	= oldValue.ToString();
			string newValueStr	= System.Math.Round(newValue, 2).ToString();
			
            // Base values below 1 are treated as ratios and shown as percentages, so 0.05 is shown
            // as 5%.
            if (_item.Attributes[name] < 1)
			{				
				oldValueStr		= (oldValue * 100).ToString() + "%";
				newValueStr		= (newValue * 100).ToString() + "%";
			}

            text += StringUtils.ConvertAttributes(name) + "+" + oldValueStr + "[00ff00] (+" + newValueStr + ")[-]" + "\n";
		}
		
		return text;
	}
	#region 按键事件
	/// <summary>
	/// Runs the action UpdateShow stored in _ctrlType; actions 2 and 3 both open the getting panel,
	/// which shows the same item either way.
	/// </summary>
	private void _onCtrl()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		switch(_ctrlType)
		{
		//附魔
		case 0:
			OnEnchants(_item);
			break;
		//装备
		case 1:
			GetUseEquip();
			break;
		//合成公式	
		case 2:
			GetThisItem(_item);
			break;
		//获取途径	
		case 3:
			GetThisItem(_item);
			break;
		}
	}
	
	/// <summary>
	/// 请求装备
	/// </summary>
	private void GetUseEquip()
	{
		// Level gate checked locally before anything is changed or sent.
		if(_role.Level < _item.Level)
		{
			TipsUtils.ShowTextTips(string.Format("英雄等级不足哦，需要{0}级", _item.Level), null, "关闭");
			return;
		}

		// The role's equipment and the hero info window are updated before the request is sent, so
		// the view changes without waiting for the server's reply.
		_role.EquipDict.Add(_index, new DataItem(_id));
			
		HeroInfoControler heroInfoControler = (HeroInfoControler)ControlerManager.GetControler("HeroInfoWin");
		heroInfoControler.OnUseEquip(_role, _index);

        //请求装备协议
        network.cs_use_equip_item_request request = new network.cs_use_equip_item_request();
		request.pos = (uint)_index;
		request.item_uuid = _item.UUId;
		request.hero_uuid = _role.Uuid;

        // The request carries the 1-based slot as pos together with the item and hero UUIDs.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_USE_EQUIP_ITEM_REQUEST, request);

        onClose(null);
	}
		
	/// <summary>
	/// 请求获得
	/// </summary>
	/// <param name="item">Item.</param>
	public void GetThisItem(DataItem item)
	{
        SetSourceActive(true);

        // Removes any enchant panel so only one panel kind lives on _source.
        EnchantsPanel panel = _source.GetComponent<EnchantsPanel>();
		if(panel != null)
			Destroy(panel);

		SourcePanel sourePanel = _source.GetComponent<SourcePanel>();
		if(sourePanel == null)
			sourePanel = _source.AddComponent<SourcePanel>();
		
		sourePanel.Parent = this;
        sourePanel.SetItem(item, null);
	}
	
	/// <summary>
	/// 请求附魔
	/// </summary>
	public void OnEnchants(DataItem item)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		
        _unit_of_feature enchants = GameConfig.feature[3];
		// If the battle id required by feature 3 is higher than the player's progress in NormalId,
		// the function stays locked and the stage name is shown.
		if(enchants.battle_id > GameData.BATTLE_DATA.NormalId)
		{
            _unit_of_base_tuitu info = GameConfig.base_tuitu[GameConfig.feature[3].battle_id];
            TipsUtils.ShowTextTips(string.Format("此功能通关[ff0000]{0}[-]后开放", info.name), null, "关闭");
            return;
        }

		foreach(_unit_of_guide guide in GameConfig.guide.Values)
		{
			if("Fumo".Equals(guide.feature))
			{
				if(GameData.PLAYER_DATA.Level < guide.level)
				{
                    TipsUtils.ShowTextTips(string.Format("需要玩家等级达到{0}", guide.level), null, "关闭");
                    return;
				}
				break;
			}
		}

		// The max-level check runs only when opening, so the panel can still be closed on a capped
		// item.
		if(!_source.activeInHierarchy)
		{
            ulong lv = _role.EnchantInfo[_controller._index - 1].level;
            _unit_of_star_to_lv star_to_lv = GameConfig.star_to_lv[_item.Star];
            // For example, a cap of 5 for the item's star blocks opening once the slot's enchant
            // level reaches 5.
            if ((long)lv >= star_to_lv.lv)
			{
				TipsUtils.ShowTextTips("该装备已满级", null, "关闭");
				return;
			}
		}
			
        SourcePanel sourePanel = _source.GetComponent<SourcePanel>();
		if(sourePanel != null)
			Destroy(sourePanel);
		
        // Flips visibility, then derives the caption from the new state: back while open, enchant
        // while closed.
        SetSourceActive(!_source.activeInHierarchy);
        _ctrlLabel = (_source.activeInHierarchy ? "返回" : "附魔");
		_textCtrl.text = _ctrlLabel;
        
        EnchantsPanel panel = _source.GetComponent<EnchantsPanel>();
		if(panel == null)
			panel = _source.AddComponent<EnchantsPanel>();
		// Panel data is reset and filled only on opening; on closing the component stays but is
		// not refreshed.
		if(_source.activeInHierarchy)
		{
            panel.Reset();
            panel.SetItem(item, _role, _index);
		}
	}
	

	/// <summary>
	/// Resets any enchant panel before closing the window; the parameter is ignored, so GetUseEquip
	/// passes null.
	/// </summary>
	public void onClose(GameObject button)
	{
        if (_source.GetComponent<EnchantsPanel>())
            _source.GetComponent<EnchantsPanel>().Reset();
        
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().CloseWindow("EquipWin");
	}

    #endregion
    #region 装备信息更新
	//装备更新回调用
	public void OnAddEquipCallBack()
	{
        // Bag change: redraw this view and any open SourcePanel, since counts and the compound
        // state may change.
        UpdateShow();
        if (_source.GetComponent<SourcePanel>() != null)
            _source.GetComponent<SourcePanel>().UpdateShow();
	}
	
	//合成回调用
	public void OnAddDeleteCallBack()
	{
        // Only the enchant panel is refreshed here; the main view is left as it is.
        if (_source.GetComponent<EnchantsPanel>() != null)
            _source.GetComponent<EnchantsPanel>().UpdateShow();
	}

	//附魔回调
	public void OnHeroInforUpdate()
	{
        // Hero data changed, for example after enchanting: redraw the bonus text and the enchant
        // panel.
        UpdateShow();
        if (_source.GetComponent<EnchantsPanel>() != null)
            _source.GetComponent<EnchantsPanel>().UpdateShow();
	}

    /// <summary>
    /// Showing the side panel shifts the equipment panel 273 units left to make room; hiding it
    /// moves it back to x 0. The y of 16 is kept either way.
    /// </summary>
    public void SetSourceActive(bool active)
    {
        _equipment.transform.localPosition = new Vector3(active ? -273 : 0, 16, 0);
        _source.SetActive(active);
    }

	/// <summary>
	/// Result 0 means success: it starts a fresh fly-text list and queues twelve attribute
	/// increases in a fixed order. Any other result shows the server error message decoded from
	/// UTF-8 bytes.
	/// </summary>
	public void EnchantsCallBack()
	{
		uint result = (uint)(GameData.MY_ROLE_DATA.EnchatResult["result"]);
		
		if(result == 0)
		{
            network.hero_attribute_change attr = (network.hero_attribute_change)(GameData.MY_ROLE_DATA.EnchatResult["attribute_change"]);

            _gObjLst = new List<GameObject>();

            _attriList = new List<string[]>(){
                                                    new string[]{"hp",attr.hp_inc.ToString()},
                                                    new string[]{"att",attr.att_inc.ToString()},
                                                    new string[]{"arm",attr.arm_inc.ToString()},
                                                    new string[]{"ma",attr.ma_inc.ToString()},
                                                    new string[]{"md",attr.md_inc.ToString()},
                                                    new string[]{"holy_attack",attr.holy_attack_inc.ToString()},
                                                    new string[]{"dod",attr.dod_inc.ToString()},
                                                    new string[]{"dar",attr.dar_inc.ToString()},
                                                    new string[]{"da",attr.da_inc.ToString()},
                                                    new string[]{"dad",attr.dad_inc.ToString()},
                                                    new string[]{"att_speed",attr.att_speed_inc.ToString()},
                                                    new string[]{"speed",attr.speed_inc.ToString()},
                                                };          
		}
		else
			TipsUtils.ShowTextTips(StringUtils.toUtf8((byte[])GameData.MY_ROLE_DATA.EnchatResult["err_msg"]), null, "关闭");
    }
	

	/// <summary>
	/// Timer tick: once the queue is empty, the timer removes itself and clears the field.
	/// </summary>
	private void OnFlyTimer()
	{
        // Only the head of the list is shown, then removed.
        if (_attriList.Count > 0)
		{
            CreateFlyText(StringUtils.ConvertAttributes(_attriList[0][0]) + "+" + _attriList[0][1]);
            _attriList.RemoveAt(0);
		}
		else
		{
			TimerManager.GetInstance().RemoveTimer(_flyTimer);
			_flyTimer = null;
		}
	}
	
	/// <summary>
	/// Spawns a fly-text copy at a fixed spot relative to this window and schedules its removal
	/// when its text tween finishes.
	/// </summary>
	private void CreateFlyText(string text)
	{		
		GameObject obj = NGUITools.AddChild(this.gameObject, _flyText);
		
		_gObjLst.Add(obj);

		obj.transform.localPosition = new Vector3(-90, 150, 0);
		
		EventDelegate.Add(obj.transform.Find("Text").GetComponent<TweenPosition>().onFinished, OnFlyTextDestroy);
        
		obj.transform.Find("Text").GetComponent<UILabel>().text = text;
	}
	
	/// <summary>
	/// Each finished tween removes the oldest spawned text, so removal order follows creation
	/// order.
	/// </summary>
	private void OnFlyTextDestroy()
	{
		GameObject obj = _gObjLst[0];
		
		NGUITools.Destroy(obj);
		
		_gObjLst.Remove(obj);
	}

    #endregion
}
