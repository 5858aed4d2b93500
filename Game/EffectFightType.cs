/// <summary>
/// Numbered 0 to 9 in order, so reordering changes the values.
/// </summary>
public enum EffectFightType
{
    MISSING, //miss字样
    DODGE, //闪避
    SMITE_RED, //红色暴击/
    SMITE_YELLOW, //黄色暴击
    MAGIC, //焦灼
    ARMOR_RED, //护甲减少
    ARMOR_GREEN, //护甲增加
    ATTACK_RED, //攻击减少
    ATTACK_GREEN, //攻击增加
    BLOOD //吸血
}
