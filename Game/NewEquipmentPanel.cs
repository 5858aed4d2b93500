/*
 * Lists equipment in a grid under two tabs and reports item clicks to its parent window. Setting
 * NowType checks that tab's toggle and rebuilds the grid. Tab 0 shows the owned items plus the
 * item in the controller's slot. Tab 1 shows configured class-102 items that aren't owned, each
 * with count 0. Parent must be set before Start, which triggers the first rebuild.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewEquipmentPanel : MonoBehaviour {

    private NewEquipWin _parent;

    private UIGrid _uiGrid;
    private GameObject _equipItem;

    private List<UIToggle> _toggleList;
    private List<NewEquipItem> _equipList;

    private int _nowType;

    void Awake() {
        _equipItem = transform.Find("EquipItem").gameObject;
        _uiGrid = transform.Find("SubPanel/FullPanel/GridList").GetComponent<UIGrid>();
        _toggleList = new List<UIToggle>();

        // Tabs are found as Tab0 and Tab1. OnButtonClick parses the digit after the three-letter
        // prefix back into the tab index.
        for (int i = 0; i < 2; i++) {
            UIToggle _toggle = transform.Find("ButtonBar/Tab" + i).GetComponent<UIToggle>();
            _toggleList.Add(_toggle);

            UIEventListener.Get(_toggle.gameObject).onClick = OnButtonClick;
        }
    }

    void Start() {
        _equipList = new List<NewEquipItem>();
        NowType = 0;
    }

    void OnButtonClick(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        NowType = int.Parse(button.name.Substring(3));
    }

    void UpdateEquipList() {
        _equipList.Clear();
        _uiGrid.transform.RemoveChildren();
        var _unitList = GetDataList(_nowType);
        
        foreach (var info in _unitList) {
            var _equipObj = NGUITools.AddChild(_uiGrid.gameObject, _equipItem);
            NewEquipItem _newItem = _equipObj.AddComponent<NewEquipItem>();
            _equipList.Add(_newItem);
            _newItem.SetInfo(info);
            // Marks the cell whose id matches the parent's current selection, so the highlight
            // persists across a rebuild.
            _newItem.Select = _parent.SelectItem == null ? false : _parent.SelectItem.Id == info.Id;
            EventDelegate.Add(_newItem.OnClick, OnItemClick);

        }
        _uiGrid.repositionNow = true;
    }

    List<DataItem> GetDataList(int type) {
        List<DataItem> _unitList = new List<DataItem>();

        var _dataList = GameData.BAG_DATA.GetItemListByType(MyBagData.Bag.EquipBag, 102);
        List<int> _haveList = new List<int>();
        foreach (var item in _dataList) {
            _haveList.Add(item.Id);
        }

        if (type == 0) {
            // The equipped item is prepended only when no bag entry shares its id, which keeps the
            // same id from appearing twice.
            if (_parent.Controller.Item != null && !_haveList.Contains(_parent.Controller.Item.Id)) {
                _unitList.Add(_parent.Controller.Item);
            }
            _unitList.AddRange(_dataList);
        } else {
            foreach (var item in GameConfig.items) {
                if (item.Value.cls == 102) {
                    if (!_haveList.Contains(item.Value.id)) {
                        _unitList.Add(new DataItem((int)item.Key) { Count = 0 });
                    }
                }
            }
            // Tab 1 is sorted by Star, then by Id. Tab 0 keeps bag order.
            _unitList.Sort((DataItem item1, DataItem item2) => {
                if (item1.Star.CompareTo(item2.Star) != 0) {
                    return item1.Star.CompareTo(item2.Star);
                } else {
                    return item1.Id.CompareTo(item2.Id);
                }
            });
        }

        return _unitList;
    }

    void OnItemClick() {
        _parent.OnItemUpdate();
        foreach (var item in _equipList) {
            // Selection is matched by id, so every cell sharing the clicked id is highlighted.
            item.Select = NewEquipItem.current.Data.Id == item.Data.Id;
        }
    }
    
    public NewEquipWin Parent {
        set { _parent = value; }
    }

    public int NowType {
        set {
            _nowType = value;
            // Indexes the two-element toggle list, so any value other than 0 or 1 throws here.
            _toggleList[_nowType].value = true;
            UpdateEquipList();
        }
        get { return _nowType; }
    }

}
