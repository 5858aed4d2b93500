/*
 * Maps hero phases, arena flag phases and item star ratings to palette colours and to hex strings.
 * Hero and flag lookups share GetIndex, which folds phases 0-11 into five colour tiers. Item
 * lookups check GameConfig.items and then index ItemColors by the item's star value.
 * PatternIndexes and GemIndexes list phases that get border decorations, and are searched with the
 * int[] IndexOf extension. ColorToStr renders a colour as six uppercase hex digits for the string
 * helpers.
 */
using UnityEngine;

public static class ColorUtils
{
    /// <summary>
    /// 卡片整卡颜色
    /// </summary>
    static public Color32[] HeroColors = new Color32[] { new Color32(0xFF, 0xFF, 0xFF, 0xff), new Color32(0x57, 0xf6, 0x79, 0xff), new Color32(0x0E, 0xBE, 0xFF, 0xff), new Color32(0xB2, 0x23, 0xEE, 0xff), new Color32(0xFF, 0xC6, 0x00, 0xFF) };

    /// <summary>
    /// 道具底色,这个与英雄不一样
    /// </summary>
    static public Color32[] ItemColors = new Color32[] { new Color32(0xC6, 0xB6, 0x91, 0xff), new Color32(0x57, 0xf6, 0x79, 0xff), new Color32(0x0E, 0xBE, 0xFF, 0xff), new Color32(0xB2, 0x23, 0xEE, 0xff), new Color32(0xFF, 0xC6, 0x00, 0xFF), new Color32(0xFF, 0x00, 0x00, 0xFF) };

    /// <summary>
    /// 竞技场的徽章底色
    /// </summary>
    static public Color32[] FlagColors = new Color32[] { new Color32(0xFF, 0xFF, 0xFF, 0xff), new Color32(0x57, 0xf6, 0x79, 0xff), new Color32(0x0E, 0xBE, 0xFF, 0xff), new Color32(0xB2, 0x23, 0xEE, 0xff), new Color32(0xFF, 0x40, 0x54, 0xFF) };


    /// <summary>
    /// A phase listed here makes HasBorderPattern true. For example phase 5 matches and phase 6
    /// does not.
    /// </summary>
    public static int[] PatternIndexes = new int[] { 2, 4, 5, 7, 8 };

    /// <summary>
    /// Phases 5 and 8 give the gem border, and both also appear in PatternIndexes, so they get the
    /// chain border too.
    /// </summary>
    public static int[] GemIndexes = new int[] { 5, 8 };

    public  static Color32 GetItemColor(int itemId)
    {
        // Ids missing from GameConfig.items fall back to the first item colour.
        if (GameConfig.items.ContainsKey(itemId))
        {
            // Stars count from 1, so star 1 picks index 0 and star 6 picks the sixth and last
            // entry.
            return ItemColors[GameUtils.GetItemByID(itemId).star - 1];
        }
        else
        {
            return ItemColors[0];
        }

    }

    /// <summary>
    /// 取得英雄整卡颜色
    /// </summary>
    static public Color32 GetHeroColor(DataRole hero = null)
    {

        // A null hero gets the first hero colour.
        if (hero == null)
        {
            return HeroColors[0];
        }
        else
        {
            // Heroes are coloured by phase tier, not by phase directly.
            return GetPhaseColor(hero.Phase);
        }
    }

    static public Color32 GetPhaseColor(int phase)
    {
        return HeroColors[GetIndex(phase)];
    }

    static public Color32 GetFlagColor(int phase)
    {
        return FlagColors[GetIndex(phase)];
    }

    /// <summary>
    /// Each phase range sets one tier. For example phase 4 gives index 2 and phase 9 gives index 4.
    /// Negative phases and phases above 11 keep the default 0.
    /// </summary>
    static private int GetIndex(int phase)
    {
        //默认取第一个颜色
        int index = 0;
        //0白色1绿色2蓝色3紫色4橙色
        if (phase == 0 )
        {
            index = 0;
        }
        if (phase == 1 || phase == 2)
        {
            index = 1;
        }
        if (phase == 3 || phase == 4 || phase == 5)
        {
            index = 2;
        }
        if (phase == 6 || phase == 7 || phase==8)
        {
            index = 3;
        }
        if (phase == 9 || phase == 10 || phase == 11)
        {
            index = 4;
        }
        return index;
    }

    /// <summary>
    /// 得到是不是有锁链花边
    /// </summary>
    static public bool HasBorderPattern(DataRole hero)
    {
        if (hero == null)
        {
            return false;
        }
        // IndexOf returns -1 when the phase is not in the list.
        if (PatternIndexes.IndexOf(hero.Phase) > -1)
        {
            return true;
        }
        return false;
    }

    static public bool HasBorderPattern(int phase)
    {
       
        if (PatternIndexes.IndexOf(phase) > -1)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 还有没有光环
    /// </summary>
    static public bool HasBorderGem(DataRole hero)
    {
        if (hero == null)
        {
            return false;
        }
        if (GemIndexes.IndexOf(hero.Phase) > -1)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same check as the DataRole overload, minus the null guard.
    /// </summary>
    static public bool HasBorderGem(int phase)
    {
        if (GemIndexes.IndexOf(phase) > -1)
        {
            return true;
        }
        return false;
    }

    static public string GetHeroColorStr(DataRole role)
    {
        Color32 color = ColorUtils.GetHeroColor(role);
        return ColorToStr(color);
    }
    static public string GetItemColorStr(int itemId)
    {
         Color32 color = ColorUtils.GetItemColor(itemId);
        return ColorToStr(color);
    }

    static private string ColorToStr(Color32 color) {
        // Each channel is split into a high and a low hex digit, and alpha is dropped. For example
        // r = 0xB2 = 178 gives 178 % 16 = 2 and (178 - 2) / 16 = 11, so the output is "B2".
        string[] hexDigits = new string[]{"0","1","2","3","4","5","6","7","8","9","A","B","C","D","E","F"};

		string str="";
		int i=color.r;
		int j=i%16;
		
		string lowDigit=hexDigits[j] ;
		j=(i-j)/16;
		str=str+hexDigits[j]+lowDigit;
		
		i=color.g;
		j=i%16;
		
		lowDigit=hexDigits[j] ;
		j=(i-j)/16;
		str=str+hexDigits[j]+lowDigit;
		
		i=color.b;
		j=i%16;
		
		lowDigit=hexDigits[j] ;
		j=(i-j)/16;
		str=str+hexDigits[j]+lowDigit;
        return str;
    }
}
