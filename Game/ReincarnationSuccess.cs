/*
 * Fills the stat-gain panel shown after a hero's reincarnation by comparing two hero config
 * entries. Awake finds the title, the skill block and four property rows. SetInfo then shows the
 * panel, hides the skill block, resizes and lowers the panel, and picks the title. It writes each
 * row as the old base value plus its gain, and the old growth plus its gain.
 */
using UnityEngine;
using System.Collections.Generic;
using GameConfigManager = GameConfig;

public class ReincarnationSuccess : MonoBehaviour 
{
    private SkillIcon _skill;
    private UILabel _textDesc;
    private UILabel _textName;
    private List<Transform> _propertys;
    private GameObject _mySkill;
    private UISprite _titile;
    private Transform _myTransform;

    void Awake()
    {
        _myTransform = transform.Find("Background");
        _mySkill = _myTransform.Find("NewSkill").gameObject;
        _skill = _myTransform.Find("NewSkill/SkillIcon").gameObject.AddComponent<SkillIcon>();
        
        _textDesc = _myTransform.Find("NewSkill/TextDesc").GetComponent<UILabel>();
        _textName = _myTransform.Find("NewSkill/TextName").GetComponent<UILabel>();
        _titile = _myTransform.Find("Title").GetComponent<UISprite>();
        _propertys = new List<Transform>();
        // Rows Property1 to Property4 hold life, attack, armour and magic strength in that order,
        // matching the indexes 0 to 3 used in SetInfo.
        for (var i = 1; i < 5; i++)
        {
            _propertys.Add(_myTransform.Find("Propertys/Property" + i));
        }
    }

    public void SetInfo(DataSkill skill,int oldRoleId, int newRoleId)
    {
        gameObject.SetActive(true);
        _mySkill.SetActive(false);
        // Resizes the panel to 230 high and shifts it 57 units down from its current position.
        GetComponent<UISprite>().height = 230;
        transform.localPosition = new Vector3(transform.localPosition.x,transform.localPosition.y - 57);
        _unit_of_heroes oldRole = GameConfigManager.heroes[oldRoleId];
        _unit_of_heroes NewRole = GameConfigManager.heroes[newRoleId];
        // A step from 6 to 7 stars or from 12 to 13 gets the rebirth title. The same test decides
        // below whether the tier bonus is counted in the gains.
        if (((oldRole.star == 6) && (NewRole.star == 7)) || ((oldRole.star == 12) && (NewRole.star == 13)))
        {
            _titile.spriteName = "BeRebornSuccess";
        }
        else
        {
            _titile.spriteName = "ReincarnationSuccess";
        }
        // Tier of the bonus table: 0 up to 6 stars, 1 for 7 to 12, and 2 above 12. It falls back
        // to 1 when the table has no key 2.
        int level = 0;
        if (NewRole.star > 6)
        {
            level = NewRole.star > 12 ? 2 : 1;
            if (!GameConfigManager.base_hero_metempsychosis.ContainsKey(2))
            {
                level = 1;
            }
        }
        int cls = NewRole.cls;
        float add_hp = 0;
        float add_att = 0;
        float add_arm = 0;
        float add_ma = 0;
        if (level > 0)
        {
            // Bonuses are per class: cls indexes each array.
            add_hp = GameConfigManager.base_hero_metempsychosis[level].add_hp[cls];
            add_att = GameConfigManager.base_hero_metempsychosis[level].add_att[cls];
            add_arm = GameConfigManager.base_hero_metempsychosis[level].add_arm[cls];
            add_ma = GameConfigManager.base_hero_metempsychosis[level].add_ma[cls];
        }


        // Life and attack are truncated to int before subtracting, e.g. 1350.9 against 1200.2
        // gives 150. Armour and magic keep two decimals through ReservedDecimal.
        var hp = (int)NewRole.hp - (int)oldRole.hp;
        var att = (int)NewRole.att - (int)oldRole.att;
        var arm = MathUtils.ReservedDecimal(NewRole.arm - oldRole.arm,2);
        var ma = MathUtils.ReservedDecimal(NewRole.ma - oldRole.ma,2);
        if (((oldRole.star == 6) && (NewRole.star == 7)) || ((oldRole.star == 12) && (NewRole.star == 13)))
        {
            hp += (int)add_hp;
            att += (int)add_att;
            arm += add_arm;
            ma += add_ma;
        }

        // The base figure adds the tier bonus whenever level is above 0. The gain in brackets
        // includes the bonus only on a 6 to 7 or 12 to 13 step.
        SetProperty(_propertys[0], string.Format("基础生命:{0}([00FF00]+{1}[-])",(int)oldRole.hp + add_hp,hp), 
            string.Format("成长:{0}([00FF00]+{1}[-])",MathUtils.ReservedDecimal(oldRole.hp_grow,2),MathUtils.ReservedDecimal(NewRole.hp_grow - oldRole.hp_grow,2)));
        SetProperty(_propertys[1], string.Format("基础攻击:{0}([00FF00]+{1}[-])",(int)oldRole.att +add_att,att),
            string.Format("成长:{0}([00FF00]+{1}[-])", MathUtils.ReservedDecimal(oldRole.att_grow, 2), MathUtils.ReservedDecimal(NewRole.att_grow - oldRole.att_grow, 2)));
        SetProperty(_propertys[2], string.Format("基础护甲:{0}([00FF00]+{1}[-])",MathUtils.ReservedDecimal(oldRole.arm +add_arm ,2),arm),
            string.Format("成长:{0}([00FF00]+{1}[-])", MathUtils.ReservedDecimal(oldRole.arm_grow, 2), MathUtils.ReservedDecimal(NewRole.arm_grow - oldRole.arm_grow, 2)));
        SetProperty(_propertys[3], string.Format("基础法强:{0}([00FF00]+{1}[-])",MathUtils.ReservedDecimal(oldRole.ma + add_ma,2),ma),
            string.Format("成长:{0}([00FF00]+{1}[-])", MathUtils.ReservedDecimal(oldRole.ma_grow, 2), MathUtils.ReservedDecimal(NewRole.ma_grow - oldRole.ma_grow, 2)));
    }

    private void SetProperty(Transform parent, string property, string add)
    {
        parent.Find("TextProperty").GetComponent<UILabel>().text = property;
        parent.Find("TextAdd").GetComponent<UILabel>().text = add;
    }
}
