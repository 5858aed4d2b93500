/// <summary>
/// Camp 1 is the local player's side.
/// </summary>
public enum SIDE
{
    SIDE_SELF = 1,
}
