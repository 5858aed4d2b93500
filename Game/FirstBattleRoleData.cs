/*
 * Collects the roles sent with the guide's enter-back message and hands them out by one-based
 * index. Every message appends to the same list, which is never cleared, so a repeated message
 * adds entries after the earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class FirstBattleRoleData
{
    private List<DataRole> _roleList;
    public FirstBattleRoleData()
    {
        _roleList = new List<DataRole>();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TUITU_ENTER_BACK_GUIDE, OnUpdateFightList);
    }

    private void OnUpdateFightList(object msg)
    {
        var proto = ((network.sc_tuitu_enter_back_guide)msg).list;
        for (int i = 0; i < proto.Count; i++)
        {
            // lv2 backs StrengthenLevel, so every role from this message reports strengthen level
            // 10.
            proto[i].lv2 = 10;
            DataRole fight = new DataRole((int)proto[i].id);
            fight.Msg = proto[i];
            _roleList.Add(fight);
        }
    }

    public DataRole GetFightByIndex(int index)
    {
        // The index is one-based: with 3 roles, index 3 gives the third role and index 4 gives
        // null.
        if (_roleList.Count < index)
        {
            return null;
        }
        return _roleList[index - 1];
    }
}
