/*
 * Runs the enchant window, where the player picks a hero, then one of its equipment slots, then
 * taps bag items as materials that raise that slot's enchant level. Awake caches widgets and hooks
 * buttons, and Start builds the six slot units. Picking a hero through the select-hero callback
 * fills the slots and builds the bag grid. Picking a slot loads its item, stars and exp bar. Each
 * material tap updates _matItemSelectedDic, and SetExperienceBar then recomputes total exp,
 * overflow levels, the star preview and the gold cost. OnEnchant sends the picks with the
 * controller's Mark. The public UpdateCurrentEquip and UpdateBagEquipsList redraw the slot, show
 * the attribute gain and rebuild the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;
using ProtoBuf;
using network;

public class EnchantWin : MonoBehaviour
{
    /// <summary>
    /// Fetched under the "EnchantWin" key; UpdateMark writes its Mark, and OnEnchant sends that
    /// Mark with the request.
    /// </summary>
    private EnchantController _controller;

    private Transform _topSprite;
    private UILabel _heroName;
    private UISprite _heroIconBorder;
    private UISprite _heroIcon;
    private UILabel _heroLevel;
    private UISprite _heroStar;
    private UILabel _heroStrengthen;
    private UILabel _btnLabel;

    /// <summary>
    /// Parent of the six slot widgets Equip1 to Equip6 that Start turns into HeroEquipUnit
    /// components.
    /// </summary>
    private UIWidget _heroEquipsContent;

    private UIWidget _equipInfoContainer;
    private UILabel _equipNameText;
    private UILabel _textProperty;
    private UISlider _expBar;           //和英雄的经验条同一个
    private UILabel _expText;           //和英雄的经验值同一个
    private GameObject _starsObj;       //附魔星星

    private GameObject _equipsSprite;
    private UIGrid _grid;
    private GameObject _clickLabel;

    private GameObject _goldMoneyObj;

    private UILabel _goldCostText;
    private UILabel _noEnchantText;
    private GameObject _enchantBtn;

    /// <summary>
    /// Holds slot i at element i - 1, matching EquipDict keys 1 to 6 and the EnchantInfo index
    /// _currentHeroEquipIndex - 1.
    /// </summary>
    private List<HeroEquipUnit> _heroEquipsList;

    /// <summary>
    /// Template cloned once per bag material in ShowGrid.
    /// </summary>
    private GameObject _bagEquipPref;
    private DataRole _currentRole;
    private DataItem _currentItem;
    /// <summary>
    /// Slot number from 1, or -1 after Reset; OnEnchant treats any value of 0 or below as no slot
    /// selected.
    /// </summary>
    private int _currentHeroEquipIndex;

    //背包里装备列表
    private Dictionary<string, BagEquipsItem> _totalMatsDic = null;
    //选中的附魔装备列表
    private Dictionary<string, cs_hero_enchant_request_item> _matItemSelectedDic = null;
    //英雄装备现在的附魔等级
    private int _currentEnchantLv;
    //溢出的星级
    private int _exceedStar;
    //溢出的经验
    private int _exceed;
    //附魔费用
    private int _goldCost;
    //英雄装备的星级列表
    private Dictionary<int, UISprite> _equipStarsList;
    //是否可附魔
    private bool _canEnchant = true;
    //附魔前的附魔等级
    private int _oldLevel = -1;

    /// <summary>
    /// Every widget is found by a fixed hierarchy path, so renaming a child in the prefab makes the
    /// lookup here return null. Both the close button and the mask close the window.
    /// </summary>
    void Awake()
    {
        _controller = (EnchantController)ControlerManager.GetControler("EnchantWin");
        UIEventListener.Get(transform.Find("BackGround/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        _topSprite = transform.Find("BackGround/Content/TopSprite").transform;
        _heroName = _topSprite.Find("HeroNameBar/Label").GetComponent<UILabel>();
        _heroName.text = string.Empty;
        _heroIconBorder = _topSprite.Find("HeroIcon/Border").GetComponent<UISprite>();
        _heroIcon = _topSprite.Find("HeroIcon/Icon").GetComponent<UISprite>();
        _heroLevel = _topSprite.Find("HeroIcon/Level").GetComponent<UILabel>();
        _heroStar = _topSprite.Find("HeroIcon/Star").GetComponent<UISprite>();
        _heroStrengthen = _topSprite.Find("HeroIcon/Strengthen").GetComponent<UILabel>();
        UIEventListener.Get(_topSprite.Find("ChangeBtn").gameObject).onClick = OnChangeHero;
        _btnLabel = _topSprite.Find("ChangeBtn/Label").GetComponent<UILabel>();
        _heroEquipsContent = _topSprite.Find("Content").GetComponent<UIWidget>();

        _equipInfoContainer = _topSprite.Find("EquipInfo").GetComponent<UIWidget>();
        _equipNameText = _equipInfoContainer.transform.Find("EquipNameBar/Label").GetComponent<UILabel>();
        _textProperty = _equipInfoContainer.transform.Find("EquipAttributes").GetComponent<UILabel>();
        _expBar = transform.Find("BackGround/Content/ExpBar").GetComponent<UISlider>();
        _expText = transform.Find("BackGround/Content/ExpBar/TextValue").GetComponent<UILabel>();
        _starsObj = transform.Find("BackGround/Content/Stars").gameObject;

        _equipsSprite = transform.Find("BackGround/Content/BottomSprite/Panel").gameObject;
        _grid = _equipsSprite.transform.Find("EquipsGrid").GetComponent<UIGrid>();
        _bagEquipPref = transform.Find("BackGround/ItemIcon").gameObject;

        _clickLabel = transform.Find("BackGround/Content/BottomSprite/ClickTipLabel").gameObject;

        _noEnchantText = transform.Find("BackGround/Content/MatNameSprite/MatName").GetComponent<UILabel>();
        _goldMoneyObj = transform.Find("BackGround/Content/MatNameSprite/Gold").gameObject;
        _goldCostText = _goldMoneyObj.transform.Find("Text").GetComponent<UILabel>();

        _enchantBtn = transform.Find("BackGround/Content/EnchantBtn").gameObject;
        UIEventListener.Get(_enchantBtn).onClick = OnEnchant;
    }

    // Use this for initialization
    void Start()
    {
        // Units are given indexes 1 to 6 to match EquipDict keys. The bag grid stays hidden until
        // a hero is picked, and Reset starts the window with no slot selected.
        _heroEquipsList = new List<HeroEquipUnit>();
        for (int i = 1; i <= 6; i++)
        {
            HeroEquipUnit unit = _topSprite.Find("Content/Equip" + i).gameObject.AddComponent<HeroEquipUnit>();
            unit.index = i;
            _heroEquipsList.Add(unit);
        }

        _equipsSprite.SetActive(false);
        Reset();
    }

    //选择英雄切换按钮
    void OnChangeHero(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        SelectHeroController controller = (SelectHeroController)ControlerManager.GetControler("SelectHeroWin");
        controller.CallBack = OnSelectHeroCallBack;
        WindowManager.GetInstance().OpenWindow("SelectHeroWin", null);
    }

    /// <summary>
    /// A null role, or the hero already shown, returns at once, so picking the same hero again
    /// keeps the selected slot and materials. Any other hero refreshes the header and slots and
    /// hides the slot details and stars, and Reset then drops the slot and material picks.
    /// </summary>
    void OnSelectHeroCallBack(DataRole role)
    {
        if (role == null)
            return;
        if (_currentRole != null && role.Id == _currentRole.Id)
            return;

        UpdateHeroInfo(role);
        ResetExpBar();
        UpdateHeroEquips();

        if (_equipInfoContainer.gameObject.activeInHierarchy)
            _equipInfoContainer.gameObject.SetActive(false);
        if (_starsObj.activeInHierarchy)
            _starsObj.SetActive(false);
        // The grid is built only when it is first shown; later hero changes keep the existing
        // grid.
        if (!_equipsSprite.activeInHierarchy)
        {
            _equipsSprite.SetActive(true);
            ShowGrid();
        }
        if (_clickLabel.activeInHierarchy)
            _clickLabel.SetActive(false);

        Reset();
    }

    //重置经验条
    void ResetExpBar()
    {
        _expBar.value = 0;
        _expText.text = string.Empty;
    }

    //设置英雄头像
    void UpdateHeroInfo(DataRole role)
    {
        // The change button's label is set only on the first pick, while _currentRole is still
        // null.
        if (_currentRole == null)
            _btnLabel.text = "切换英雄";
        _currentRole = role;
        IconUtils.SetIcon(_heroIcon, role.Icon);
        _heroName.text = _currentRole.Name;
        _heroIconBorder.color = ColorUtils.GetPhaseColor(role.Phase);
        _heroLevel.gameObject.SetActive(true);
        _heroLevel.text = _currentRole.Level + string.Empty;

        // The star sprite is named from the count, e.g. 3 stars gives "Star3"; it is hidden at 0.
        _heroStar.gameObject.SetActive(role.Star > 0);
        if (role.Star > 0)
            _heroStar.spriteName = "Star" + role.Star;

        _heroStrengthen.gameObject.SetActive(role.StrengthenLevel > 0);
        _heroStrengthen.text = "+" + role.StrengthenLevel;
    }

    //重置
    void Reset()
    {
        // _oldLevel of -1 stops FlyAttributesChangedText from showing a gain until a slot is
        // chosen.
        _currentItem = null;
        _currentHeroEquipIndex = -1;
        _currentEnchantLv = 0;
        _oldLevel = -1;
        _canEnchant = true;

        _goldMoneyObj.SetActive(false);
        _noEnchantText.gameObject.SetActive(true);
        ResetExpBar();

        // Each picked UUID is looked up in _totalMatsDic to clear its bag item, so that dictionary
        // must still hold every key stored here.
        if (_matItemSelectedDic != null)
        {
            foreach (var uuid in _matItemSelectedDic.Keys)
            {
                _totalMatsDic[uuid].Clear();
            }
            _matItemSelectedDic.Clear();
            _matItemSelectedDic = null;
        }
    }

    //刷新0英雄装备列表
    void UpdateHeroEquips()
    {
        // Every unit first gets TweenAlpha(false), the state OnEquipClick gives the selected slot.
        // A slot found in EquipDict gets its collider, its enchant level and the click callback.
        // An empty slot is cleared and its collider disabled so it cannot be clicked.
        _heroEquipsContent.gameObject.SetActive(true);
        int index = _currentRole.Id * 1000 + _currentRole.Phase;
        int count = _heroEquipsList.Count;
        for (int i = 1; i <= count; i++)
        {
            HeroEquipUnit equipUnit = _heroEquipsList[i - 1];
            equipUnit.TweenAlpha(false);
            if (_currentRole.EquipDict.ContainsKey(i))
            {
                equipUnit.collider.enabled = true;
                equipUnit.SetInfo(true, _currentRole.EquipDict[i], _currentRole.GetEnchantLevelByPos(i), OnEquipClick);
            }
            else
            {
                equipUnit.SetInfo(false, null, 0, null);
                equipUnit.collider.enabled = false;
            }
        }
    }

    //更新protocbuf的mark
    void UpdateMark()
    {
        // Mark is the Encoding.Default bytes of the role Uuid text followed by the item UUId, e.g.
        // Uuid 42 and UUId "abc" give the bytes of "42abc"; a null UUId adds nothing.
        string uuid = _currentItem.UUId == null ? string.Empty : _currentItem.UUId;
        _controller.Mark = Encoding.Default.GetBytes((_currentRole.Uuid).ToString() + uuid);
    }

    public void ShowGrid()
    {
        // The grid is rebuilt from scratch each time: old children are removed and _totalMatsDic
        // is replaced before the bag items are added.
        _grid.transform.RemoveChildren();
        _grid.Reposition();

        if (_totalMatsDic != null)
        {
            _totalMatsDic.Clear();
            _totalMatsDic = null;
        }
        _totalMatsDic = new Dictionary<string, BagEquipsItem>();

        Debug.Log(GameData.BAG_DATA.EnchantItems == null);

        if (GameData.BAG_DATA.EnchantItems != null)
        {
            int num = GameData.BAG_DATA.EnchantItems.Count;
            List<DataItem> _myItems;
            _myItems = GameData.BAG_DATA.EnchantItems;
            // The sort runs in place on the bag's own EnchantItems list, so its new order is what
            // any other reader of that list sees.
            _myItems.Sort(EnchantsSort);
            foreach (DataItem di in _myItems)
            {
                GameObject go = NGUITools.AddChild(_grid.gameObject, _bagEquipPref);
                BagEquipsItem item = go.AddComponent<BagEquipsItem>();
                item.SetInfo(di);
                item.onReduce = OnBagItemReduce;

                // A click adds the item as a material, and holding it shows its name.
                UIEventListener.Get(go).onClick = OnBagItemClicked;
                UIEventListener.Get(go).onPress = OnItemPress;

                // Keyed by UUId, the same key _matItemSelectedDic uses; Dictionary.Add throws on a
                // duplicate UUId.
                _totalMatsDic.Add(di.UUId, item);

            }
        }

        // Cell height 75, with repositionNow set, lays the new children out.
        _grid.cellHeight = 75;
        _grid.repositionNow = true;
    }

    //英雄装备点击事件 num为英雄装备位置，4阶只有4个装备位，所以num为1,2,3,4，6阶3，4，5，6
    void OnEquipClick(int num)
    {
        // Clicking the slot that is already selected does nothing.
        if (_currentHeroEquipIndex == num)
            return;

        _currentHeroEquipIndex = num;
        // The config key is hero Id * 1000 + Phase, e.g. Id 12 at phase 4 gives 12004, and pos[num
        // - 1] is the item id for that slot.
        int index = _currentRole.Id * 1000 + _currentRole.Phase;
        int itemId = GameConfig.heroes_equipments[index].pos[num - 1];
        _currentItem = GameData.BAG_DATA.EquipBag.GetItemById(itemId);
        _currentEnchantLv = _currentRole.GetEnchantLevelByPos(_currentHeroEquipIndex);
        _oldLevel = _currentEnchantLv;
        // When the bag has no such item, a new DataItem built from the config id with an empty
        // UUId is used, so the name, stars and attributes still render.
        if (_currentItem == null)
        {
            //现在英雄装备位没装备，新建一个
            _currentItem = new DataItem(itemId);
            _currentItem.UUId = string.Empty;
        }
        // This order matters: Mark needs _currentItem, the stars need _currentEnchantLv and the
        // item's Star, and the exp bar sets _canEnchant for later material taps.
        UpdateMark();
        UpdateEquipInfo();
        InitHeroEquipStars();
        InitHeroEquipExpBar();

        int count = _heroEquipsList.Count;
        for (int i = 1; i <= count; i++)
        {
            if (i != num)
            {
                _heroEquipsList[i - 1].TweenAlpha(true);
            }
            else
            {
                _heroEquipsList[i - 1].TweenAlpha(false);
            }
        }

        // Switching slots drops the materials picked for the previous slot and clears their bag
        // items.
        if (_matItemSelectedDic != null)
        {
            foreach (var uuid in _matItemSelectedDic.Keys)
            {
                _totalMatsDic[uuid].Clear();
            }
            _matItemSelectedDic.Clear();
            _matItemSelectedDic = null;
        }

        _exceedStar = 0;
    }

    //刷新右上角装备信息
    void UpdateEquipInfo()
    {
        if (!_equipInfoContainer.gameObject.activeInHierarchy)
            _equipInfoContainer.gameObject.SetActive(true);
        _equipNameText.text = _currentItem.Name;
        _textProperty.text = string.Empty;

        // From enchant level 1 upward, each attribute is shown with its enchant bonus; at level 0
        // the item's own attribute lines are listed, trimmed, one per line.
        if (_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level > 0)
        {
            _textProperty.text = GetEnchantsText();
        }
        else
        {
            foreach (var item in _currentItem.AttributesList)
            {
                _textProperty.text += item.Trim() + "\n";
            }
        }
    }

    //刷新英雄装备的经验条
    void InitHeroEquipExpBar()
    {
        // The local exp holds the slot's enchant level, which is compared with the maximum level
        // that star_to_lv gives for the item's star count. At or above the maximum, the bar is
        // full and _canEnchant is false, which blocks material taps.
        ulong exp = _currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level;
        var lv = GameConfig.star_to_lv[_currentItem.Star].lv;

        if ((long)exp >= lv)
        {
            _expBar.value = 1f;
            _expText.text = "附魔等级已满";
            _canEnchant = false;
            return;
        }
        _canEnchant = true;
        // Fraction of the current level's requirement, e.g. exp 30 at a level needing 120 gives
        // 0.25 and "30/120".
        _expBar.value = _currentRole.EnchantInfo[_currentHeroEquipIndex - 1].exp * 1f / GameConfig.equip_levelup_base[(int)_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level].exp;
        _expText.text = _currentRole.EnchantInfo[_currentHeroEquipIndex - 1].exp + "/" + GameConfig.equip_levelup_base[(int)_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level].exp;
    }

    //刷新英雄装备的五角星
    void InitHeroEquipStars()
    {
        // Sprites made by the previous call are destroyed first; the template stays as child 0
        // because clones are added after it.
        if (_equipStarsList != null)
        {
            foreach (var item in _equipStarsList.Values)
                Destroy(item.gameObject);
        }
        _equipStarsList = new Dictionary<int, UISprite>();

        if (_starsObj != null)
        {
            if (!_starsObj.activeInHierarchy)
                _starsObj.SetActive(true);
            var starPref = _starsObj.transform.GetChild(0).gameObject;
            if (!starPref.activeInHierarchy)
                starPref.SetActive(true);
            int lv = GameConfig.star_to_lv[_currentItem.Star].lv;
            Vector3 pos = new Vector3(0, 0, 0);
            // One star per possible level; the first _currentEnchantLv use "Star1". With width 20,
            // x is (20 + 4) * i + 10 + 4, so 14, 38, 62, and y is half the height down, minus 2.
            for (int i = 0; i < lv; i++)
            {
                UISprite sub = NGUITools.AddChild(_starsObj, starPref).GetComponent<UISprite>();
                pos = new Vector3(((sub.width + 4) * i) + sub.width / 2 + 4, -sub.height / 2 - 2, 0);
                sub.transform.localPosition = pos;
                sub.spriteName = (i < _currentEnchantLv) ? "Star1" : "StarBg";
                _equipStarsList.Add(i, sub);
            }

            // The template is hidden after cloning but kept for the next call.
            starPref.SetActive(false);
        }
    }

    /// <summary>
    /// Previews a gain by filling the first _currentEnchantLv + addLv stars, e.g. level 2 with 1
    /// overflow level fills stars 0 to 2.
    /// </summary>
    void UpdateHeroEquipStar(int addLv = 0)
    {
        if (_equipStarsList != null)
        {
            int count = _equipStarsList.Count;
            int curLv = _currentEnchantLv + addLv;
            for (int i = 0; i < count; i++)
            {
                if (_equipStarsList[i] != null)
                    _equipStarsList[i].spriteName = (i < curLv) ? "Star1" : "StarBg";
            }
        }
    }

    //背包里装备的点击事件 点击就设置为材料
    void OnBagItemClicked(GameObject obj)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        if (_currentRole == null)
        {
            TipsUtils.ShowTextTips("请先选择英雄");
            return;
        }
        if (_currentItem == null)
        {
            TipsUtils.ShowTextTips("请选择要附魔的装备");
            return;
        }

        // _canEnchant is false once the slot is at its maximum level or the picked materials
        // already reach it, so further taps only show a tip.
        if (_canEnchant)
        {
            var dataBagEquip = obj.GetComponent<BagEquipsItem>();
            //点过来的装备信息，返回的正确数量
            DataItem bagDataItem;
            int rightCount;
            // ClickHandler gives the tapped item and its new count; a null item means nothing is
            // added.
            dataBagEquip.ClickHandler(out bagDataItem, out rightCount);

            if (bagDataItem == null)
                return;
            if (_matItemSelectedDic == null)
                _matItemSelectedDic = new Dictionary<string, cs_hero_enchant_request_item>();
            //如果已经添加过了，更新数量
            if (_matItemSelectedDic.ContainsKey(bagDataItem.UUId))
            {
                // The stored count is replaced by the returned count, not added to.
                _matItemSelectedDic[bagDataItem.UUId].count = (uint)rightCount;
            }
            else  //如果新加的
            {
                cs_hero_enchant_request_item item = new cs_hero_enchant_request_item();
                item.item_uuid = bagDataItem.UUId;
                item.item_base_id = (ulong)bagDataItem.Id;
                item.count = (uint)rightCount;
                _matItemSelectedDic.Add(bagDataItem.UUId, item);
            }

            SetExperienceBar();
            // Enables the enchant button's collider once a material has been picked.
            _enchantBtn.collider.enabled = true;
        }
        else
        {
            TipsUtils.ShowTextTips("经验值已满");
        }
    }

    //item长按
    void OnItemPress(GameObject btn, bool isPressed)
    {
        if (isPressed)
        {
            string itemName = btn.GetComponent<BagEquipsItem>().itemData.Name;
            TipsUtils.ShowEventTips(itemName, Vector3.zero);
        }
        else
        {
            TipsUtils.HideEventTips();
        }
    }

    /// <summary>
    /// Removes one unit of a picked material. _canEnchant is restored because total exp drops, and
    /// the bar is recomputed before an entry that reaches zero is removed; a zero count adds no
    /// exp.
    /// </summary>
    void OnBagItemReduce(GameObject go, string uuid)
    {
        if (_matItemSelectedDic.ContainsKey(uuid))
        {
            _matItemSelectedDic[uuid].count -= 1;
            _canEnchant = true;
            SetExperienceBar();
            if (_matItemSelectedDic[uuid].count < 1)
                _matItemSelectedDic.Remove(uuid);
        }
    }

    string GetEnchantsText()
    {
        string result = string.Empty;
        foreach (var key in _currentItem.Attributes.Keys)
        {
            //附魔新增属性，按现在的附魔等级算
            //attr[key] * curlv * item[key]
            float value = _currentItem.Attributes[key];
            // Bonus = factor from equip_levelup_attr (key Type * 1000 + Phase) * enchant level *
            // base value, e.g. 0.1 * 3 * 200 = 60, shown as "+200 (+60)".
            float newValue = GameConfig.equip_levelup_attr[_currentRole.Type * 1000 + _currentRole.Phase].attr[key] * _currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level * _currentItem.Attributes[key];
            string strValue = value.ToString();
            string strNewValue = Math.Round(newValue, 2).ToString();
            // Base values below 1 are shown as percentages, e.g. 0.05 becomes "5%".
            if (_currentItem.Attributes[key] < 1)
            {
                strValue = (value * 100) + "%";
                strNewValue = (newValue * 100) + "%";
            }
            //强化属性
            result += StringUtils.ConvertAttributes(key) + "+" + strValue;
            //附魔属性
            result += "[00ff00] (+" + strNewValue + ")[-]";
            result += "\n";
        }
        return result;
    }

    /// <summary>
    /// Sort order: Type 1204 first, then types under 300 (Type / 100 below 3), then ascending
    /// enchant exp, then ascending Id; equal items return 0.
    /// </summary>
    int EnchantsSort(DataItem item1, DataItem item2)
    {
        //体力书第一个
        if (item1.Type == 1204 && item2.Type != 1204)
            return -1;
        if (item1.Type != 1204 && item2.Type == 1204)
            return 1;

        int t1 = item1.Type / 100;
        int t2 = item2.Type / 100;
        //101、102、103升级书前面
        if (t1 < 3 && t2 >= 3)
            return -1;
        if (t1 >= 3 && t2 < 3)
            return 1;

        //按照经验大小排序
        if (item1.EnchatsExp.CompareTo(item2.EnchatsExp) != 0)
        {
            return item1.EnchatsExp.CompareTo(item2.EnchatsExp);
        }
        //ID排序
        if (item1.Id.CompareTo(item2.Id) != 0)
        {
            return item1.Id.CompareTo(item2.Id);
        }
        return 0;
    }


    void OnOnekeyEnchant(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

    }

    //附魔按钮
    void OnEnchant(GameObject go)
    {
        // Checks run in order: hero, slot, at least one material (the tip depends on whether the
        // slot is maxed), then enough gold for _goldCost. Only then is the request sent.
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (_currentRole == null)
        {
            TipsUtils.ShowTextTips("请先选择英雄并选择要附魔的装备");
            return;
        }
        if (_currentHeroEquipIndex <= 0 || _currentItem == null)
        {
            TipsUtils.ShowTextTips("请选择要附魔的装备并添加附魔材料");
            return;
        }
        if (_matItemSelectedDic == null || _matItemSelectedDic.Count == 0)
        {
            if (!_canEnchant)
                TipsUtils.ShowTextTips("该装备附魔等级已满");
            else
                TipsUtils.ShowTextTips("请添加附魔材料");
            return;
        }
        if (!GameUtils.CheckCondition(_goldCost, GameUtils.GOLD, true))
            return;

        cs_hero_enchant_request enchantReq = new cs_hero_enchant_request();
        enchantReq.uuid_main = _currentRole.Uuid;
        enchantReq.materials.AddRange(_matItemSelectedDic.Values);
        enchantReq.pos = _currentHeroEquipIndex;
        enchantReq.request_mark = _controller.Mark;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_ENCHANT_REQUEST, enchantReq);

        // The dictionary is emptied but kept, and the gold display returns to zero; the bag items'
        // own state is not cleared here.
        _matItemSelectedDic.Clear();
        _goldCost = 0;
        _goldCostText.text = 0.ToString();

        _goldMoneyObj.SetActive(false);
        _noEnchantText.gameObject.SetActive(true);
    }

    //材料经验计算
    void SetExperienceBar()
    {
        // total is the slot's current exp plus all material exp. GetExceedStar turns it into whole
        // levels gained (_exceedStar) and leftover exp (_exceed).
        int total = GetTotalExp();
        GetExceedStar(total);

        int val = GameConfig.equip_levelup_base[(int)_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level + _exceedStar].exp;
        // When the projected level reaches the maximum, the bar shows full and further taps are
        // blocked; otherwise it shows the leftover against the next level's requirement.
        if (_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level + _exceedStar >= GameConfig.star_to_lv[_currentItem.Star].lv)
        {
            val = GameConfig.equip_levelup_base[(int)_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level + _exceedStar - 1].exp;
            _expBar.value = val * 1f / val;
            _expText.text = val + "/" + val;

            _canEnchant = false;
        }
        else
        {
            _expBar.value = _exceed * 1f / val;
            _expText.text = _exceed + "/" + val;
        }

        UpdateHeroEquipStar(_exceedStar);
        // GetExceedStar starts counting from _exceedStar, so it is zeroed for the next
        // calculation.
        _exceedStar = 0;

        // Ten gold per point of material exp, e.g. 35 material exp costs 350; the cost is never
        // negative.
        _goldCost = Math.Max(0, ((total - (int)_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].exp) * 10));
        _goldMoneyObj.SetActive(_goldCost > 0);
        _noEnchantText.gameObject.SetActive(_goldCost == 0);
        _goldCostText.text = _goldCost.ToString();
    }

    int GetTotalExp()
    {
        // Starts from the slot's current exp and adds the config enchant_exp of each item_base_id
        // times its count.
        int total = (int)_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].exp;
        foreach (var item in _matItemSelectedDic.Values)
        {
            int itemExp = GameConfig.items[(int)item.item_base_id].enchant_exp;
            total += itemExp * (int)item.count;
        }
        return total;
    }

    /// <summary>
    /// Recursion steps up one level each time total covers the next level's requirement. E.g. at
    /// level 1 with requirements of 100 and then 150, a total of 180 becomes 80 with _exceedStar 1,
    /// and 80 &lt; 150 stops with _exceed 80. A requirement of 0 also stops the loop.
    /// </summary>
    void GetExceedStar(int total)
    {
        //这里获得溢出星级和溢出的经验值
        if (_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level + _exceedStar <= GameConfig.star_to_lv[_currentItem.Star].lv)
        {
            if (total >= (GameConfig.equip_levelup_base[(int)_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level + _exceedStar].exp))
            {
                if (GameConfig.equip_levelup_base[(int)_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level + _exceedStar].exp != 0)
                {
                    //如果到下一阶装备的等级，就溢出
                    total -= GameConfig.equip_levelup_base[(int)_currentRole.EnchantInfo[_currentHeroEquipIndex - 1].level + _exceedStar].exp;
                    _exceedStar += 1;
                    GetExceedStar(total);
                    return;
                }
            }
        }
        _exceed = total;
    }

    void OnClose(GameObject go)
    {
        // The grid, material picks and star list are cleared before the window closes, so the next
        // opening starts empty.
        if (_totalMatsDic != null)
        {
            _totalMatsDic.Clear();
            _totalMatsDic = null;
            _grid.transform.RemoveChildren();
        }

        if (_matItemSelectedDic != null)
        {
            _matItemSelectedDic.Clear();
            _matItemSelectedDic = null;
        }

        if (_equipStarsList != null)
        {
            _equipStarsList.Clear();
            _equipStarsList = null;
            _starsObj.transform.RemoveChildren();
        }

        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow("EnchantWin");
    }

    //刷新当前英雄装备
    public void UpdateCurrentEquip()
    {
        // The slot's item is read again from EquipDict; a null entry leaves everything unchanged.
        DataItem current = _currentRole.EquipDict[_currentHeroEquipIndex];
        if (current == null)
            return;
        foreach (HeroEquipUnit equip in _heroEquipsList)
        {
            // The unit is matched by the previous _currentItem.Id, and only then is _currentItem
            // replaced and the info and exp bar redrawn. If no unit matches, nothing is redrawn.
            if (equip.ItemId == _currentItem.Id)
            {
                equip.SetInfo(true, current, _currentRole.GetEnchantLevelByPos(_currentHeroEquipIndex), OnEquipClick);

                _currentItem = current;
                UpdateEquipInfo();
                InitHeroEquipExpBar();
                break;
            }
        }
    }

    public void UpdateBagEquipsList()
    {
        // The new level is read before FlyAttributesChangedText so it can be compared with
        // _oldLevel; the grid is then rebuilt.
        _currentEnchantLv = _currentRole.GetEnchantLevelByPos(_currentHeroEquipIndex);
        FlyAttributesChangedText();
        ShowGrid();
    }

    void FlyAttributesChangedText()
    {
        if (_currentRole != null && _currentItem != null)
        {
            if (_oldLevel != -1 && _oldLevel != _currentEnchantLv)
            {
                List<string> list = new List<string>();
                //加成了属性，淡出
                foreach (var key in _currentItem.Attributes.Keys)
                {
                    // Gain per attribute = factor * (new level - old level) * base value, e.g. 0.1
                    // * 2 * 200 shows +40.
                    float value = GameConfig.equip_levelup_attr[_currentRole.Type * 1000 + _currentRole.Phase].attr[key] * (_currentEnchantLv - _oldLevel) * _currentItem.Attributes[key];
                    string strValue = Math.Round(value, 2).ToString();
                    if (_currentItem.Attributes[key] < 1)
                        strValue = (value * 100) + "%";
                    list.Add(StringUtils.ConvertAttributes(key) + " [00ff00]+" + strValue + "[-]");
                }
                TipsUtils.ShowLabelTips(list, new Vector3(0, 170, 0), 0.4f, 1.2f);
            }
        }
        // _oldLevel always takes the current level, so the same gain is not shown twice.
        _oldLevel = _currentEnchantLv;
    }
}
