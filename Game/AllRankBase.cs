/// <summary>
/// Holds the rank and display name shared by the leaderboard entry types.
/// </summary>
public class AllRankBase
{
    protected int _rank;
    protected string _name;

    public int Rank
    {
        get { return _rank; }
    }

    public string Name
    {
        get { return _name; }
    }
}
