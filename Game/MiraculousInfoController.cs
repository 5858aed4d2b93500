/*
 * Backs the miraculous equipment info window on layer 3. It holds the equipment and index passed
 * in, plus an optional second item chosen for transfer. It reads the selected hero from the open
 * MiraculousWin controller. Bag events refresh the window: an update for a held item replaces the
 * stored copy, and deletes or other bag changes refresh the strengthen panel. A strengthen reply
 * opens a result window for codes 0 and 1; a transform reply is only logged. Dispose removes every
 * subscription made in Init.
 */
using UnityEngine;
using network; 
using NetWork;
using static GameEvent;

public class MiraculousInfoController : ControllerBase
{
    MiraculousInfoWin _win;
    string _heroUuid;
    /// <summary>
    /// Set only through SetParam. OnBagMiraculousUpdate reads its UUID with no null check, so it
    /// must be supplied before bag updates arrive.
    /// </summary>
    MiraculousEquip _equip = null;
    /// <summary>
    /// The transfer target, set by the window through SelectEquip and cleared in Dispose.
    /// </summary>
    MiraculousEquip _selectEquip = null;
    int _index = 0;

    MiraculousController miraculousController;

    public MiraculousInfoController()
    {
        _windowPath = new string[]{
            "Windows/Hero/MiraculousInfoWin.prefab"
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
        _win = _mono_object.AddComponent<MiraculousInfoWin>();
        _win.Controller = this;

        // SelectHero reads through this reference, so the MiraculousWin controller must exist when
        // this window opens.
        miraculousController = (MiraculousController)ControlerManager.GetControler("MiraculousWin");
        GameData.BAG_DATA.OnUpdateMiraculousCallBack += OnBagMiraculousUpdate;
        GameData.BAG_DATA.OthersUpdateCallBack += OnDelItem;
        GameData.BAG_DATA.DeleteItemCallBack += OnDelItem;

        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_RESULT, MiraculousStrengthenResult);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_TRANSFORM_RESULT, MiraculousStrengthenTransformResult);
    }

    void OnDelItem(params object[] obj)
    {
        _win.UpdateStrengthen();
    }

    void OnBagMiraculousUpdate(MiraculousEquip equip)
    {
        // Matches by UUID and keeps the newer object, so Equip always returns the latest copy.
        if (_equip.UUID == equip.UUID)
        {
            _equip = equip;
            _win.UpdateInfo();
        }
        // The transfer target is optional, so it is checked for null before it is compared.
        if (_selectEquip != null && _selectEquip.UUID == equip.UUID)
        {
            _selectEquip = equip;
            _win.UpdateTransfer();
        }
    }

    void MiraculousStrengthenResult(object msg)
    {
        int result = (int)((sc_miraculous_strengthen_result)msg).result;
        string uuid = ((sc_miraculous_strengthen_result)msg).equipment_uuid;
        // Only codes 0 and 1 open the result window, with the result and the equipment uuid. Every
        // code is logged.
        if (result == 0 || result == 1)
        {
            WindowManager.GetInstance().OpenWindow("MiraculousStrengthenResultWin", new object[] { result, uuid });
        }
        Debug.LogError("神装强化结果:" + result);
    }

    void MiraculousStrengthenTransformResult(object msg)
    {
        int result = (int)((sc_miraculous_strengthen_transform_result)msg).result;
        Debug.LogError("神装转移结果:" + result);
    }


    public override void Dispose()
    {
        // The transfer selection is cleared, so the next opening starts with none.
        _selectEquip = null;
        GameData.BAG_DATA.OnUpdateMiraculousCallBack -= OnBagMiraculousUpdate;
        GameData.BAG_DATA.OthersUpdateCallBack -= OnDelItem;
        GameData.BAG_DATA.DeleteItemCallBack -= OnDelItem;
        
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_RESULT, MiraculousStrengthenResult);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MIRACULOUS_STRENGTHEN_TRANSFORM_RESULT, MiraculousStrengthenTransformResult);
 
        miraculousController = null;
        base.Dispose();
    }

    public override object[] GetParam()
    {
        // Returns null when there is no window object, so there are no parameters to restore.
        if (_mono_object == null) return null;
        return new object[] { _equip, _index };
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);

        if (param != null)
        {
            _equip = param[0] as MiraculousEquip;
            // When an array is given, index 1 must hold a boxed int. A wrong type at index 0 gives
            // a null equipment.
            _index = (int)param[1];
        }
    }

    public DataRole SelectHero
    {
        get
        {
            return miraculousController.SelectHero;
        } 
    }

    public MiraculousEquip Equip
    {
        get
        {
            return _equip;
        } 
    }

    public MiraculousEquip SelectEquip
    {
        get
        {
            return _selectEquip;
        }
        set
        {
            _selectEquip = value;
        }
    }

    public int Index
    {
        get
        {
            return _index;
        } 
    }

}
