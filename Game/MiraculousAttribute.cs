/*
 * Fills the attribute panel of the equipment detail popup from the shared controller's equipment
 * and selected hero, and turns its single action button into one of four actions. Init fills the
 * icon, name, type, wearer, strengthened attribute lines and description, then picks the action
 * state. A button click then sends a take-off or use message to the server, or just closes the
 * parent window. A replace asks for confirmation before it sends anything. Controller and Parent
 * must be assigned before Init or any click, since every path reads them.
 */
using UnityEngine;
using System.Collections.Generic;

public class MiraculousAttribute : MonoBehaviour
{
    /// <summary>
    /// The four button states: Init sets one and OnButtonCtrlClick branches on it.
    /// </summary>
    private enum Type
    {
        Unload,//卸下
        MakeSure,//确定
        Replace,//更换
        Equipment,//装备
    }

    private MiraculousInfoController _controller;
    private MiraculousInfoWin _parent;
    private ItemIcon _itemIcon;
    private UILabel _textName;
    private UILabel _textType;
    private UILabel _textHero;
    private UILabel _textProperty;
    private UILabel _textDesc;
    private UILabel _textTips;

    private UILabel _textCtrl;
    private Type _type;

    /// <summary>
    /// Type names indexed by equipment type minus 111, so types 111 to 114 map to the four entries
    /// in order.
    /// </summary>
    private string[] _typeArr = { "武器", "饰品", "防具", "鞋子" };


    void Awake()
    {
        Transform contentTransform = transform.Find("Content");

        // ItemIcon is added at runtime rather than found on the prefab.
        _itemIcon = contentTransform.Find("ItemIcon").gameObject.AddComponent<ItemIcon>();
        _textName = contentTransform.Find("TextName").GetComponent<UILabel>();
        _textType = contentTransform.Find("TextType").GetComponent<UILabel>();
        _textHero = contentTransform.Find("TextHero").GetComponent<UILabel>();
        _textDesc = contentTransform.Find("TextDesc").GetComponent<UILabel>();
        _textTips = contentTransform.Find("TextTips").GetComponent<UILabel>();

        _textProperty = contentTransform.Find("AttributeBar/TextAttribute").GetComponent<UILabel>();
        Transform buttonCtrl = transform.Find("ButtonBar/ButtonCtrl");
        _textCtrl = buttonCtrl.transform.Find("Button/Text").GetComponent<UILabel>();
        UIEventListener.Get(buttonCtrl.gameObject).onClick = OnButtonCtrlClick;

    }

    //根据数据初始化
    public void Init()
    {
        if(_controller.Equip == null)
        {
            Debug.LogError("神装不能为空");
        }
        _itemIcon.SetInfo(_controller.Equip.Id, _controller.Equip.Strengthen);
        _textName.text = _controller.Equip.Name;//神装名字
        // Example: type 113 gives index 2, the third name; the brackets are the label colour
        // markup used throughout.
        _textType.text = "[f5d892]装备类型：[-][fff8da]" + _typeArr[_controller.Equip.Type - 111] + "[-]";//神装类别
        // An empty EquipedUuid means nobody wears the item; otherwise the wearer's name is looked
        // up among the player's roles.
        _textHero.text = "[f5d892]使用者：[-][fff8da]" + (_controller.Equip.EquipedUuid == string.Empty ? "无" : GameData.MY_ROLE_DATA.GetRoleByUuid(_controller.Equip.EquipedUuid).Name) + "[-]";//使用者

        string attributeText = string.Empty;
        int strengthen = _controller.Equip.Strengthen;
        // The strengthen level is the index into the strengthen config, and its grow factor scales
        // the bonus shown on each attribute line.
        _unit_of_miraculous_strengthen miraculousStrengthn = GameConfig.miraculous_strengthen[strengthen];
       
        foreach (KeyValuePair<string,float> kv in _controller.Equip.Attributes)
        {
            string key = StringUtils.ConvertAttributes(kv.Key);
            int value = Mathf.RoundToInt(kv.Value);
            // The bonus is the rounded base value times grow minus one: base 100 with grow 1.25
            // shows (+25).
            string add = "[a6e542](+" + Mathf.RoundToInt(value * (miraculousStrengthn.grow - 1f)) + ")[-]\n";
            attributeText += "[fff9d5]" + key + " " + value.ToString() + "[-]" + add;
        }
        _textProperty.text = attributeText;
        _textDesc.text = _controller.Equip.Desc;
        string ctrl = string.Empty;
        string tips = string.Empty;
        // Order matters: a positive Index means the popup was opened from a worn slot, so
        // unloading wins even over the same-hero check below.
        if (_controller.Index > 0)//已装备，点击则卸下
        {
            _type = Type.Unload;
            ctrl = "卸下";
            tips = string.Empty;
        }
        else if(_controller.SelectHero.Uuid == _controller.Equip.EquipedUuid)//被当前英雄装备
        {
            _type = Type.MakeSure;
            ctrl = "确定";
            tips = string.Empty;
        }
        else if(_controller.Equip.EquipedUuid.Length > 0)//被其他英雄装备
        {
            _type = Type.Replace;
            ctrl = "更换";
            DataRole otherHero = GameData.MY_ROLE_DATA.GetRoleByUuid(_controller.Equip.EquipedUuid);
            tips = "[a00b0b]" + string.Format("该装备正被{0}所使用", "[" + ColorUtils.GetHeroColorStr(otherHero) + "]" + otherHero.Name + "[-]") + "[-] ";
        }
        else//没装备，点击则装备
        {
            _type = Type.Equipment;
            ctrl = "装备";
            tips = string.Empty;
        }
        _textCtrl.text = ctrl;
        _textTips.text = tips;
    }

