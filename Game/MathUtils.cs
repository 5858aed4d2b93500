/*
 * Number formatting helpers: SeparatedStr inserts thousands commas into a numeric string, and
 * ReservedDecimal truncates a float to a set number of decimals.
 */
using UnityEngine;

public static class MathUtils {

    public static string SeparatedStr(string str) {
        int end = str.IndexOf('.');
        if (end < 0) end = str.Length;
        int start = (str.StartsWith("-") || str.StartsWith("+")) ? 1 : 0;
        // Example: "-1234567.89" has end 8 and start 1, so commas go in at 5 and then at 2, giving
        // "-1,234,567.89".
        for (int n = end; n - start > 3; n -= 3) {
            str = str.Insert(n - 3, ",");
        }
        return str;
    }

    public static float ReservedDecimal(float num,int count) {
        // The int cast truncates toward zero: (3.147, 2) gives 3.14 and (-1.239, 2) gives -1.23.
        int val = (int)(num * Mathf.Pow(10, count));
        return val / Mathf.Pow(10, count);
    }
}
