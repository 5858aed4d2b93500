/*
 * Shows details for one selected equipment item and acts on it through a single button.
 * NewEquipmentPanel forwards item clicks through OnItemUpdate, which redraws the left side. The
 * button's action depends on the tab that was active at selection time: tab 0 equips or unequips
 * on the controller's hero and slot, and tab 1 opens the compound panel or a campaign route. The
 * two right-hand panels are swapped by parking one at x=1000.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewEquipWin : MonoBehaviour {

    private NewEquipController _controller;

    private Animation _animation;

    private NewCompoundPanel _compound;
    private NewEquipmentPanel _equipment;

    private UISprite _icon;
    private UILabel _textName;
    private UILabel _textCount;
    
    private UILabel _textAttribute;
    private UILabel _textDesc;
    private UILabel _textTips;
    
    private UILabel _textCtrl;

    private bool _isOpen = false;
    private DataItem _selectItem;
    /// <summary>
    /// Records the tab at selection time, so a later tab switch doesn't change the button's action
    /// until another item is picked.
    /// </summary>
    private int _selectType;
        
    void Awake() {

        _animation = transform.GetComponent<Animation>();

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        Transform SpriteLeft = transform.Find("SpriteLeft");

        UIEventListener.Get(SpriteLeft.Find("ButtonBar/ButtonCtrl").gameObject).onClick = OnButtonCtrlClick;
        
        Transform Content = SpriteLeft.Find("Content");

        _icon = Content.Find("ItemIcon/Icon").GetComponent<UISprite>();
        _textName = Content.Find("TextName").GetComponent<UILabel>();
        _textCount = Content.Find("TextCount").GetComponent<UILabel>();

        _textAttribute = Content.Find("AttributeBar/TextAttribute").GetComponent<UILabel>();
        _textDesc = Content.Find("TextDesc").GetComponent<UILabel>();
        _textTips = Content.Find("TextTips").GetComponent<UILabel>();

        _textCtrl = SpriteLeft.Find("ButtonBar/ButtonCtrl/Button/Text").GetComponent<UILabel>();

        Transform SpriteRight = transform.Find("SpriteRight");

        // The compound panel starts parked at x=1000 and the equipment panel sits in view.
        // OnButtonCtrlClick and ReturnToBag swap these positions.
        _compound = SpriteRight.Find("Compound").gameObject.AddComponent<NewCompoundPanel>();
        EventDelegate.Add(_compound.onReturn, ReturnToBag);
        _compound.transform.localPosition = new Vector3(1000, 44);
        _equipment = SpriteRight.Find("Equipment").gameObject.AddComponent<NewEquipmentPanel>();
        _equipment.Parent = this;
        _equipment.transform.localPosition = new Vector3(0, -44);
    }

    void Start() {
        if (_controller.Item != null) {
            UpdateEquipShow(_controller.Item);
        }
    }

    public void OnItemUpdate() {
        UpdateEquipShow(NewEquipItem.current.Data);
    }

    void UpdateEquipShow(DataItem data) {

        // The open animation plays only on the first selection. Later selections just refresh the
        // text.
        if (!_isOpen) {
            _animation.Play("NewEquipWin");
            _isOpen = true;
        }

        _selectItem = data;
        _selectType = _equipment.NowType;

        IconUtils.SetIcon(_icon, _selectItem.Icon);
        _textName.text = _selectItem.Name;
        _textCount.text = _selectItem.Count.ToString();

        // Descriptions store line breaks as a literal backslash-n, which is turned into a real
        // newline here.
        _textDesc.text = _selectItem.Desc.Replace("\\n", "\n");
        // The requirement line is wrapped in NGUI color markup. One of two colors is chosen by
        // whether the hero's level reaches the item's level.
        _textTips.text = string.Format("[{0}]需求英雄等级：{1}[-]", _controller.Role.Level >= _selectItem.Level ? "9eec23" : "a00b0b", _selectItem.Level);

        switch (_equipment.NowType) {
            case 0:
                // On tab 0 the label offers removal when the selected id matches the item already
                // in the controller's slot, and equipping otherwise.
                _textCtrl.text = (_controller.Item != null && _controller.Item.Id == _selectItem.Id) ? "卸下" : "穿戴";
                break;
            case 1:
                // On tab 1 the label depends on whether a compound recipe exists for the item id.
                _textCtrl.text = GameConfig.equipments_compound.ContainsKey(_selectItem.Id) ? "合成" : "寻路";
                break;
        }

        string _textString = string.Empty;
        foreach (KeyValuePair<string, float> item in _selectItem.Attributes) {
            // Each attribute becomes one line of converted name, " +" and value. The text keeps a
            // trailing newline.
            _textString += StringUtils.ConvertAttributes(item.Key) + " +" + item.Value + "\n";
        }
        _textAttribute.text = _textString;
    }
    
    void OnButtonCtrlClick(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (_selectItem == null) {
            return;
        }
        switch (_selectType) {
            case 0: /* 穿戴 */
                // The equip path runs when the slot is empty or holds a different id. Otherwise
                // the else branch sends a take-off request.
                if (_controller.Item == null || _controller.Item.Id != _selectItem.Id) {
                    if (_controller.Role.Level < _selectItem.Level) {
                        TipsUtils.ShowTextTips("英雄等级不足哦");
                        return;
                    }
                    // The choice is rejected if any slot on the hero, at any position, already
                    // holds an item with the same id.
                    foreach (var item in _controller.Role.NewEquipDict) {
                        if (item.Value.Id == _selectItem.Id) {
                            TipsUtils.ShowTextTips("英雄不能穿戴两件相同的神装");
                            return;
                        }
                    }
                    WindowManager.GetInstance().CloseWindow("NewEquipWin");

                    // The hero's slot dictionary is updated locally, adding the key or overwriting
                    // it, before the server request is sent.
                    if (_controller.Role.NewEquipDict.ContainsKey((int)_controller.Pos)) {
                        _controller.Role.NewEquipDict[(int)_controller.Pos] = new DataItem(_selectItem.Id);
                    } else {
                        _controller.Role.NewEquipDict.Add((int)_controller.Pos, new DataItem(_selectItem.Id));
                    }
                    HeroInfoControler _controler = (HeroInfoControler)ControlerManager.GetControler("HeroInfoWin");
                    _controler.OnUseNewEquip(_controller.Role , (int)_controller.Pos);

                    SocketClient.GetInstance().SendProtoMsg(
                       ProtoNameIds.CS_USE_NEW_EQUIP_ITEM_REQUEST,
                       new network.cs_use_new_equip_item_request {
                           item_uuid = _selectItem.UUId,
                           hero_uuid = _controller.Role.Uuid,
                           pos = _controller.Pos
                       }
                    );

                } else {
                    // Unequip only sends the request. The local slot dictionary is left unchanged
                    // here.
                    WindowManager.GetInstance().CloseWindow("NewEquipWin");

                    SocketClient.GetInstance().SendProtoMsg(
                        ProtoNameIds.CS_TAKE_OFF_NEW_EQUIP_ITEM_REQUEST,
                        new network.cs_take_off_new_equip_item_request {
                            hero_uuid = _controller.Role.Uuid,
                            pos = _controller.Pos
                        }
                    );
                }
                break;
            case 1: /* 合成 */
                // With a recipe, the compound panel moves into view and the equipment panel is
                // parked at x=1000. ReturnToBag reverses this.
                if (GameConfig.equipments_compound.ContainsKey(_selectItem.Id)) {
                    _compound.transform.localPosition = new Vector3(0, 44);
                    _compound.SetInfo(_selectItem);
                    _equipment.transform.localPosition = new Vector3(1000, -44);
                } else {
                    // Without a recipe, a campaign window opens when GameUtils reports the item is
                    // produced by campaign 2. Otherwise a tip is shown.
                    if (GameUtils.CheckItemProduceByCampaign(2, _selectItem.Id)) {
                        WindowManager.GetInstance().OpenWindow("CampaignWin", 2, _selectItem.Id);
                    } else {
                        TipsUtils.ShowEventTips("由于虚空撕扯用力太猛，部分神装下落不明……", new Vector3(0, -15f));
                    }
                }
                break;
        }
    }

    public void ReturnToBag() {
        _compound.transform.localPosition = new Vector3(1000, 44);
        _equipment.transform.localPosition = new Vector3(0, -44);
    }

    public void OnAddEquip() {
        if (_compound.gameObject.activeInHierarchy) {
            _compound.UpdateShow();
        }
        // If the selected id is found in the bag, the tab is forced to 0, which rebuilds the grid.
        // The details are then redrawn from the bag entry.
        var _list = GameData.BAG_DATA.GetItemListByType(MyBagData.Bag.EquipBag, 102);
        foreach (var item in _list) {
            if (_selectItem != null && item.Id == _selectItem.Id) {
                _equipment.NowType = 0;
                UpdateEquipShow(item);
                break;
            }
        }
    }

    public void UpdateCompoundShow() {
        _compound.UpdateShow();
    }

    void OnClose(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow(GetType().ToString());
    }

    public NewEquipController Controller {
        set { _controller = value; }
        get { return _controller; }
    }

    public DataItem SelectItem {
        get { return _selectItem; }
    }
}
