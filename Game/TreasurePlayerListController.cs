/*
 * Keeps the server's rob target list in _infos and hands it out three at a time through PopInfos,
 * which removes the entries it returns. _recode_infos holds the trio on display, and
 * _recode_itemId the item it was taken for. Init shows that trio again, or a new one when the item
 * changed. RequestUpdatePlayerList takes the next trio locally and only queries the server once
 * fewer than three are left. Server updates arrive through a callback registered in the
 * constructor and replace the whole list.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using System;
using Random = UnityEngine.Random;

public class TreasurePlayerListController : ControllerBase
{
    TreasurePlayerList _mono;
    List<pb_offline_rob_object_info> _infos;

    List<pb_offline_rob_object_info> _recode_infos;
    int _itemId;
    int _recode_itemId;
    public TreasurePlayerListController()
    {
        _windowPath = new string[]	//必须指出
        {
            "Windows/TreasurePlayerList.prefab",
        };
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_ROB_OBJECT_UPDATE, OnPlayerListUpdate);
    }

    public override int Layer
    {
        get
        {
            return 2;
        }
    }

    protected override void Init()
    {
        base.Init();

        _mono = _mono_object.AddComponent<TreasurePlayerList>();

        // A new trio is taken when none has been taken yet but a list exists, or when the item id
        // changed since the last one; otherwise reopening shows the same trio.
        if ((_recode_infos == null && _infos != null) || _recode_itemId != _itemId)
        {
            _recode_infos = PopInfos();
            _recode_itemId = _itemId;
        }
        if (_recode_infos != null)
            _mono.UpdatePlayerListInfo( _recode_infos );

        GameData.PLAYER_DATA.updateVigourCallback += UpdateVigour;
        GameData.PLAYER_DATA.updateBaseInfoCallback += UpdateVigour;
    }

    void UpdateVigour()
    {
        if (_mono != null)
        {
            _mono.UpdateVigour();
        }
    }
    
    public override void Dispose()
    {
        base.Dispose();
        GameData.PLAYER_DATA.updateVigourCallback -= UpdateVigour;
        GameData.PLAYER_DATA.updateBaseInfoCallback -= UpdateVigour;
    }

    public void SetItemId(int id)
    {
        _itemId = id;
    }

    public void RequestUpdatePlayerList()
    {
        _recode_infos = PopInfos();
        _recode_itemId = _itemId;
        // PopInfos returns either three entries or none, so this branch means the local list held
        // at least three. It also needs Init to have set _mono.
        if (_recode_infos.Count >= 3)
        {
            _mono.UpdatePlayerListInfo(_recode_infos);
        }
        else
        {
            // With no item id set, nothing is requested, and the displayed trio is the empty list
            // just taken.
            if (_itemId > 0)
            {
                cs_offline_rob_object_query message = new cs_offline_rob_object_query();
                message.base_id = (uint)_itemId;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_ROB_OBJECT_QUERY, message, CallBack);
                // The wait window is keyed by this type's name, which CallBack uses to hide it.
                TipsUtils.ShowWaitWin(this.GetType().Name, string.Empty);
            }
        }
    }
    void CallBack()
    {
        TipsUtils.HideWaitWin(this.GetType().Name);
    }

    void OnPlayerListUpdate( object msg)
    {
        sc_offline_rob_object_update message = msg as sc_offline_rob_object_update;
        _infos = message.obj_info_list;
        // An empty update still replaces _infos, but leaves the displayed trio unchanged.
        if (_infos.Count == 0)
            return;


        _recode_infos = PopInfos();
        _recode_itemId = _itemId;
        if (_mono != null)
        {
            _mono.UpdatePlayerListInfo( _recode_infos );
        }
    }

    /// <summary>
    /// Takes the first, middle and last entries. Example: with a..g, it takes a, leaving b..g, then
    /// index (6-1)/2=2 gives d, leaving b,c,e,f,g, then g. The result is a,d,g with b,c,e,f left.
    /// With fewer than three entries, the list is left untouched and an empty result is returned.
    /// </summary>
    List<pb_offline_rob_object_info> PopInfos()
    {
        List<pb_offline_rob_object_info> result = new List<pb_offline_rob_object_info>();
        if (_infos != null && _infos.Count >= 3)
        {
            result.Add(_infos[0]);
            _infos.RemoveAt(0);
            result.Add(_infos[(_infos.Count - 1) / 2]);
            _infos.RemoveAt((_infos.Count - 1)/2);
            result.Add(_infos[_infos.Count -1]);
            _infos.RemoveAt(_infos.Count - 1);
        }
        return result;
    }
}
