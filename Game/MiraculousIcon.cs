/*
 * Shows one equipment card with its icon, quality-coloured border, in-use label, strengthen stars
 * and type border. It reports clicks through onClick, with the clicked card in current.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 神装图标
/// </summary>
public class MiraculousIcon : MonoBehaviour
{
    /// <summary>
    /// Non-null only while onClick listeners run.
    /// </summary>
    public static MiraculousIcon current;

    public List<EventDelegate> onClick = new List<EventDelegate>();


    private MiraculousEquip _equip;

    private UISprite _icon;
    private UISprite _border;
    private UISprite _star;
    private UILabel _textState;//是否已装备
    private UISprite _typeBorder;

    void Awake()
    {
        Transform contentTransform = transform.Find("Background");
        UIEventListener.Get(gameObject).onClick = OnEquipClick;
        _icon = contentTransform.Find("Icon").GetComponent<UISprite>();
        _border = contentTransform.GetComponent<UISprite>();
        _textState = contentTransform.Find("TextState").GetComponent<UILabel>();
        _star = contentTransform.Find("Star").GetComponent<UISprite>();
        _typeBorder = contentTransform.Find("TypeBorder").GetComponent<UISprite>();//右下角表示装备类型的边框
    }

    /// <summary>
    /// 设置卡牌信息
    /// </summary>
    /// <param name="equip"></param>
    public void SetInfo(MiraculousEquip equip)
    {
        _equip = equip;
        IconUtils.SetIcon(_icon, equip.Icon, false);
        _border.color = ColorUtils.GetItemColor(equip.Id);//装备品阶
        // An empty EquipedUuid means the item is not worn, leaving the label blank.
        _textState.text = equip.EquipedUuid.Length > 0 ? "已用" : string.Empty;
        // At strengthen 0 the star is hidden, though its sprite name is still set.
        _star.gameObject.SetActive(equip.Strengthen>0);
        _star.spriteName = "Star" + equip.Strengthen;
        GameUtils.SetItemBorder(_typeBorder, equip.Type, equip.Star);
    }

    private void OnEquipClick(GameObject btn)
    {
        current = this;
        EventDelegate.Execute(onClick);
        current = null;
    }

    public MiraculousEquip Equip
    {
        get { return _equip; }
    }
}
