/*
 * Strengthen panel inside the equipment info window. The Controller setter must run before Init.
 * Init reads controller.Equip and the miraculous_strengthen row for its current level, then fills
 * the current stats, the growth to the next level and the success rate. The material list is
 * rebuilt on each enable after the first one, and Init triggers that rebuild itself when the panel
 * is already active. The button checks materials, then whether a next level exists, and only then
 * sends the request.
 */
using UnityEngine;

public class MiraculousStrengthen : MonoBehaviour 
{
    private MiraculousInfoController _controller;
    private MiraculousInfoWin _parent;
    private ItemIcon _equipIcon;
    private UILabel _textName;
    private UILabel _textType;
    private UILabel _textHero;
    private UILabel _textBefore;
    private UILabel _textAfter;
    private UILabel _textRate;
    private Transform _transReward;
    private GameObject _itemIcon;
    /// <summary>
    /// Type names indexed by Type - 111, so types 111 to 114 map to entries 0 to 3.
    /// </summary>
    private string[] _typeArr = new string[] {"武器","饰品","防具","鞋子" };
    /// <summary>
    /// False until the first OnEnable, which happens before Init has filled anything. That first
    /// enable therefore skips the material rebuild.
    /// </summary>
    private bool _isInit;

    private void Awake()
    {
        Transform content = transform.Find("Content");
        _equipIcon = content.Find("EquipIcon").gameObject.AddComponent<ItemIcon>();
        _textName = content.Find("TextName").GetComponent<UILabel>();
        _textType = content.Find("TextType").GetComponent<UILabel>();
        _textHero = content.Find("TextHero").GetComponent<UILabel>();
        _textBefore = content.Find("InfoPanel/TextBefore").GetComponent<UILabel>();
        _textAfter = content.Find("InfoPanel/TextAfter").GetComponent<UILabel>();
        _textRate = content.Find("RateBar/Text").GetComponent<UILabel>();
        _transReward = content.Find("RewardList");
        _itemIcon = transform.Find("ItemIcon").gameObject;

        UIEventListener.Get(transform.Find("ButtonBar/ButtonCtrl").gameObject).onClick = OnButtonCtrlClick;
    }

    public void Init()
    {
        if (_controller.Equip == null)
        {
            Debug.LogError("神装不能为空");
        }
        _equipIcon.SetInfo(_controller.Equip.Id, _controller.Equip.Strengthen);
        _textName.text = _controller.Equip.Name;
        _textType.text = "[f5d892]装备类型：[-][fff8da]" + _typeArr[_controller.Equip.Type - 111] + "[-]";
        // An empty EquipedUuid shows the no-wearer text. Otherwise the wearer's name is looked up
        // by UUID in GameData.MY_ROLE_DATA.
        _textHero.text = "[f5d892]使用者：[-][fff8da]" + (_controller.Equip.EquipedUuid == string.Empty ? "无" : GameData.MY_ROLE_DATA.GetRoleByUuid(_controller.Equip.EquipedUuid).Name) + "[-]";
        string addString = string.Empty;
        int nowlevel = _controller.Equip.Strengthen;
        _unit_of_miraculous_strengthen strengthen = GameConfig.miraculous_strengthen[nowlevel];
        foreach (var attribute in _controller.Equip.Attributes)
        {
            string key = StringUtils.ConvertAttributes(attribute.Key);
            int value = Mathf.RoundToInt(attribute.Value);
            // The bonus at the current level is value × (grow − 1). For example, value 100 with
            // grow 1.2 shows (+20).
            string add = "[a6e542](+" + Mathf.RoundToInt(value*(strengthen.grow - 1)) + ")[-]\n";
            addString += "[fff9d5]" + key + " " + value + "[-]" + add;
        }
        _textBefore.text = addString;

        addString = string.Empty;
        // At the top level there is no next row, so the after column stays empty.
        if (GameConfig.miraculous_strengthen.ContainsKey(nowlevel + 1))
        {
            for (int i = 0; i < _controller.Equip.Attributes.Count; i++)
            {
                float now = GameConfig.miraculous_strengthen[nowlevel].grow;
                float after = GameConfig.miraculous_strengthen[nowlevel + 1].grow;
                // Every attribute line gets the same growth gain, so the after column lines up row
                // by row with the before column. For example, grow going from 1.2 to 1.3 shows
                // +10%.
                string add = "[a6e542]+" + Mathf.RoundToInt((after - now)*100) + "%[-]\n";
                addString += add;
            }
        }
        else
        {
            addString = string.Empty;
        }
        _textAfter.text = addString;
        // success_rate is a fraction. For example, 0.75 shows as 75%.
        _textRate.text = "成功率：" + Mathf.RoundToInt(strengthen.success_rate*100) + "%";

        if (gameObject.activeInHierarchy)
            OnEnable();
    }

    void OnEnable()
    {
        if (!_isInit)
        {
            _isInit = true;
            return;
        }
        UpdateMiraculous();
    }

    void OnButtonCtrlClick(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        int nowlevel = _controller.Equip.Strengthen;
        _unit_of_miraculous_strengthen strengthen = GameConfig.miraculous_strengthen[nowlevel];
        // A positive result is taken as the id of a material the player lacks. Its name goes into
        // the prompt, and nothing is sent.
        int itemid = GameUtils.CheckItemCount(strengthen.material_cost);
        if (itemid > 0)
        {
            TipsUtils.ShowSelectTips(string.Format("{0}不足，是否前往商城购买？", GameUtils.GetItemByID(itemid).name), OnSelectCallBack, "确定", "取消");
            return;
        }

        // This check comes after the material check, so at the top level a player short on
        // materials gets the shop prompt and not the max-level tip.
        if (GameConfig.miraculous_strengthen.ContainsKey(_controller.Equip.Strengthen + 1))
        {
            network.cs_miraculous_strengthen proto = new network.cs_miraculous_strengthen();
            proto.equipment_uuid = _controller.Equip.UUID; 
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MIRACULOUS_STRENGTHEN, proto);
        }
        else
        {
            TipsUtils.ShowTextTips("这件神装不能再继续强化了");
        }
    }

    void OnSelectCallBack(bool result)
    {
        if(result)
            WindowManager.GetInstance().OpenWindow("ShopWin", new object[] { 2 });
    }

    public void UpdateMiraculous()
    {
        // The old material icons are removed before new ones are added, so repeated enables do not
        // stack copies.
        _transReward.RemoveChildren();
        int nowlevel = _controller.Equip.Strengthen;
        _unit_of_miraculous_strengthen strengthen = GameConfig.miraculous_strengthen[nowlevel];
        for (int i = 0; i < strengthen.material_cost.Length; i++)
        {
            GameObject go = NGUITools.AddChild(_transReward.gameObject, _itemIcon);
            // Spaces the icons 88 units apart, centred on zero. For example, three materials sit
            // at −88, 0 and 88, and a single material sits at 0.
            go.transform.localPosition = new Vector3(88 * i - 44 * (strengthen.material_cost.Length - 1), 0, 0);
            RewardIcon itemIcon = go.AddComponent<RewardIcon>();
            // Each material_cost row passes its first and second entries to the icon.
            itemIcon.SetInfo(1, strengthen.material_cost[i][0], strengthen.material_cost[i][1]);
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
