/*
 * Central factory and classifier for buffs. ChangeStatus takes one StatusVO and does nothing in
 * synchronised PvP. Otherwise it drops any matching buff when overlay is off, applies immunity and
 * control resistance, then builds the buff class chosen by the type string. ChangeStatusAll
 * applies a whole dictionary, folding the ap and ad keys into a single MagicBUFF. The type sets
 * and IsDamageBuff, IsUsefulBuff and IsOverlayBuff sort types into harmful, helpful and stackable
 * groups. Plain attribute types are judged by the sign of their value.
 */
using System;
using System.Collections.Generic;

using static GameConfig;

public class Status
{
    public const string HP = "hp";
    public const string MP = "mp";
    public const string HP_MAX = "hp_max";
    /// <summary>
    /// HP_MAX1 has a case in ChangeStatus but sits in neither ATTR_TYPES nor the overlay list, so
    /// it is never judged by sign and never made stackable by skill config.
    /// </summary>
    public const string HP_MAX1 = "hp_max1";
    public const string MP_MAX = "mp_max";
    public const string ATT = "att";//攻击力
    public const string ARM = "arm";//物理防御
    public const string MA = "ma";//魔法攻击
    public const string MD = "md";//魔法防御
    public const string HOLY_ATT = "holy_att";//圣光攻击
    public const string DOD = "dod";//闪避
    public const string DA = "da";//反弹
    public const string DAR = "dar";//反弹
    public const string DAD = "dad";//吸收
    public const string SPEED = "speed";//移动速度
    public const string ATT_SPEED = "att_speed";//攻击速度
    public const string ATT_RADIUS = "att_radius";//攻击范围
    public const string RE_HP = "re_hp";//自动回血
    public const string RE_MP = "re_mp";//自动回蓝
    public const string YUNR = "yunr";//晕炫持续回血
    public const string YUNT = "yunt";//晕炫持续掉血
    public const string MAGIC = "magic";//魔法攻击
    public const string AH = "ah";//直接伤害
    public const string AHPT = "ahpt";//扣血回血
    public const string AHPM = "ahpm";//扣蓝回蓝
    public const string AHPTP = "ahptp";//扣血回血
    public const string AHP = "ahp";//关联回血
    public const string HP_ALL = "hp_all";//群体回血
    public const string NOT_SKILL = "not_skill";//免疫技能攻击
    public const string NOT_ALL = "not_all";//免疫全部攻击     
    public const string NOT_NORMAL = "not_normal";//免疫普通攻击
    public const string NOT_SKILL_P = "not_skill_p";//(%)免疫技能攻击
    public const string NOT_ALL_P = "not_all_p";//(%)免疫全部攻击     
    public const string NOT_ALL_R = "not_all_r";     
    public const string NOT_NORMAL_P = "not_normal_p";//(%)免疫普通攻击
    public const string HELP_HP = "help_hp";//帮助生命最低目标
    public const string HELP_ARM = "help_arm";
    public const string HELP_NOT_SKILL = "help_not_skill";
    public const string YUNS = "yuns";
    public const string INHIBITIONS = "inhibitions";
    public const string SILENCE = "silence";
    public const string NOT_ATTACK = "not_attack";
    public const string CHAOS = "chaos";//混乱状态
    public const string HATRED = "hatred";//仇恨值
    public const string FREEZE = "freeze";//冰冻
    public const string CURSE = "curse";//诅咒
    public const string CHANGE_ASSET = "change_asset";
    public const string ONCE_ATTACK = "once_attack";
    public const string MORE_ATTACK = "more_attack";
    public const string SUCK_BLOOD = "suck_blood";
    public const string BE_SUCK_BLOOD = "be_suck_blood";
    public const string HIDING = "hiding";
    public const string FAST_MOVE = "fast_move";
    public const string CLEAR_BUFF = "clear_buff";
    public const string CLEAR_HARM = "clear_harm";
    public const string CLEAR_NOT_SKILL = "clear_not_skill";
    public const string CHANGE_COLOR = "color";
    public const string CHANGE_MODEL_SCALE = "scale";
    public const string CHANGE_ATTACK_EFFECT = "att_effect";
    public const string REPEL = "repel";
    public const string CHANGE_SHADER = "shader";
    public const string NOTBETARGET = "not_be_target";
    /// <summary>
    /// THUMP and EXTRA_DAMAGE have no case in ChangeStatus; passing either there logs an error and
    /// returns an EmptyBuff.
    /// </summary>
    public const string THUMP = "thump";
    public const string EXTRA_DAMAGE = "extra_damage";
    public const string BEHIT_KEEP = "behit_keep";
    public const string ATTACK_KEEP = "attack_keep";
    public const string SIGN = "sign";

