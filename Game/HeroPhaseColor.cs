/// <summary>
/// Phase passed to ColorUtils.GetPhaseColor for a border with no hero: phase 0 gives the first
/// (white) colour.
/// </summary>
public enum HeroPhaseColor
{
    None = 0,
}
