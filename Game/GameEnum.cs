public class GameEnum
{
    /// <summary>
    /// Item cls values; 211 is a spirit (jingpo), whose sources come from spirit_output.
    /// </summary>
    public enum ITEM_TYPE
    {
        ITEM_SPIRIT = 211,
    }
}
