using UnityEngine;

public static class MathUtils {

    public static string SeparatedStr(string str) {
        for (int n = str.Length; n > 3; n -= 3) {
            str = str.Insert(n - 3, ",");
        }
        return str;
    }

    public static float ReservedDecimal(float num,int count) {
        int val = (int)(num * Mathf.Pow(10, count));
        float n = val / Mathf.Pow(10, count);
        return n;
    }
}
