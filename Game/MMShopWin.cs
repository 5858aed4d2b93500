/*
 * Builds and runs the shop window with three tabs: the base shop, the mystery shop and the field
 * shop. The controller's Type string picks the tab, and each page is rebuilt from the matching
 * item list in GameData.SHOP_DATA, with one MMItem cell per entry. The controller's Type must be
 * set before InitInfo or UpdateTime runs, because the page, the title, the buy-window type and the
 * timer text all branch on it. Cells are named Item1..ItemN so that OnItem can map a click back to
 * its entry. A frame counter refreshes the timer label every eighth frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using network;

/// <summary>
/// One shop cell; _data is set for every entry, whatever its reward type.
/// </summary>
internal class MMItem : MonoBehaviour
{
    /// <summary>
    /// Cell parts are found under the cell's "Background" child in Awake, so SetInfo and Sell only
    /// work after Awake has run.
    /// </summary>
    UILabel _cost;
    UISprite _costIcon;
    UILabel _textName;
    GameObject _selection;
    GameObject _count;
    GameObject _tag;
    RewardIcon _icon;
    pb_shop_common_item_info _data;

    public pb_shop_common_item_info Data
    {
        get
        {
            return _data;
        }
    }

    void Awake()
    {
        Transform background = transform.Find("Background");
        _cost = background.Find("PriceBar/Text").GetComponent<UILabel>();
        _costIcon = background.Find("PriceBar/Icon").GetComponent<UISprite>();
        _textName = background.Find("TextName").GetComponent<UILabel>();
        // RewardIcon is added at runtime rather than taken from the prefab, and TextCount is
        // looked up under that icon.
        _icon = background.Find("ItemIcon").gameObject.AddComponent<RewardIcon>();
        _selection = background.Find("Selection").gameObject;
        _count = _icon.transform.Find("TextCount").gameObject;
        _selection.SetActive(false);
        _count.SetActive(true);

        _tag = background.Find("Tag").gameObject;
        _tag.SetActive(false);
    }

    /// <summary>
    /// Fills only the name, icon and price text; it sets no cost sprite and leaves _data unset, so
    /// Data stays null for cells filled this way.
    /// </summary>
    public void SetInfo(DataItem data, int cost = 0)
    {
        _textName.text = data.Name;
        _icon.SetInfo(data.Type, data.Id, (int)data.Count, 0, false);
        _cost.text = cost.ToString();
    }

    public void SetInfo(pb_shop_common_item_info pscii)
    {
        // Data is kept for every type; only reward type 1 fills the name, other types still get an
        // icon and cost but no name.
        _data = pscii;
        if (pscii.reward_info.type == 1)
        {
            _data = pscii;
            // Looks up the name in GameConfig.items, using the reward content as the key, and
            // appends "*num" only for stacks above one (content 5 with num 3 gives name + "*3").
            _textName.text = GameConfig.items[(int)pscii.reward_info.content].name
                + (pscii.reward_info.num > 1
                   ? "*" + pscii.reward_info.num
                   : string.Empty);
        }
        else
        {
            Debug.Log("神秘商店出现装备之外的类型...");
        }
        // The icon is set for every reward type, including those that get no name.
        _icon.SetInfo((int)pscii.reward_info.type, (int)pscii.reward_info.content, (int)pscii.reward_info.num, 0, false);

        // Cost types map to currency sprites. Types 6 and 7 both show "Glory", and type 5 or any
        // other unlisted value leaves both the sprite and the price text unchanged.
        if (pscii.cost_type == 1)
        {
            _costIcon.spriteName = "Diamond";
            _cost.text = pscii.cost_num.ToString();
        }
        else if (pscii.cost_type == 2)
        {
            _costIcon.spriteName = "Gold";
            _cost.text = pscii.cost_num.ToString();
        }
        else if (pscii.cost_type == 3)
        {
            _costIcon.spriteName = "Honor";
            _cost.text = pscii.cost_num.ToString();
        }
        else if (pscii.cost_type == 4)
        {
            _costIcon.spriteName = "Exploit";
            _cost.text = pscii.cost_num.ToString();
        }
        else if (pscii.cost_type == 6)
        {
            _costIcon.spriteName = "Glory";
            _cost.text = pscii.cost_num.ToString();
        }
        else if (pscii.cost_type == 7)
        {
            _costIcon.spriteName = "Glory";
            _cost.text = pscii.cost_num.ToString();
        }
        else if (pscii.cost_type == 8)
        {
            _costIcon.spriteName = "Prestige";
            _cost.text = pscii.cost_num.ToString();
        }
    }

    /// <summary>
    /// True marks the cell as sold out. Setting it shows the Selection overlay and hides the count
    /// label, and reading it reports whether that overlay is active.
    /// </summary>
    public bool Sell
    {
        set
        {
            _selection.SetActive(value);
            _count.SetActive(!value);
        }
        get
        {
            return _selection.activeSelf;
        }
    }

    public void Hot(bool hot)
    {
        _tag.SetActive(hot);
    }
}

public class MMShopWin : MonoBehaviour
{
    MMShopController _controller;
    UISprite _titleSprite;
    UILabel _timeLabel;

    List<MMItem> _itemList;
    GameObject _shopItem;
    UIGrid _gridList;

    GameObject _callBtn;

    /// <summary>
    /// Counts frames between timer refreshes. See Update.
    /// </summary>
    int _updateCounter;

    /// <summary>
    /// Tab toggles in order Button0..Button2. InitInfo uses index 0 to fall back to the base shop.
    /// </summary>
    List<UIToggle> _toggles;

    private Transform _myTransform;

    void Awake()
    {
        // The controller is fetched by window name. Its Type ("MMShop", "MysteryShop", "FieldShop"
        // or empty) selects the page shown.
        _controller = ControlerManager.GetControler("MMShopWin") as MMShopController;

        _myTransform = this.transform;
        // Call and Refresh share one handler, which tells them apart by GameObject name.
        UIEventListener.Get(_myTransform.Find("Background/ButtonBar/ButtonCall").gameObject).onClick = OnUpdateItem;
        UIEventListener.Get(_myTransform.Find("Background/ButtonBar/ButtonRefresh").gameObject).onClick = OnUpdateItem;
        UIEventListener.Get(_myTransform.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(_myTransform.Find("Mask").gameObject).onClick = OnClose;

        _titleSprite = _myTransform.Find("Background/TitleBar/Text").GetComponent<UISprite>();
        _callBtn = _myTransform.Find("Background/ButtonBar/ButtonCall").gameObject;
        // Hidden by default. UpdateTime shows it only on the mystery or field page when ShopType
        // is 0 and the VIP level is high enough.
        _callBtn.SetActive(false);
        _timeLabel = _myTransform.Find("Background/ButtonBar/ShopText").GetComponent<UILabel>();

        _itemList = new List<MMItem>();
        _shopItem = _myTransform.Find("Background/Content/Item").gameObject;
        _gridList = _myTransform.Find("Background/Content/SubPanel/GridList").GetComponent<UIGrid>();

        _toggles = new List<UIToggle>();
        // Each tab button gets a click handler, and its UIToggle is kept for later.
        for (int i = 0; i < 3; ++i)
        {
            UIEventListener.Get(_myTransform.Find("ButtonPanel/Button" + i).gameObject).onClick = OnClickPage;
            _toggles.Add(_myTransform.Find("ButtonPanel/Button" + i).GetComponent<UIToggle>());
        }
    }

    void Start()
    {
        // Ticks the tab that matches the type the window was opened with. Any type other than the
        // two special shops selects the base tab.
        switch (_controller.Type)
        {
            case "MysteryShop":
                _myTransform.Find("ButtonPanel/Button1").GetComponent<UIToggle>().value = true;
                break;
            case "FieldShop":
                _myTransform.Find("ButtonPanel/Button2").GetComponent<UIToggle>().value = true;
                break;
            default:
                _myTransform.Find("ButtonPanel/Button0").GetComponent<UIToggle>().value = true;
                break;
        }

        UpdatePagesAndInfo();
    }

    void Update()
    {
        // The pre-increment lets the counter reach 8 before UpdateTime runs and the counter
        // returns to 0, so the label refreshes once every eight frames.
        if (++_updateCounter > 7)
        {
            UpdateTime();
            _updateCounter = 0;
        }
    }

    /// <summary>
    /// CheckPage must run first so that tabs of inactive shops are hidden before the page is
    /// rebuilt.
    /// </summary>
    public void UpdatePagesAndInfo()
    {
        CheckPage();
        InitInfo();
    }

    public void InitInfo()
    {
        // If the current special shop is no longer active (state 0), Type is cleared so the switch
        // below falls to the base shop, and the first tab is re-ticked to match.
        if (_controller.Type == "MysteryShop" && GameData.SHOP_DATA.MysteryShopActiveState == 0 || _controller.Type == "FieldShop" && GameData.SHOP_DATA.FieldShopActiveState == 0)
        {
            _controller.Type = string.Empty;
            _toggles[0].value = true;
        }

        // Old cells are destroyed and the list is emptied, so _itemList indexes always line up
        // with the current data list.
        _gridList.transform.RemoveChildren();
        _itemList.Clear();

        List<pb_shop_common_item_info> list;
        switch (_controller.Type)
        {
            case "MysteryShop":
                list = GameData.SHOP_DATA.MysteryShopItemList;
                _titleSprite.spriteName = "MysteryShopTitle";
                break;
            case "FieldShop":
                list = GameData.SHOP_DATA.FieldShopItemList;
                _titleSprite.spriteName = "FieldShopTitle";
                break;
            default:
                list = GameData.SHOP_DATA.MMShopItemList;
                _titleSprite.spriteName = "MMShopTitle";
                break;
        }

        int length = list.Count;
        for (int i = 0; i < length; ++i)
        {
            MMItem item = NGUITools.AddChild(_gridList.gameObject, _shopItem).AddComponent<MMItem>();
            item.SetInfo(list[i]);
            // An entry with left_num 0 is shown as sold out, and OnItem ignores clicks on it.
            item.Sell = list[i].left_num == 0;
            item.Hot(list[i].is_hot);
            // The 1-based name is what OnItem parses. For example, the third entry is named
            // "Item3".
            item.name = "Item" + (i + 1);
            UIEventListener.Get(item.gameObject).onClick = OnItem;

            _itemList.Add(item);
        }

        // Asks the grid to lay out the new children.
        _gridList.repositionNow = true;

        UpdateTime();
    }

    /// <summary>
    /// Rebuilds the page only when the clicked tab differs from the current Type, so repeated
    /// clicks on the active tab do nothing.
    /// </summary>
    void OnClickPage(GameObject button)
    {
        switch (button.name)
        {
            case "Button0":
                if (_controller.Type != "MMShop")
                {
                    _controller.Type = "MMShop";
                    InitInfo();
                }
                break;
            case "Button1":
                if (_controller.Type != "MysteryShop")
                {
                    _controller.Type = "MysteryShop";
                    InitInfo();
                }
                break;
            case "Button2":
                if (_controller.Type != "FieldShop")
                {
                    _controller.Type = "FieldShop";
                    InitInfo();
                }
                break;
        }
    }

    void OnUpdateItem(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // On the two special shops, Refresh opens a paid-refresh prompt and Call offers a
        // permanent unlock through the controller's activation callbacks. On the base shop, any
        // button opens the refresh prompt.
        switch (_controller.Type)
        {
            case "MysteryShop":
                switch (button.name)
                {
                    case "ButtonRefresh":
                        TipsUtils.ShowBuyTips(VIPType.MysteryShop, "是否花费||cost||进行刷新?\n(今日已刷新||times||次)");
                        break;
                    case "ButtonCall":
                        TipsUtils.ShowSelectTips("是否花费200钻石永久开啟神秘商店？", _controller.OnBuyMysteryShopActivation, "确定", "取消");
                        break;
                }
                break;
            case "FieldShop":
                switch (button.name)
                {
                    case "ButtonRefresh":
                        TipsUtils.ShowBuyTips(VIPType.FieldShop, "是否花费||cost||进行刷新?\n(今日已刷新||times||次)");
                        break;
                    case "ButtonCall":
                        TipsUtils.ShowSelectTips("是否花费500钻石永久开啟野外商店？", _controller.OnBuyFieldShopActivation, "确定", "取消");
                        break;
                }
                break;
            default:
                TipsUtils.ShowBuyTips(VIPType.MMShop, "是否花费||cost||进行刷新?\n(今日已刷新||times||次)");
                break;
        }
    }

    void OnItem(GameObject button)
    {
        // Strips the 4-character "Item" prefix and uses the number as a 1-based index. For
        // example, "Item3" gives 3, which reads _itemList[2].
        int index = Convert.ToInt32(button.name.Substring(4));
        if (_itemList[index - 1].Sell) return;
        DataItem itemInfo = new DataItem((int)_itemList[index - 1].Data.reward_info.content);
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
        itemInfo.Count = _itemList[index - 1].Data.reward_info.num;
        // The currency the cell shows (MMItem.SetInfo). Glory (6 and 7) has none in the buy window,
        // so it and any unlisted type are passed on as "Gold".
        uint cost = _itemList[index - 1].Data.cost_type;
        string costType = cost == 1 ? "Diamond" : cost == 3 ? "Honor" : cost == 4 ? "Exploit" : cost == 8 ? "Prestige" : "Gold";
        int price = (int)_itemList[index - 1].Data.cost_num;

        // The buy window receives a page code: 2 for the base shop, 3 for the mystery shop and 4
        // for the field shop.
        int type = 2;
        switch (_controller.Type)
        {
            case "MysteryShop":
                type = 3;
                break;
            case "FieldShop":
                type = 4;
                break;
            default:
                type = 2;
                break;
        }

        // Argument order passed to ItemBuyInfoWin: page code, entry id, item data with count,
        // currency name, price.
        WindowManager.GetInstance().OpenWindow("ItemBuyInfoWin", new object[] { type, (int)_itemList[index - 1].Data.id, itemInfo, costType, price });
    }

    public void UpdateTime()
    {
        switch (_controller.Type)
        {
            case "MysteryShop":
                // ShopType 0 shows a countdown to closing, and the call button appears from VIP 5.
                // ShopType 1 shows the next refresh time. Any other ShopType leaves the label and
                // button unchanged.
                if (_controller.ShopType == 0)
                {
                    if (GameData.VIP_DATA.Level >= 5)
                    {
                        _callBtn.SetActive(true);
                    }
                    else
                    {
                        _callBtn.SetActive(false);
                    }

                    // Milliseconds left until close are cut to whole seconds. For example, 90500
                    // ms gives 90 before formatting.
                    int leftSeconds = (int)((GameData.SHOP_DATA.MysteryShopCloseTimeMilli - Time.realTimeMilli) / 1000L);
                    _timeLabel.text = string.Format("[311507]神秘商店将于[faeccd] {0} [-]后关闭！[-]", leftSeconds.ToTimeFormatMMSS());
                }
                else if (_controller.ShopType == 1)
                {
                    _callBtn.SetActive(false);
                    _timeLabel.text = string.Format("[311507]下一次神秘商店刷新时间：[-][faeccd]{0}[-]", GameData.SHOP_DATA.MysteryShopNextRefreshTimeStr);
                }
                break;
            case "FieldShop":
                if (_controller.ShopType == 0)
                {
                    // The field shop's call button needs VIP 7, unlike the mystery shop's VIP 5.
                    if (GameData.VIP_DATA.Level >= 7)
                    {
                        _callBtn.SetActive(true);
                    }
                    else
                    {
                        _callBtn.SetActive(false);
                    }

                    int leftSeconds = (int)((GameData.SHOP_DATA.FieldShopCloseTimeMilli - Time.realTimeMilli) / 1000L);
                    _timeLabel.text = string.Format("[311507]野外商店将于[faeccd] {0} [-]后关闭！[-]", leftSeconds.ToTimeFormatMMSS());
                }
                else if (_controller.ShopType == 1)
                {
                    _callBtn.SetActive(false);
                    _timeLabel.text = string.Format("[311507]下一次野外商店刷新时间：[-][faeccd]{0}[-]", GameData.SHOP_DATA.FieldShopNextRefreshTimeStr);
                }
                break;
            default:
                _callBtn.SetActive(false);
                _timeLabel.text = string.Format("[311507]下一次中立商店刷新时间：[-][faeccd]{0}[-]", GameData.SHOP_DATA.MMShopNextRefreshTimeStr);
                break;
        }
    }

    /// <summary>
    /// Shows the mystery and field tabs only while their active state is non-zero.
    /// </summary>
    public void CheckPage()
    {
        transform.Find("ButtonPanel/Button1").gameObject.SetActive(GameData.SHOP_DATA.MysteryShopActiveState != 0);
        transform.Find("ButtonPanel/Button2").gameObject.SetActive(GameData.SHOP_DATA.FieldShopActiveState != 0);
    }

    void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("MMShopWin");
    }
}
