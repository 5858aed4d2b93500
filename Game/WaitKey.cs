/// <summary>
/// Signs for TipsUtils.ShowWaitWin and HideWaitWin.
/// </summary>
public static class WaitKey
{
    public const string CreateHero = "CreateHero";
}
