/*
 * Warehouse grid listing the bag's MiraculousEquip items, filtered by twelve toggles kept in
 * controller.ToggleArr. The screening panel edits those toggles and raises onChange. This class
 * keeps its own clone of the toggles and rebuilds only when some toggle differs. Each icon is
 * tagged against the power reference for its type, taken from _minPowerArr at Type − 111.
 * Controller, ItemIconPrefab and SetMinPower must all be set before Start, because the first build
 * reads them.
 */
using UnityEngine;
using System.Collections.Generic;

public class MiraculousWarehouse : MonoBehaviour 
{
    private MiraculousController _controller;
    
    private UISprite _equipTypeSprite;
    private UIGrid _uiGrid;

    private List<MiraculousEquip> _nowData;
    private GameObject _itemIconPrefab;

    private List<MiraculousWarehouseIcon> _iconList;
    private int[] _minPowerArr;

    private MiraculousScreening _screeningPanel;

    /// <summary>
    /// Copy of the toggles the current list was built with. It is compared against the controller's
    /// array to detect changes.
    /// </summary>
    private bool[] _toggleArr;

    void Awake()
    {        
        UIEventListener.Get(transform.Find("ButtonBar/ButtonScreening").gameObject).onClick = OnScreening;
        _equipTypeSprite = transform.Find("ButtonBar/TitleBar/Text").GetComponent<UISprite>();
        _uiGrid = transform.Find("SubPanel/UIGrid").GetComponent<UIGrid>();
        _iconList = new List<MiraculousWarehouseIcon>();
        _screeningPanel = transform.Find("ScreeningPanel").gameObject.AddComponent<MiraculousScreening>();
        _screeningPanel.gameObject.SetActive(false);
        EventDelegate.Add(_screeningPanel.onChange, OnScreeningChange);
    }

    void Start()
    {
        _screeningPanel.Controller = _controller;
        // The toggles are cloned, not shared, so later changes to the controller's array still
        // show up as differences.
        _toggleArr = (bool[])_controller.ToggleArr.Clone();
        _nowData = GetData();
        UpdateWarehouse();
    }

    void OnScreeningChange()
    {
        // CheckTrueOrFalse returns true when nothing changed, so the rebuild runs only when a
        // toggle differs.
        if (!CheckTrueOrFalse())
        {
            _toggleArr = (bool[])_controller.ToggleArr.Clone();
            _nowData = GetData();
            UpdateWarehouse();            
        }
    }

    void OnScreening(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        _screeningPanel.gameObject.SetActive(true);
        _screeningPanel.UpdateShow();
    }

    /// <summary>
    /// 更新仓库
    /// </summary>
    public void UpdateWarehouse()
    {
        _uiGrid.transform.RemoveChildren();
        _iconList.Clear();
        for (int i = 0; i < _nowData.Count; i++)
        {
            MiraculousEquip equip = _nowData[i];
            GameObject iconObj = NGUITools.AddChild(_uiGrid.gameObject, _itemIconPrefab);
            // Names are zero-padded to three digits, for example 7 becomes ItemIcon007 and 42
            // becomes ItemIcon042. This keeps them in numeric order when sorted as text.
            iconObj.name = "ItemIcon" + (i > 99 ? i.ToString() : i > 9 ? "0" + i : "00" + i);
            MiraculousWarehouseIcon itemIcon = iconObj.AddComponent<MiraculousWarehouseIcon>();
            itemIcon.SetInfo(equip, _minPowerArr[equip.Type - 111]);
            _iconList.Add(itemIcon);
        }
        // Asks the UIGrid to lay out its new children on its next update.
        _uiGrid.repositionNow = true;
    }

    public GameObject ItemIconPrefab
    {
        set { _itemIconPrefab = value; }
    }

    /// <summary>
    /// Updates in place the icon with the same UUID and does not rebuild the grid. Equipment not in
    /// the current filtered list is ignored.
    /// </summary>
    public void UpdateMiraculous(MiraculousEquip equip)
    {
        int length = _iconList.Count;
        for (int i = 0; i < length; i++)
        {
            if (_iconList[i].Equip.UUID == equip.UUID)
            {
                _iconList[i].UpdateEquip(equip, _minPowerArr[_iconList[i].Equip.Type - 111]);
            }
        }
    }

	public MiraculousController Controller
	{
        set { _controller = value; }
	}

    /// <summary>
    /// 设置战力参照线数组 武器，饰品，防具，鞋子
    /// </summary>
    public void SetMinPower(int[] arr)
    {
        _minPowerArr = arr;
        int length = _iconList.Count;
        for (int i = 0; i < length; i++)
        {
            // Existing icons are retagged against the new array without being rebuilt.
            _iconList[i].UpdateTag(arr[_iconList[i].Equip.Type - 111]);
        }
    }

    private bool CheckTrueOrFalse()
    {
        // Compares the first twelve entries, so both arrays need at least twelve elements.
        for (int i = 0; i < 12; i++)
        {
            if (_toggleArr[i] != _controller.ToggleArr[i])
                return false;
        }
        return true;
    }

    private List<MiraculousEquip> GetData()
    {
        List<MiraculousEquip> result = new List<MiraculousEquip>();
        foreach (MiraculousEquip equip in GameData.BAG_DATA.MiraBag.ItemList)
        {
            // Toggle map: 0 is equipped and 1 is unequipped; 2 to 7 are stars 1 to 6; 8 to 11 are
            // types 111 to 114. An item is kept only when every toggle for its groups is on. For
            // example, an equipped three-star type 111 item needs toggles 0, 4 and 8. A star or
            // type outside these ranges is not filtered by that group.
            if (!_toggleArr[0] && equip.EquipedUuid.Length > 0)
                continue;
            if (!_toggleArr[1] && equip.EquipedUuid.Length == 0)
                continue;
            if (!_toggleArr[2] && equip.Star == 1)
                continue;
            if (!_toggleArr[3] && equip.Star == 2)
                continue;
            if (!_toggleArr[4] && equip.Star == 3)
                continue;
            if (!_toggleArr[5] && equip.Star == 4)
                continue;
            if (!_toggleArr[6] && equip.Star == 5)
                continue;
            if (!_toggleArr[7] && equip.Star == 6)
                continue;
            if (!_toggleArr[8] && equip.Type == 111)
                continue;
            if (!_toggleArr[9] && equip.Type == 112)
                continue;
            if (!_toggleArr[10] && equip.Type == 113)
                continue;
            if (!_toggleArr[11] && equip.Type == 114)
                continue;

            result.Add(equip);
        }
        return result;
    }
}
