/// <summary>
/// Tiers of MyPlayer.CommonFucntionControl: below 1 the expedition stops at 3000 metres, below 2
/// at 6000.
/// </summary>
public enum CommonFuncotionControlType
{
    CrusadeMax10x = 1,
    CrusadeMaxFarAway = 2,
}
