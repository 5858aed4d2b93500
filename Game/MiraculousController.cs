/*
 * Drives the miraculous equip window. It opens the prefab, attaches a MiraculousWin, and holds the
 * selected hero and a toggle array that the window can read and replace. Bag and hero update
 * events are forwarded to the window, while the use and take-off result handlers only cast the
 * message. Dispose unregisters everything Init registered, then runs a guide check.
 */
using UnityEngine;

public class MiraculousController : ControllerBase
{
    public MiraculousController()
    {
        _windowPath = new string[] { "Windows/Hero/MiraculousWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

    private MiraculousWin _win;
    private DataRole _selectHero;
    /// <summary>
    /// Twelve flags, all true at start, exposed through ToggleArr.
    /// </summary>
    private bool[] _toggleArr = new bool[] { true, true, true, true, true, true/*技能*/, true, true, true, true/*神装*/,true,true};


    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<MiraculousWin>();
        _win.Controller = this;

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_USE_MIRACULOUS_RESULT, OnUseMiraculousResult);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TAKE_OFF_MIRACULOUS_RESULT, OnTakeOffMiraculousResult);
        GameData.BAG_DATA.OnUpdateMiraculousCallBack += OnBagMiraculousUpdate;
        GameData.MY_ROLE_DATA.updateOneHeroCallback += this.updateOneHeroCallback;
    }

    private void OnUseMiraculousResult(object msg)
    {
        network.sc_use_miraculous_result resultMsg = (network.sc_use_miraculous_result)msg;
    }

    private void OnTakeOffMiraculousResult(object msg)
    {
        network.sc_take_off_miraculous_result resultMsg = (network.sc_take_off_miraculous_result)msg;
    }   

    private void OnBagMiraculousUpdate(MiraculousEquip equip)
    {
        _win.UpdateMiraculous(equip);
    }

    /// <summary>
    /// Reads _selectHero.Uuid without a null check, so a hero must already be selected. A matching
    /// Uuid replaces the stored hero with the updated object, and the window's equip view is
    /// refreshed on every hero update.
    /// </summary>
    private void updateOneHeroCallback(DataRole role)
    {
        if (_selectHero.Uuid == role.Uuid)
        {
            _selectHero = role;
        }
        _win.UpdateMiraculousEquip();
    }

    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_USE_MIRACULOUS_RESULT, OnUseMiraculousResult);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_TAKE_OFF_MIRACULOUS_RESULT, OnTakeOffMiraculousResult);
        GameData.BAG_DATA.OnUpdateMiraculousCallBack -= OnBagMiraculousUpdate;
        GameData.MY_ROLE_DATA.updateOneHeroCallback -= this.updateOneHeroCallback;
        base.Dispose();
        // The guide check runs only after the handlers are removed and base.Dispose has run.
        GuideManager.Instance.CheckGuide("NightMare3");
    }

    /// <summary>
    /// Returns null while no window object exists, otherwise an empty array.
    /// </summary>
    public override object[] GetParam()
    {
        if (_mono_object == null)
        {
            return null;
        }
        return new object[0];
    }

    public override void SetParam(params object[] param)
    {
        base.SetParam(param);
    }

    public DataRole SelectHero
    {
        get
        {
            return _selectHero;
        }
        set
        {
            _selectHero = value;
        }
    }

    public bool[] ToggleArr
    {
        get
        {
            return _toggleArr;
        }
        set
        {
            _toggleArr = value;
        }
    }
}
