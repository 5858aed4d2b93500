/// <summary>
/// Chat channel flags: 1 world, 5 guild.
/// </summary>
public enum ChatType
{
    GUILD = 5,
}
