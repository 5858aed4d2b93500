/*
 * Extension helpers that format integer seconds as zero-padded clock strings, destroy or relayer a
 * Transform's descendants, parse strings leniently to bool, and search an int array linearly.
 */
using UnityEngine;
using System.Collections.Generic;

/**
 * 用来制作扩展方法的类
 **/
public static class ExtensionMethod
{
    // 字符串变数值方法
    private static Dictionary<string, int> li = null;

    // 时间格式化，HH:MM:SS // 用作战斗结算时间格式统一
    public static string ToTimeFormatHHMMSS(this int timer)
    {
        // For example 3725 gives 1 h, 2 m, 5 s and the string "01:02:05". Hours are not wrapped,
        // so 100 hours or more prints extra digits.
        int h = timer / 3600;
        int m = ((timer % 3600) / 60);
        int s = (timer % 3600) % 60;
        string H = h >= 10 ? h.ToString() : "0" + h.ToString();
        string M = m >= 10 ? m.ToString() : "0" + m.ToString();
        string S = s >= 10 ? s.ToString() : "0" + s.ToString();
        return H + ":" + M + ":" + S;

    }

    public static string ToTimeFormatMMSS(this int timer)
    {
        // Whole hours are discarded, so 3725 gives "02:05".
        int min = (timer % 3600) / 60;
        int sec = (timer % 3600) % 60;

        string mins = min >= 10 ? min.ToString() : "0" + min.ToString();
        string secs = sec >= 10 ? sec.ToString() : "0" + sec.ToString();

        return mins + ":" + secs;
    }

    public static void RemoveChildren(this Transform trans)
    {
        while (trans.childCount > 0)
        {
            Transform _child = trans.GetChild(0);
            // Destroy is deferred to the end of the frame, so detaching first is what lowers
            // childCount and lets the loop end.
            _child.parent = null;
            GameObject.Destroy(_child.gameObject);
        }
    }

    public static bool ToBoolean(this string value)
    {
        switch (value)
        {
            case "true":
                return true;
            case "True":
                return true;
            case "1":
                return true;
            case "0":
                return false;
            case "False":
                return false;
            case "false":
                return false;
            // Any other text, including null, empty strings and values like "no", counts as true.
            default:
                return true;
        }
    }

    public static int IndexOf(this int[] arr, int num)
    {
        // Returns the first matching position, or -1 if none matches.
        int index = 0;
        foreach (int n in arr)
        {
            if (n == num)
            {
                return index;
            }
            index++;
        }
        return -1;
    }

    public static void ChangeChildrenLayer(this Transform parent, int layer)
    {
        for (int count = parent.childCount, i = 0; i < count; i++)
        {
            Transform child = parent.GetChild(i);
            child.gameObject.layer = layer;
            if (child.childCount > 0)
            {
                // The recursion reaches every descendant, but the parent's own layer is left
                // unchanged.
                ChangeChildrenLayer(child, layer);

            }
        }
    }
}
