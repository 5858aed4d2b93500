/// <summary>
/// Camp values read as plain ints against ObjectBase.Camp. Sides are 1 and 2; an object whose
/// camp was never set keeps 0 and belongs to neither.
/// </summary>
public class CampEnum
{
    public const int neutral = 0;
}
