/// <summary>
/// Role cls 4, the kind that wears no equipment and takes no star upgrade.
/// </summary>
public enum KingOrPrincess
{
    King = 4,
}
