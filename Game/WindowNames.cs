/// <summary>
/// Names registered in ControlerManager.Init, and the wait signs of the recruit and soul-buy
/// requests.
/// </summary>
public static class WindowNames
{
    public const string HeroWin = "HeroWin";
    public const string HeroInfoWin = "HeroInfoWin";
    public const string OutputWin = "OutputWin";
    public const string CampaignWin = "CampaignWin";
    public const string HeroRecruit = "HeroRecruit";
    public const string ShowManyRecruit = "ShowManyRecruit";
    public const string SignInWin = "SignInWin";
    public const string SlotMachineWin = "SlotMachineWin";
    public const string StoryWin = "StoryWin";
    public const string Recruit = "Recruit";
    public const string SoulBuy = "SoulBuy";
}
