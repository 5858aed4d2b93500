/*
 * Text helpers for display. They convert bytes to a string, small numbers to Chinese numerals, and
 * server attribute and feature keys to display labels. They also map rewards and costs to icon
 * names and trim long strings by display width. Each method works only on its arguments and static
 * tables, except that InterceptString measures width through StringToAscii and GetRewardIconName
 * reads item and hero icons from GameConfig.
 */
using System.Collections.Generic;
using network;

public static class StringUtils
{
    static Dictionary<string, int> _attributesDic = null;//服务器返回物品的属性key：枚举
    static Dictionary<string, int> _functionDic = null;//服务器返回功能开始的key：枚举
    /// <summary>
    /// The numerals for 0 through 10, indexed by value; index 10 also serves NumberToStr as the
    /// tens marker.
    /// </summary>
    static string[] _numStr = new string[] { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九", "十" };


    //为防止脚本编码差异  暂切换为UTF8需求转换
    public static string toUtf8(this byte[] btArr)
    {
        // A null array yields the four-letter text "null", not a null reference.
        if (btArr == null)
            return "null";


        return TextUtils.GetString(btArr);
    }

    //数字转中文【汉字】
    public static string NumberToStr(int num)
    {
        if (num < 0 || num > 99)
        {
            UnityEngine.Debug.LogError("该方法只支持0~99的数字转换，当前为" + num);
            return string.Empty;
        }
        string str = string.Empty;
        // num / 10 is integer division, so Floor only ever receives whole numbers. A tens digit
        // above 1 is written as digit plus ten, and a tens digit of 1 as ten alone. The units
        // digit follows unless it is 0, except that 0 itself writes the zero numeral. Examples: 35
        // gives three-ten-five, 15 gives ten-five, 20 gives two-ten and 7 gives seven.
        if (num >= 10)
        {
            if (UnityEngine.Mathf.Floor(num / 10) > 1)
            {
                str += _numStr[(int)UnityEngine.Mathf.Floor(num / 10)] + _numStr[10];
            }
            else
            {
                str += _numStr[10];
            }
        }
        if (num % 10 > 0 || UnityEngine.Mathf.Floor(num / 10) == 0)
        {
            str += _numStr[num % 10];
        }
        return str;
    }

    public static string ConvertAttributes(string attTp)
    {
        // Keys match exactly and case-sensitively, and an unknown key gives an empty string.
        switch (attTp)
        {
            case "hp":
                return "生命";
            case "att":
                return "攻击";
            case "arm":
                return "护甲";
            case "ma":
                return "法伤";
            case "md":
                return "法抗";
            case "ar":
                return "命中";
            case "dod":
                return "闪避率";
            case "da":
                return "暴击值";
            case "dar":
                return "暴击率";
            case "dad":
                return "抗暴率";
            case "blkr":
                return "格挡率";
            case "blkv":
                return "格挡值";
            case "speed":
                return "移速";
            case "att_speed":
                return "攻速";
            case "att_radius":
                return "攻击距离";
            case "damimp":
                return "伤害提升";
            case "re_hp":
                return "生命恢复";
            case "yunr":
                return "击晕概率";
            case "yunt":
                return "击晕时间";
            case "holy_attack":
                return "神圣伤害";
            default:
                return string.Empty;
        }
    }

    public static string ConvertFunction(string funTp)
    {
        switch (funTp)
        {
            case "achievement":
                return "成就";
            case "friend":
                return "好友";
            case "itembag":
                return "背包";
            case "furnace":
                return "熔炉";
            case "shop":
                return "商城";
            case "hero":
                return "英雄";
            case "strengthen":
                return "强化";
            case "enchants":
                return "附魔";
            case "reincarnation":
                return "转生";
            case "advanced":
                return "升阶";
            case "lianxie":
                return "连协";
            case "battle":
                return "战役";
            case "boss":
                return "BOSS";
            case "fairyland":
                return "秘境";
            case "arena":
                return "竞技场";
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 获取奖励图标名
    /// </summary>
    public static string GetRewardIconName(pb_reward_info pri)
    {
        // ITEM and HERO look up the icon in GameConfig by the reward's content id. The other
        // listed types map to fixed icon names, and any other type maps to "Default".
        switch (pri.type)
        {
            case (int)ItemType.ITEM:
                return GameConfig.items[(int)pri.content].icon;
            case (int)ItemType.HERO:
                return GameConfig.heroes[(int)pri.content].icon;
            case (int)ItemType.GOLD:
                return "Gold";
            case (int)ItemType.DIAMOND:
                return "Diamond";
            case (int)ItemType.HEROEXP:
                return "HeroExp";
            case (int)ItemType.HONOR:
                return "Honor";
            case (int)ItemType.PLAYEREXP:
                return "PlayerExp";
			case(int)ItemType.ENERGY:
				return "Energy";
			case(int)ItemType.VIGOUR:
				return "Vigour";
            default:
                return "Default";
        }
    }

    /// <summary>
    /// 根据两种消耗，获取该消耗的类型图片名与值
    /// </summary>
    public static string[] GetCostIconAndNum(int goldCost, int diamondCost)
    {
        string[] str = new string[2];
        // Diamond wins when both costs are positive, and when neither is, both slots stay null.
        // str[0] is the amount and str[1] the icon name.
        if (diamondCost > 0)
        {
            str[0] = diamondCost.ToString();
            str[1] = "Diamond";
        }
        else if (goldCost > 0)
        {
            str[0] = goldCost.ToString();
            str[1] = "Gold";
        }
        return str;
    }

    //字符串如果超过一定个数，截取一定数量，后面加删节号
    public static string InterceptString(this string str, int len = 13, string endStr = "…")
    {
        // Width counts each non-ASCII character as 2 and each ASCII character as 1, and only the
        // first len + 1 characters are scanned. Characters are kept while the width stays within
        // len minus the ending's length, and the scan stops once the width passes len. Text that
        // fits within len is returned whole with no ending. Example with len 13 and "…": 16 ASCII
        // letters keep 12 plus the ending, six CJK characters (width 12) come back unchanged, and
        // seven (width 14) keep six plus the ending.
        string destStr = str.Substring(0, (str.Length < len + 1) ? str.Length : len + 1);
        byte[] ascii = StringUtils.StringToAscii(destStr);
        string value = string.Empty;
        int tempLen = 0;
        for (int i = 0; i < destStr.Length; ++i)
        {
            if (ascii[i] == '?')
            {
                tempLen += 2;
            }
            else
            {
                tempLen++;
            }
            if (tempLen <= len - endStr.Length)
            {
                value += destStr.Substring(i, 1);
            }
            else if (tempLen > len)
            {
                break;
            }
        }
        if (tempLen <= len)
        {
            value = destStr;
            endStr = string.Empty;
        }
        value += endStr;
        return value;
    }

    //如果字符串包含非法字符（非ASCII码字符）则转为问号
    public static byte[] StringToAscii(string s)
    {
        // Gives one byte per UTF-16 unit, so a character outside the basic plane becomes two '?'
        // bytes.
        byte[] ascii = new byte[s.Length];
        for (int i = 0; i < s.Length; i++)
        {
            char c = s[i];
            if (c <= 127)
            {
                ascii[i] = (byte)c;
            }
            else
            {
                ascii[i] = (byte)'?';
            }
        }
        return ascii;
    }

    //战力排序转换为字符串
    public static string FightTypeToIndex(int index)
    {
        // Values 0 to 4 map to fixed category labels, and any other value gives an empty string.
        switch (index)
        {
            case 0:
                return "全部类型";
            case 1:
                return "力量型";
            case 2:
                return "敏捷型";
            case 3:
                return "智力型";
            case 4:
                return "野怪型";
            default:
                return string.Empty;
        }
    }
}
