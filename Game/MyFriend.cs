/*
 * Caches friend data sent by the server and tells the UI through signal delegates after each
 * update. The constructor registers one handler per response. List replies replace a whole list,
 * and a detail reply also refreshes the matching friend in FriendList. Invitations from other
 * players queue in FriendAddList; the FriendWin hint is switched on when the first one arrives and
 * off when RemoveFriendRequest empties the queue.
 */
using UnityEngine;
using network;
using System.Collections.Generic;

public class MyFriend {

    #region 变量
    public List<pb_friend_info> FriendList;//好友列表
    public List<pb_friend_info> FriendRandomList;//随机好友推荐列表
    public List<pb_friend_info> FriendAddList;//好友邀请
    public pb_friend_info FriendInforMation;//查看好友详细信息
    public uint AddFriendResult;//邀请结果

    /// <summary>
    /// Each signal starts as a no-op, so the handlers can invoke it without a null check; assigning
    /// a new delegate replaces the default.
    /// </summary>
    public DataEvent.ProtoSignal FriendListCallBack = () => { return; };//获取好友回调
    public DataEvent.ProtoSignal FriendInfoCallBack = () => { return; };//好友信息回调
    public DataEvent.ProtoSignal FriendAddResult = () => { return; };//邀请是否成功
    public DataEvent.ProtoSignal FriendRandomListCallBack = () => { return; };//随机好友推荐回调
    public DataEvent.ProtoSignal FriendNoticeCallBack = () => { return; };//别人邀请自己回调
    #endregion

    public MyFriend()
    {
        FriendList = new List<pb_friend_info>();
        FriendRandomList = new List<pb_friend_info>();
        FriendAddList = new List<pb_friend_info>();
        InitEventListener();
    }

    private void InitEventListener()
    {
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FRIEND_LIST_QUERY_BACK, this.FriendListQueryBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FRIEND_INFO_QUERY_BACK, this.FriendInfoQueryBack);

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FRIEND_ADD_BACK, this.FriendAddCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FRIEND_FIND_RANDOM_BACK, this.FriendRandomBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FRIEND_ADD_NOTICE, this.FriendAddNoticeBack);
    }

    private void FriendListQueryBack(object msg)
    {
        // Replaces the list with the one carried by the message rather than merging into it.
        this.FriendList = (msg as network.sc_friend_list_query_back).info_list;
        this.FriendListCallBack();
    }

    private void FriendInfoQueryBack(object msg)
    {
        this.FriendInforMation = (msg as network.sc_friend_info_query_back).info;
        // Matches on player_uuid; a friend who is not in FriendList is only stored in
        // FriendInforMation.
        int index = this.FriendList.FindIndex(p => p.player_uuid == FriendInforMation.player_uuid);
        if (index >= 0)
        {
            this.FriendList[index] = this.FriendInforMation;
        }
        this.FriendInfoCallBack();
    }

    private void FriendAddCallBack(object msg)
    {
        this.AddFriendResult = (msg as network.sc_friend_add_back).result;
        this.FriendAddResult();
    }

    private void FriendRandomBack(object msg)
    {
        this.FriendRandomList = (msg as network.sc_friend_find_random_back).info_list;
        this.FriendRandomListCallBack();
    }

    private void FriendAddNoticeBack(object msg)
    {
        // Invitations are dropped entirely while the AddFriend system setting is off.
        if ((ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).AddFriend)
        {
            // Checked before adding, so the hint is raised only when the queue goes from empty to
            // one entry.
            if (!IsFriendAdd)
            {
                GameUtils.GameHintFunc("FriendWin", true);
            }
            this.FriendAddList.Add((msg as network.sc_friend_add_notice).info);
            this.FriendNoticeCallBack();
        } 
    }

    //面板操作后删除缓存好友邀请方法
    public void RemoveFriendRequest(pb_friend_info pfi)
    {
        this.FriendAddList.Remove(pfi);
        if (!IsFriendAdd)
        {
            GameUtils.GameHintFunc("FriendWin", false);
        }
    }

    //面板操作后删除随机玩家缓存方法
    public void RemoveFriendRandom(string name)
    {
        // Compares each UTF-8-decoded player_name with the given name and removes every match.
        this.FriendRandomList.RemoveAll(p => StringUtils.toUtf8(p.player_name) == name); ;
    }


    /// <summary>
    /// True while at least one invitation is waiting; the add and remove paths use it to switch the
    /// FriendWin hint.
    /// </summary>
    public bool IsFriendAdd
    {
        get
        {
            if (this.FriendAddList.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
