/// <summary>
/// MonsterRole.BossType values; 0 is not a boss.
/// </summary>
public class BossType
{
    public const int NO = 0;
}
