/// <summary>
/// Monster cls values; 0 is an ordinary monster, any other value a boss.
/// </summary>
public class Monster8Type
{
    public const int normal = 0;
}
