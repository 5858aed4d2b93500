/*
 * Backs the hero detail window for one DataRole. The constructor registers the upgrade-star reply.
 * Init attaches the view and subscribes to hero, bag, gold and skill-point events and to four
 * upgrade or equipment replies, and Dispose removes all of these. Reply handlers show server
 * errors as tips or log entries. Successes refresh the view, float the attributes gained or open
 * result windows.
 */
using static GameEvent;
using System.Collections.Generic;
using NetWork;
using network;
using System;
using System.Reflection;

public class HeroInfoControler : ControllerBase
{
    private HeroInfoWin _win;
    private DataRole _role;

    public HeroInfoControler()
    {
		_windowPath = new string[]{ "Windows/HeroInfoWin.prefab", "Effect/4014.prefab", "Effect/4038.prefab" ,"Windows/Unit/LevelUpUnit.prefab" ,"Effect/4005.prefab"};
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_UPGRADE_STAR_REPLY, OnUpgradeStarCallBack);
    }
    
    public override int Layer
    {
        get
        {
            return 2;
        }
    }

    /// <summary>
    /// Result 0 floats the attribute gains, and 1 logs the server error instead of showing a tip;
    /// other codes do nothing.
    /// </summary>
    private void OnUseNewEquipCallBack(System.Object msg)
    {
        sc_use_new_equip_item_reply protoBuf = (sc_use_new_equip_item_reply)msg;
        int result = (int)protoBuf.result;
        switch (result) {
        case 0:
            OnAttributeChange (protoBuf.attribute_change);
            break;
        case 1:
            UnityEngine.Debug.LogError (StringUtils.toUtf8 (protoBuf.err_msg));
            break;
        }
    }

    /// <summary>
    /// On success, plays the removal effect on the slot number carried by the reply.
    /// </summary>
    private void OnTakeOffNewEquipCallBack(System.Object msg)
    {
        sc_take_off_new_equip_item_reply protoBuf = (sc_take_off_new_equip_item_reply)msg;
        int result = (int)protoBuf.result;
        int pos = (int)protoBuf.pos;
        switch (result) {
        case 0:
            _win.ShowDropEquipEffect (pos);
            break;
        case 1:
            UnityEngine.Debug.LogError (StringUtils.toUtf8 (protoBuf.err_msg));
            break;
        }
    }

    /// <summary>
    /// The sound plays before the result check, so it also plays for failed replies. When
    /// equipment, enchant material or both are returned, one tip names them, joining the two words
    /// when both flags are set.
    /// </summary>
    private void OnUpgradeCallBack(System.Object msg)
    {
		SoundManager.GetInstance().PlaySound("CSSound/Other/upgrade-effect.mp3", false);

        uint retCode = ((sc_hero_upgrade_phase_reply)msg).result;
        if (retCode != 0)
        {
			string err = StringUtils.toUtf8(((sc_hero_upgrade_phase_reply)msg).err_msg);
            TipsUtils.ShowTextTips(err);
            return;
        }

        bool isEnchant = ((sc_hero_upgrade_phase_reply)msg).enchant_flag;
         bool isEquip = ((sc_hero_upgrade_phase_reply)msg).equip_flag;
         if (isEnchant || isEquip)
         {
             string str = string.Empty;
             if (isEquip)
             {
                 str += "装备";
             }
             if (isEnchant && isEquip)
             {
                 str += "和";
             }
             if (isEnchant)
             {
                 str += "附魔材料";
             }
             TipsUtils.ShowTextTips(string.Format ("本次升阶有返还的{0}，请前往邮箱查收", str));
         }

         // Opens the upgrade result window with the attribute change as its only parameter.
         WindowManager.GetInstance().OpenWindow("UpgradeResultWin", 
           new object[]{((sc_hero_upgrade_phase_reply)msg).attribute_change});
    }

    /// <summary>
    /// Builds the return notice only when a flag is set and passes an empty string otherwise. The
    /// result window receives the old base id, the new base id and that notice, and HeroWin's star
    /// hint is rechecked through its controller.
    /// </summary>
    private void OnUpgradeStarCallBack(System.Object msg)
    {
        sc_hero_upgrade_star_reply protobuf = (sc_hero_upgrade_star_reply)msg;

        if (protobuf.result != 0)
        {
			string err = StringUtils.toUtf8(protobuf.err_msg);
            TipsUtils.ShowTextTips(err);
            return;
        }

        string str = string.Empty;
        if (protobuf.enchant_flag || protobuf.equip_flag)
        {
            if (protobuf.equip_flag)
            {
                str += "装备";
            }
            if (protobuf.enchant_flag && protobuf.equip_flag)
            {
                str += "和";
            }
            if (protobuf.enchant_flag)
            {
                str += "附魔材料";
            }
            str = string.Format("本次升星有返还的{0}，请前往邮箱查收", str);
        }
        WindowManager.GetInstance().RemoveWindow("HeroInfoWin");
        WindowManager.GetInstance().AddWindow("ReincarnationResultWin", 
            new object[]{
                (int)protobuf.old_hero_base_id, 
                (int)protobuf.new_hero_base_id,
                str
            });

        HeroControler hc = (HeroControler)ControlerManager.GetControler("HeroWin");
        hc.CanUpgradeStar();
    }

    /// <summary>
    /// On success, passes attribute_change to OnAttributeChange; on failure, shows err_msg as a
    /// tip.
    /// </summary>
    private void OnUseEquipCallBack (System.Object msg)
    {
        uint retCode = ((sc_use_equip_item_reply)msg).result;
        if (retCode != 0)
        {
            string err = StringUtils.toUtf8(((sc_use_equip_item_reply)msg).err_msg);
            TipsUtils.ShowTextTips(err);
            return;
        }

        OnAttributeChange(((sc_use_equip_item_reply)msg).attribute_change);
    }

    public void OnUseEquip(DataRole role, int pos)
    {
        _win.ShowEquipEffect(pos);
        _win.UpdateShow();
    }

    public void OnUseNewEquip(DataRole role, int pos)
    {
        _win.ShowNewEquipEffect (pos);
        _win.UpdateShow ();
    }

    /// <summary>
    /// Reads each public property of the change by reflection and converts it to float. It keeps
    /// only positive values, keyed by the property name minus its last four characters, e.g. a
    /// 10-character name keeps 6. The dictionary is built even when the window is gone, and the
    /// method then returns before showing anything.
    /// </summary>
    private void OnAttributeChange(hero_attribute_change attribute)
    {   
        Dictionary<string, float> dict = new Dictionary<string, float>();
        PropertyInfo[] infomation = attribute.GetType().GetProperties();
        for (int i = 0; i < infomation.Length; i++)
        {
            float value = Convert.ToSingle(infomation[i].GetValue(attribute, null));
            if (value > 0)
            {
                dict.Add(infomation[i].Name.Substring(0, infomation[i].Name.Length - 4), value);
            }
        }
        
        if (_win == null)
        {
            return;
        }
        List<string> str = new List<string>();
        foreach (var item in dict)
        {
            // Each line is a color-tagged attribute name followed by "+" and the value rounded to
            // two decimals.
            str.Add("[72ed59]" + StringUtils.ConvertAttributes(item.Key) + "[-] +" + MathUtils.ReservedDecimal(item.Value, 2));
        }
        TipsUtils.ShowLabelTips(str, new UnityEngine.Vector3(0, 170, 0), 0.4f, 1.2f);
    }

    /// <summary>
    /// Reacts only to a role with the same Uuid, and stores the new object before refreshing the
    /// view.
    /// </summary>
    public void OnUpdateHero(DataRole role)
    {
        if (role.Uuid == _role.Uuid)
        {
            _role = role;
            _win.UpdateShow();
        }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<HeroInfoWin>();
        _win.Controller = this;
        GameData.MY_ROLE_DATA.updateOneHeroCallback += OnUpdateHero;
        GameData.BAG_DATA.EquipAddCallBack += OnAddEquip;
        GameData.PLAYER_DATA.updateBaseInfoCallback += UpdateGold;
        GameData.PLAYER_DATA.OnUpdateSkillPointCallback += UpdateSkillPoint;
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_UPGRADE_PHASE_REPLY, OnUpgradeCallBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_USE_EQUIP_ITEM_REPLY, OnUseEquipCallBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_USE_NEW_EQUIP_ITEM_REPLY, OnUseNewEquipCallBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TAKE_OFF_NEW_EQUIP_ITEM_REPLY, OnTakeOffNewEquipCallBack);
    }

    private void UpdateGold()
    {
        if (_win != null)
        {
            _win.UpdateShow();
        }
    }

    /// <summary>
    /// Gold and skill-point updates both refresh the whole view.
    /// </summary>
    private void UpdateSkillPoint()
    {
        if (_win != null)
        {
            _win.UpdateShow();
        }
    }
    
    public void SetInfo(DataRole role)
    {
        _role = role;
    }
    
    /// <summary>
    /// Removes everything Init added before the base teardown; the upgrade-star reply registered in
    /// the constructor is not removed here.
    /// </summary>
    public override void Dispose()
    {
        GameData.MY_ROLE_DATA.updateOneHeroCallback -= OnUpdateHero;
        GameData.BAG_DATA.EquipAddCallBack -= OnAddEquip;
        GameData.PLAYER_DATA.updateBaseInfoCallback -= UpdateGold;
        GameData.PLAYER_DATA.OnUpdateSkillPointCallback -= UpdateSkillPoint;
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_HERO_UPGRADE_PHASE_REPLY, OnUpgradeCallBack);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_USE_EQUIP_ITEM_REPLY, OnUseEquipCallBack);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_USE_NEW_EQUIP_ITEM_REPLY, OnUseNewEquipCallBack);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_TAKE_OFF_NEW_EQUIP_ITEM_REPLY, OnTakeOffNewEquipCallBack);
        base.Dispose();
        _win = null;
    }

    public void OnAddEquip(Object[] obj)
    {
        _win.UpdateEquipShow ();
    }

    /// <summary>
    /// Expects param[0] as a DataRole; the "as" cast yields null for any other type.
    /// </summary>
    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        SetInfo(param[0] as DataRole);
    }
    
    /// <summary>
    /// Returns the role so the window can be reopened on the same hero.
    /// </summary>
    public override object[] GetParam()
    {
        return new object[]{_role};
    }

    public DataRole Role
    {
        get { return _role; }
        set { _role = value; }
    }
}
