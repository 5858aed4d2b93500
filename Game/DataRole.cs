/*
 * Wraps one hero's server message together with its config data. Assigning Msg stores the message,
 * shifts most numeric stats by a random offset kept in mp, and rebuilds the equipment, miraculous
 * equipment, skill and talent collections from it. The stat getters subtract that offset again, so
 * callers see the server values. Name, icon, asset and type fall back to hero config when no
 * message is set. CompareTo gives the roster order, ToAttributeText turns stats and per-hero
 * growth values into colour-tagged text through GetDescrib, and DataSkill holds one skill's config
 * entry with its level and strengthen unlock value.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

public class DataRole : IComparable
{
    private int _id;
    /// <summary>
    /// Equipment keyed by slot position from the message's items list; cleared and rebuilt on every
    /// Msg assignment.
    /// </summary>
    private Dictionary<int, DataItem> _equipDict;
    /// <summary>
    /// Same shape as _equipDict, filled from the message's new_items list.
    /// </summary>
    private Dictionary<int, DataItem> _newEquipDict;
    private Dictionary<int, MiraculousEquip> _miraculousDict;
    /// <summary>
    /// Null until Msg is first assigned; some getters then fall back to config or 0, others read it
    /// directly and need a message.
    /// </summary>
    protected network.hero _msg;
    private List<DataSkill> _skillList;
    /// <summary>
    /// Talents built from the raw talent ids in the message.
    /// </summary>
    private List<DataItem> _talentList;

    /// <summary>
    /// Copied from the message's star in the Msg setter, but Star can overwrite it independently
    /// afterwards.
    /// </summary>
    protected int _star;

    public DataRole(int id)
    {
        _id = id;
        _equipDict = new Dictionary<int, DataItem>();
        _newEquipDict = new Dictionary<int, DataItem>();
        _miraculousDict = new Dictionary<int, MiraculousEquip>();
        _skillList = new List<DataSkill>();
        _talentList = new List<DataItem>();
    }

    public List<DataSkill> SkillList
    {
        get { return _skillList; }
    }

    /// <summary>
    /// Linear search that returns null when no skill has this exact id; stored skill ids are base
    /// id times 1000, so pass 12000 rather than 12.
    /// </summary>
    public DataSkill GetSkill(int skillId)
    {
        foreach (var skill in _skillList)
        {
            if (skill.Id == skillId)
                return skill;
        }

        return null;
    }

    /// <summary>
    /// Compares only the thousands part, so it reports whether the server lists any level of the
    /// skill: a server entry 12003 matches skillId 12000 or 12999. It reads Msg directly, so a
    /// message must be set.
    /// </summary>
    public bool LearnSkill(int skillId)
    {
        foreach (var item in Msg.skills)
        {
            if ((int)item/1000 == skillId/1000)
            {
                return true;
            }
        }

        return false;
    }

    public List<DataItem> TalentList
    {
        get { return _talentList; }
    }

    /// <summary>
    /// Sort order: heroes in the battle team come first, then by team slot, then power (only when
    /// IsComplex and neither Type is 4), star, level and exp, all highest first.
    /// </summary>
    public int CompareTo(object obj)
    {
        int ret = 1;

        #region 检查出战和位置
        DataRole role = (DataRole)obj;
        // The swapped operands make true sort before false: if only this hero's list contains 1,
        // false.CompareTo(true) gives -1 and this hero comes first.
        ret = role.FightList.Contains(1).CompareTo(FightList.Contains(1));
        if (ret != 0)
        {
            return ret;
        }
        else if (role.FightList.Contains(1) && FightList.Contains(1))
        {
            //出战时按照Fightdict里的位置排列
            var fightDict = GameData.MY_ROLE_DATA.FightDict;
            if (fightDict != null)
            {
                // 100 acts as a slot past any real key, so a hero whose uuid is not in FightDict
                // sorts after the placed ones.
                var mySlot = 100;
                var otherSlot = 100;
                foreach (var item in fightDict)
                {
                    if (item.Value == this.Uuid)
                    {
                        mySlot = item.Key;
                    }
                    if (item.Value == role.Uuid)
                    {
                        otherSlot = item.Key;
                    }
                }

                // Slots ascend, unlike the other keys, so slot 1 precedes slot 3.
                ret = mySlot.CompareTo(otherSlot);
                if (ret != 0)
                {
                    return ret;
                }
            }
        }
        #endregion


        if (GameUtils.IsComplex() && Type != 4 && role.Type != 4)
        {
            ret = role.Power.CompareTo(Power);
            if (ret != 0)
            {
                return ret;
            }
        }


        // The operand order puts the highest first: this Star 5 against another's Star 3 gives
        // 3.CompareTo(5) = -1, so this hero sorts earlier.
        ret = role.Star.CompareTo(Star);
        if (ret != 0)
        {
            return ret;
        }

        ret = role.Level.CompareTo(Level);
        if (ret != 0)
        {
            return ret;
        }

        ret = role.Exp.CompareTo(Exp);
        if (ret != 0)
        {
            return ret;
        }

        // Reaching here with 0 means every key tied, and the sort gives no defined order between
        // the two.
        return ret;
    }

    public int Category
    {
        get
        {
            // Looks up config on every read; nothing here handles an id that config lacks.
            return GameUtils.GetHeroByID(_id).category;
        }
    }

    public int Id
    {
        get { return _id; }
    }

    public Dictionary<int, DataItem> EquipDict
    {
        get { return _equipDict; }
    }

    public Dictionary<int, DataItem> NewEquipDict
    {
        get { return _newEquipDict; }
    }

    public Dictionary<int, MiraculousEquip> MiraculousDict
    {
        get { return _miraculousDict; }
    }

    /// <summary>
    /// Without a message a fresh empty list is returned, so anything added to it is lost.
    /// </summary>
    public List<uint> FightList
    {
        get
        {
            if (_msg != null)
                return _msg.in_war_list;
            return new List<uint>();
        }
    }

    public string Uuid
    {
        // Empty without a message, so message-less roles all share the same Uuid in CompareTo's
        // slot lookup.
        get { return (_msg != null) ? _msg.uuid : string.Empty; }
    }

    public string Name
    {
        get { return (_msg != null) ? StringUtils.toUtf8(_msg.name) : GameUtils.GetHeroByID(_id).name; }
    }

    public int Level
    {
        // lv is stored with mp added, so subtracting it restores the server level; without a
        // message the level is 0.
        get { return (_msg != null) ? (int)(_msg.lv - _msg.mp) : 0; }
    }

    public int Star
    {
        get { return _star; }
        set { _star = value; }
    }

    public string Icon
    {
        get { return (_msg != null) ? _msg.icon : GameUtils.GetHeroByID(_id).icon; }
    }

    public int StrengthenLevel
    {
        get { return (_msg != null) ? (int)_msg.lv2 : 0; }
    }

    /// <summary>
    /// Like the other offset stats, this subtracts mp and reads _msg with no null check.
    /// </summary>
    public uint Hp
    {
        get { return _msg.hp - _msg.mp; }
    }

    public uint Power
    {
        get
        {
            if (_msg != null)
                return _msg.fighting;
            return 0;
        }
    }

    public uint Attack
    {
        get { return _msg.att - _msg.mp; }
    }

    public float Armor
    {
        get { return _msg.arm - _msg.mp; }
    }

    public string Asset
    {
        get { return (Msg != null) ? _msg.asset : GameUtils.GetHeroByID(_id).asset; }
    }

    public ulong Exp
    {
        get { return (_msg != null) ? _msg.exp : 0; }
    }

    public ulong Exp2
    {
        get { return _msg.exp2; }
    }

    public ulong MaxExp
    {
        get { return _msg.exp_max; }
    }

    public float AttackSpeed
    {
        get { return _msg.att_speed - _msg.mp; }
    }

    /// <summary>
    /// speed gets no offset in the Msg setter, so it is returned unchanged.
    /// </summary>
    public float Speed
    {
        get { return _msg.speed; }
    }

    public float HolyAttack
    {
        get { return _msg.holy_attack - _msg.mp; }
    }

    public int Phase
    {
        get { return (_msg != null) ? (int)_msg.phase : 0; }
    }

    public int Type
    {
        get { return (_msg != null) ? (int)_msg.cls : GameUtils.GetHeroByID(_id).cls; }
    }

    public float Magic
    {
        get { return _msg.ma - _msg.mp; }
    }

    public float MagicDefense
    {
        get { return _msg.md - _msg.mp; }
    }

    public float Dodge
    {
        get { return _msg.dod - _msg.mp; }
    }

    public float CritRate
    {
        get { return _msg.dar - _msg.mp; }
    }

    public float Crit
    {
        get { return _msg.da - _msg.mp; }
    }

    public float Toughness
    {
        get { return _msg.dad - _msg.mp; }
    }
    public List<network.hero_enchant_info> EnchantInfo
    {
        get
        {
            // Sorts the live server list in place on each read; equal pos compare as equal,
            // so their relative order is not guaranteed.
            _msg.enchant_info.Sort((hei1, hei2) =>
            {
                if (hei1.pos.CompareTo(hei2.pos) != 0)
                {
                    return hei1.pos.CompareTo(hei2.pos);
                }
                return 0;
            });

            return _msg.enchant_info;
        }
    }

    public void UpdateRole(network.hero msg)
    {
        // The setter rebuilds every derived collection from msg; _id is then taken from the
        // message itself.
        Msg = msg;
        _id = (int)msg.id;
    }

    public int GetEnchantLevelByPos(int pos)
    {
        // Reading EnchantInfo sorts the list first, so with duplicate pos the returned level is
        // whichever entry sorts first; 0 when the pos is absent.
        foreach (var enchantInfo in EnchantInfo)
        {
            if (enchantInfo.pos == pos)
            {
                return (int)enchantInfo.level;
            }
        }
        return 0;
    }

    public network.hero Msg
    {
        get { return _msg; }
        set
        {
            _msg = value;
            // Star is copied before the stats are shifted, and star itself gets no offset.
            _star = (int)_msg.star;

            // 隐藏属性
            _msg.mp = (uint)UnityEngine.Random.Range(0, 1000);
            _msg.hp += _msg.mp;
            _msg.lv += _msg.mp;
            _msg.att += _msg.mp;
            _msg.arm += _msg.mp;
            _msg.att_speed += _msg.mp;
            _msg.dod += _msg.mp;
            _msg.holy_attack += _msg.mp;
            _msg.ma += _msg.mp;
            _msg.md += _msg.mp;
            _msg.da += _msg.mp;
            _msg.dad += _msg.mp;
            _msg.dar += _msg.mp;
            _msg.dadr += _msg.mp;
            // 装备
            _equipDict.Clear();

            // Dictionary.Add throws on a repeated key, so each pos may appear only once in the
            // message.
            foreach (var equip in _msg.items)
            {
                var item = new DataItem((int)equip.id);
                _equipDict.Add((int)equip.pos, item);
            }
            _newEquipDict.Clear();

            foreach (var equip in _msg.new_items)
            {
                var item = new DataItem((int)equip.id);
                _newEquipDict.Add((int)equip.pos, item);
            }

            _miraculousDict.Clear();

            foreach (var equip in _msg.miraculous_list)
            {
                var item = new MiraculousEquip(equip.miraculous_info);
                _miraculousDict.Add((int)equip.pos, item);
            }

            //技能
            _skillList.Clear();

            // A hero whose category has no config entry ends up with an empty skill list.
            if (GameConfig.hero_category.ContainsKey(Category))
            {
                var skillIdList = GameConfig.hero_category[Category].skill_list;
                int index = 1;
                foreach (var skill in skillIdList)
                {
                    // Config lists base skill ids; the DataSkill id is the base times 1000, with
                    // level 0 until a server entry matches.
                    var dataSkill = new DataSkill((uint)(skill * 1000));
                    // Skills 1 to 3 take the unlock value at their own index, the fourth and every
                    // later skill share index 4, and index 0 is never read.
                    if (index < 4)
                    {
                        dataSkill.OpenStrengthen = SceneConstant.SKILL_OPEN_STRENGTHEN[index];
                    }
                    else
                    {
                        dataSkill.OpenStrengthen = SceneConstant.SKILL_OPEN_STRENGTHEN[4];
                    }

                    _skillList.Add(dataSkill);

                    foreach (var skillLevel in _msg.skills)
                    {
                        // Server entries pack the base id and level as base*1000+level, so 12003
                        // gives level 3 for base skill 12. If several entries share a base, the
                        // last one wins.
                        if ((int)(skillLevel / 1000) == skill)
                        {
                            dataSkill.Level = (int)skillLevel % 1000;
                        }
                    }
                    index++;
                }
            }

            // 天赋
            _talentList.Clear();
            foreach (var talent in _msg.talents)
            {
                var dataTalent = new DataItem((int)talent);
                _talentList.Add(dataTalent);
            }
        }
    }

    public string ToAttributeText()
    {
        // Growth values come from config, while base values come from the offset-corrected
        // getters.
        _unit_of_heroes hero = GameConfig.heroes[Id];

        string text = string.Empty;
        // Each line is a colour-tagged label closed by [-], followed by the formatted value; the
        // first four labels use one colour and the rest another.
        text += "[ffae00]生命：[-]" + GetDescrib("生命：", Hp, hero.hp_grow) + "[-]\n";
        text += "[ffae00]攻击：[-]" + GetDescrib("攻击：", Attack, hero.att_grow) + "[-]\n";
        text += "[ffae00]护甲：[-]" + GetDescrib("护甲：", Armor, hero.arm_grow) + "[-]\n";
        text += "[ffae00]法强：[-]" + GetDescrib("法强：", Magic, hero.ma_grow) + "[-]\n";
        text += "[fff9d5]法防：[-]" + GetDescrib("法防：", MagicDefense, hero.md_grow) + "[-]\n";
        text += "[fff9d5]闪避率：[-]" + GetDescrib("闪避率：", Dodge, hero.dod_grow) + "[-]\n";
        text += "[fff9d5]抗暴：[-]" + GetDescrib("抗暴：", Toughness, hero.dad_grow) + "[-]\n";
        text += "[fff9d5]暴击倍数：[-]" + GetDescrib("暴击倍数：", Crit, hero.da_grow) + "[-]\n";
        text += "[fff9d5]暴击率：[-]" + GetDescrib("暴击率：", CritRate, hero.dar_grow) + "[-]\n";
        text += "[fff9d5]神圣攻击：[-]" + GetDescrib("神圣攻击：", HolyAttack, hero.holy_attack_grow) + "[-]\n";
        text += "[fff9d5]移动速度：[-]" + GetDescrib("移动速度：", Speed, hero.speed_grow) + "[-]\n";
        text += "[fff9d5]攻击间隔：[-]" + GetDescrib("攻击间隔：", AttackSpeed, hero.att_speed_grow) + "[-]\n";

        return text;
    }


    /// <summary>
    /// Picks the formatting by the exact label text, so the label passed must match a case; any
    /// other label yields an empty string. The growth part is appended only when it is nonzero.
    /// </summary>
    private string GetDescrib(string type, float baseProperty, float growProperty)
    {
        string baseText = string.Empty;
        string growText = string.Empty;

        switch (type)
        {
            case "生命：":
            case "攻击：":
                baseText = "[f6c94f]" + (int)baseProperty + "[-]";
                if (growProperty != 0)
                {
                    growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 1));
                }
                break;
            case "护甲：":
                baseText = "[f6c94f]" + MathUtils.ReservedDecimal(baseProperty, 1) + "[-]";
                if (growProperty != 0)
                {
                    growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 1));
                }
                break;
            case "法强：":
                baseText = "[f6c94f]" + MathUtils.ReservedDecimal(baseProperty, 1) + "[-]";
                if (growProperty != 0)
                {
                    growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 2));
                }
                break;
            case "法防：":
                baseText = "[ffffff]" + MathUtils.ReservedDecimal(baseProperty, 1) + "[-]";
                if (growProperty != 0)
                {
                    growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 2));
                }
                break;
            case "闪避率：":
            case "暴击率：":
                // Stored as fifths of a percent, so 150 becomes 30.0%.
                baseText = "[ffffff]" + MathUtils.ReservedDecimal(baseProperty / 5, 1) + "%[-]";
                if (growProperty != 0)
                {
                    growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty / 5, 1));
                }
                break;
            case "抗暴：":
                // Scaled by 0.0005, so 2000 becomes 1.00.
                baseText = "[ffffff]" + MathUtils.ReservedDecimal(baseProperty * 0.0005f, 2) + "[-]";
                if (growProperty != 0)
                {
                    growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty * 0.0005f, 2));
                }
                break;
            case "暴击倍数：":
                // Shown as a multiplier above 1, so 1000 becomes 1 + 0.5 = 1.50.
                baseText = "[ffffff]" + MathUtils.ReservedDecimal(1 + baseProperty * 0.0005f, 2) + "[-]";
                if (growProperty != 0)
                {
                    growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty * 0.0005f, 2));
                }
                break;
            case "神圣攻击：":
                baseText = "[ffffff]" + (int)baseProperty + "[-]";
                if (growProperty != 0)
                {
                    growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 1));
                }
                break;
            case "移动速度：":
                // Scaled by 0.04, so 100 units become 4.0 m/s.
                baseText = "[ffffff]" + MathUtils.ReservedDecimal(0.04f * baseProperty, 1) + "m/s[-]";
                if (growProperty != 0)
                {
                    growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(0.04f * growProperty, 1));
                }
                break;
            case "攻击间隔：":
                // The interval is 18 divided by the stat, so a higher stat gives a shorter
                // interval: 12 becomes 1.50s.
                baseText = "[ffffff]" + MathUtils.ReservedDecimal(18.0f / baseProperty, 2) + "s[-]";
                if (growProperty != 0)
                {
                    // Any nonzero growth shows this same fixed text, whatever its value.
                    growText = "[ef720c]（-0.006）[-]";
                }
                break;
            default:
                break;
        }

        return baseText + growText;
    }
}

/// <summary>
/// 技能
/// </summary>
public class DataSkill
{
    private int _id;
    private _unit_of_skills _info;
    private int _level;
    private int _openStrengthen;

    /// <summary>
    /// The config entry is fetched once here, and Name, Icon, Desc, Active and LevelUpTips all read
    /// it.
    /// </summary>
    public DataSkill(uint id, int level = 0)
    {
        _id = (int)id;
        _info = GameConfig.skills[(int)id];
        _level = level;
    }

    public int Id
    {
        get { return _id; }
    }

    public string Name
    {
        get { return _info.name; }
    }

    public string Icon
    {
        get { return _info.icon; }
    }

    public string Desc
    {
        get { return _info.desc; }
    }

    public int Level
    {
        get { return _level; }
        set { _level = value; }
    }

    /// <summary>
    /// DataRole sets this from SceneConstant.SKILL_OPEN_STRENGTHEN by the skill's position in the
    /// category list.
    /// </summary>
    public int OpenStrengthen
    {
        get { return _openStrengthen; }
        set { _openStrengthen = value; }
    }

    public bool Active
    {
        get { return _info.active; }

    }

    public string LevelUpTips
    {
        get
        {
            return _info.levelup_tips;
        }

    }
}
