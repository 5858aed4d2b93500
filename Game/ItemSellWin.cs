/*
 * Sells a chosen number of the item in GameData.Def_Item. The count bar is set up with the owned
 * count and recomputes the total on every change. Confirm sends a sell request with the base id
 * and count. The window subscribes to four bag events in Awake, and any of them closes it through
 * OnMaskClick, which removes those subscriptions before closing.
 */
using network;
using UnityEngine;

public class ItemSellWin : MonoBehaviour
{
    private GameObject _mask;

    private UILabel _lblName;
    private UISprite _itemIcon;
    private UILabel _lblNum;
    private UILabel _lblPrice;
    private UILabel _lblSellTotal;
    private GameObject _btnConfirm;

    private CountBar _countBar;

    private Transform _myTransform;

    private void Awake()
    {
        _myTransform = transform;
        _mask = _myTransform.Find("Mask").gameObject;

        var container = _myTransform.Find("Background/Content");
        _lblName = container.Find("TextName").GetComponent<UILabel>();
        _itemIcon = container.Find("ItemIcon/Icon").GetComponent<UISprite>();
        _lblNum = container.Find("OwnCount").GetComponent<UILabel>();
        _lblPrice = container.Find("PriceBar/Text").GetComponent<UILabel>();
        _countBar = container.Find("CountBar").gameObject.AddComponent<CountBar>();
        _lblSellTotal = container.Find("GoldBar/Gold").GetComponent<UILabel>();
        _btnConfirm = container.Find("ButtonBar/ButtonSell").gameObject;

        UIEventListener.Get(_mask).onClick = OnMaskClick;
        UIEventListener.Get(_btnConfirm).onClick = OnConfirmSell;

        UIEventListener.Get(_myTransform.Find("Background/ButtonClose").gameObject).onClick = OnMaskClick;

        // Any bag change (deletion, or an equipment, other or scroll update) closes this window,
        // so it never shows stale counts.
        GameData.BAG_DATA.DeleteItemCallBack += DeleteCallBack;
        GameData.BAG_DATA.EquipUpdateCallBack += DeleteCallBack;
        GameData.BAG_DATA.OthersUpdateCallBack += DeleteCallBack;
        GameData.BAG_DATA.ScrollUpdateCallBack += DeleteCallBack;
    }

    private void Start()
    {
        // The bar is set up with the owned total for the base id and starts at 1; its update event
        // keeps the total label in step.
        _countBar.SetInfo(GameData.Def_Item.Bag.GetCountById(GameData.Def_Item.Id));
        _countBar._nowCount = 1;
        _countBar.onUpdate.Add(new EventDelegate(UpdatePannel));

        InitItemInfor();
    }

    private void InitItemInfor()
    {
        var item = GameData.Def_Item;

        _lblName.text = item.Name;
        IconUtils.SetIcon(_itemIcon, item.Icon);
        _lblNum.text = GameData.Def_Item.Bag.GetCountById(GameData.Def_Item.Id).ToString();
        _lblPrice.text = string.Format("[ede2b6]单价：[-]{0}", item.Price);

        UpdatePannel();
    }

    /// <summary>
    /// Removing the subscriptions comes before the close, so the bag events no longer call back
    /// into this window.
    /// </summary>
    private void OnMaskClick(GameObject mask)
    {
        GameData.BAG_DATA.DeleteItemCallBack -= DeleteCallBack;
        GameData.BAG_DATA.EquipUpdateCallBack -= DeleteCallBack;
        GameData.BAG_DATA.OthersUpdateCallBack -= DeleteCallBack;
        GameData.BAG_DATA.ScrollUpdateCallBack -= DeleteCallBack;
        WindowManager.GetInstance().CloseWindow("ItemSellWin");
    }

    private void OnConfirmSell(GameObject btn)
    {
        var proto = new cs_sell_item();
        // Sends the base id, not a UUId; both values are cast to uint for the request.
        proto.item_base_id = (uint)GameData.Def_Item.Id;
        proto.count = (uint)_countBar._nowCount;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SELL_ITEM, proto);
        SoundManager.GetInstance().PlaySound("CSSound/Other/buy-gold.mp3", false);
    }

    private void UpdatePannel()
    {
        // The total is count times unit price, for example 3 at 50 shows 150.
        _lblSellTotal.text = (_countBar._nowCount * GameData.Def_Item.Price).ToString();
    }

    private void DeleteCallBack(object[] param)
    {
        OnMaskClick(_mask);
    }
}
