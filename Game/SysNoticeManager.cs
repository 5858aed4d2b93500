public class SysNoticeManager
{
    /// <summary>
    /// Each shortage is the GameUtils.CheckCondition type of the money that is short.
    /// </summary>
    public enum ERROR_CODE
    {
        ERROR_GOLD_SHORTAGE = 1,
        ERROR_INGOT_SHORTAGE = 4,
    }
}
