/// <summary>
/// Role cls values: 1 to 3 are hero classes and 4 mobs; Enemy follows them.
/// </summary>
public enum HeroRole
{
    Enemy = 5,
}
