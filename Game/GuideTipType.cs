/// <summary>
/// GuideWin tip types: 1 is the click tip, any other the slide tip.
/// </summary>
public enum GuideTipType
{
    WAN = 1,
}
