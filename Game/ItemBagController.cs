/*
 * Drives the item bag window from bag data events. Init attaches ItemBagWin, stamps a mark from
 * the current time, and subscribes to the delete, update and add callbacks plus the item compound
 * reply. Deletions forward an id, updates and additions forward a DataItem, and compound replies
 * refresh the compound display. Dispose removes every one of these subscriptions before the base
 * teardown, so handlers stop reaching this controller once it is gone.
 */
using System;
using UnityEngine;
using static GameEvent;


/// <summary>
/// 道具背包界面
/// </summary>
public class ItemBagController:ControllerBase
{
    public static DataItem DefineItem = null;

    private ItemBagWin _win = null;

    private string _mark = null;

    public ItemBagController()
    {
        // Loads the bag window together with the hero-chosen unit and base atlas prefabs.
        _windowPath = new string[] { "Windows/ItemsBagWin.prefab", "Windows/Unit/HeroChosen.prefab", "Windows/Base/BaseAtlas.prefab" };  
    }

    public override int Layer
    {
        get { return 1; }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<ItemBagWin>();
        _win.Controller = this;
        // A per-opening mark; OnMultiUseReply compares it with a reply's request_mark to pick out
        // replies tagged with it.
        _mark = DateTime.Now.ToString();

        GameData.BAG_DATA.DeleteItemCallBack += SellCallBack;
        GameData.BAG_DATA.EquipUpdateCallBack += UpdateItemState;
        GameData.BAG_DATA.OthersUpdateCallBack += UpdateItemState;
        GameData.BAG_DATA.ScrollUpdateCallBack += UpdateItemState;
        GameData.BAG_DATA.OthersAddCallBack += OnAddItem;
        GameData.BAG_DATA.EquipAddCallBack += OnAddItem;
        GameData.BAG_DATA.ScrollAddCallBack += OnAddItem;
        GameData.BAG_DATA.MultiUseItemReplyFun += OnMultiUseReply;
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ITEM_COMPOUND_REPLY,CompoundCallBack);
    }

    private void SellCallBack(object[] obj)
    {
        if (_win != null)
        {
            // The first argument is the id of the deleted item, converted to a string.
            string id = obj[0].ToString();
            _win.DeleteItem(id);
        }
    }

    private void UpdateItemState(object[] obj)
    {
        if (_win != null)
        {
            // as gives null for a non-DataItem argument, and that null is passed on to the window
            // unchanged.
            DataItem item = obj[0] as DataItem;
            _win.UpdateItemState(item);
        }
    }

    private void OnAddItem(object[] obj)
    {
        if (_win)
        {
            DataItem item = obj[0] as DataItem;
            _win.AddItem(item);
        }
    }

    private void OnMultiUseReply(object msg)
    {
        network.sc_use_item_reply sc = (network.sc_use_item_reply)msg;
        if (_mark == sc.request_mark)
        {
        }
    }

    private void CompoundCallBack(object msg)
    {
        _win.UpdateCompoundShow();
    }

    public override void Dispose()
    {
        GameData.BAG_DATA.DeleteItemCallBack -= SellCallBack;
        GameData.BAG_DATA.EquipUpdateCallBack -= UpdateItemState;
        GameData.BAG_DATA.OthersUpdateCallBack -= UpdateItemState;
        GameData.BAG_DATA.ScrollUpdateCallBack -= UpdateItemState;
        GameData.BAG_DATA.OthersAddCallBack -= OnAddItem;
        GameData.BAG_DATA.EquipAddCallBack -= OnAddItem;
        GameData.BAG_DATA.ScrollAddCallBack -= OnAddItem;
        GameData.BAG_DATA.MultiUseItemReplyFun -= OnMultiUseReply;

        // Matches the AddCallback in Init, using the same protocol id and delegate.
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_ITEM_COMPOUND_REPLY, CompoundCallBack);
        base.Dispose();
    }

    public string Mark
    {
        get
        {
            return _mark;
        }
    }
}
