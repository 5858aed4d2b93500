/// <summary>
/// Camp 1 is the friendly side.
/// </summary>
public enum CampType
{
    CAMP_TYPE_FRIEND = 1,
}
