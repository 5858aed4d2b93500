/// <summary>
/// Integer codes for AI states numbered 0 to 5; MAX_AI_STATE equals their count.
/// </summary>
public class AIState
{
	public const int IDLE = 0;
	public const int ATTACK = 1;
	public const int SKILL = 2;
	public const int PATROL = 3;
	public const int PATROL_DIRECT = 4;
	public const int MOBA_BACK_HOME = 5;
	public const int MAX_AI_STATE = 6;
}
