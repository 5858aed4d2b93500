/*
 * Transfer panel that moves strengthen levels from the equipment being viewed (controller.Equip)
 * to a target with a lower level. The select button collects candidates from the bag and opens a
 * chooser. Its callback stores the choice in controller.SelectEquip and refreshes the preview. The
 * confirm button checks the target, the cost and, when the target already has levels, a
 * confirmation, before sending the transfer request. The Controller setter must run before Init.
 */
using UnityEngine;
using System.Collections.Generic;

public class MiraculousTransfer : MonoBehaviour 
{
    private MiraculousInfoController _controller;
    private MiraculousInfoWin _parent;
    private ItemIcon _itemBefore;
    private ItemIcon _itemAfter;
    private UILabel _textBefore;
    private UILabel _textAfter;
    private UILabel _textDiamond;
    private GameObject _textSelect;

    void Awake()
    {
        Transform content = transform.Find("Content");
        _itemBefore = content.Find("ItemBefore").gameObject.AddComponent<ItemIcon>();
        _itemAfter = content.Find("ItemAfter").gameObject.AddComponent<ItemIcon>();
        _textBefore = content.Find("InfoPanel/TextBefore").GetComponent<UILabel>();
        _textAfter = content.Find("InfoPanel/TextAfter").GetComponent<UILabel>();
        _textDiamond = content.Find("CostBar/Text").GetComponent<UILabel>();
        Transform buttonSelect = content.Find("ButtonSelect");
        _textSelect = buttonSelect.Find("Text").gameObject;
        UIEventListener.Get(buttonSelect.gameObject).onClick = OnButtonSelect;

        UIEventListener.Get(transform.Find("ButtonBar/ButtonCtrl").gameObject).onClick = OnButtonCtrlClick;
    }

    public void Init()
    {
        if (_controller.Equip == null)
        {
            Debug.LogError("神装不能为空");
        }
        _itemBefore.SetInfo(_controller.Equip.Id, _controller.Equip.Strengthen);
        // Init also refreshes the target side, so an earlier selection stored on the controller
        // reappears, or the empty state is shown.
        UpdateSelectEquip(false);
        string addString = string.Empty;
        int nowlevel = _controller.Equip.Strengthen;
        _unit_of_miraculous_strengthen strengthen = GameConfig.miraculous_strengthen[nowlevel];
        foreach (var attribute in _controller.Equip.Attributes)
        {
            string key = StringUtils.ConvertAttributes(attribute.Key);
            int value = Mathf.RoundToInt(attribute.Value);
            string add = "[a6e542](+" + Mathf.RoundToInt(value * (strengthen.grow - 1)) + ")[-]\n";
            addString += "[fff9d5]" + key + " " + value + "[-]" + add;
        }
        _textBefore.text = addString;
        // The cost is turn_cost from the source equipment's current level row.
        _textDiamond.text = "本次转移将消耗\u3000\u3000×" + GameConfig.miraculous_strengthen[nowlevel].turn_cost;
    }

    void OnButtonSelect(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        SelectMiraculousController controller = (SelectMiraculousController)ControlerManager.GetControler("SelectMiraculousWin");
        // The callback is set on the chooser's controller before the window opens, so the choice
        // is passed back to this panel.
        controller.CallBack = OnSelectMiraculousCallBack;
        List<MiraculousEquip> data = new List<MiraculousEquip>();
        foreach (MiraculousEquip equip in GameData.BAG_DATA.MiraBag.ItemList)
        {
            if (equip.UUID == _controller.Equip.UUID)
                continue;
            // Only equipment with a strictly lower level qualifies. For example, a source at level
            // 5 offers targets at levels 0 to 4 and excludes the source itself.
            if (equip.Strengthen >= _controller.Equip.Strengthen)
                continue;

            data.Add(equip);
        }
        if (data.Count > 0)
            WindowManager.GetInstance().OpenWindow("SelectMiraculousWin", new object[] { data });
        else
            TipsUtils.ShowTextTips("没有可以被转移的神装");
    }

    private void OnSelectMiraculousCallBack(MiraculousEquip equip)
    {
        _controller.SelectEquip = equip;
        UpdateSelectEquip(false);
    }

    /// <summary>
    /// With isSelf false, the target's stats are shown with the growth of the source's level, which
    /// previews them after the transfer. With isSelf true, the target's own level is used.
    /// </summary>
    public void UpdateSelectEquip(bool isSelf)
    {
        _textSelect.SetActive(_controller.SelectEquip == null);
        if (_controller.SelectEquip == null)
        {
            _itemAfter.SetInfo(null);
            _textAfter.text = string.Empty;
        }
        else
        {
            _itemAfter.SetInfo(_controller.SelectEquip.Id, _controller.SelectEquip.Strengthen);
            string addString = string.Empty;
            int nowlevel = isSelf ? _controller.SelectEquip.Strengthen : _controller.Equip.Strengthen;
            _unit_of_miraculous_strengthen strengthen = GameConfig.miraculous_strengthen[nowlevel];
            foreach (var attribute in _controller.SelectEquip.Attributes)
            {
                string key = StringUtils.ConvertAttributes(attribute.Key);
                int value = Mathf.RoundToInt(attribute.Value);
                string add = "[a6e542](+" + Mathf.RoundToInt(value * (strengthen.grow - 1)) + ")[-]\n";
                addString += "[fff9d5]" + key + " " + value + "[-]" + add;
            }
            _textAfter.text = addString;          
        }
    }

    void OnButtonCtrlClick(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (_controller.SelectEquip == null)
        {
            TipsUtils.ShowTextTips("请先选择目标神装");
            return;
        }
        // The strictly-lower rule is checked again on confirm. For example, a source at 5 and a
        // target at 5 is rejected.
        if (_controller.Equip.Strengthen <= _controller.SelectEquip.Strengthen)
        {
            TipsUtils.ShowTextTips("不能把强化等级转移到目标神装");
            return;
        }
        int nowlevel = _controller.Equip.Strengthen;
        // Nothing is sent when the check on turn_cost fails.
        if (GameUtils.CheckCondition(GameConfig.miraculous_strengthen[nowlevel].turn_cost, 4)==true)
        {
            // A target that already has levels needs the player to confirm. A target at level 0
            // goes straight to the transfer.
            if(_controller.SelectEquip.Strengthen>0)
            {
                TipsUtils.ShowSelectTips("转移目标装备强化等级不为0！是否继续转移？", OnTransfer, "确定", "取消"); 
            }
            else
            {
                OnTransfer(true);
            }
             
        }
    }

    /// <summary>
    /// Serves both as the confirm dialog's callback, where false means cancelled, and as a direct
    /// call with true.
    /// </summary>
    void OnTransfer(bool value)
    {
        if (value)
        {
            network.cs_miraculous_strengthen_transform proto = new network.cs_miraculous_strengthen_transform();
            proto.origin_equipment_uuid = _controller.Equip.UUID;
            proto.target_equipment_uuid = _controller.SelectEquip.UUID;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MIRACULOUS_STRENGTHEN_TRANSFORM, proto);         
        }
    }

	public MiraculousInfoController Controller
	{
	    set { _controller = value; }
	}

    public MiraculousInfoWin Parent
    {
        set { _parent = value; }
    }
}
