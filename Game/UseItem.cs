using UnityEngine;
using network;

/// <summary>
/// Batch use of one item: MyBagData.SendMultiUseItem sends cs_use_item once, and each reply sends
/// the next until MaxCount replies are back or one fails. The batch then ends with one
/// MultiUseItemReplyFun call carrying the last reply.
/// </summary>
public static class UseItem
{
    private static int _maxCount;
    private static int _count;

    /// <summary>
    /// Uses in the running batch; 0 while none runs.
    /// </summary>
    public static int MaxCount
    {
        get { return _maxCount; }
    }

    public static void StartCollectMultiUse(int num)
    {
        _maxCount = num;
        _count = 0;
    }

    public static void UseItemReply(sc_use_item_reply msg)
    {
        if (msg.result != 0)
        {
            Debug.LogError("use item failed: " + msg.result);
        }
    }

    public static void MultiUseReplyCollector(sc_use_item_reply msg)
    {
        _count++;
        if (msg.result == 0 && _count < _maxCount)
        {
            MyBagData.MultiUseRequestSender();
            return;
        }
        EndMultiUse();
        GameData.BAG_DATA.MultiUseItemReplyFun(msg);
    }

    public static void MultiUseItemReply(sc_use_item_multi_reply msg)
    {
        EndMultiUse();
    }

    private static void EndMultiUse()
    {
        _maxCount = 0;
        TipsUtils.HideWaitWin("cs_use_item_for_multi");
    }
}
