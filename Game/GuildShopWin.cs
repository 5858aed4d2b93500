/*
 * Guild shop window. InitInfo rebuilds one item per entry of GuildShopItemList and shows the
 * player's prestige and the next refresh time. Items are named "Item1", "Item2" and so on, and
 * OnItemClick uses these names to find the matching entry in _itemList. A click on a sold-out item
 * is ignored; any other click opens ItemBuyInfoWin with the item's prestige cost. The refresh
 * button opens a purchase prompt.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildShopWin : MonoBehaviour
{
    GuildShopController _controller = null;

    public GuildShopController Controller
    {
        set { _controller = value; }
    }

    UIGrid _gridList = null;
    UILabel _textMedal = null;
    GameObject _Button = null;
    UILabel _timeLabel = null;

    List<MMItem> _itemList = null;
    GameObject _shopItem = null;

    void Awake()
    {
        _gridList = transform.Find("Background/Content/SubPanel/GridList").GetComponent<UIGrid>();
        _textMedal = transform.Find("Background/ButtonBar/TextMedal").GetComponent<UILabel>();

        _Button = transform.Find("Background/ButtonBar/ButtonRefresh").gameObject;
        _timeLabel = transform.Find("Background/ButtonBar/TextTime").GetComponent<UILabel>();

        UIEventListener.Get(_Button).onClick = OnUpdateItem;

        UIEventListener.Get(transform.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        _itemList = new List<MMItem>();
        _shopItem = transform.Find("Background/Content/Item").gameObject;
    }

    void Start()
    {
        InitInfo();
    }

    public void InitInfo()
    {
        // Clearing both the grid and _itemList keeps list positions in step with the item names.
        _gridList.transform.RemoveChildren();
        _itemList.Clear();

        _textMedal.text = GameData.MY_GUILD.Prestige.ToString();
        int count = GameData.SHOP_DATA.GuildShopItemList.Count;
        for (int index = 0; index < count; index++)
        {
            network.pb_shop_common_item_info info = GameData.SHOP_DATA.GuildShopItemList[index];
            GameObject go = NGUITools.AddChild(_gridList.gameObject, _shopItem);
            MMItem item = go.AddComponent<MMItem>();
            item.SetInfo(info);
            // An item is marked sold when left_num is 0.
            item.Sell = (info.left_num == 0 ? true : false);
            item.Hot((info.is_hot));
            // The 1-based name lets OnItemClick find the item: "Item3" gives 3 and maps to
            // _itemList[2].
            go.name = "Item" + (index + 1);
            UIEventListener.Get(go).onClick = OnItemClick;
            _itemList.Add(item);
        }
        _gridList.repositionNow = true;
        _timeLabel.text = GameData.SHOP_DATA.GuildShopNextRefreshTimeStr;
    }

    void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow("GuildShopWin");
    }

    void OnUpdateItem(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // The prompt text carries ||cost|| and ||times|| markers and is passed to ShowBuyTips with
        // the GuildShop type.
        TipsUtils.ShowBuyTips(VIPType.GuildShop, "是否花费||cost||进行刷新?\n(今日已刷新||times||次)", 0, null);
    }

    void OnItemClick(GameObject button)
    {
        // Drops the four-character "Item" prefix to recover the item number.
        int index = System.Convert.ToInt32(button.name.Substring(4));
        if (_itemList[index - 1].Sell) return;

        DataItem item = new DataItem((int)_itemList[index - 1].Data.reward_info.content);

        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");

        item.Count = _itemList[index - 1].Data.reward_info.num;
        string type = "Prestige";
        int cost = (int)_itemList[index - 1].Data.cost_num;
        // The item's shop id, the reward item and count, the "Prestige" currency type and its cost
        // are passed to the buy window.
        WindowManager.GetInstance().OpenWindow("ItemBuyInfoWin", 10, (int)_itemList[index - 1].Data.id, item, type, cost);
    }
}
