/*
 * Shows where an item comes from, in one of two views. Craftable items get a compound view listing
 * up to five materials with owned and needed counts. Other items get an output view of up to four
 * sources. Clicking a material opens that material in the same panel. _itemList works as a back
 * stack: SetItem resets it, material clicks push onto it, and OnReturn pops it. When the stack
 * empties, OnReturn closes through the parent window or the callback. SetItem may run before
 * Start, so drawing waits until Start has set _isStart.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using static GameEvent;

public class SourcePanel : MonoBehaviour {

    UIButton _buttonCompound;
    ItemIcon _compoundMainIcon;
    Animation _mainAction;
    UILabel _compoundMainText;

    UISprite _line;
    GameObject _minorItem;
    List<ItemIcon> _minorItemList;
    List<UILabel> _minorTextList;

    UILabel _textGold;
    UIButton _buttonReturn1;
    UIButton _buttonReturn2;

    ItemIcon _outputMainIcon;
    UILabel _outputMainText;
    List<OutputMapItem> _mapItemList;

    /// <summary>
    /// Battle ids for the current non-spirit item's output slots. onMapClick indexes this array by
    /// slot.
    /// </summary>
    int[] _itemInSceneIds;

    GameObject _compound;
    GameObject _output;
    GameObject _enchants;

    DataItem _nowItem;
    /// <summary>
    /// Material ids in the same order as the icons, so onItemClick can map an icon's number to an
    /// id.
    /// </summary>
    List<int> _materialList;
    /// <summary>
    /// Set by UpdateCompound. It becomes false as soon as any material is short, and OnCompound
    /// checks it before sending.
    /// </summary>
    bool _canCompound;

    /// <summary>
    /// Lets SetItem redraw at once only after Start has run. Before then, Start does the first
    /// draw.
    /// </summary>
    bool _isStart;

    List<DataItem> _itemList;
    EquipWin _parent;
    GameObject _pointEffect;
    ParticleSystem _compoundEffect;
    CloseWin _callBack = null;

    void Awake() 
    {
        _compound = transform.Find("Compound").gameObject;
        _output = transform.Find("Output").gameObject;
        _enchants = transform.Find("Enchants").gameObject;

        _buttonCompound = _compound.transform.Find("ButtonBar/ButtonCompound").GetComponent<UIButton>();
        EventDelegate.Add(_buttonCompound.onClick, OnCompound);

        Transform background = _compound.transform.Find("Background");
        _compoundMainIcon = background.Find("MainItem").gameObject.AddComponent<ItemIcon>();
        _compoundMainText = _compoundMainIcon.transform.Find("TextMainItem").GetComponent<UILabel>();
        _compoundEffect = _compoundMainIcon.transform.Find("Effect").GetComponent<ParticleSystem>();

        _mainAction = _compoundMainIcon.gameObject.GetComponent<Animation>();
        _mainAction.wrapMode = WrapMode.Once;
        
        _line = background.Find("Line").GetComponent<UISprite>();

        _minorItem = background.Find("MinorItem").gameObject;
        _minorItemList = new List<ItemIcon>();
        _minorTextList = new List<UILabel>();
        // Slot objects are named Item1 to Item5. onItemClick parses that number back out of the
        // name.
        for (int i = 1; i <= 5; i++)
        {
            GameObject itemIcon = background.Find("MinorItem/Item" + i).gameObject;
            UIEventListener.Get(itemIcon).onClick = onItemClick;
            _minorItemList.Add(itemIcon.AddComponent<ItemIcon>());

            UILabel textCount = background.Find("MinorItem/TextCount" + i).GetComponent<UILabel>();
            _minorTextList.Add(textCount);
        }
        
        _textGold = background.Find("GoldBar/Text").GetComponent<UILabel>();

        _buttonReturn1 = _compound.transform.Find("ButtonBar/ButtonReturn").GetComponent<UIButton>();
        EventDelegate.Add(_buttonReturn1.onClick, OnReturn);

        _pointEffect = background.Find("MinorItem/PointEffect").gameObject;
        _pointEffect.SetActive(false);
        

        _buttonReturn2 = _output.transform.Find("ButtonBar/ButtonReturn").GetComponent<UIButton>();
        EventDelegate.Add(_buttonReturn2.onClick, OnReturn);

        _outputMainIcon = _output.transform.Find("ItemIcon").gameObject.AddComponent<ItemIcon>();
        _outputMainText = _output.transform.Find("TextName").GetComponent<UILabel>();

        _mapItemList = new List<OutputMapItem>();
        for (int i = 1; i <= 4;i++)
        {
            GameObject map = _output.transform.Find("SubPanel/GridList/Map"+i).gameObject;
            // The scroll view is the map's grandparent, so dragging on a map entry scrolls the
            // list.
            map.AddComponent<UIDragScrollView>().scrollView = map.transform.parent.parent.GetComponent<UIScrollView>();
            _mapItemList.Add(map.AddComponent<OutputMapItem>());
        }
    }

    /// <summary>
    /// Starts a new back stack that holds only this item. callBack is used by OnReturn when there
    /// is no parent window.
    /// </summary>
    public void SetItem(DataItem item,CloseWin callBack = null)
    {
        _itemList = new List<DataItem>();
        _nowItem = item;
        _itemList.Add(_nowItem);
        _callBack = callBack;

        if(_isStart)
        {
            UpdateShow();
        }
    }

    void Start()
    {
        _isStart = true;
        UpdateShow();
    }

    /// <summary>
    /// The enchant view is always hidden. Whether the item is craftable decides which of the two
    /// views is shown. The compound effect is stopped so a previous craft's particles do not carry
    /// over.
    /// </summary>
    public void UpdateShow()
    {
        _enchants.SetActive(false);
        bool isCompound = ItemUtils.CanCompound(_nowItem.Id);

        _compound.SetActive(isCompound);
        _output.SetActive(!isCompound);

        if(isCompound)
        {
            UpdateCompound();
            _compoundEffect.Stop();
        }
        else
        {
            UpdateOutput();
        }
    }

    public void UpdateCompound()
    {
        // Rebuilds the material list each time, so the stack navigation always sees the current
        // item's materials.
        _materialList = new List<int>();
        _canCompound = true;

        _compoundMainIcon.SetInfo(_nowItem.Id, 0);
        _compoundMainText.text = _nowItem.Name;

        _textGold.text = GameConfig.equipments_compound[_nowItem.Id].gold_cost.ToString();

        Dictionary<int, int> materialDict = ItemUtils.GetMaterialDict(_nowItem.Id);
        // Centres the material row. For example, 3 materials shift it to x = -70, and the line
        // sprite becomes CompoundLine3.
        _minorItem.transform.localPosition = new Vector3(-35 * (materialDict.Count - 1), -30f, 0);
        _line.spriteName = "CompoundLine"+materialDict.Count;

        for(int i = 0; i < 5; i++)
        {
            _minorItemList[i].gameObject.SetActive(materialDict.Count>i);
            _minorTextList[i].text = string.Empty;
        }

        int iconIndex = 0;
        int pointIndex = 0;

        foreach(KeyValuePair<int,int> kvp in materialDict)
        {
            _materialList.Add(kvp.Key);
            _minorItemList[iconIndex].SetInfo(kvp.Key,0);

            // The scroll bag is read only when the equipment bag holds none of this id.
            int itemCount = GameData.BAG_DATA.EquipBag.GetCountById(kvp.Key);
            if(itemCount == 0)
            {
                itemCount = GameData.BAG_DATA.ScrollBag.GetCountById(kvp.Key);
            }

            int neededCount = kvp.Value;
            _minorTextList[iconIndex].text = "[" + (itemCount >= neededCount ? "9eec23" : "a00b0b") + "]" + itemCount + "[-]/" + neededCount;
            
            // Only the first short material is recorded, so the pointer effect marks the leftmost
            // missing one.
            if(itemCount < neededCount&&_canCompound)
            {
                pointIndex = iconIndex;
                _canCompound = false;
            }
            ++iconIndex;
        }

        _pointEffect.SetActive(!_canCompound);
        if(!_canCompound)
        {
            _pointEffect.transform.localPosition = _minorItemList[pointIndex].transform.localPosition;
        }
    }
    
    public void UpdateOutput()
    {
        _outputMainIcon.SetInfo(_nowItem.Id, 0);
        _outputMainText.text = _nowItem.Name;
        // When SysType is 0, the item id is appended to the name.
        if(EngineManager.GetInstance().SysType == 0)
        {
            _outputMainText.text += " " + _nowItem.Id;
        }
        if(_nowItem.Type == (int)GameEnum.ITEM_TYPE.ITEM_SPIRIT)
        {
            // Each output entry is a pair: the source type, then a parameter. For Nightmare
            // entries, the parameter is the battle id.
            _unit_of_spirit_output spiritOutput = GameConfig.spirit_output[_nowItem.Id];

            for (int i = 0; i < 4; i++)
            {
                _mapItemList[i].gameObject.SetActive(i < spiritOutput.output.Length);

                if (i < spiritOutput.output.Length)
                {
                    switch(spiritOutput.output[i][0])
                    {
                        case "Nightmare":
                            int mapId = int.Parse(spiritOutput.output[i][1]);
                            _mapItemList[i].SetInfo(GameConfig.base_tuitu[mapId], onSpiritClick);
                            break;
                        case "GuildShop":
                            _mapItemList[i].SetInfo("Shop", "公会商店", onSpiritClick);
                            break;
                        case "SignIn":
                            _mapItemList[i].SetInfo("SignIn", "每日签到", onSpiritClick);
                            break;
                        default:
                            Debug.LogError("产出途径：" + spiritOutput.output[i][0] + "未配置");
                            break;
                    }
                }
            }
        }
        else
        {
            // Items with no scene entry hide all the map slots.
            if (!GameConfig.items_in_scenes.ContainsKey (_nowItem.Id)) 
            {
                for(int i = 0; i < 4; i++)
                {
                    _mapItemList[i].gameObject.SetActive(false);
                }
                TipsUtils.ShowTextTips(string.Format("ID为{0}的物品暂无产出",_nowItem.Id));
                return;
            }
            // Only the first four scene ids are shown, one for each map slot. Unused slots are
            // hidden.
            _itemInSceneIds = GameConfig.items_in_scenes [_nowItem.Id].scene_ids;

            for(int i = 0; i < 4; i++)
            {
                if(i < _itemInSceneIds.Length)
                {
                    _mapItemList[i].SetInfo(GameConfig.base_tuitu[_itemInSceneIds[i]],onMapClick);
                    _mapItemList[i].gameObject.SetActive(true);
                }
                else
                {
                    _mapItemList[i].gameObject.SetActive(false);
                }
            }

        }
    }

    void OnCompound()
    {
        if (!_canCompound)
        {
            TipsUtils.ShowTextTips("没有合适的材料，快去收集一些再来吧！");
            SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
            return;
        }
        // Gold is checked here after the material check. The scale animation starts without
        // waiting for the server.
        if (GameUtils.CheckCondition(GameConfig.equipments_compound[_nowItem.Id].gold_cost))
        {
            SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3", false);
            cs_item_compound_req proto = new cs_item_compound_req();
            proto.item_id = (uint)_nowItem.Id;
            // The particle effect plays from the send callback, not right away.
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_ITEM_COMPOUND_REQ, proto, callBack);

            if (!_mainAction.isPlaying)
            {
                _mainAction.Play("CompoundScale");
            }
        }
    }

    void callBack()
    {
        _compoundEffect.Play();
    }

    void onMapClick(GameObject map)
    {
        // Map slots are named Map1 to Map4. For example, "Map2" reads _itemInSceneIds[1].
        int index = int.Parse(map.name.Substring(3));
       
        int battleId = _itemInSceneIds[index - 1];
        _unit_of_base_tuitu map_info = GameConfig.base_tuitu[battleId];

        // CanEnterBattle returns 1, 2 or 3 for different blocking reasons, each with its own
        // message. It returns 0 when entry is allowed, and only then does the battle info window
        // open. Other codes do nothing.
        switch(GameData.BATTLE_DATA.CanEnterBattle(battleId))
        {
            case 1:
                TipsUtils.ShowTextTips("副本未开啟");
                break;
            case 2:
                TipsUtils.ShowTextTips(string.Format("军团等级达到[ff0000]{0}[-]开啟",map_info.requires["player_level"]));
                break;
            case 3:
                TipsUtils.ShowTextTips(string.Format("必须先要通关普通副本[ff0000]{0}", GameConfig.base_tuitu[map_info.requires["pass_tuitu_id"]].name));
                break;
            case 0:
                WindowManager.GetInstance().OpenWindow("FightingInfoWin", battleId, map_info);
                break;
            default:
                break;
        }
    }

    void onSpiritClick(GameObject map)
    {
        int index = int.Parse(map.name.Substring(3));

        // Looks up the same output entry that UpdateOutput used to fill this slot.
        string[] output = GameConfig.spirit_output[_nowItem.Id].output[index - 1];
        switch(output[0])
        {
            case "Nightmare":
                int battleId = int.Parse(output[1]);
                _unit_of_base_tuitu map_info = GameConfig.base_tuitu[battleId];
                WindowManager.GetInstance().OpenWindow("FightingInfoWin",battleId, map_info);
                break;
            case "GuildShop":
                // Closes the AllStarEquip window before opening the guild shop.
                WindowManager.GetInstance().CloseWindow("AllStarEquip");
                WindowManager.GetInstance().OpenWindow("GuildShopWin");
                break;
            case "SignIn":
                WindowManager.GetInstance().OpenWindow("SignInWin");
                break;
        }
    }

    /// <summary>
    /// For example, "Item3" becomes material _materialList[2]. The chosen material is pushed onto
    /// the back stack and shown.
    /// </summary>
    void onItemClick(GameObject button)
    {
        int index = int.Parse(button.name.Substring(4));

        _nowItem = new DataItem (_materialList[index - 1]);
        _itemList.Add(_nowItem);
        UpdateShow();
    }

    void OnReturn()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Pops the current item. If an item remains, it is shown again. Otherwise the panel closes
        // through the parent window if one is set, or else through the callback.
        if (_itemList.Count > 0)
        {
            _itemList.RemoveAt(_itemList.Count - 1);
        }
        if (_itemList.Count > 0)
        {
            _nowItem = _itemList[_itemList.Count - 1];
            UpdateShow();
        }
        else if (_parent != null)
        {
            _parent.SetSourceActive(false);
        }
        else if(_callBack != null)
        {
            _callBack();
        }
    }

    public EquipWin Parent
    {
        set
        {
            _parent = value;
        }

        get
        {
            return _parent;
        }
    }
}
