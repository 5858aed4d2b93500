public class Guild
{
    /// <summary>
    /// Rows of base_guild_job: 1 leader, 2 deputy, 3 member; a lower number is a higher rank.
    /// </summary>
    public enum GUILD_JOB
    {
        GUILD_JOB_MEMBER = 3,
    }
}
