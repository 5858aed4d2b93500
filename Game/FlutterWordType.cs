/// <summary>
/// Starts at 1, so a default of 0 matches no member.
/// </summary>
public enum FlutterWordType
{
    DODGE = 1, //闪避
    SMITE = 2, //暴击
    MAGIC = 3, //焦灼
    ARMOR = 4, //护甲
    ATTACK = 5, //攻击
    BLOOD = 6, //吸血
    HEAL = 7, //回复
    IMMUNEALL = 8, //完全免疫 
    IMMUNENORMAL = 9, //物理免疫
    IMMUNESKILL = 10, //技能免疫
}
