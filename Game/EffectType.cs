/// <summary>
/// The leading digit groups entries: 1 for SEN_DOOR, then 2 skills, 3 buffs, 4 UI and 5 OTH_.
/// </summary>
public enum EffectType
{
    SEN_DOOR = 1001 ,//森林大门旋转
    SKILL_SDJR_SHANBEN = 2001 ,//闪避-战女-闪避
    SKILL_SDJR_ZHENDONG = 2002,//震荡-战女-震荡

    SKILL_HQS_SD = 2005,//闪电-火枪手-闪电
    SKILL_HQS_BAOTOU = 2006,//暴头-火枪手-暴头
    SKILL_HQS_MZ = 2007,//秒杀-火枪手-秒杀
    SKILL_HQS_AS = 2008,//暗杀-火枪手-暗杀

    SKILL_BSSN_BINGSHUANGXX = 2009,
    SKILL_BSSN_BINGFENG = 2010,
    SKILL_BSSN_HHGH = 2011,
    SKILL_BSSN_FREEZINGFIELD = 2012,

    BUFF_HEALTH_DR_BACK = 3001,
    BUFF_SLOW_DOWN = 3002,
    BUFF_FROZEN = 3003,
    BUFF_VERTIGO = 3004,

    UI_VIBRATING_SCREEN = 4001,
    UI_PROPULSION_SCREEN = 4002,
    UI_SLOW_PLAYBACK = 4003,
    OTH_NORMAL_ATTACK = 5001,
    OTH_POWER_INJURED = 5002,
    OTH_LOCKED = 5003,
    OTH_UNARMED_ATTACK = 5004,
    OTH_SWORD_ATTACK = 5005,
    OTH_BOW_ATTACK = 5006,
    OTH_GUN_ATTACK = 5007,
    OTH_MAGIC_ATTACK = 5008,
    OTH_WEIGHT_ATTACK = 5009,
    OTH_MONSTER_WARNING = 5010,
    OTH_GOLD_SCATTER = 5011,
    OTH_LIFE_BAR = 5012 ,
    /// <summary>
    /// 5013 is unused, and OTH_SHOW_FIGHT_STAGE (5014) follows out of numeric order.
    /// </summary>
    OTH_TOUCHED = 5020,
    OTH_SHOW_FIGHT_STAGE = 5014,

    /// <summary>
    /// Kept far above every real id.
    /// </summary>
    EFFECT_NONE = 1000000,

    /// <summary>
    /// Not an effect id but the effects config type 1: a timed effect fixed at a point.
    /// </summary>
    ET_FOLLOW_POINT = 1,
}