    private void OnButtonCtrlClick(GameObject go)
    {
        switch(_type)
        {
            case Type.Unload:
                network.cs_take_off_miraculous msg = new network.cs_take_off_miraculous();
                msg.hero_uuid = this._controller.SelectHero.Uuid;
                msg.equipment_uuid = this._controller.Equip.UUID;
                // Index is the slot the popup was opened from, sent as the position to take off.
                msg.pos = ((uint)this._controller.Index);
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TAKE_OFF_MIRACULOUS, msg);
                _parent.OnClose(null);
                break;
            case Type.MakeSure:
                _parent.OnClose(null);
                break;
            // Nothing is sent here; the confirmation callback finishes the swap.
            case Type.Replace:
                SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
                DataRole otherHero = GameData.MY_ROLE_DATA.GetRoleByUuid(_controller.Equip.EquipedUuid);
                TipsUtils.ShowSelectTips(string.Format("是否确定要更换装备？这个操作会将{0}从{1}身上卸下并穿戴到{2}身上", "[" + ColorUtils.GetItemColorStr(_controller.Equip.Id) + "]" + _controller.Equip.Name + "[-]", "[" + ColorUtils.GetHeroColorStr(otherHero) + "]" + otherHero.Name + "[-]", "[" + ColorUtils.GetHeroColorStr(_controller.SelectHero) + "]" + _controller.SelectHero.Name + "[-]"), OnSelectCallBack, "确定", "取消");
                break;
            case Type.Equipment:
                network.cs_use_miraculous msg1 = new network.cs_use_miraculous();
                msg1.hero_uuid = this._controller.SelectHero.Uuid;
                msg1.equipment_uuid = this._controller.Equip.UUID;
                // The target slot comes from GetIndex, based on the selected hero's current slots.
                msg1.pos = ((uint)this.GetIndex(this._controller.Equip.Type));
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_USE_MIRACULOUS, msg1);
                _parent.OnClose(null);
                break;
        }
    }

    /// <summary>
    /// On confirm the state switches to Equipment and the click handler reruns, sending the use
    /// message and closing; on cancel the state stays Replace and nothing is sent.
    /// </summary>
    private void OnSelectCallBack(bool value)
    {
        if (value)
        {
            _type = Type.Equipment;
            OnButtonCtrlClick(null);
        }
    }

    /// <summary>
    /// 获取神装装备位
    /// </summary>
    /// <returns></returns>
    private int GetIndex(int type)
    {
        Dictionary<int, MiraculousEquip> dict = _controller.SelectHero.MiraculousDict;
        // Types 111 and 112 each have two slots (1–2 and 3–4). An empty slot is taken first;
        // otherwise the one with lower Fighting is replaced, and a tie goes to the second.
        // Example: slots 1 and 2 at 500 and 800 give 1. Types 113 and 114 map to slots 5 and 6,
        // and any other type maps to 0.
        switch (type)
        {
            case 111:
                return !dict.ContainsKey(1)?1:!dict.ContainsKey(2)?2:dict[1].Fighting < dict[2].Fighting ? 1 : 2;
            case 112:
                return !dict.ContainsKey(3)?3:!dict.ContainsKey(4)?4:dict[3].Fighting < dict[4].Fighting ? 3 : 4;
            case 113:
                return 5;
            case 114:
                return 6;
            default:
                return 0;
        }
    }

    /// <summary>
    /// 更新神装内容
    /// </summary>
    public void UpdateMiraculous()
    {
        // Refreshes only the icon, which shows the strengthen level; the texts keep the values
        // from the last Init.
        _itemIcon.SetInfo(_controller.Equip.Id, _controller.Equip.Strengthen);
    }

    /// <summary>
    /// Write-only; the popup sets it before Init.
    /// </summary>
    public MiraculousInfoController Controller
    {
        set { _controller = value; }
    }

    public MiraculousInfoWin Parent
    {
        set { _parent = value; }
    }
}
