/// <summary>
/// Action names that Animations.Action switches on; the same strings as in Actions.
/// </summary>
public class RoleAnimations
{
    public const string Idle = "Idle";
    public const string Run = "Run";
    public const string RunDirect = "RunDirect";
    public const string Attack = "Attack";
    public const string Attidle = "Attidle";
    public const string Hit = "Hit";
    public const string Die = "Die";
    public const string Dash = "Dash";
}
