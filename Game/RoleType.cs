/// <summary>
/// Hero cls values; 4 is a mob, the last tab (Button4) of the hero window.
/// </summary>
public class RoleType
{
    public const int MOBS = 4;
}
