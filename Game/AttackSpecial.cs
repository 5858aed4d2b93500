/// <summary>
/// NORMAL is 0, so an unset value reads as a normal attack.
/// </summary>
public enum AttackSpecial
{
    NORMAL, //普通攻击
    CRITICAL, //暴击
    THUMP, //强击
    DODGE, //闪避
    NO_SPECIAL = NORMAL,
}
