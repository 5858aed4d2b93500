/// <summary>
/// EngineManager.SysType values; any other platform (editor, desktop) is 0.
/// </summary>
public enum SystemType
{
    Android = 1,
    IOS = 2,
}