    /// <summary>
    /// Also listed in DAMAGE_TYPES, so immunity to all attacks blocks these as well as control
    /// resistance.
    /// </summary>
    private static readonly HashSet<string> ControlBuffs = new HashSet<string>() {
        FREEZE, SILENCE, NOT_ATTACK, CHAOS, HATRED, YUNS, INHIBITIONS
    };

    /// <summary>
    /// Treated as harmful whatever their value; an immune target blocks these when someone else
    /// applies them.
    /// </summary>
    public static HashSet<string> DAMAGE_TYPES = new HashSet<string>() {
        MAGIC, AH, AHPT, AHPM, AHPTP, YUNS, INHIBITIONS, SILENCE, NOT_ATTACK, BE_SUCK_BLOOD, CLEAR_BUFF, CHAOS, HATRED, REPEL, CHANGE_COLOR, EXTRA_DAMAGE, SIGN, FREEZE, CURSE
    };

    /// <summary>
    /// Always counted as helpful by IsUsefulBuff.
    /// </summary>
    public static HashSet<string> USEFUL_TYPES = new HashSet<string>() {
        AHP, NOT_ALL, NOT_ALL_P, NOT_SKILL, NOT_SKILL_P, SUCK_BLOOD, HP_ALL, NOT_NORMAL, NOT_NORMAL_P, CLEAR_HARM, HELP_HP, HELP_ARM, HELP_NOT_SKILL
    };

    /// <summary>
    /// Judged by the sign of Num, or of Percent when Num is 0, in IsDamageBuff and IsUsefulBuff.
    /// </summary>
    public static HashSet<string> ATTR_TYPES = new HashSet<string>() {
        HP, MP, ATT, ARM, MA, MD, DOD, DA, DAR, DAD, SPEED, ATT_SPEED, HOLY_ATT, RE_HP, RE_MP, YUNR, YUNT, HP_MAX, MP_MAX, ATT_RADIUS
    };

