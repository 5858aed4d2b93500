/*
 * Backs the equipment window for one slot of one hero. SetParam stores the slot index and role and
 * looks up the configured item id for that slot. Init attaches the EquipWin view and subscribes to
 * bag, hero and enchant events plus the compound reply, and Dispose removes those same handlers.
 * Each event handler forwards to the view only while it exists. Enchant replies reach the view
 * only when their request mark matches the Mark set on this controller.
 */
using UnityEngine;
using NetWork;
using network;
using static GameEvent;

public class EquipController : ControllerBase
{
    /// <summary>
    /// Request tag, compared as UTF-8 text against the "request_mark" of an enchant result so that
    /// only replies for this window are forwarded.
    /// </summary>
    private byte[] _mark;
    public bool _haveEquip;
    public int _index;
    public DataRole _role;
    public int _id;
    private EquipWin _mono;

    public EquipController ()
    {
        _windowPath = new string[]{ "Windows/EquipWin.prefab", "Windows/Base/BaseAtlas.prefab" };
    }

    public override int Layer {
        get {
            return 3;
        }
    }

    public byte[] Mark {
        get {
            return _mark;
        }
        set {
            _mark = value;
        }
    }

    protected override void Init ()
    {
        base.Init ();
        _mono = _mono_object.AddComponent<EquipWin> ();
        _mono.Controller = this;
        GameData.BAG_DATA.EquipAddCallBack += OnAddEquip;
        GameData.BAG_DATA.updataOneEquipCallBack += OnUpdateEquip;
        GameData.BAG_DATA.DeleteItemCallBack += OnDeleteEquip;
        GameData.MY_ROLE_DATA.updateHeroCallback += OnHeroUpdate;
        GameData.MY_ROLE_DATA.EnchantRepleyCallback += EnchantsCallBack;
        ProtoCallbackMgr.AddCallback (ProtoNameIds.SC_ITEM_COMPOUND_REPLY, CompoundCallBack);
    }

    /// <summary>
    /// Result 0 shows a short event tip for three seconds and 1 shows the server's error text; any
    /// other code shows nothing.
    /// </summary>
    private void CompoundCallBack (System.Object msg)
    {
        uint result = ((sc_item_compound_reply)msg).result;
        switch ((int)result) {
        case 0:
            TipsUtils.ShowEventTips ("合成成功", new Vector3 (0, -15, 0), 3.0f);
            break;
        case 1:
            TipsUtils.ShowTextTips (StringUtils.toUtf8 (((sc_item_compound_reply)msg).err_msg));
            break;
        }
    }

    /// <summary>
    /// The config key joins hero id and phase, e.g. Id 12 and Phase 3 give 12003. The slot index is
    /// 1-based, so index 1 reads pos[0].
    /// </summary>
    public void SetInfo (int index,DataRole role)
    {
        _index = index;
        _role = role;
        _haveEquip = role.EquipDict.ContainsKey (index);
        int id = role.Id * 1000 + role.Phase;
        _id = GameConfig.heroes_equipments [id].pos [index - 1];

    }

    public override void Dispose ()
    {
        GameData.BAG_DATA.EquipAddCallBack -= OnAddEquip;
        GameData.BAG_DATA.updataOneEquipCallBack -= OnUpdateEquip;
        GameData.BAG_DATA.DeleteItemCallBack -= OnDeleteEquip;
        GameData.MY_ROLE_DATA.updateHeroCallback -= OnHeroUpdate;
        GameData.MY_ROLE_DATA.EnchantRepleyCallback -= EnchantsCallBack;
        ProtoCallbackMgr.RemoveCallback (ProtoNameIds.SC_ITEM_COMPOUND_REPLY, CompoundCallBack);
        base.Dispose ();
    }

    public void OnAddEquip (object[] obj)
    {
        if (_mono != null)
            _mono.OnAddEquipCallBack ();
    }

    /// <summary>
    /// An updated item refreshes the view the same way an added one does.
    /// </summary>
    public void OnUpdateEquip (DataItem item)
    {
        if (_mono != null)
            _mono.OnAddEquipCallBack ();
    }

    public void OnDeleteEquip (object[] obj)
    {
        if (_mono != null)
            _mono.OnAddDeleteCallBack ();
    }

    public void OnHeroUpdate ()
    {
        if (_mono != null)
            _mono.OnHeroInforUpdate ();
    }

    /// <summary>
    /// Expects param[0] as a boxed int slot index and param[1] as the DataRole. GetParam returns
    /// them in the same order, so the window can be reopened with the same state.
    /// </summary>
    public override void SetParam (object[] param)
    {
        base.SetParam (param);
        DataRole role = param [1] as DataRole;
        int index = (int)param [0];
        SetInfo (index, role);
    }

    public override object[] GetParam ()
    {
        return new object[]{ _index, _role };
    }

    private void EnchantsCallBack ()
    {

        if (StringUtils.toUtf8 ((byte[])GameData.MY_ROLE_DATA.EnchatResult ["request_mark"]) == StringUtils.toUtf8 (_mark)) {
            if (_mono)
                _mono.EnchantsCallBack ();
        }
    }
}
