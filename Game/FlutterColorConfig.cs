/*
 * Shared color values held as static fields; they are not readonly, so an assignment anywhere
 * changes them for every user.
 */
using UnityEngine;

public static class FlutterColorConfig
{
    public static Color RED = new Color(255f, 0f, 0f, 255f);
    public static Color GREEN = new Color(0f, 255f, 0f, 255f);
    public static Color YELLOW = new Color(255f, 255f, 0f, 255f);
    public static Color BLUE = new Color(164f, 162f, 225f, 255f);
}