    /// <summary>
    /// 改变单个属性状态
    /// </summary>
    public static BUFFBase ChangeStatus(StatusVO status)
    {
        // In synchronised PvP no buff is created and callers get null, unlike the EmptyBuff
        // returned when a status is blocked.
        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
            return null;

        // Without overlay, whatever GetBuff returns for this status on the target is killed before
        // the new buff is built.
        if (!status.Overlay) {
            BUFFBase old = status.Target.GetBuff(status);

            if (old != null)
                old.KillBuff();
        }

        // Fallback returned whenever the status is blocked or its type is unknown.
        BUFFBase buff = new EmptyBuff();

        // Immunity applies only to statuses cast on someone other than the caster. ImmuneAllAttack
        // always blocks; ImmuneSkillAttack blocks only when there is a skill that does not set
        // IgnoreImmuneSkillAttack.
        if (status.Target != null && status.Target != status.Role) {
            if ((status.Target.ImmuneAllAttack > 0) ||
                (status.Target.ImmuneSkillAttack > 0 && status.Skill != null && !status.Skill.IgnoreImmuneSkillAttack)) {
                // The text shows even for helpful statuses, which still go on to be applied.
                if (status.Target.ImmuneAllAttack > 0) {
                    (ControlerManager.GetControler("FlutterWord") as FlutterWordController).CreateFlyText(status.Target, FlyTextPiecer.NumbersType.IMMUNEALL, 0);
                }
                else {
                    (ControlerManager.GetControler("FlutterWord") as FlutterWordController).CreateFlyText(status.Target, FlyTextPiecer.NumbersType.IMMUNESKILL, 0);
                }
                // Only harmful statuses stop here; e.g. an att status with Num -10 is blocked,
                // while one with Num 10 is applied.
                if (IsDamageBuff(status)) {
                    return buff;
                }
            }
        }

        // A resisting target silently ignores a change_asset from anyone else; a self-applied one
        // still goes through.
        if (status.Target.ResistControl && status.Type == CHANGE_ASSET && status.Role != status.Target) {
            return buff;
        }
        
        // Control types on a resisting target are refused even when self-applied, after the
        // all-immunity text is shown.
        if (status.Target.ResistControl && ControlBuffs.Contains(status.Type))
        {
            (ControlerManager.GetControler("FlutterWord") as FlutterWordController).CreateFlyText(status.Target, FlyTextPiecer.NumbersType.IMMUNEALL, 0);
            return buff;
        }
        
        // Each type string maps to one buff class; several types share a class, which then
        // branches on the type itself.
        switch (status.Type)
        {
            case MAGIC:
                buff = new MagicBUFF(status);
                break;
            case HP:
            case MP:
            case AH:
            case AHP:
            case AHPM:
            case AHPT:
            case AHPTP:
                buff = new HarmBUFF(status);
                break;
            case ATT:
            case ARM:
            case MA:
            case MD:
            case DOD:
            case DA:
            case DAR:
            case DAD:
            case SPEED:
            case ATT_SPEED:
            case HOLY_ATT:
            case RE_HP:
            case RE_MP:
            case YUNR:
            case YUNT:
            case HP_MAX:
            case HP_MAX1:
            case MP_MAX:
                buff = new AttributeBUFF(status);
                break;
            // AttackRadiusChanged is called on the caster, right after the buff is built, and only
            // when the caster is a PlayerRole.
            case ATT_RADIUS:
                PlayerRole role = status.Role as PlayerRole;
                buff = new AttributeBUFF(status);
                if (role != null) {
                    role.AttackRadiusChanged();
                }
                break;
            case YUNS:
                buff = new DizzBUFF(status);
                break;
            case INHIBITIONS:
                buff = new InhibitionBUFF(status);
                break;
            case SILENCE:
                buff = new SilenceBUFF(status);
                break;
            case NOT_SKILL:
            case NOT_ALL:
            case NOT_NORMAL:
            case NOT_SKILL_P:
            case NOT_ALL_P:
            case NOT_NORMAL_P:
            case NOT_ALL_R:
                buff = new ImmuneBUFF(status);
                break;
            case CHANGE_ASSET:
                buff = new ChangeAssetBUFF(status);
                break;
            case ONCE_ATTACK:
                buff = new OnceAttackBUFF(status);
                break;
            case SUCK_BLOOD:
                buff = new SuckBloodBUFF(status);
                break;
            case BE_SUCK_BLOOD:
                buff = new BeSuckBloodBUFF(status);
                break;
            case HIDING:
                buff = new HidingBUFF(status);
                break;
            case FAST_MOVE:
                buff = new FastMoveBUFF(status);
                break;
            case BEHIT_KEEP:
            case ATTACK_KEEP:
            case SIGN:
                buff = new CallBackBUFF(status);
                break;
            case NOT_ATTACK:
                buff = new NotAttackBUFF(status);
                break;
            case CLEAR_BUFF:
                buff = new ClearUsefulBUFF(status);
                break;
            case CLEAR_HARM:
                buff = new ClearHarmfulBUFF(status);
                break;
            case CHAOS:
                buff = new ChaosBUFF(status);
                break;
            case CHANGE_COLOR:
                buff = new ChangeColorBUFF(status);
                break;
            case CHANGE_MODEL_SCALE:
                buff = new ChangeModelScaleBUFF(status);
                break;
            case HATRED:
                buff = new HatredBUFF(status);
                break;
            case CHANGE_ATTACK_EFFECT:
                buff = new ChangeAttackEffectBUFF(status);
                break;
            case HP_ALL:
                buff = new HpAllBUFF(status);
                break;
            case REPEL:
                buff = new RepelBUFF(status);
                break;
            case FREEZE:
                buff = new FreezeBUFF(status);
                break;
            case HELP_HP:
            case HELP_ARM:
            case HELP_NOT_SKILL:
                buff = new HelpBUFF(status);
                break;
            case MORE_ATTACK:
                buff = new MoreAttackBUFF(status);
                break;
            case CHANGE_SHADER:
                buff = new ChangeShaderBUFF(status);
                break;
            case NOTBETARGET:
                buff = new NotBeTarget(status);
                break;
            case CLEAR_NOT_SKILL:
                buff = new ClearNotSkillUFF(status);
                break;
            default:
                // An unknown type is logged and yields the EmptyBuff.
                UnityEngine.Debug.LogError("没有此buff：" + status.Type);
                break;
        }

        return buff;
    }

