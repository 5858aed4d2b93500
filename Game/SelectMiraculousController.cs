/*
 * Controls the miraculous equipment selection window on layer 4. The candidate list comes in as
 * the first SetParam value, and a caller-set callback is held for the window to use.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using static GameEvent; 

public class SelectMiraculousController : ControllerBase
{
    SelectMiraculousWin _win = null;
    SelectMiraculousCallBack _callBack;
    private List<MiraculousEquip> _dataList;
    public SelectMiraculousController()
    {
        _windowPath = new string[]{
            "Windows/Hero/SelectMiraculousWin.prefab"
        };
    }

    public override int Layer
    {
        get
        {
            return 4;
        }
    }

    protected override void Init()
    {
        base.Init();

        _win = _mono_object.AddComponent<SelectMiraculousWin>();
        _win.Controller = this;
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        if (param != null && param.Length > 0)
        {
            // The "as" cast gives null if index 0 is not a list of MiraculousEquip. A null or
            // empty array keeps the previous list.
            _dataList = param[0] as List<MiraculousEquip>;
        }
    }
    public override object[] GetParam()
    {
        // Returns the list so the window can be rebuilt with the same candidates.
        return new object[] { _dataList };
    }

    public GameEvent.SelectMiraculousCallBack CallBack
    {
        get { return _callBack; }
        set { _callBack = value; }
    }

    public List<MiraculousEquip> DataList
    {
        get
        {
            // This is the stored list itself, not a copy, so changes the window makes are visible
            // here.
            return _dataList;
        }
    }
}
