/*
 * Holds the player's invitation code, invitation missions and rebate list as sent by the server,
 * and raises an optional signal after each update. Both lists stay null until their first message
 * arrives, and the code stays empty until a successful reply.
 */
using System.Collections.Generic;

public class MyInvitationCode
{
    string _invitationCode;
    List<network.pb_invitation_mission> _friendTaskList;
    List<network.pb_invitation_rebate> _rebateList;
    public DataEvent.ProtoSignal UpdateInvitationCode;
    public DataEvent.ProtoSignal UpdateFriendTaskList;
    public DataEvent.ProtoSignal UpdateRebateList;

    public MyInvitationCode()
    {
        _invitationCode = string.Empty;

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_INVITATION_CODE, OnInvitationCode);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_INVITATION_MISSION, OnInvitationMission);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_INVITATION_REBATE_BACK, OnInvitationRebate);
    }

    public string InvitationCode
    {
        get { return _invitationCode; }

    }

    public List<network.pb_invitation_mission> FriendTaskList
    {
        get { return _friendTaskList; }
    }

    public List<network.pb_invitation_rebate> RebateList
    {
        get { return _rebateList; }
    }

    private void OnInvitationCode(object msg)
    {
        network.sc_invitation_code info = msg as network.sc_invitation_code;
        // Result 1 shows an insufficient-level tip and leaves the code unchanged; result 0 stores
        // the code and signals; any other result is ignored.
        if (info.result == 1)
        {
            TipsUtils.ShowTextTips("等级不足", null, "关闭");
        }
        else if (info.result == 0)
        {
            _invitationCode = info.invitation_code;
            if (UpdateInvitationCode != null)
                UpdateInvitationCode();
        }
    }

    private void OnInvitationMission(object msg)
    {
        network.sc_invitation_mission info = msg as network.sc_invitation_mission;
        // Replaces the list reference with the one from the message; the signal fires only when a
        // listener is attached.
        _friendTaskList = info.mission_list;
        if (UpdateFriendTaskList != null)
            UpdateFriendTaskList();
    }

    private void OnInvitationRebate(object msg)
    {
        network.sc_invitation_rebate_back info = msg as network.sc_invitation_rebate_back;
        // Same pattern as the mission list: the rebate list is replaced wholesale, then listeners
        // are notified.
        _rebateList = info.rebate_list;
        if (UpdateRebateList != null)
            UpdateRebateList();
    }
}
