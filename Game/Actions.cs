/// <summary>
/// Defines two groups of string constants: action names such as "Run" and "Die", and lowercase keys
/// ending in "_behavior". SKILL holds "Attack01", which differs from ATTACK's "Attack". Because
/// these are const, other assemblies that use them keep the old values until they are rebuilt.
/// </summary>
public class Actions {
    public const string IDLE = "Idle";
    public const string RUN = "Run";
    public const string RUN_DIRECT = "RunDirect";
    public const string SKILL = "Attack01";
    public const string DIE = "Die";
    public const string ATTACK = "Attack";
    public const string HIT = "Hit";
    public const string ATTIDLE = "Attidle";
    public const string IDLE01 = "Idle01";
    public const string DASH = "Dash";

    public const string IDLE_BEHAVIOR = "idle_behavior";
    public const string MOVE_BEHAVIOR = "move_behavior";
    public const string ATTACK_BEHAVIOR = "attack_behavior";
    public const string SKILL_BEHAVIOR = "skill_behavior";
    public const string MOVE_DIRECTION_BEHAVIOR = "movdir_behavior";
}
