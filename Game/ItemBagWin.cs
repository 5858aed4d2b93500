/*
 * Shows the bag window: a tabbed grid of item units on the right, a detail panel on the left for
 * the clicked item, and a batch-use popup. AdjustTab picks the list for the active tab and
 * UpdateList rebuilds the grid, keeping _bagItems keyed by UUId so DeleteItem, UpdateItemState and
 * AddItem can react to bag changes. OnItemClick stores the clicked unit in _nowItem, its base id
 * in _defineItemId and its data in the shared GameData.Def_Item, which the use, compound and sell
 * paths then read. Opening and closing the detail panel goes through PlayAnimation, whose _isOpen
 * flag stops repeated plays in the same direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using network;
using UnityEngine;

/// <summary>
/// 物品背包界面
/// </summary>
public class ItemBagWin : MonoBehaviour
{
    #region field
    /// <summary>
    /// Supplies Mark for batch-use requests; it is only set through the Controller property, so it
    /// must be set before OnMultiUseClick runs.
    /// </summary>
    private ItemBagController _controller;
    private Transform _panelRight;
    private UIGrid _uiGrid;
    private UIGrid _otherList;
    private UIGrid _scrollList;
    private GameObject _checkEffec;
    private EnabledUtils _enabledUtils;
    private UIScrollView _scrollView;
    private GameObject _itemUnit;

    private Transform _panelLeft;
    private ItemIcon _itemIcon;
    private UISprite _itemBorder;
    private UILabel _itemName;
    private UILabel _itemCount;
    private UILabel _itemLevel;
    private UILabel _useLevel;
    private UILabel _textAttribute;
    private UILabel _itemDesc;
    private UILabel _itemPrice;
    private UILabel _itemUse;

    private UIAtlas _pubAtlas;
    private UIAtlas _baseAtlas;
    private Font _font;

    private Transform _multiUse;
    private ItemIcon _itemIcon2;
    private UISprite _itemBorder2;
    private UILabel _itemName2;
    private UILabel _itemCount2;
    private UILabel _itemLevel2;
    private UILabel _useLevel2;
    private CountBar _countBar;

    /// <summary>
    /// Maps each displayed item's UUId to its grid unit; cleared and refilled on every UpdateList,
    /// so it holds only the active tab's items.
    /// </summary>
    private Dictionary<string, ItemUnit> _bagItems;

    /// <summary>
    /// The list for the active tab, chosen in AdjustTab and read by UpdateList.
    /// </summary>
    private List<DataItem> _nowData;

    private List<UIToggle> _toggles;
    /// <summary>
    /// Set to 0 for Tab1 and 1 for Tab2 in AdjustTab.
    /// </summary>
    private int _lastTag;
    /// <summary>
    /// Must match a toggle GameObject name (Tab1 to Tab3), because OnTabClick copies the clicked
    /// button's name into it and AdjustTab switches on it.
    /// </summary>
    private string _tabName;

    private Animation _animation;
    /// <summary>
    /// True while the detail panel is shown; PlayAnimation flips it and ignores requests that would
    /// not change it.
    /// </summary>
    private bool _isOpen;

    private GameObject _buttonSell;
    private GameObject _buttonUse;
    private GameObject _buttonCompound;
    private Transform _item;
    private NewCompoundPanel _compound;

    /// <summary>
    /// The selected grid unit, or null when nothing is selected; it also drives which units
    /// UpdateList marks as selected.
    /// </summary>
    private ItemUnit _nowItem;

    /// <summary>
    /// Becomes true when a required material is missing in UpdateMultiUseCount and is passed to
    /// SendMultiUseItem.
    /// </summary>
    private bool _isBuy;

    /// <summary>
    /// Base id of the last clicked item; it is kept after _nowItem is cleared, so DeleteItem and
    /// the batch popup still look it up in AllBag.
    /// </summary>
    private int _defineItemId;

    #endregion

    private void Awake()
    {
        // The dictionary is created before anything can call UpdateList, which clears and fills
        // it.
        _bagItems = new Dictionary<string, ItemUnit>();

        _animation = GetComponent<Animation>();

        // Clicking the background mask closes the window, the same as the close button.
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        FindLeft();
        FindRight();
        FindMultiUse();
    }

    private void Start()
    {
        _tabName = "Tab1";
        AdjustTab();
    }

    /// <summary>
    /// Caches the detail panel's labels and buttons and wires the sell, use and compound buttons.
    /// </summary>
    private void FindLeft()
    {
        _panelLeft = transform.Find("PanelLeft/Border");
        _itemIcon = _panelLeft.Find("Background/ItemIcon").gameObject.AddComponent<ItemIcon>();
        _itemBorder = _panelLeft.Find("Background/ItemIcon/Border").GetComponent<UISprite>();
        _itemName = _panelLeft.Find("Background/TextName").GetComponent<UILabel>();
        _itemCount = _panelLeft.Find("Background/OwnCount").GetComponent<UILabel>();
        _itemLevel = _panelLeft.Find("Background/Level").GetComponent<UILabel>();
        _useLevel = _panelLeft.Find("Background/UseLevel").GetComponent<UILabel>();
        _textAttribute = _panelLeft.Find("Background/AttributeBar/TextAttribute").GetComponent<UILabel>();
        _itemDesc = _panelLeft.Find("Background/TextDesc").GetComponent<UILabel>();
        _itemPrice = _panelLeft.Find("Background/GoldBar/Gold").GetComponent<UILabel>();

        _buttonSell = _panelLeft.Find("Background/ButtonBar/ButtonSell").gameObject;
        UIEventListener.Get(_buttonSell).onClick = OnSellClick;

        _buttonUse = _panelLeft.Find("Background/ButtonBar/ButtonUse").gameObject;
        UIEventListener.Get(_buttonUse).onClick = OnUseClick;
        _itemUse = _buttonUse.transform.Find("Button/Text").GetComponent<UILabel>();

        _buttonCompound = _panelLeft.Find("Background/ButtonBar/ButtonCompound").gameObject;
        UIEventListener.Get(_buttonCompound).onClick = OnCompoundClick;
    }

    /// <summary>
    /// Caches the right panel, the three tab toggles, the scroll grid and the unit template that
    /// UpdateList clones.
    /// </summary>
    private void FindRight()
    {
        _panelRight = transform.Find("PanelRight/Border");
        _item = _panelRight.Find("Item");

        _compound = _panelRight.Find("Compound").gameObject.AddComponent<NewCompoundPanel>();
        // The compound panel's return event puts the item list back in view through ReturnToBag.
        EventDelegate.Add(_compound.onReturn, ReturnToBag);

        _lastTag = 0;
        _toggles = new List<UIToggle>();
        for (var i = 1; i <= 3; i++)
        {
            // Toggle names run Tab1 to Tab3, so list index i - 1 holds Tab i.
            _toggles.Add(_panelRight.Find("Item/ButtonBar/Tab" + i).GetComponent<UIToggle>());
            UIEventListener.Get(_toggles[i - 1].gameObject).onClick = OnTabClick;
        }

        UIEventListener.Get(_panelRight.Find("ButtonClose").gameObject).onClick = OnClose;

        _scrollView = _panelRight.Find("Item/SubPanel").GetComponent<UIScrollView>();
        _uiGrid = _scrollView.transform.Find("UiGrid").GetComponent<UIGrid>();
        // The grid orders children by name, which is why UpdateList names units with zero-padded
        // indexes.
        _uiGrid.sorted = true;
        _itemUnit = _panelRight.Find("ItemUnit").gameObject;
    }

    private void FindMultiUse()
    {
        _multiUse = transform.Find("MultiUsePanel/MultiUse");
        _itemIcon2 = _multiUse.Find("Background/ItemIcon").gameObject.AddComponent<ItemIcon>();
        _itemBorder2 = _multiUse.Find("Background/ItemIcon/Border").GetComponent<UISprite>();
        _itemName2 = _multiUse.Find("Background/TextName").GetComponent<UILabel>();
        _itemCount2 = _multiUse.Find("Background/OwnCount").GetComponent<UILabel>();
        _itemLevel2 = _multiUse.Find("Background/Level").GetComponent<UILabel>();
        _useLevel2 = _multiUse.Find("Background/UseLevel").GetComponent<UILabel>();
        _countBar = _multiUse.Find("Background/CountBar").gameObject.AddComponent<CountBar>();

        UIEventListener.Get(_multiUse.Find("Background/ButtonBar/ButtonUse").gameObject).onClick = OnMultiUseClick;
        UIEventListener.Get(_multiUse.Find("Background/ButtonClose").gameObject).onClick = OnCloseMultiUse;
        UIEventListener.Get(transform.Find("MultiUsePanel/Mask").gameObject).onClick = OnCloseMultiUse;

        // The batch-use popup starts hidden; OnShowMultiUse activates its parent.
        _multiUse.parent.gameObject.SetActive(false);
    }

    ///<summary>更新物品列表</summary>
    public void UpdateList(bool reposition)
    {
        _uiGrid.transform.RemoveChildren();

        _bagItems.Clear();
        for (var i = 0; i < _nowData.Count; i++)
        {
            var item = _nowData[i];
            var itemUnit = NGUITools.AddChild(_uiGrid.gameObject, _itemUnit);
            // Pads the index to three digits so name order follows list order: index 5 becomes
            // ItemUnit005, 42 becomes ItemUnit042 and 100 stays ItemUnit100. This holds for
            // indexes up to 999.
            itemUnit.name = "ItemUnit" +
                                   (i > 99 ? i.ToString() : i > 9 ? "0" + i.ToString() : "00" + i.ToString());
            var itemControl = itemUnit.AddComponent<ItemUnit>();
            itemControl.SetInfo(item, OnItemClick);
            // Matches on base Id rather than UUId, so every unit with the selected item's base id
            // shows as selected.
            itemControl.Selected = _nowItem == null ? false : item.Id == _nowItem.Data.Id;
            // A unit is flagged new if its UUId is still in NewUUid or it holds a count of zero.
            itemControl.IsNew = GameData.BAG_DATA.NewUUid.Contains(item.UUId) || itemControl.Data.Count == 0;
            _bagItems.Add(item.UUId, itemControl);
        }

        // Re-layout is requested for the grid's next update; the scroll position is reset only
        // when the caller asks, as on a tab change.
        _uiGrid.repositionNow = true;
        if (reposition)
        {
            _scrollView.ResetPosition();
        }
    }

    ///<summary>删除物品</summary>
    public void DeleteItem(string uuid)
    {
        // Deletions of items not shown on the current tab are ignored.
        if (_bagItems.ContainsKey(uuid))
        {
            // Refreshes the popup's counts, which also hides it if the item is gone; the next line
            // then hides the popup in every case.
            UpdateMultiUseCount();
            _multiUse.parent.gameObject.SetActive(false);

            // The detail panel closes only when no stack of the last clicked base id is left in
            // any bag.
            if(GameData.BAG_DATA.AllBag.GetItemById(_defineItemId) == null)
            {
                _nowItem = null;
                PlayAnimation(1);
            }

            AdjustTab();
        }
    }

    ///<summary>更新物品状态</summary>
    public void UpdateItemState(DataItem item)
    {
        if (_bagItems.ContainsKey(item.UUId))
        {
            // The unit's shown count changes in place without rebuilding the grid.
            _bagItems[item.UUId].ItemCount = item.Count;
            _uiGrid.repositionNow = true;

            // The detail panel is refreshed only when the changed item has the same base id as the
            // selected one; the count shown is the total for that id across its bag.
            if (GameData.Def_Item != null && item.Id == GameData.Def_Item.Id)
            {
                _itemCount.text = item.Bag.GetCountById(item.Id).ToString();
                // Type 101 is labelled as an equipment level; every other type as a use level.
                _itemLevel.text = item.Type == 101 ? "装备等级：" : "使用等级：";
                _useLevel.text = item.Level.ToString();

                // The batch-use counts are recomputed only while the popup is visible.
                if( _multiUse.parent.gameObject.activeSelf)
                {
                    UpdateMultiUseCount();
                }
            }
        }
    }

    ///<summary>添加新物品</summary>
    public void AddItem(DataItem item)
    {
        // The whole current tab is rebuilt, because the new item's place in the list is not worked
        // out here.
        AdjustTab();
    }

    private void OnTabClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // A click on the tab that is already active does nothing.
        if (!_tabName.Equals(button.name))
        {
            // Switching tabs drops the selection and closes the detail panel, because the selected
            // unit is not rebuilt in the new list.
            _nowItem = null;
            if (_panelLeft.gameObject.activeSelf)
            {
                PlayAnimation(1);
            }

            _tabName = button.name;
            AdjustTab(true);
        }
    }

    /// <summary>
    /// Picks the data list for _tabName and rebuilds the grid. A name outside Tab1 to Tab3 keeps
    /// the previous list.
    /// </summary>
    private void AdjustTab(bool reposition = false)
    {
        switch (_tabName)
        {
            case "Tab1":
                _lastTag = 0;
                _nowData = GameData.BAG_DATA.OtherItemsForShow;
                break;
            case "Tab2":
                {
                    _lastTag = 1;
                    // Tab2 joins type 101 items from the equipment bag with types 201, 202 and 203
                    // from the scroll bag.
                    _nowData = GameData.BAG_DATA.GetItemListByType(MyBagData.Bag.EquipBag, 101);
                    _nowData.AddRange(
                        GameData.BAG_DATA.ScrollBag.Items.FindAll(i => i.Type == 201 || i.Type == 202 || i.Type == 203));
                    break;
                }
            case "Tab3":
                _nowData = GameData.BAG_DATA.JingpoBag;
                break;
            default:
                break;
        }
        UpdateList(reposition);
    }

    private void OnClose(GameObject button)
    {
        // The window's hint is turned off only when no item is still marked new.
        if(GameData.BAG_DATA.NewUUid.Count == 0)
        {
            GameUtils.GameHintFunc("ItemsBagWin", false);
        }
        WindowManager.GetInstance().CloseWindow("ItemsBagWin");

        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
    }

    private void OnSellClick(GameObject btn)
    {
        WindowManager.GetInstance().OpenWindow("ItemSellWin");
        SoundManager.GetInstance().PlaySound("CSSound/gem.mp3", false);
    }

    private void OnCompoundClick(GameObject btn)
    {
        // Reads _nowItem, so a unit has to be selected; the compound button is shown only when the
        // owned count is zero.
        _compound.SetInfo(_nowItem.Data);

        // Panels are swapped by moving them along x: the item list goes to x 1000, out of view,
        // and the compound panel moves to x 0. ReturnToBag does the reverse.
        _item.transform.localPosition = new Vector3(1000, -42, 0);
        _compound.transform.localPosition = new Vector3(0, 42, 0);
    }

    /// <summary>
    /// After a compound finishes, the compound panel refreshes, the selection is cleared, the tab
    /// is rebuilt and the detail panel closes.
    /// </summary>
    public void UpdateCompoundShow()
    {
        _compound.UpdateShow();

        _nowItem = null;
        AdjustTab();

        PlayAnimation(1);
    }

    public void ReturnToBag()
    {
        _item.transform.localPosition = new Vector3(0, -42, 0);
        _compound.transform.localPosition = new Vector3(1000, 42, 0);
    }

    private void OnUseClick(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        var item = _nowItem.Data;
        if (item.DirectUse)
        {
            // Type 886 is refused once the nightmare battle count for its base id reaches the
            // maximum.
            if(GameData.Def_Item.Type == 886 && GameData.BATTLE_DATA.GetBattleTimesById(MyBattleData.NIGHTMARE_TUITU_BASE_ID) >= MyBattleData.NIGHTMARE_MAX_TIMES)
            {
                TipsUtils.ShowTextTips("累加效果已达上限，无法继续使用！");
                return;
            }

            if (item.Target)
            {
                WindowManager.GetInstance().OpenWindow("ItemUseConsume");//包含目标的物品打开
            }
            else
            {
                // The batch popup appears only for types 301, 401 and 501 when at least 5 of the
                // base id are owned. With 4 owned the item is used once directly; with 5 the popup
                // opens instead.
                if (
                    item.Bag.GetCountById(item.Id) >= 5
                    )
                {
                    if (item.Type == 301 || item.Type == 401 || item.Type == 501)
                    {
                        OnShowMultiUse();
                        return;
                    }
                }

                GameData.BAG_DATA.SendUseItem(GameData.Def_Item.Id);
            }

        }
        else
        {
            // Items that cannot be used directly open the info window for the selected item; the
            // use button is labelled as details in this case.
            WindowManager.GetInstance().OpenWindow("ItemInforWin", new object[] { GameData.Def_Item });
        }
    }

    private void OnMultiUseClick(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Only items that can be used directly and need no target are sent from the popup.
        if (_nowItem.Data.DirectUse && !_nowItem.Data.Target)
        {
            // 0 shows a tip, 1 sends a single-use request, and more than 1 sends a batch request
            // that carries _isBuy and the controller's Mark.
            int count = _countBar._nowCount;
            if (count == 0)
            {
                TipsUtils.ShowTextTips("使用物品至少要选择1个");
            }else if(count == 1)
            {
                GameData.BAG_DATA.SendUseItem(GameData.Def_Item.Id);
            }
            else if (count > 1)
            {
                GameData.BAG_DATA.SendMultiUseItem(GameData.Def_Item.Id, count, true, _isBuy, _controller.Mark);
            }
        }
    }

    private void OnItemClick(ItemUnit item)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Three cases: clicking another unit deselects the old one and continues; clicking the
        // selected unit toggles it off and closes the panel; clicking with nothing selected opens
        // the panel and continues.
        if (_nowItem != null && item != _nowItem)
        {
            _nowItem.Selected = false;
        }
        else if (_nowItem != null && _nowItem == item)
        {
            GameData.Def_Item = null;
            _nowItem = null;
            item.Selected = false;
            PlayAnimation(1);
            return;
        }
        else if (_nowItem == null)
        {
            PlayAnimation(0);
        }

        item.IsNew = false;
        // Viewing an item clears its new mark; when no new items remain, the window hint is turned
        // off.
        GameData.BAG_DATA.NewUUid.Remove(item.Data.UUId);
        if(GameData.BAG_DATA.NewUUid.Count == 0)
        {
            GameUtils.GameHintFunc("ItemsBagWin", false);
        }
        item.Selected = true;
        _nowItem = item;
        // Both the local base id and the shared Def_Item are set here, because the sell and info
        // windows read GameData.Def_Item.
        _defineItemId = item.Data.Id;

        var itemData = item.Data;
        GameData.Def_Item = itemData;

        if(GameData.BAG_DATA.NewUUid.Contains(itemData.UUId))
        {
            // Star is 1-based, so star 1 maps to colour index 0.
            _itemBorder.color = ColorUtils.ItemColors[itemData.Star - 1];
        }

        _itemIcon.SetInfo(itemData);
        _itemName.text = itemData.Name;

        var count = itemData.Bag.GetCountById(itemData.Id);
        _itemCount.text = count.ToString();
        _itemLevel.text = (itemData.Type == 101) ? "装备等级：" : "使用等级：";
        _useLevel.text = itemData.Level.ToString();
        // With copies owned, sell and use are shown; with none, only compound is shown.
        _buttonSell.SetActive(count > 0);
        _buttonUse.SetActive(count > 0);
        _buttonCompound.SetActive(count == 0);

        _textAttribute.text = string.Empty;
        // Items from bag 1 list their attributes one per line; all others show their tips text.
        if (itemData.Bag.Id == 1)
        {
            foreach (var attribute in itemData.AttributesList)
            {
                _textAttribute.text += attribute + "\n";
            }
        }
        else
        {
            _textAttribute.text = itemData.Tips;
        }

        _itemDesc.text = itemData.Desc;

        _itemPrice.text = itemData.Price.ToString();

        if(! itemData.DirectUse)
        {
            _itemUse.text = "详情";
        }
        else
        {
            _itemUse.text = "使用";
        }
    }

    /// <summary>
    /// Type 0 plays the clip forward from time 0 to open the panel; type 1 plays it backward from
    /// the clip's end to close it.
    /// </summary>
    private void PlayAnimation(int type)
    {
        switch (type)
        {
            case 0:
                if (_isOpen)
                {
                    return;
                }
                _animation["ItemBag"].speed = 1.0f;
                _animation["ItemBag"].time = 0.0f;
                _isOpen = true;
                break;
            case 1:
                if (!_isOpen)
                {
                    return;
                }
                _animation["ItemBag"].speed = -1.0f;
                _animation["ItemBag"].time = base.animation["ItemBag"].clip.length;
                _isOpen = false;
                break;
        }
        _animation.Play("ItemBag");
    }

    private void OnShowMultiUse()
    {
        // The popup is shown before the lookup; it is filled only when the item still exists.
        _multiUse.parent.gameObject.SetActive(true);

        DataItem data = GameData.BAG_DATA.AllBag.GetItemById(_defineItemId);

        if (data == null)
        {
            return;
        }

        _itemIcon2.SetInfo(data);

        var count = data.Bag.GetCountById(data.Id);
        _itemName2.text = data.Name;
        _itemCount2.text = count.ToString();
        _itemLevel2.text = (data.Type == 101) ? "装备等级：" : "使用等级：";
        _useLevel2.text = data.Level.ToString();

        UpdateMultiUseCount();
    }

    ///<summary>更新批量使用数量信息</summary>
    private void UpdateMultiUseCount()
    {
        DataItem data = GameData.BAG_DATA.AllBag.GetItemById(_defineItemId);
        if (data == null)
        {
            _multiUse.parent.gameObject.SetActive(false);
            return;
        }

        var count = data.Bag.GetCountById(data.Id);
        _itemCount2.text = count.ToString();

        if (GameConfig.item_require_param.ContainsKey(data.Id))
        {
            var matNum = count;

            _unit_of_item_require_param mat = GameConfig.item_require_param[data.Id];
            // Only requirement rows of type item take part; param[a][0] is that material's base
            // id.
            for (var a = 0; a < mat.type.Length; a++)
            {
                if (mat.type[a] != "item")
                {
                    continue;
                }

                var matId = mat.param[a][0];
                var bag = GameData.BAG_DATA.GetItemInBag(matId);

                if (bag != null)
                {
                    var matCount = bag.GetCountById(matId);
                    if (matCount < matNum)
                    {
                        // For example, owning 8 with materials at 3 and 5 gives a limit of 3, and
                        // the bar starts at 1.
                        matNum = matCount;
                    }
                }
                else
                {
                    matNum = 0;
                }
            }

            _countBar._nowCount = matNum > 0 ? 1 : 0;
            // When a material is missing, the bar is set up with the full owned count, starts at
            // 0, and _isBuy is set so the request carries it.
            _countBar.SetInfo(matNum > 0 ? matNum : count);
            _isBuy = (matNum == 0);
        }
        else
        {
            _countBar._nowCount = 1;
            _countBar.SetInfo(count);
            _isBuy = false;
        }
    }

    private void OnCloseMultiUse(GameObject btn)
    {
        _multiUse.parent.gameObject.SetActive(false);
    }

    /// <summary>
    /// Write-only; the window's owner has to set it before batch use.
    /// </summary>
    public ItemBagController Controller
    {
        set { _controller = value; }
    }
}
