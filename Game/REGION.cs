/// <summary>
/// Window region; a layer is given as MIDDLE plus the WindowLayer number.
/// </summary>
public enum REGION
{
    MIDDLE,
}
