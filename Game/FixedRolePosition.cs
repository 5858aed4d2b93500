/// <summary>
/// Numbered 0 to 10 in order; append new members to keep the existing values.
/// </summary>
public enum FixedRolePosition
{
    UNDER_FOOT, //脚下
    MIDDLE, //中部
    ABOVE, //头部上方
    HEAD, //头部
    LEFTHAND, //左手
    RIGHTHAND, //右手
    WEAPON, //武器
    BODY, //身体部分
    SPECIAL, //身体之外特殊类
    BACK,//背后
    FRONT//身前
}
