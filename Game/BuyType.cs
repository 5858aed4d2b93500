/// <summary>
/// What a pushed buy request waits for; BuyTipsController unboxes it as the condition type of
/// GameUtils.CheckCondition, so the values are those type codes.
/// </summary>
public enum BuyType
{
    Gold = GameUtils.GOLD,
}