    /// <summary>
    /// 改变多个属性状态
    /// 目前只用于配置状态
    /// </summary>
    public static BUFFBase ChangeStatusAll(Dictionary<string, BuffVO> status, RoleBase role, RoleBase target = null, SkillBase skill = null)
    {
        // Any exception is logged and turned into a null result, which also abandons the entries
        // not yet applied.
        try {
            if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
                return null;

            Dictionary<string, BuffVO> magicStatus = new Dictionary<string, BuffVO>();
            BUFFBase buff = null;

            foreach (string type in status.Keys) {
                // The ap and ad entries are held back so they form a single MagicBUFF.
                if (type == "ap" || type == "ad") {
                    magicStatus.Add(type, status[type]);
                }
                else {
                    // Every other key becomes its own status without overlay; only the last one
                    // built is kept for the return value.
                    buff = ChangeStatus(new StatusVO(type, role, status[type], target, skill, false, true));
                }
            }

            if (magicStatus.Count > 0) {
                // The MagicBUFF is built with an empty BuffVO and gets its real values from the
                // setters. Start must follow them, because it copies the timing from those parts.
                MagicBUFF magic = ChangeStatus(new StatusVO(MAGIC, role, new BuffVO(), target, skill, false, true)) as MagicBUFF;
                if (magic != null) {
                    if (magicStatus.ContainsKey("ap"))
                        magic.SetApBuffVo(magicStatus["ap"]);

                    if (magicStatus.ContainsKey("ad"))
                        magic.SetAdBuffVo(magicStatus["ad"]);

                    magic.Start();
                }
            }


            // Returns the buff from the last non-magic key in enumeration order, or null if there
            // was none; the MagicBUFF is never returned.
            return buff;
        }
        catch (Exception e) {
            UnityEngine.Debug.LogException(e);
            return null;
        }
    }

    /// <summary>
    /// Harmful if the type is in DAMAGE_TYPES, or if it is an attribute type with a negative value.
    /// </summary>
    public static bool IsDamageBuff(StatusVO status)
    {
        if (DAMAGE_TYPES.Contains(status.Type)) {
            return true;
        }

        if (AttriButeValue(status) < 0f) {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Helpful if the type is in USEFUL_TYPES or is an attribute type with a positive value; a
    /// status can be neither, e.g. att with both values 0.
    /// </summary>
    public static bool IsUsefulBuff(StatusVO status)
    {
        if (USEFUL_TYPES.Contains(status.Type)) {
            return true;
        }

        if (AttriButeValue(status) > 0f) {
            return true;
        }

        return false;
    }

    public static float AttriButeValue(StatusVO status)
    {
        if (ATTR_TYPES.Contains(status.Type)) {
            // Num takes precedence: Num 0 with Percent -0.2 gives -0.2, while Num 5 with Percent
            // -0.2 gives 5.
            if (status.Num != 0)
                return status.Num;

            if (status.Percent != 0)
                return status.Percent;
        }

        // Non-attribute types always give 0.
        return 0f;
    }

    public static bool IsOverlayBuff(string type)
    {
        // Same list as ATTR_TYPES without HP and MP, rebuilt and scanned linearly on every call.
        string[] overlayBuffs = { 
			ATT, ARM, MA, MD, DOD, DA, DAR, DAD, SPEED, ATT_SPEED, HOLY_ATT, RE_HP, RE_MP, YUNR, YUNT, HP_MAX, MP_MAX, ATT_RADIUS
		};

        foreach (string s in overlayBuffs) {
            if (type == s)
                return true;
        }

        return false;
    }
}
