/// <summary>
/// Three damage kinds: NORMAL is 0, MAGIC 1, HOLY 2.
/// </summary>
public enum DamageType
{
    NORMAL,
    MAGIC,
    HOLY
}
