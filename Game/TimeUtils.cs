/*
 * Tests whether now lies between two "HH:mm" times taken on today's local date. The times are
 * compared as FILETIME values, and both ends are inclusive.
 */
using UnityEngine;
using System;

public static class TimeUtils
{ 
    public static long StringToCurrentTime(string stringTime)
    {
        // Only the first two fields are read, so seconds are ignored. A string without ':' throws,
        // as does an hour or minute out of range.
        string[] a = stringTime.Split(new char[] { ':' });
        int hour = int.Parse(a[0]);
        int min = int.Parse(a[1]);
        DateTime timeNow = DateTime.Now;
        return new DateTime(timeNow.Year, timeNow.Month, timeNow.Day, hour, min, 0, DateTimeKind.Local).ToFileTimeUtc();
    }

    public static bool betweenTime(string stringTime1, string stringTime2)// stringTime1<当前时间<stringTime2 
    {
        long currentTime = DateTime.Now.ToFileTimeUtc();
        long time1 = StringToCurrentTime(stringTime1);
        long time2 = StringToCurrentTime(stringTime2);
        // Both bounds fall on the same day, so a window that crosses midnight, such as "22:00" to
        // "02:00", always gives false.
        return time1 <= currentTime && currentTime <= time2;
    }

}
