/*
 * Backs the new equipment window on layer 3. It holds a slot position, a role and an item taken
 * from SetParam, and sends bag equip-add events and item-compound replies to the window.
 * Subscriptions made in Init are removed in Dispose.
 */
using UnityEngine;
using static GameEvent;
using network;
using NetWork;

public class NewEquipController : ControllerBase
{

    NewEquipWin _win = null;
    private int _pos;
    private DataRole _role;
    private DataItem _item;

    public NewEquipController()
    {
        _windowPath = new string[]{
            "Windows/NewEquipWin.prefab"
        };
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<NewEquipWin>();

        GameData.BAG_DATA.EquipAddCallBack += OnAddEquip;
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ITEM_COMPOUND_REPLY, CompoundCallBack);
        // The window gets its controller reference at the end of Init, after the subscriptions are
        // made.
        _win.Controller = this;
    }

    public override void Dispose()
    {
        GameData.BAG_DATA.EquipAddCallBack -= OnAddEquip;
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_ITEM_COMPOUND_REPLY, CompoundCallBack);
        base.Dispose();
    }

    void CompoundCallBack(object msg)
    {
        _win.UpdateCompoundShow();
    }

    public void OnAddEquip(object[] obj)
    {
        _win.OnAddEquip();
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        // The array must not be null. If it is not empty it needs three entries: an int, a
        // DataRole and a DataItem. Wrong types at 1 or 2 become null.
        if (param.Length > 0)
        {
            _pos = (int)param[0];
            _role = param[1] as DataRole;
            _item = param[2] as DataItem;
        }
    }

    public override object[] GetParam()
    {
        return new object[] { _pos, _role, _item };
    }

    public uint Pos
    {
        get
        {
            // A negative position wraps when cast; -1 becomes 4294967295.
            return (uint)_pos;
        }
    }

    public DataRole Role
    {
        get
        {
            return _role;
        }
    }

    public DataItem Item
    {
        get
        {
            return _item;
        }
    }

}
