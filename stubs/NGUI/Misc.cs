// Stand-in for NGUI: RealTime and NGUIDebug.
using UnityEngine;

public class RealTime : MonoBehaviour
{
    public static float time { get { return Time.unscaledTime; } }
    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}

public class NGUIDebug : MonoBehaviour
{
    /// <summary>
    /// Only the console gets the text here; NGUI's NGUIDebug shows it on screen while playing.
    /// </summary>
    public static void Log(params object[] objs)
    {
        Debug.Log(string.Join(", ", objs));
    }
}
