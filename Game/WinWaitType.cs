/// <summary>
/// Whether a window shows the wait window while its resources load.
/// </summary>
public enum WinWaitType
{
    NOT_WAIT,
    WAIT,
}
